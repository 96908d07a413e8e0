/*
 * Regression checks that drive the logic layer directly through Project, Rpt, CSV, CLSelection and
 * Cis, with no form involved. Each test builds a fresh Project through NewProject, changes a few
 * settings, calls Update or a save routine, and asserts on the value the user would see. Temp
 * gives each test its own file path under one temp folder.
 */
using System.Drawing;
using System.IO;
using CisscaLogic;
using Xunit;

namespace Cissca.Tests
{
    /// <summary>
    /// Slips in the logic that gave the user a wrong result.
    /// </summary>
    public class LogicSlipTests
    {
        /// <summary>
        /// TestSupport.UsePlatform runs before the Project constructor, so every test gets a
        /// project built on the same platform setup.
        /// </summary>
        static Project NewProject()
        {
            TestSupport.UsePlatform();
            return new Project();
        }

        /// <summary>
        /// Any earlier file at the path is deleted, so a later File.Exists or length check can only
        /// pass on what this run wrote.
        /// </summary>
        static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "cissca_slips", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path);
            return path;
        }

        [Fact]
        public void CeilingModelChangeKeepsTheLoTap()
        {
            Project p = NewProject();
            p.Speaker.Impedance = p.Speaker.CeilingImpedance = ImpedanceType.Lo;
            p.Finish.CeilingSpeaker.TapId = 3;  // 8 ohm
            p.Update();
            p.Speaker.CeilingSpeaker.ModelId = 1016;
            p.Update();
            Assert.Equal(3, p.Finish.CeilingSpeaker.TapId);
        }

        [Fact]
        public void FeetRoundedUpToTwelveInchesCarryIntoTheFeet()
        {
            Project p = NewProject();
            // In feet, 3.97 ft is 3 feet and 0.97 × 12 = 11.64 inches. The expected text shows
            // those inches rounded to 12 and carried into a whole foot, both in the CSV record and
            // in Rpt.GetUnitFormat.
            p.Option.UnitType = Option.Unit.YP;
            p.Room.ListeningHeight = 3.97f;  // 1.21 m
            p.Update();
            Assert.Contains(new[] { "Listening Ear Height", "4' 0\"" }, p.GenerateCsvRecords());
            Assert.Equal("4' 0\"", Rpt.GetUnitFormat(3.97f, Option.Unit.YP, "F2"));
        }

        [Fact]
        public void LoUpdateWithTheCeilingTurnedOff()
        {
            Project p = NewProject();
            p.Speaker.Impedance = p.Speaker.CeilingImpedance = ImpedanceType.Lo;
            // ModelId 0 turns the ceiling speaker off, and Update still has to pick an amplifier.
            p.Speaker.CeilingSpeaker.ModelId = 0;
            p.Update();
            Assert.NotNull(p.Amplifier.Recommended);
            // and no ceiling speaker stays in the layout
            Assert.Equal(0, p.CountSpeaker()[0]);
        }

        [Fact]
        public void CsvQuotesACellWithQuoteAndComma()
        {
            Project p = NewProject();
            p.Name = "The \"Blue\" Hall, east";
            string path = Temp("quote.csv");
            CSV.SaveCsv(path, p);
            // The name holds both a quote and a comma. The cell is therefore wrapped in quotes and
            // each inner quote is doubled.
            Assert.Equal("Project Name,\"The \"\"Blue\"\" Hall, east\"", File.ReadAllLines(path)[0]);
        }

        [Fact]
        public void ReportTextKeepsItsCommasAndEqualSigns()
        {
            // a memo line as the report script writes it
            Assert.Equal("Room A, 2F = east", new Rpt.Item("mgnL=2,mgnT=1,size=12,text=Room A, 2F = east").Text);
        }

        [Fact]
        public void LoTotalAbove384WattsGetsAmplifiersThatSupplyIt()
        {
            // 385 W is just above 384, and MA2120 must not be offered for that load.
            Assert.DoesNotContain("MA2120", CLSelection.ExtractAmplifiers(385f));
        }

        [Fact]
        public void LoadedBackgroundPictureIsWrittenAgainOnSaveAs()
        {
            Project p = NewProject();
            p.ImportImage = new CLImage(new Bitmap(30, 20));
            p.ImportImageRect = new float[] { 0, 0, 10, 8 };
            string first = Temp("a/room.cis"), second = Temp("b/room.cis");
            Cis.Save(first, p);
            // The picture beside the second path is deleted first, so the test passes only if
            // saving the loaded project writes the picture again.
            File.Delete(Path.ChangeExtension(second, ".png"));
            Cis.Save(second, Cis.Load(first));
            Assert.True(new FileInfo(Path.ChangeExtension(second, ".png")).Length > 0);
        }
    }
}
