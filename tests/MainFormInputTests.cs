/*
 * Tests the wizard's input steps by setting control values on a frmMain and raising its private
 * handlers by name. Type, Select and Click stand in for the user, and Paint shows the form so the
 * views raise their paint-time events. Each test starts from a new project and moves through the
 * steps with Next. It then checks both the Project reached through ProjectOf and the text the form
 * shows. PatternStep sets up the shared BASIC route to the PATTERN step.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cissca.Win;
using CisscaLogic;
using Xunit;
using static Cissca.Tests.TestSupport;

namespace Cissca.Tests
{
    /// <summary>The wizard's input steps, driven through frmMain's handlers on a project made with NEW.</summary>
    public class MainFormInputTests
    {
        /// <summary>Types into a box and raises the handler (Validated, or KeyDown with Enter).</summary>
        static void Type(frmMain f, string box, string text, string handler)
        {
            var input = Get<TextBox>(f, box);
            input.Text = text;
            // Handlers named ...KeyDown get an Enter key event and every other handler gets
            // EventArgs.Empty. These are the two ways the form takes a typed value.
            if (handler.EndsWith("KeyDown"))
                Call(f, handler, input, new KeyEventArgs(Keys.Enter));
            else
                Call(f, handler, input, EventArgs.Empty);
        }

        /// <summary>Shows and paints the form, as the views raise their events when painted.</summary>
        static void Paint(frmMain f)
        {
            // Show, Refresh, then DoEvents: the paint messages must be processed before the
            // asserts, because the views raise their events only while painting.
            f.Show();
            f.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }

        static void Select(frmMain f, string list, int index)
        {
            // Setting SelectedIndex raises the list's change handler on the form, just as a user's
            // pick would.
            Get<ComboBox>(f, list).SelectedIndex = index;
        }

        [Fact]
        public void RoomSizeIsTypedOrSteppedInEitherPanelAndRefusedOutOfRange()
        {
            var f = NewProject("rdoAdvanced");
            Paint(f);
            // The square size is kept so it can be compared after the room grows: a bigger room
            // must be drawn with smaller squares.
            int square = Get<CisscaRoom1>(f, "resRoom_Room1").SquareSize;

            Type(f, "inpRoom_X_Input", "40", "inpRoom_X_Input_Validated");
            // The result panel's Y box goes through the input panel's KeyDown handler, because
            // both panels share one handler.
            Type(f, "resRoom_Y_Input", "45.5", "inpRoom_Y_Input_KeyDown");
            // Height is stepped up once and listening height stepped down once, through the arrow
            // buttons rather than typing.
            Click(f, "inpRoom_Z_Up_Click", "inpRoom_Z_Up");
            Click(f, "inpRoom_E_Down_Click", "inpRoom_E_Down");
            Room room = ProjectOf(f).Room;
            Assert.Equal("40.00 45.50 3.51 1.19", string.Join(" ", new[] { room.Width, room.Depth, room.Height, room.ListeningHeight }.Select(v => v.ToString("F2"))));
            // Each value typed into one panel must appear in the other panel's box as well.
            Assert.Equal("40.00 45.50", Text(f, "resRoom_X_Input") + " " + Text(f, "inpRoom_Y_Input"));
            Assert.Contains("45.50", Text(f, "itmRoom_Y"));
            Paint(f);
            int newSquare = Get<CisscaRoom1>(f, "resRoom_Room1").SquareSize;
            Assert.True(newSquare < square);
            // The plan view and the side view must agree on the square size after the repaint.
            Assert.Equal(newSquare, Get<CisscaRoom2>(f, "resRoom_Room2").SquareSize);

            // 50.01 and 2.99 lie just outside the width limits, and abc is not a number. In each
            // case the width stays 40 and the box is reset to 40.00.
            foreach (string refused in new[] { "50.01", "2.99", "abc" })
            {
                Type(f, "inpRoom_X_Input", refused, "inpRoom_X_Input_Validated");
                Assert.Equal(40f, ProjectOf(f).Room.Width);
                Assert.Equal("40.00", Text(f, "inpRoom_X_Input"));
            }

            // feet and inches: 5'3" is 5.03, within the limits; 11 inches is the most
            ProjectOf(f).Option.UnitType = Option.Unit.YP;
            // ShowInput is called again for the current step so the boxes switch to the feet and
            // inch pair after the unit change.
            Call(f, "ShowInput", Steps(f).CurrentStep);
            Get<TextBox>(f, "inpRoom_E_Input_I").Text = "3";
            Type(f, "inpRoom_E_Input_F", "5", "inpRoom_E_Input_Validated");
            // 5 feet and 3 inches are stored as 5 + 3/12 = 5.25.
            Assert.Equal(5.25f, ProjectOf(f).Room.ListeningHeight, 3);
            Get<TextBox>(f, "resRoom_E_Input_F").Text = "4";
            // 12 inches is over the limit. The height stays 5.25, and the feet box is put back to
            // 5 rather than keeping the typed 4.
            Type(f, "resRoom_E_Input_I", "12", "inpRoom_E_Input_KeyDown");
            Assert.Equal(5.25f, ProjectOf(f).Room.ListeningHeight, 3);
            Assert.Equal("5", Text(f, "resRoom_E_Input_F"));
            // ConvertFromInputFeet is called directly with the feet and inch strings.
            Assert.Equal(5.03f, (float)Call(f, "ConvertFromInputFeet", "5", "3"));

            // The memo is stored when its box is validated.
            Type(f, "inpRoom_Memo", "first floor", "inpRoom_Memo_Validated");
            Assert.Equal("first floor", ProjectOf(f).Memo);
        }

        [Fact]
        public void RoomPictureIsMovedScaledShownAndSavedOrDeleted()
        {
            var f = NewProject("rdoBasic");
            Paint(f);
            var room = Get<CisscaRoom1>(f, "resRoom_Room1");
            // IMPORT IMG's file dialog can't be driven: the picture goes where ImportRoomImage puts it
            var picture = new Bitmap(200, 100);
            using (Graphics g = Graphics.FromImage(picture))
                g.Clear(Color.Red);
            // The picture is put straight on the room view. SettingToolImages(true) then turns on
            // the image tools as an import would.
            room.BackImage = picture;
            Call(f, "SettingToolImages", true);

            // The bar value is the scale × 100, so 150 shows as 1.50.
            Get<TrackBar>(f, "resRoom_ImageTools_Bar").Value = 150;
            Assert.Equal("1.50", Text(f, "resRoom_ImageTools_Scale"));
            Assert.Equal(1.5f, room.BackImageScale);
            Get<TextBox>(f, "resRoom_ImageTools_Scale").Text = "0.5";
            // Typing 0.5 moves the bar to 50 even before validation.
            Assert.Equal(50, Get<TrackBar>(f, "resRoom_ImageTools_Bar").Value);
            // 9 is refused, and the box returns to the last accepted scale, 0.50.
            Type(f, "resRoom_ImageTools_Scale", "9", "resRoom_ImageTools_Scale_Validated");
            Assert.Equal("0.50", Text(f, "resRoom_ImageTools_Scale"));
            Click(f, "resRoom_ImageTools_Move_Click", "resRoom_ImageTools_Move");
            Assert.Equal(CisscaRoom1.RoomScreenMode.Move, room.ScreenMode);
            room.BackImageLocation = new PointF(1, 2);
            Paint(f);
            var layout = Get<CisscaSetting1>(f, "resSpeaker_2_Setting1");
            // After painting, the speaker layout view holds the same bitmap instance and the same
            // location as the room view.
            Assert.Same(picture, layout.BackImage);
            Assert.Equal(new PointF(1, 2), layout.BackImageLocation);
            // in feet the picture stays on the same metres of the room
            ProjectOf(f).Option.UnitType = Option.Unit.YP;
            // The room view is rendered into a bitmap so the picture's left edge can be found by
            // colour.
            var drawn = new Bitmap(room.Width, room.Height);
            room.DrawToBitmap(drawn, new Rectangle(Point.Empty, room.Size));
            Rectangle target = Get<Rectangle>(room, "_TargetRect");
            // This is the number of pixels in one metre at the current unit: ToDispSize converts 1
            // m to display units, and _SquareSize gives the pixels per unit.
            float metre = ProjectOf(f).Option.ToDispSize(1f) * Get<int>(room, "_SquareSize");
            // The picture's top is 2 m down and the scaled picture is 2 m high, so the row 2.5 m
            // down passes through it.
            int y = target.Y + (int)(2.5f * metre);
            int left = Enumerable.Range(target.X, target.Width).First(x => drawn.GetPixel(x, y).ToArgb() == Color.Red.ToArgb());
            // The location's X of 1 puts the first red pixel one metre right of the target, give
            // or take one pixel.
            Assert.InRange(left, target.X + metre - 1, target.X + metre + 1);

            string path = Path.Combine(Path.GetTempPath(), "cissca_picture.cis");
            File.Delete(Path.ChangeExtension(path, ".png"));
            // Setting Cis.FileName lets mnuSave write to this path without showing a dialog.
            Cis.FileName = path;
            Click(f, "mnuSave_Click", "mnuSave");
            Assert.True(File.Exists(Path.ChangeExtension(path, ".png")));
            // The rect is x, y, width, height: the location 1, 2 and a 4 by 2 size that keeps the
            // 200 × 100 picture's 2:1 shape.
            Assert.Equal(new[] { 1f, 2f, 4f, 2f }, ProjectOf(f).ImportImageRect);

            Click(f, "resRoom_ImageTools_Delete_Click", "resRoom_ImageTools_Delete");
            // Deleting from the room tools clears the picture from both views. The next save then
            // drops it from the project.
            Assert.Null(room.BackImage);
            Assert.Null(layout.BackImage);
            Click(f, "mnuSave_Click", "mnuSave");
            Assert.Null(ProjectOf(f).ImportImage);
            // the picture left beside the file is not the project's
            Call(f, "LoadProject", path);
            // The PNG from the first save is still on disk, yet loading the project leaves the
            // room view empty.
            Assert.Null(room.BackImage);
        }

        [Fact]
        public void SpeakerTypesDensityAndImpedanceSetTheRecommendation()
        {
            var f = NewProject("rdoBasic");
            // Next leaves ROOM, which in BASIC leads to the SPEAKER step with the type list.
            Next(f, "inpRoom");
            var types = Get<CheckedListBox>(f, "inpSpeaker_CheckTypeList");
            Assert.Equal(new[] { "CEILING", "SURFACE", "SUBWOOFER" }.Select(tag => Resource(f, tag)), types.Items.Cast<string>());
            // The list must be tall enough to show all three types without scrolling.
            Assert.True(types.ClientSize.Height >= 3 * types.ItemHeight);
            Assert.Equal(Resource(f, "RICH"), Text(f, "inpSpeaker_DestinyRich"));
            // The ceiling type is checked from the start, so adding the subwoofer gives ceiling
            // with subwoofer, type 5. Any unchecked type gets ModelId 0.
            types.SetItemChecked(2, true);
            Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
            Speaker speaker = ProjectOf(f).Speaker;
            Assert.Equal(5, speaker.SpeakerType);
            Assert.True(speaker.CeilingSpeaker.ModelId > 0 && speaker.Subwoofer.ModelId > 0 && speaker.SurfaceSpeaker.ModelId == 0);
            types.SetItemChecked(0, false);
            types.SetItemChecked(1, true);
            Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
            // Surface with subwoofer gives type 6.
            Assert.Equal(6, ProjectOf(f).Speaker.SpeakerType);
            Assert.True(ProjectOf(f).Speaker.SurfaceSpeaker.ModelId > 0);
            // Ceiling is checked again so all three types are on for the rest of the test.
            types.SetItemChecked(0, true);
            Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");

            // The Standard button and the density list stay in step. The button sets density 1 and
            // list index 1, and list index 0 sets density 0 and selects the Rich button.
            Click(f, "inpSpeaker_DestinyStandard_Click", "inpSpeaker_DestinyStandard");
            Assert.Equal(1, ProjectOf(f).Speaker.SimpleDensity);
            Assert.Equal(1, Get<ComboBox>(f, "inpSpeaker_DestinyList").SelectedIndex);
            Select(f, "inpSpeaker_DestinyList", 0);
            Assert.Equal(0, ProjectOf(f).Speaker.SimpleDensity);
            Assert.True(Get<CisscaButton>(f, "inpSpeaker_DestinyRich").Selected);
            // Impedance list index 1 makes the whole speaker set and the surface speaker Lo-Z. The
            // ceiling speaker must still resolve to a model.
            Select(f, "inpSpeaker_ImpedanceList", 1);
            Assert.True(ProjectOf(f).Speaker.IsLoImpedance && ProjectOf(f).Speaker.SurfaceSpeaker.IsLoImpedance);
            Assert.NotNull(ProjectOf(f).Speaker.CeilingSpeaker.CurrentModel);
        }

        [Fact]
        public void Speaker2ModelsAndImpedancesSetTheGenresAndShowTheModel()
        {
            var f = NewProject("rdoAdvanced");
            Next(f, "inpRoom");
            Assert.Equal("SUBWOOFER", Text(f, "inpSpeaker2_Woofer_Title"));
            var ceiling = Get<ComboBox>(f, "inpSpeaker2_CeilingList");
            Paint(f);
            // The ceiling list must not sit under any visible sibling once painted.
            Assert.False(Covered(ceiling));
            // The Enter handler runs first, as when the user focuses the list before picking.
            Click(f, "inpSpeaker2_CeilingList_Enter", "inpSpeaker2_CeilingList");
            ceiling.SelectedIndex = 1;
            // The picked item's ID becomes the ceiling ModelId, and the picture and the first misc
            // value of that model are shown.
            Assert.Equal(((CisscaData.ComboboxItem)ceiling.Items[1]).ID, ProjectOf(f).Speaker.CeilingSpeaker.ModelId);
            Assert.NotNull(Get<PictureBox>(f, "resSpeaker2_Image").Image);
            Assert.Contains(ProjectOf(f).Speaker.CeilingSpeaker.CurrentModel.Miscs[0].Value, Text(f, "resSpeaker2_Description1"));
            // every model of the catalogue has one picture: Next and Prior stay on it
            Click(f, "resSpeaker2_Next_Click", "resSpeaker2_Next");
            Click(f, "resSpeaker2_Prior_Click", "resSpeaker2_Prior");
            // With one picture per model, Next then Prior leaves the picture index at 0.
            Assert.Equal(0, Get<int>(f, "_imgIndex"));

            // The Lo-Z radio switches the ceiling speaker to Lo and refills the list with exactly
            // its LoModels.
            Get<RadioButton>(f, "inpSpeaker2_CeilingImpedanceLoZ").Checked = true;
            Assert.True(ProjectOf(f).Speaker.CeilingSpeaker.IsLoImpedance);
            Assert.Equal(ProjectOf(f).Speaker.CeilingSpeaker.LoModels.Length, ceiling.Items.Count);
            var woofer = Get<ComboBox>(f, "inpSpeaker2_WooferList");
            woofer.SelectedIndex = 2;
            Assert.Equal(((CisscaData.ComboboxItem)woofer.Items[2]).ID, ProjectOf(f).Speaker.Subwoofer.ModelId);
            // Ceiling with subwoofer and no surface speaker gives type 5.
            Assert.Equal(5, ProjectOf(f).Speaker.SpeakerType);
        }

        /// <summary>A visible sibling above the control overlaps it.</summary>
        static bool Covered(Control c)
        {
            // In a WinForms Controls collection, earlier siblings are higher in z-order. So only
            // the siblings before c can cover it.
            return c.Parent.Controls.Cast<Control>().TakeWhile(s => s != c).Any(s => s.Visible && s.Bounds.IntersectsWith(c.Bounds));
        }

        static int DisabledPositions(frmMain f, string map)
        {
            // Cast assumes every child of the map panel is a CisscaButton. The count is the number
            // of positions that cannot be clicked.
            return Get<Panel>(f, map).Controls.Cast<CisscaButton>().Count(b => !b.CisscaEnabled);
        }

        /// <summary>BASIC: SPEAKER with the given types checked, then PATTERN.</summary>
        static frmMain PatternStep(params bool[] types)
        {
            var f = NewProject("rdoBasic");
            Next(f, "inpRoom");
            // The flags are applied in list order (ceiling, surface, subwoofer), then the
            // Validated handler applies the choice and Next moves on to PATTERN.
            for (int i = 0; i < types.Length; i++)
                Get<CheckedListBox>(f, "inpSpeaker_CheckTypeList").SetItemChecked(i, types[i]);
            Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
            Next(f, "inpSpeaker");
            return f;
        }

        [Fact]
        public void PatternListsAndWooferMapReLayTheSpeakers()
        {
            var f = PatternStep(true, true, true);
            Paint(f);
            var next = Get<Control>(f, "inpPattern_Next");
            // Next must lie fully inside its parent's client area, and neither Next nor Back may
            // be hidden under another control.
            Assert.True(next.Parent.ClientRectangle.Contains(next.Bounds) && !Covered(next) && !Covered(Get<Control>(f, "inpPattern_Back")));
            Select(f, "inpPattern_Ceiling_PatternList", 1);
            // Ceiling pattern list index 1 gives PatternId 2.
            Assert.Equal(2, ProjectOf(f).Speaker.CeilingSpeaker.PatternId);
            Select(f, "inpPattern_Surface_PatternList", 2);
            Assert.Equal(2, ProjectOf(f).Speaker.SurfaceSpeaker.LayoutType);
            // Surface layout 2 places four speakers in the first group.
            Assert.Equal(4, ProjectOf(f).Speaker.SurfaceSpeaker.Groups[0].Speakers.Length);
            Assert.Equal(Get<CisscaData>(f, "_cisscaData").GetPatternValueString(PatternItems.SurfaceSpacingX, null), Text(f, "inpPattern_Surface_Spacing_X"));
            Assert.Equal("Hexagon / Four", Text(f, "itmPattern_Pattern"));

            // positions 2 and 8 reach the limit of two: the other seven are disabled
            Assert.Equal(7, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
            // Clicking 8 frees that position, and with one left below the limit, no position is
            // disabled.
            Click(f, "inpPattern_Woofer_Position_8_Click", "inpPattern_Woofer_Position_8");
            Assert.Equal(0, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
            Click(f, "inpPattern_Woofer_Position_5_Click", "inpPattern_Woofer_Position_5");
            // With positions 2 and 5 chosen, LayoutTypeH reads 25 and two subwoofers are placed,
            // so the other seven positions are disabled again.
            Assert.Equal(25, ProjectOf(f).Speaker.Subwoofer.LayoutTypeH);
            Assert.Equal(2, ProjectOf(f).Speaker.Subwoofer.Groups[0].Speakers.Length);
            Assert.Equal(7, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
            // one position set elsewhere: shown again, the map takes a second one
            Get<CisscaData>(f, "_cisscaData").SetPatternValue(PatternItems.Woofer, "000010000");
            Click(f, "inpPattern_Back_Click", "inpPattern_Back");
            Next(f, "inpSpeaker");
            Assert.Equal(0, DisabledPositions(f, "inpPattern_Woofer_Position_Map"));
        }

        [Fact]
        public void PatternTabOfTheOnlyChosenTypeIsSelectedAndOthersRefused()
        {
            var f = PatternStep(true, false, true);
            var tab = Get<TabControl>(f, "inpPattern_Tab2");
            // With ceiling and subwoofer chosen, the first tab is selected.
            Assert.Equal(0, tab.SelectedIndex);
            Click(f, "inpPattern_Back_Click", "inpPattern_Back");
            // the stand-in engine finds no subwoofer-only set and says so; the form goes on
            Message(() =>
            {
                Get<CheckedListBox>(f, "inpSpeaker_CheckTypeList").SetItemChecked(0, false);
                Click(f, "inpSpeaker_CheckTypeList_Validated", "inpSpeaker_CheckTypeList");
                Next(f, "inpSpeaker");
            });
            // With only the subwoofer chosen, its tab is selected.
            Assert.Equal(2, tab.SelectedIndex);
            var selecting = new TabControlCancelEventArgs(tab.TabPages[0], 0, false, TabControlAction.Selecting);
            Call(f, "inpPattern_Tab2_Selecting", tab, selecting);
            // Selecting the ceiling tab is cancelled, because that type is not chosen.
            Assert.True(selecting.Cancel);
        }

        [Fact]
        public void SettingValuesReLayTheSpeakersAndShowInTheLayout()
        {
            var f = NewProject("rdoAdvanced");
            Next(f, "inpRoom");
            // Surface and subwoofer are picked by index 1, and the ceiling model is already set.
            Select(f, "inpSpeaker2_SurfaceList", 1);
            Select(f, "inpSpeaker2_WooferList", 1);
            Next(f, "inpSpeaker2");
            Next(f, "inpApplication");
            // The tab Tag "111" has one character per type, and all three types are on.
            Assert.Equal("111", Get<TabControl>(f, "inpSetting_Tab2").Tag);

            Select(f, "inpSetting_Ceiling_PatternList", 1);
            Select(f, "inpSetting_Ceiling_DensityList", 5);
            // Pattern index 1 gives id 2, and density index 5 gives id 5. The result tiles show
            // the matching names.
            Assert.Equal(new[] { 2, 5 }, new[] { ProjectOf(f).Speaker.CeilingSpeaker.PatternId, ProjectOf(f).Speaker.CeilingSpeaker.DensityId });
            Assert.Equal("2.0x Edge-to-Edge / Hexagon", Text(f, "itmSetting_Ceiling_Density") + " / " + Text(f, "itmSetting_Ceiling_Pattern"));
            Select(f, "inpSetting_Surface_PositionList", 1);
            Assert.Equal(1, ProjectOf(f).Speaker.SurfaceSpeaker.LayoutType);
            // Layout type 1 disables the Y box, so only X is typed.
            Assert.False(Get<TextBox>(f, "inpSetting_Surface_Y").Enabled);
            Type(f, "inpSetting_Surface_X", "3", "inpSetting_Surface_XY_Validated");
            // 25 is refused, so X stays 3.00. The result panel shows the same value.
            Type(f, "inpSetting_Surface_X", "25", "inpSetting_Surface_XY_Validated");
            Type(f, "inpSetting_Surface_Pan", "15", "inpSetting_Surface_Pan_Validated");
            Type(f, "inpSetting_Surface_Tilt", "-10", "inpSetting_Surface_Tilt_Validated");
            Type(f, "inpSetting_Surface_Height", "2.5", "inpSetting_Surface_Height_Validated");
            Speaker speaker = ProjectOf(f).Speaker;
            Assert.Equal("3.00 15.0 -10.0 2.50", string.Join(" ", speaker.SurfaceSpeaker.DistanceX.ToString("F2"), speaker.SurfaceSpeaker.Pan.ToString("F1"), speaker.SurfaceSpeaker.Tilt.ToString("F1"), speaker.SurfaceSpeaker.Height.ToString("F2")));
            Assert.Equal("3.00", Text(f, "inpSetting_Surface_X"));
            Assert.Contains("3.00", Text(f, "resSpeaker_2_SurfaceX"));

            Select(f, "inpSetting_Woofer_HeightList", 0);
            // Height list index 0 gives LayoutTypeV 1.
            Assert.Equal(1, ProjectOf(f).Speaker.Subwoofer.LayoutTypeV);
            Click(f, "inpSetting_Woofer_Position_2_Click", "inpSetting_Woofer_Position_2");
            // Position 2 is deselected from the default pair 2 and 8. That leaves 8, and with one
            // position, none are disabled.
            Assert.Equal(8, ProjectOf(f).Speaker.Subwoofer.LayoutTypeH);
            Assert.Equal(0, DisabledPositions(f, "inpSetting_Woofer_Position_Map"));
        }

        [Fact]
        public void ApplicationSetsTheIdAndShowsItsTargetSpl()
        {
            var f = NewProject("rdoAdvanced", true);
            Next(f, "inpRoom");
            Next(f, "inpSpeaker2");
            // Application list index 4 is ApplicationId 5. The confirm text shows its name and
            // target SPL.
            Select(f, "inpApplication_ApplicationList", 4);
            Assert.Equal(5, ProjectOf(f).Application.ApplicationId);
            Assert.Equal("Live music / 91 dB", Text(f, "inpConfirm_Application"));
            // the tile line is as high as the text that the label shows: one line, or two
            var tile = Get<Label>(f, "itmApplication_Application");
            Select(f, "inpApplication_ApplicationList", 2);
            // Index 2 has a short name, and the tile's height must equal one line of text.
            int oneLine = tile.GetPreferredSize(Size.Empty).Height;
            Assert.Equal(oneLine, tile.Height);
            Select(f, "inpApplication_ApplicationList", 0);
            Assert.Equal(1, ProjectOf(f).Application.ApplicationId);
            Assert.EndsWith("70 dB", Text(f, "inpConfirm_Application"));
            Assert.Equal("Background music (quiet)", tile.Text);
            // The quiet background music name takes two lines, so the tile must grow taller than
            // one line.
            Assert.True(tile.Height > oneLine);
        }

        [Fact]
        public void AmpListSetsTheAmplifierAndBackAndNextMove()
        {
            var f = NewProject("rdoBasic");
            // ShowInput jumps straight to an AMP step built here, without going through the
            // earlier steps.
            Call(f, "ShowInput", new clsStep(new clsAmp(9), true, false));
            var amps = Get<ComboBox>(f, "inpAmp_AmpList");
            // The last amplifier in the list is picked, and its ID becomes the project's
            // AmplifierId.
            amps.SelectedIndex = amps.Items.Count - 1;
            Assert.Equal(((CisscaData.ComboboxItem)amps.SelectedItem).ID, ProjectOf(f).Amplifier.AmplifierId);
            Next(f, "inpAmp");
            // Next from AMP lands on SPEAKER. The AMP Back handler then steps to ROOM.
            Assert.Equal("SPEAKER", Steps(f).CurrentStep.Item.ID);
            Click(f, "inpAmp_Back_Click", "inpAmp_Back");
            Assert.Equal("ROOM", Steps(f).CurrentStep.Item.ID);
        }

        [Fact]
        public void TooManySpeakersShowTheMessageAndTheFormGoesOn()
        {
            var f = NewProject("rdoBasic");
            Type(f, "inpRoom_X_Input", "50", "inpRoom_X_Input_Validated");
            // A 50 × 50 room needs more speakers than allowed, and the warning text comes from the
            // form's resources.
            string message = Message(() => Type(f, "inpRoom_Y_Input", "50", "inpRoom_Y_Input_Validated"));
            Assert.Equal(Resource(f, "WARNING_NSP_OVERLIMIT"), message);
            // A depth of 20 shows no message, and it is stored and shown on the tile.
            Assert.Null(Message(() => Type(f, "inpRoom_Y_Input", "20", "inpRoom_Y_Input_Validated")));
            Assert.Equal(20f, ProjectOf(f).Room.Depth);
            Assert.Contains("20.00", Text(f, "itmRoom_Y"));
        }
    }
}
