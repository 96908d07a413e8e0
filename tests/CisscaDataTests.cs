/*
 * Exercises CisscaData against the test platform: room sizes read back in metres and in feet and
 * inches, filling and reselecting the surface speaker combo, the subwoofer pattern string and its
 * layout code, and numeric range checks. Each test builds its own data through NewData, so no
 * state is shared between tests.
 */
using System;
using System.Collections.Generic;
using Cissca.Win;
using CisscaLogic;
using Xunit;

namespace Cissca.Tests
{
    public class CisscaDataTests
    {
        /// <summary>
        /// The test platform is set before CisscaData is constructed, in the same order EngineTests
        /// uses before creating a new Project.
        /// </summary>
        static CisscaData NewData()
        {
            TestSupport.UsePlatform();
            return new CisscaData();
        }

        [Fact]
        public void RoomRoundTripsInMetresAndInFeetAndInches()
        {
            CisscaData data = NewData();
            data.SetRoomValueEx(RoomItems.X, new List<float> { 7.25f });
            Assert.Equal(7.25f, ((List<float>)data.GetRoomValue(RoomItems.X, null))[0], 3);

            // Switching UnitType to YP turns the stored 7.25 m into feet and inches: 7.25 / 0.3048
            // is about 23.79 ft, that is 23 ft and about 9.4 in, read back as [23, 9].
            data.Project.Option.UnitType = Option.Unit.YP;
            Assert.Equal(new List<float> { 23f, 9f }, data.GetRoomValue(RoomItems.X, null));
            data.SetRoomValueEx(RoomItems.Y, new List<float> { 20f, 6f });
            Assert.Equal(new List<float> { 20f, 6f }, data.GetRoomValue(RoomItems.Y, null));
            // The string form writes feet with ' and inches with a double quote, separated by a
            // space.
            Assert.Equal("20' 6\"", data.GetRoomValueString(RoomItems.Y, null));
        }

        [Fact]
        public void ModelChosenInTheFilledComboIsLaidOut()
        {
            CisscaData data = NewData();
            var resources = new Cissca.Resources.Resources(1f);
            // The combo is reached by reflection, as the tests do not reference Windows Forms.
            object combo = Activator.CreateInstance(Type.GetType("System.Windows.Forms.ComboBox, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            // SetSpeakerList is invoked by name and fills the combo with the surface models; index
            // 1 is then chosen as a user would pick it.
            TestSupport.Call(data, "SetSpeakerList", combo, data.Project.Speaker.SurfaceSpeaker, resources);
            TestSupport.Set(combo, "SelectedIndex", 1);

            var chosen = TestSupport.Get<CisscaData.ComboboxItem>(combo, "SelectedItem");
            data.Project.Speaker.SurfaceSpeaker.ModelId = chosen.ID;
            data.ProjectUpdate();

            Assert.Equal(chosen.ID, ((CisscaData.ComboboxItem)data.GetSpeaker2Value(Speaker2Items.Surface, resources)).ID);
            Assert.NotEmpty(data.Project.Speaker.SurfaceSpeaker.Groups[0].Speakers);
            // Moving the combo to 0 and calling SetSurfaceSpeakerIndex must bring it back to the
            // entry whose ID is the current ModelId, which is index 1.
            TestSupport.Set(combo, "SelectedIndex", 0);
            TestSupport.Call(data, "SetSurfaceSpeakerIndex", combo, resources);
            Assert.Equal(1, TestSupport.Get<int>(combo, "SelectedIndex"));
        }

        [Fact]
        public void WooferPatternIsTheLayoutCode()
        {
            CisscaData data = NewData();
            SubwooferGenre woofer = data.Project.Speaker.Subwoofer;
            // With no subwoofer model chosen, the pattern is refused with SpeakerProcException;
            // once the first model is picked, the same string is accepted.
            Assert.Throws<SpeakerProcException>(() => data.SetPatternValue(PatternItems.Woofer, "100000001"));
            woofer.ModelId = woofer.Models[0].ModelId;

            data.SetPatternValue(PatternItems.Woofer, "100000001");
            Assert.Equal(19, woofer.LayoutTypeH);
            data.SetPatternValue(PatternItems.Woofer, "010000010");
            Assert.Equal(28, woofer.LayoutTypeH);
            Assert.Equal("010000010", data.GetPatternValue(PatternItems.Woofer, null));
            // Two marked positions in the nine-character string give two laid speakers.
            Assert.Equal(2, woofer.Groups[0].Speakers.Length);
        }

        [Fact]
        public void ValidateNumericRangeTellsHighLowAndNotANumber()
        {
            // The bounds are checked just outside: 164.02 is above the 164.01 maximum, 9.09 is
            // below the 9.1 minimum, and text that is not a number gives Other.
            Assert.Equal(CisscaData.ResultValidateRange.High, CisscaData.ValidateNumericRange(9.1f, 164.01f, "164.02"));
            Assert.Equal(CisscaData.ResultValidateRange.Low, CisscaData.ValidateNumericRange(9.1f, 164.01f, "9.09"));
            Assert.Equal(CisscaData.ResultValidateRange.Other, CisscaData.ValidateNumericRange(3f, 50f, "abc"));
        }
    }
}
