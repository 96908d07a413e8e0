using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cissca.Win;
using CisscaLogic;
using Xunit;
using T = Cissca.Tests.TestSupport;

namespace Cissca.Tests
{
    /// <summary>The wizard's input steps, driven through frmMain's handlers on a project made with NEW.</summary>
    public class MainFormInputTests
    {
        static frmMain NewProject(string method)
        {
            T.UsePlatform();
            var f = new frmMain();
            T.Click(f, "btnNew_Click", "btnNew");
            T.Get<RadioButton>(f, method).Checked = true;
            T.Click(f, "btnDecision_Init_Click", "btnDecision_Init");
            return f;
        }

        /// <summary>Runs an action and closes the message box it shows; returns its text, or null.</summary>
        static string Message(Action action)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm").ToArray())
                {
                    text = T.Get<string>(box, "msgbox_text");
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        static Project Proj(frmMain f)
        {
            return T.Get<CisscaData>(f, "_cisscaData").Project;
        }

        /// <summary>Types into a box and raises the handler (Validated, or KeyDown with Enter).</summary>
        static void Type(frmMain f, string box, string text, string handler)
        {
            var input = T.Get<TextBox>(f, box);
            input.Text = text;
            if (handler.EndsWith("KeyDown"))
                T.Call(f, handler, input, new KeyEventArgs(Keys.Enter));
            else
                T.Call(f, handler, input, EventArgs.Empty);
        }

        /// <summary>Shows and paints the form, as the views raise their events when painted.</summary>
        static void Paint(frmMain f)
        {
            f.Show();
            f.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }

        static string Text(frmMain f, string control)
        {
            return T.Get<Control>(f, control).Text;
        }

        static void Next(frmMain f, string step)
        {
            T.Click(f, step + "_Next_Click", step + "_Next");
        }

        static void Select(frmMain f, string list, int index)
        {
            T.Get<ComboBox>(f, list).SelectedIndex = index;
        }

        [Fact]
        public void RoomSizeIsTypedOrSteppedInEitherPanelAndRefusedOutOfRange()
        {
            var f = NewProject("rdoAdvanced");
            Paint(f);
            int square = T.Get<CisscaRoom1>(f, "resRoom_Room1").SquareSize;

            Type(f, "inpRoom_X_Input", "40", "inpRoom_X_Input_Validated");
            Type(f, "resRoom_Y_Input", "45.5", "inpRoom_Y_Input_KeyDown");
            T.Click(f, "inpRoom_Z_Up_Click", "inpRoom_Z_Up");
            T.Click(f, "inpRoom_E_Down_Click", "inpRoom_E_Down");
            Room room = Proj(f).Room;
            Assert.Equal("40.00 45.50 3.51 1.19", string.Join(" ", new[] { room.Width, room.Depth, room.Height, room.ListeningHeight }.Select(v => v.ToString("F2"))));
            Assert.Equal("40.00 45.50", Text(f, "resRoom_X_Input") + " " + Text(f, "inpRoom_Y_Input"));
            Assert.Contains("45.50", Text(f, "itmRoom_Y"));
            Paint(f);
            int newSquare = T.Get<CisscaRoom1>(f, "resRoom_Room1").SquareSize;
            Assert.True(newSquare < square);
            Assert.Equal(newSquare, T.Get<CisscaRoom2>(f, "resRoom_Room2").SquareSize);

            foreach (string refused in new[] { "50.01", "2.99", "abc" })
            {
                Type(f, "inpRoom_X_Input", refused, "inpRoom_X_Input_Validated");
                Assert.Equal(40f, Proj(f).Room.Width);
                Assert.Equal("40.00", Text(f, "inpRoom_X_Input"));
            }

            // feet and inches: 5'3" is 5.03, within the limits; 11 inches is the most
            Proj(f).Option.UnitType = Option.Unit.YP;
            T.Call(f, "ShowInput", T.Get<clsSteps>(f, "_Steps").CurrentStep);
            T.Get<TextBox>(f, "inpRoom_E_Input_I").Text = "3";
            Type(f, "inpRoom_E_Input_F", "5", "inpRoom_E_Input_Validated");
            Assert.Equal(5.25f, Proj(f).Room.ListeningHeight, 3);
            T.Get<TextBox>(f, "resRoom_E_Input_F").Text = "4";
            Type(f, "resRoom_E_Input_I", "12", "inpRoom_E_Input_KeyDown");
            Assert.Equal(5.25f, Proj(f).Room.ListeningHeight, 3);
            Assert.Equal("5", Text(f, "resRoom_E_Input_F"));
            Assert.Equal(5.03f, (float)T.Call(f, "ConvertFromInputFeet", "5", "3"));

            Type(f, "inpRoom_Memo", "first floor", "inpRoom_Memo_Validated");
            Assert.Equal("first floor", Proj(f).Memo);
        }

        [Fact]
        public void RoomPictureIsMovedScaledShownAndSavedOrDeleted()
        {
            var f = NewProject("rdoBasic");
            Paint(f);
            var room = T.Get<CisscaRoom1>(f, "resRoom_Room1");
            // IMPORT IMG's file dialog can't be driven: the picture goes where ImportRoomImage puts it
            var picture = new Bitmap(200, 100);
            room.BackImage = picture;
            T.Call(f, "SettingToolImages", true);

            T.Get<TrackBar>(f, "resRoom_ImageTools_Bar").Value = 150;
            Assert.Equal("1.50", Text(f, "resRoom_ImageTools_Scale"));
            Assert.Equal(1.5f, room.BackImageScale);
            T.Get<TextBox>(f, "resRoom_ImageTools_Scale").Text = "0.5";
            Assert.Equal(50, T.Get<TrackBar>(f, "resRoom_ImageTools_Bar").Value);
            Type(f, "resRoom_ImageTools_Scale", "9", "resRoom_ImageTools_Scale_Validated");
            Assert.Equal("0.50", Text(f, "resRoom_ImageTools_Scale"));
            T.Click(f, "resRoom_ImageTools_Move_Click", "resRoom_ImageTools_Move");
            Assert.Equal(CisscaRoom1.RoomScreenMode.Move, room.ScreenMode);
            room.BackImageLocation = new PointF(1, 2);
            Paint(f);
            var layout = T.Get<CisscaSetting1>(f, "resSpeaker_2_Setting1");
            Assert.Same(picture, layout.BackImage);
            Assert.Equal(new PointF(1, 2), layout.BackImageLocation);

            string path = Path.Combine(Path.GetTempPath(), "cissca_picture.cis");
            File.Delete(Path.ChangeExtension(path, ".png"));
            Cis.FileName = path;
            T.Click(f, "mnuSave_Click", "mnuSave");
            Assert.True(File.Exists(Path.ChangeExtension(path, ".png")));
            Assert.Equal(new[] { 1f, 2f, 4f, 2f }, Proj(f).ImportImageRect);

            T.Click(f, "resRoom_ImageTools_Delete_Click", "resRoom_ImageTools_Delete");
            Assert.Null(room.BackImage);
            Assert.Null(layout.BackImage);
            T.Click(f, "mnuSave_Click", "mnuSave");
            Assert.Null(Proj(f).ImportImage);
        }

        [Fact]
        public void SpeakerTypesDensityAndImpedanceSetTheRecommendation()
        {
            var f = NewProject("rdoBasic");
            Next(f, "inpRoom");
            var types = T.Get<CheckedListBox>(f, "inpSpeaker_CheckTypeList");
            var res = T.Get<Cissca.Resources.Resources>(f, "_Resources");
            Assert.Equal(new[] { "CEILING", "SURFACE", "SUBWOOFER" }.Select(res.GetString), types.Items.Cast<string>());
            Assert.True(types.ClientSize.Height >= 3 * types.ItemHeight);
            Assert.Equal(res.GetString("RICH"), Text(f, "inpSpeaker_DestinyRich"));
            types.SetItemChecked(2, true);
            T.Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
            Speaker speaker = Proj(f).Speaker;
            Assert.Equal(5, speaker.SpeakerType);
            Assert.True(speaker.CeilingSpeaker.ModelId > 0 && speaker.Subwoofer.ModelId > 0 && speaker.SurfaceSpeaker.ModelId == 0);
            types.SetItemChecked(0, false);
            types.SetItemChecked(1, true);
            T.Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
            Assert.Equal(6, Proj(f).Speaker.SpeakerType);
            Assert.True(Proj(f).Speaker.SurfaceSpeaker.ModelId > 0);
            types.SetItemChecked(0, true);
            T.Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");

            T.Click(f, "inpSpeaker_DestinyStandard_Click", "inpSpeaker_DestinyStandard");
            Assert.Equal(1, Proj(f).Speaker.SimpleDensity);
            Assert.Equal(1, T.Get<ComboBox>(f, "inpSpeaker_DestinyList").SelectedIndex);
            Select(f, "inpSpeaker_DestinyList", 0);
            Assert.Equal(0, Proj(f).Speaker.SimpleDensity);
            Assert.True(T.Get<CisscaButton>(f, "inpSpeaker_DestinyRich").Selected);
            Select(f, "inpSpeaker_ImpedanceList", 1);
            Assert.True(Proj(f).Speaker.IsLoImpedance && Proj(f).Speaker.SurfaceSpeaker.IsLoImpedance);
            Assert.NotNull(Proj(f).Speaker.CeilingSpeaker.CurrentModel);
        }

        [Fact]
        public void Speaker2ModelsAndImpedancesSetTheGenresAndShowTheModel()
        {
            var f = NewProject("rdoAdvanced");
            Next(f, "inpRoom");
            Assert.Equal("SUBWOOFER", Text(f, "inpSpeaker2_Woofer_Title"));
            var ceiling = T.Get<ComboBox>(f, "inpSpeaker2_CeilingList");
            Paint(f);
            Assert.False(Covered(ceiling));
            T.Click(f, "inpSpeaker2_CeilingList_Enter", "inpSpeaker2_CeilingList");
            ceiling.SelectedIndex = 1;
            Assert.Equal(((CisscaData.ComboboxItem)ceiling.Items[1]).ID, Proj(f).Speaker.CeilingSpeaker.ModelId);
            Assert.NotNull(T.Get<PictureBox>(f, "resSpeaker2_Image").Image);
            Assert.Contains(Proj(f).Speaker.CeilingSpeaker.CurrentModel.Miscs[0].Value, Text(f, "resSpeaker2_Description1"));
            // every model of the catalogue has one picture: Next and Prior stay on it
            T.Click(f, "resSpeaker2_Next_Click", "resSpeaker2_Next");
            T.Click(f, "resSpeaker2_Prior_Click", "resSpeaker2_Prior");
            Assert.Equal(0, T.Get<int>(f, "_imgIndex"));

            T.Get<RadioButton>(f, "inpSpeaker2_CeilingImpedanceLoZ").Checked = true;
            Assert.True(Proj(f).Speaker.CeilingSpeaker.IsLoImpedance);
            Assert.Equal(Proj(f).Speaker.CeilingSpeaker.LoModels.Length, ceiling.Items.Count);
            var woofer = T.Get<ComboBox>(f, "inpSpeaker2_WooferList");
            woofer.SelectedIndex = 2;
            Assert.Equal(((CisscaData.ComboboxItem)woofer.Items[2]).ID, Proj(f).Speaker.Subwoofer.ModelId);
            Assert.Equal(5, Proj(f).Speaker.SpeakerType);
        }

        /// <summary>A visible sibling above the control overlaps it.</summary>
        static bool Covered(Control c)
        {
            return c.Parent.Controls.Cast<Control>().TakeWhile(s => s != c).Any(s => s.Visible && s.Bounds.IntersectsWith(c.Bounds));
        }

        static int DisabledPositions(frmMain f, string map)
        {
            return T.Get<Panel>(f, map).Controls.Cast<CisscaButton>().Count(b => !b.CisscaEnabled);
        }

        /// <summary>BASIC: SPEAKER with the given types checked, then PATTERN.</summary>
        static frmMain PatternStep(params bool[] types)
        {
            var f = NewProject("rdoBasic");
            Next(f, "inpRoom");
            for (int i = 0; i < types.Length; i++)
                T.Get<CheckedListBox>(f, "inpSpeaker_CheckTypeList").SetItemChecked(i, types[i]);
            T.Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
            Next(f, "inpSpeaker");
            return f;
        }

        [Fact]
        public void PatternListsAndWooferMapReLayTheSpeakers()
        {
            var f = PatternStep(true, true, true);
            Paint(f);
            var next = T.Get<Control>(f, "inpPattern_Next");
            Assert.True(next.Parent.ClientRectangle.Contains(next.Bounds) && !Covered(next) && !Covered(T.Get<Control>(f, "inpPattern_Back")));
            Select(f, "inpPattern_Ceiling_PatternList", 1);
            Assert.Equal(2, Proj(f).Speaker.CeilingSpeaker.PatternId);
            Select(f, "inpPattern_Surface_PatternList", 2);
            Assert.Equal(2, Proj(f).Speaker.SurfaceSpeaker.LayoutType);
            Assert.Equal(4, Proj(f).Speaker.SurfaceSpeaker.Groups[0].Speakers.Length);
            Assert.Equal(T.Get<CisscaData>(f, "_cisscaData").GetPatternValueString(PatternItems.SurfaceSpacingX, null), Text(f, "inpPattern_Surface_Spacing_X"));

            // positions 2 and 8 reach the limit of two: the other seven are disabled
            Assert.Equal(7, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
            T.Click(f, "inpPattern_Woofer_Position_8_Click", "inpPattern_Woofer_Position_8");
            Assert.Equal(0, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
            T.Click(f, "inpPattern_Woofer_Position_5_Click", "inpPattern_Woofer_Position_5");
            Assert.Equal(25, Proj(f).Speaker.Subwoofer.LayoutTypeH);
            Assert.Equal(2, Proj(f).Speaker.Subwoofer.Groups[0].Speakers.Length);
            Assert.Equal(7, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
            // one position set elsewhere: shown again, the map takes a second one
            T.Get<CisscaData>(f, "_cisscaData").SetPatternValue(PatternItems.Woofer, "000010000");
            T.Click(f, "inpPattern_Back_Click", "inpPattern_Back");
            Next(f, "inpSpeaker");
            Assert.Equal(0, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
        }

        [Fact]
        public void PatternTabOfTheOnlyChosenTypeIsSelectedAndOthersRefused()
        {
            var f = PatternStep(true, false, true);
            var tab = T.Get<TabControl>(f, "inpPattern_Tab2");
            Assert.Equal(0, tab.SelectedIndex);
            T.Click(f, "inpPattern_Back_Click", "inpPattern_Back");
            // the stand-in engine finds no subwoofer-only set and says so; the form goes on
            Message(() =>
            {
                T.Get<CheckedListBox>(f, "inpSpeaker_CheckTypeList").SetItemChecked(0, false);
                T.Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
                Next(f, "inpSpeaker");
            });
            Assert.Equal(2, tab.SelectedIndex);
            var selecting = new TabControlCancelEventArgs(tab.TabPages[0], 0, false, TabControlAction.Selecting);
            T.Call(f, "inpPattern_Tab2_Selecting", tab, selecting);
            Assert.True(selecting.Cancel);
        }

        [Fact]
        public void SettingValuesReLayTheSpeakersAndShowInTheLayout()
        {
            var f = NewProject("rdoAdvanced");
            Next(f, "inpRoom");
            Select(f, "inpSpeaker2_SurfaceList", 1);
            Select(f, "inpSpeaker2_WooferList", 1);
            Next(f, "inpSpeaker2");
            Next(f, "inpApplication");
            Assert.Equal("111", T.Get<TabControl>(f, "inpSetting_Tab2").Tag);

            Select(f, "inpSetting_Ceiling_PatternList", 1);
            Select(f, "inpSetting_Ceiling_DensityList", 5);
            Assert.Equal(new[] { 2, 5 }, new[] { Proj(f).Speaker.CeilingSpeaker.PatternId, Proj(f).Speaker.CeilingSpeaker.DensityId });
            Select(f, "inpSetting_Surface_PositionList", 1);
            Assert.Equal(1, Proj(f).Speaker.SurfaceSpeaker.LayoutType);
            Assert.False(T.Get<TextBox>(f, "inpSetting_Surface_Y").Enabled);
            Type(f, "inpSetting_Surface_X", "3", "inpSetting_Surface_XY_Validated");
            Type(f, "inpSetting_Surface_X", "25", "inpSetting_Surface_XY_Validated");
            Type(f, "inpSetting_Surface_Pan", "15", "inpSetting_Surface_Pan_Validated");
            Type(f, "inpSetting_Surface_Tilt", "-10", "inpSetting_Surface_Tilt_Validated");
            Type(f, "inpSetting_Surface_Height", "2.5", "inpSetting_Surface_Height_Validated");
            Speaker speaker = Proj(f).Speaker;
            Assert.Equal("3.00 15.0 -10.0 2.50", string.Join(" ", speaker.SurfaceSpeaker.DistanceX.ToString("F2"), speaker.SurfaceSpeaker.Pan.ToString("F1"), speaker.SurfaceSpeaker.Tilt.ToString("F1"), speaker.SurfaceSpeaker.Height.ToString("F2")));
            Assert.Equal("3.00", Text(f, "inpSetting_Surface_X"));
            Assert.Contains("3.00", Text(f, "resSpeaker_2_SurfaceX"));

            Select(f, "inpSetting_Woofer_HeightList", 0);
            Assert.Equal(1, Proj(f).Speaker.Subwoofer.LayoutTypeV);
            T.Click(f, "inpSetting_Woofer_Position_2_Click", "inpSetting_Woofer_Position_2");
            Assert.Equal(8, Proj(f).Speaker.Subwoofer.LayoutTypeH);
            Assert.Equal(0, DisabledPositions(f, "inpSetting_Woofer_Position_Map"));
        }

        [Fact]
        public void ApplicationSetsTheIdAndShowsItsTargetSpl()
        {
            var f = NewProject("rdoAdvanced");
            Next(f, "inpRoom");
            Next(f, "inpSpeaker2");
            Select(f, "inpApplication_ApplicationList", 4);
            Assert.Equal(5, Proj(f).Application.ApplicationId);
            Assert.Equal("Live music / 91 dB", Text(f, "inpConfirm_Application"));
            Select(f, "inpApplication_ApplicationList", 0);
            Assert.Equal(1, Proj(f).Application.ApplicationId);
            Assert.EndsWith("70 dB", Text(f, "inpConfirm_Application"));
        }

        [Fact]
        public void AmpListSetsTheAmplifierAndBackAndNextMove()
        {
            var f = NewProject("rdoBasic");
            T.Call(f, "ShowInput", new clsStep(new clsAmp(9), true, false));
            var amps = T.Get<ComboBox>(f, "inpAmp_AmpList");
            amps.SelectedIndex = amps.Items.Count - 1;
            Assert.Equal(((CisscaData.ComboboxItem)amps.SelectedItem).ID, Proj(f).Amplifier.AmplifierId);
            T.Click(f, "inpAmp_Next_Click", "inpAmp_Next");
            Assert.Equal("SPEAKER", T.Get<clsSteps>(f, "_Steps").CurrentStep.Item.ID);
            T.Click(f, "inpAmp_Back_Click", "inpAmp_Back");
            Assert.Equal("ROOM", T.Get<clsSteps>(f, "_Steps").CurrentStep.Item.ID);
        }

        [Fact]
        public void TooManySpeakersShowTheMessageAndTheFormGoesOn()
        {
            var f = NewProject("rdoBasic");
            Type(f, "inpRoom_X_Input", "50", "inpRoom_X_Input_Validated");
            string message = Message(() => Type(f, "inpRoom_Y_Input", "50", "inpRoom_Y_Input_Validated"));
            Assert.Equal(T.Get<Cissca.Resources.Resources>(f, "_Resources").GetString("WARNING_NSP_OVERLIMIT"), message);
            Assert.Null(Message(() => Type(f, "inpRoom_Y_Input", "20", "inpRoom_Y_Input_Validated")));
            Assert.Equal(20f, Proj(f).Room.Depth);
            Assert.Contains("20.00", Text(f, "itmRoom_Y"));
        }
    }
}
