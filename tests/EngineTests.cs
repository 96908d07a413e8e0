/*
 * Drives Project through the engine the way the program does. It covers speaker layout after
 * Update for the default and changed rooms, models, densities and patterns, surface and subwoofer
 * layouts, simulation results, .cis save and load, the CSV summary, the PDF report with its JPEG
 * exports, and an engine error code. Each test starts from a fresh Project, and file outputs go to
 * a shared temp folder through Temp.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using CisscaLogic;
using Xunit;

namespace Cissca.Tests
{
    /// <summary>
    /// The jobs that go through the engine (editor.dll / simulator.dll), driven as the program
    /// drives them.
    /// </summary>
    public class EngineTests
    {
        static Project NewProject()
        {
            TestSupport.UsePlatform();
            return new Project();
        }

        /// <summary>
        /// Creates the shared folder and deletes any earlier file of that name, so an assertion
        /// never reads output left by a previous run; File.Delete does nothing when the file is
        /// absent.
        /// </summary>
        static string Temp(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "cissca_engine");
            Directory.CreateDirectory(dir);
            File.Delete(Path.Combine(dir, name));
            return Path.Combine(dir, name);
        }

        [Fact]
        public void NewProjectLaysCeilingSpeakersInTheDefaultRoom()
        {
            Project p = NewProject();
            // The default room must have a size, and its ceiling must be above the listening
            // height.
            Assert.True(p.Room.Width > 0 && p.Room.Depth > 0 && p.Room.Height > p.Room.ListeningHeight);
            Assert.True(p.Speaker.CeilingSpeaker.IsAvailable);
            Assert.Equal("VXC4", p.Speaker.CeilingSpeaker.CurrentModel.ModelName);
            int[] n = p.CountSpeaker();
            // CountSpeaker gives the ceiling, surface and subwoofer counts in that order; a new
            // project holds only ceiling speakers.
            Assert.True(n[0] > 0 && n[1] == 0 && n[2] == 0);
        }

        [Fact]
        public void LargerRoomGetsMoreCeilingSpeakers()
        {
            Project p = NewProject();
            int before = p.CountSpeaker()[0];
            p.Room.Width = 20;
            p.Room.Depth = 15;
            p.Room.Height = 4;
            p.Room.ListeningHeight = 1.5f;
            p.Update();
            // Update keeps the entered sizes unchanged, and the larger room is covered by more
            // ceiling speakers.
            Assert.Equal(new[] { 20f, 15f, 4f, 1.5f }, new[] { p.Room.Width, p.Room.Depth, p.Room.Height, p.Room.ListeningHeight });
            Assert.True(p.CountSpeaker()[0] > before);
        }

        [Fact]
        public void ModelDensityAndPatternRelayTheCeilingSpeakers()
        {
            Project p = NewProject();
            CeilingSpeakerGenre cl = p.Speaker.CeilingSpeaker;
            int edge = p.CountSpeaker()[0];
            // DensityId 1 lays more speakers than the default density; a later PatternId change
            // alters the count again.
            cl.DensityId = 1;
            p.Update();
            int overlap = p.CountSpeaker()[0];
            Assert.True(overlap > edge);
            cl.PatternId = 2;
            p.Update();
            Assert.NotEqual(overlap, p.CountSpeaker()[0]);
            cl.ModelId = 1018;
            p.Update();
            Assert.Equal("VXC8", cl.CurrentModel.ModelName);
            // Every laid speaker takes the model id of its genre.
            Assert.All(cl.Groups[0].Speakers, s => Assert.Equal(1018, s.ModelId));
        }

        [Fact]
        public void SurfaceAndSubwooferAreLaidOnTheWallsAndAtTheChosenPositions()
        {
            Project p = NewProject();
            p.Speaker.SurfaceSpeaker.ModelId = 2015;
            p.Speaker.SurfaceSpeaker.LayoutType = 2;
            p.Speaker.Subwoofer.ModelId = 3111;
            p.Speaker.Subwoofer.LayoutTypeH = 19;
            p.Update();
            float w = p.Room.Width, d = p.Room.Depth;
            Assert.Equal(4, p.CountSpeaker()[1]);
            // Layout 2 of model 2015 places four speakers, each on a wall at Y = 0 or Y = Depth.
            Assert.All(p.Speaker.SurfaceSpeaker.Groups[0].Speakers, s => Assert.True(s.GlobalPos.Y == 0 || s.GlobalPos.Y == d));
            // positions 1 and 9, as the map beside the plan shows them: front at X = 0, rear at X = W
            var sw = p.Speaker.Subwoofer.Groups[0].Speakers.Select(s => s.GlobalPos).OrderBy(v => v.Y).ToArray();
            Assert.Equal(2, p.CountSpeaker()[2]);
            // Ordered by Y, one subwoofer lies in the quarter nearest the origin and the other in
            // the opposite quarter.
            Assert.True(sw[0].Y < d / 4 && sw[0].X < w / 4);
            Assert.True(sw[1].Y > d * 3 / 4 && sw[1].X > w * 3 / 4);
        }

        [Fact]
        public void SimulateReadsTheLevelsAndMapOfTheSpeakers()
        {
            Project p = NewProject();
            p.Speaker.SurfaceSpeaker.ModelId = 2015;
            p.Simulate();
            FinishData data = p.Finish.SPLData;
            float max = data.SPLMax;
            Image map = (Image)p.Finish.SPLImage.image;
            Assert.True(max > data.SPLMin && data.SPLMin > 0 && data.SPLScale.Length >= 6);
            Assert.True(map.Width > 0 && map.Height > 0);
            // Turning off the surface speakers in Finish and simulating again lowers the maximum
            // level.
            p.Finish.SurfaceSpeaker.Enabled = false;
            p.Simulate();
            Assert.True(p.Finish.SPLData.SPLMax < max);
        }

        [Fact]
        public void SaveThenLoadGivesBackTheProject()
        {
            Project p = NewProject();
            p.Room.Width = 14;
            p.Speaker.CeilingSpeaker.ModelId = 1016;
            p.Speaker.CeilingSpeaker.PatternId = 2;
            p.Speaker.SurfaceSpeaker.ModelId = 2018;
            p.Speaker.SurfaceSpeaker.LayoutType = 1;
            p.Update();
            string path = Temp("saved.cis");
            Cis.Save(path, p);
            Project q = Cis.Load(path);
            Assert.Equal(14f, q.Room.Width);
            // The model, pattern and layout ids and the speaker counts all survive the .cis round
            // trip.
            Assert.Equal(new[] { 1016, 2, 2018, 1 }, new[] { q.Speaker.CeilingSpeaker.ModelId, q.Speaker.CeilingSpeaker.PatternId, q.Speaker.SurfaceSpeaker.ModelId, q.Speaker.SurfaceSpeaker.LayoutType });
            Assert.Equal(p.CountSpeaker(), q.CountSpeaker());
        }

        [Fact]
        public void SaveCsvWritesTheSummary()
        {
            Project p = NewProject();
            p.Name = "Hall";
            string path = Temp("summary.csv");
            CSV.SaveCsv(path, p);
            string[] lines = File.ReadAllLines(path);
            // The first line holds the project name, and the third starts with the ceiling count
            // and the model name.
            Assert.Equal("Project Name,Hall", lines[0]);
            Assert.StartsWith("Ceiling Speaker," + p.CountSpeaker()[0] + ",VXC4 (", lines[2]);
            Assert.Contains(lines, l => l.StartsWith("Room Width,"));
        }

        [Fact]
        public void RptSaveWritesThePdfAndTheChosenJpegs()
        {
            Project p = NewProject();
            var rpt = new Rpt(p);
            // An identity GridCombineProc passes each SPL image through unchanged, and one 100 by
            // 80 bitmap serves as both the top and the side view.
            rpt.GridCombineProc = image => image;
            rpt.TopImage = rpt.SideImage = new CLImage(new Bitmap(100, 80));
            rpt.ContainsImgSpeakerLayout = true;
            rpt.ContainsImgSPLMaps[0] = true;
            string path = Temp("report.pdf");
            rpt.Save(path);
            Assert.StartsWith("%PDF", File.ReadAllText(path));
            // Each exported JPEG is named from the PDF path without its extension plus a suffix:
            // two layout images and one for the first SPL map.
            Assert.Equal(new[] { "_layout1.jpg", "_layout2.jpg", "_spl1.jpg" }, rpt.SavedImagePaths.Select(f => f.Substring(Temp("report").Length)));
            Assert.All(rpt.SavedImagePaths, f => Assert.True(new FileInfo(f).Length > 0));
        }

        [Fact]
        public void RoomSizeOutOfRangeReachesTheCallerAsProcException()
        {
            Project p = NewProject();
            p.Room.Width = 100;
            // A Width of 100 is out of range, and Update passes the ProcException with ResultCode
            // -201 on to its caller.
            ProcException e = Assert.Throws<ProcException>(() => p.Update());
            Assert.Equal(-201, e.ResultCode);
        }
    }
}
