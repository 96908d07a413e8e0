/*
 * Tests the CONFIRM, FINISH and REPORT steps of frmMain by raising its private handlers by name on
 * a project made in AUTO. NewProjectAtConfirm steps through ROOM, SPEAKER and APPLICATION, and
 * NewProjectAtReport goes on through RESULT into REPORT. Speaker drags are imitated by moving the
 * first ceiling speaker's position and then raising the view's SpeakerOperationComplete handler.
 * The tests check the tool state, undo and revert, the SPL result and the report boxes. Report
 * writing is checked on real files in a temp folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cissca.Win;
using CisscaLogic;
using Xunit;
using static Cissca.Tests.TestSupport;

namespace Cissca.Tests
{
    /// <summary>CONFIRM editing with undo, the FINISH result and the report, through frmMain's handlers.</summary>
    public class MainFormResultTests
    {
        /// <summary>NEW in AUTO with the defaults (ceiling speakers only), then NEXT up to CONFIRM.</summary>
        static frmMain NewProjectAtConfirm()
        {
            frmMain form = NewProject("rdoAuto");
            foreach (string input in new[] { "inpRoom", "inpSpeaker", "inpApplication" })
            {
                Next(form, input);
            }
            return form;
        }

        /// <summary>CONFIRM, RESULT, then REPORT.</summary>
        static frmMain NewProjectAtReport()
        {
            frmMain form = NewProjectAtConfirm();
            Click(form, "inpConfirm_Result_Click", "inpConfirm_Result");
            Click(form, "inpFinish_Report_Click", "inpFinish_Report");
            return form;
        }

        static CheckBox Box(frmMain form, string name) => Get<CheckBox>(form, "resReport_" + name);

        /// <summary>
        /// GlobalPos is changed in place through the returned reference, so the project's speaker
        /// itself moves.
        /// </summary>
        static Vector3 FirstCeiling(frmMain form) => ProjectOf(form).Speaker.CeilingSpeaker.Groups[0].Speakers[0].GlobalPos;

        /// <summary>What a view does on a drag: moves the speaker, then reports the operation.</summary>
        static void MoveFirstCeiling(frmMain form, string view, float dx)
        {
            FirstCeiling(form).X += dx;
            Click(form, view + "_SpeakerOperationComplete", view);
        }

        [Fact]
        public void ToolButtonsChooseTheTypeInUseAndTheActionOnBothViews()
        {
            frmMain form = NewProjectAtConfirm();
            var plan = Get<CisscaSetting1>(form, "resSpeaker_2_Setting1");
            var side = Get<CisscaSetting2>(form, "resSpeaker_2_Setting2");
            // Only ceiling speakers exist, so only the ceiling tool is enabled.
            Assert.True(Get<CisscaButton>(form, "resSpeaker_2_Tool_Ceiling").CisscaEnabled);
            Assert.False(Get<CisscaButton>(form, "resSpeaker_2_Tool_Surface").CisscaEnabled);

            Click(form, "resSpeaker_2_Tool_Ceiling_Click", "resSpeaker_2_Tool_Ceiling");
            // SpeakerChanged stands for a speaker being picked in the plan view, which enables
            // Delete.
            Click(form, "resSpeaker_2_Setting1_SpeakerChanged", "resSpeaker_2_Setting1");
            Assert.True(Get<CisscaButton>(form, "resSpeaker_2_Tool_Delete").CisscaEnabled);
            Click(form, "resSpeaker_2_Tool_Delete_Click", "resSpeaker_2_Tool_Delete");
            // The plan view and the side view must end with the same type, action and editing
            // state.
            Assert.Equal(new object[] { ToolSpeakers.Ceiling, ToolAction.Delete, true, ToolSpeakers.Ceiling, ToolAction.Delete, true },
                new object[] { plan.ToolSpeaker, plan.ToolAction, plan.ToolEditing, side.ToolSpeaker, side.ToolAction, side.ToolEditing });

            // A second click on the ceiling tool drops the tool. The views go back to None and
            // Move is disabled.
            Click(form, "resSpeaker_2_Tool_Ceiling_Click", "resSpeaker_2_Tool_Ceiling");
            Assert.Equal(new object[] { ToolSpeakers.None, ToolAction.None, false, false },
                new object[] { side.ToolSpeaker, side.ToolAction, side.ToolEditing, Get<CisscaButton>(form, "resSpeaker_2_Tool_Move").CisscaEnabled });
        }

        [Fact]
        public void MovingSpeakersRecordsUndoAndShowsTheTypeAsManual()
        {
            frmMain form = NewProjectAtConfirm();
            MoveFirstCeiling(form, "resSpeaker_2_Setting1", 0.5f);
            MoveFirstCeiling(form, "resSpeaker_2_Setting2", 0.5f);

            Project project = ProjectOf(form);
            // Moves in either view mark only the ceiling type as manual.
            Assert.Equal(new[] { true, false, false }, new[] { project.IsCeilingManual, project.IsSurfaceManual, project.IsSubwooferManual });
            Assert.Equal(3, Get<int>(Get<object>(form, "_Undo"), "Count"));
            Assert.True(Get<CisscaButton>(form, "resSpeaker_2_Undo").CisscaEnabled);
            // The spacing label and the CSV both report the manual layout.
            Assert.Equal(Resource(form, "Manual"), Text(form, "resSpeaker_2_CeilingSpacing"));
            Assert.Contains(project.GenerateCsvRecords(), record => record.Contains("Speaker Spacing: Manual"));
        }

        [Fact]
        public void UndoStepsBackAndRevertReturnsToTheBaseLayout()
        {
            frmMain form = NewProjectAtConfirm();
            float x0 = FirstCeiling(form).X;
            MoveFirstCeiling(form, "resSpeaker_2_Setting1", 0.5f);
            MoveFirstCeiling(form, "resSpeaker_2_Setting1", 0.5f);

            Click(form, "resSpeaker_2_Undo_Click", "resSpeaker_2_Undo");
            // Undo takes back only the last of the two 0.5 moves, so the speaker stays manual.
            Assert.Equal(x0 + 0.5f, FirstCeiling(form).X, 3);
            Assert.True(ProjectOf(form).IsCeilingManual);

            Click(form, "resSpeaker_2_Revert_Click", "resSpeaker_2_Revert");
            // Revert returns to the base layout, clears the manual flag and leaves nothing to
            // undo.
            Assert.Equal(x0, FirstCeiling(form).X, 3);
            Assert.False(ProjectOf(form).IsCeilingManual);
            Assert.False(Get<CisscaButton>(form, "resSpeaker_2_Undo").CisscaEnabled);
        }

        [Fact]
        public void DroppingASpeakerBackOnItsSpotMarksNoTypeManual()
        {
            frmMain form = NewProjectAtConfirm();
            // The operation completes with nothing moved.
            Click(form, "resSpeaker_2_Setting1_SpeakerOperationComplete", "resSpeaker_2_Setting1");
            Assert.False(ProjectOf(form).IsSubwooferManual);
        }

        [Fact]
        public void LayoutViewShowsHidesAndDeletesTheRoomPicture()
        {
            frmMain form = NewProjectAtConfirm();
            var plan = Get<CisscaSetting1>(form, "resSpeaker_2_Setting1");
            var view = Get<CisscaButton>(form, "resSpeaker_2_ImageTools_View");
            Get<CisscaRoom1>(form, "resRoom_Room1").BackImage = new Bitmap(40, 30);
            // BackImagePainted passes the room picture on to the layout view, and the image tools
            // are then enabled.
            Click(form, "resRoom_Room1_BackImagePainted", "resRoom_Room1");
            Call(form, "SettingToolImages", true);

            // Each click toggles the picture. Hidden shows the VIEW text, and visible shows
            // VIEWOFF.
            Click(form, "resSpeaker_2_ImageTools_View_Click", "resSpeaker_2_ImageTools_View");
            Assert.Equal(new object[] { false, Resource(form, "VIEW") }, new object[] { plan.ImageVisible, view.Text });
            Click(form, "resSpeaker_2_ImageTools_View_Click", "resSpeaker_2_ImageTools_View");
            Assert.Equal(new object[] { true, Resource(form, "VIEWOFF") }, new object[] { plan.ImageVisible, view.Text });
            // Closing Options unchanged must not reset the view button's text.
            AnswerDialog(() => Click(form, "mnuOptions_Click", "mnuOptions"), options => { });
            Assert.Equal(Resource(form, "VIEWOFF"), view.Text);

            Click(form, "resSpeaker_2_ImageTools_Delete_Click", "resSpeaker_2_ImageTools_Delete");
            Assert.Null(plan.BackImage);
            Assert.Null(ProjectOf(form).ImportImage);
            // Deleting here clears the view, the project's picture and the View button.
            Assert.False(view.CisscaEnabled);
        }

        [Fact]
        public void ResultSimulatesAndShowsTheSplMapBarAndTables()
        {
            frmMain form = NewProjectAtConfirm();
            // RESULT runs the simulation and moves to FINISH.
            Click(form, "inpConfirm_Result_Click", "inpConfirm_Result");

            Project project = ProjectOf(form);
            SPLScale[] scale = project.Finish.SPLData.SPLScale;
            var bar = Get<CisscaSPLBar>(form, "resFinish_SPLBar");
            Assert.Equal("FINISH", Steps(form).CurrentStep.Item.ID);
            Assert.Same(project.Finish.SPLImage.image, Get<CisscaSetting1>(form, "resFinish_CisscaSetting1").BackImage);
            // The bar shows the first five scale bands, each band's Min rounded to a whole number.
            Assert.Equal(scale.Take(5).Select(band => (int)Math.Round(band.Min)), bar.DisplayValues);
            // The bar's target is the TargetSPL of the model that the chosen ApplicationId
            // indexes.
            Assert.Equal(project.Application.Models[project.Application.IndexOfApplicationId(project.Application.ApplicationId)].TargetSPL, bar.TargetSPL);
            // The first band label is its Min followed by " -    ".
            Assert.Equal(scale[0].Min.ToString("0") + " -    ", Text(form, "resFinish_SPL_1"));
            Assert.EndsWith(Resource(form, "dB"), Text(form, "resFinish_SPL_Result"));
        }

        [Fact]
        public void FinishInputsChangeTheProjectAndSimulateAgain()
        {
            frmMain form = NewProjectAtConfirm();
            Project project = ProjectOf(form);
            project.Speaker.Impedance = ImpedanceType.Lo;
            project.Speaker.CeilingImpedance = ImpedanceType.Lo;
            Click(form, "inpConfirm_Result_Click", "inpConfirm_Result");
            int simulations = 0;
            // The handler is wrapped so each simulation is counted and still shown.
            OnSimulationResultDelegate shown = project.OnSimulationResult;
            project.OnSimulationResult = p => { simulations++; shown(p); };

            Click(form, "inpFinish_Ceiling_Title_Click", "inpFinish_Ceiling_Title");
            // Clicking the ceiling title turns the ceiling speaker off.
            Assert.False(project.Finish.CeilingSpeaker.Enabled);

            // A Lo-Z model has one Lo-Z tap: the list is cleared quietly and the tap chosen again.
            var taps = Get<ComboBox>(form, "inpFinish_Tap_Ceiling");
            project.Finish.CeilingSpeaker.TapId = 99;
            // With _ListUIChanged false, clearing the list does not reach the project. Selecting
            // index 0 with it on then sets a valid tap in place of 99.
            Set(form, "_ListUIChanged", false);
            taps.SelectedIndex = -1;
            Set(form, "_ListUIChanged", true);
            taps.SelectedIndex = 0;
            Assert.Equal(((CisscaData.ComboboxItem)taps.SelectedItem).ID, project.Finish.CeilingSpeaker.TapId);

            Get<ComboBox>(form, "inpFinish_Frequency").SelectedIndex = 1;
            // Frequency index 1 becomes the target frequency for the simulation.
            Assert.Equal(project.Speaker.FrequencyModels[1].ModelId, project.Speaker.TargetFrequencyIdForSimulation);
            Assert.Equal(Resource(form, "Nothing"), Text(form, "resFinish_SPL_Result"));
            // Three simulations ran, matching the three changes made after the wrapper was set.
            Assert.Equal(3, simulations);
        }

        [Fact]
        public void AmplifierListSetsTheAmplifierAndHelpShowsItsCount()
        {
            frmMain form = NewProjectAtConfirm();
            Click(form, "inpConfirm_Result_Click", "inpConfirm_Result");
            Project project = ProjectOf(form);
            var amps = Get<ComboBox>(form, "inpFinish_AmpList");
            // The last amplifier in the list is picked, and its ID becomes the project's
            // AmplifierId.
            amps.SelectedIndex = amps.Items.Count - 1;
            var amp = (CisscaData.ComboboxItem)amps.SelectedItem;
            Assert.Equal(amp.ID, project.Amplifier.AmplifierId);

            string help = Message(() => Click(form, "inpFinish_Amp_Help_Click", "inpFinish_Amp_Help"));
            // The help text starts with the ceiling model name and ends with "name X count", where
            // the count comes from GetAmplifierTotal.
            Assert.EndsWith(amp.Text + " X " + project.GetAmplifierTotal(amp.Text).count, help);
            Assert.StartsWith(project.Speaker.CeilingSpeaker.CurrentModel.ModelName, help);
        }

        [Fact]
        public void ReportPanelKeepsTheAllBoxesConsistent()
        {
            frmMain form = NewProjectAtReport();
            string[] pdf = { "PDF_All", "PDF_SpeakerSet", "PDF_SpeakerLayout", "PDF_SPL_All", "PDF_SPL_1", "PDF_SPL_3", "PDF_SPL_5" };
            Assert.All(pdf, name => Assert.True(Box(form, name).Checked));

            // Unticking one SPL page clears SPL_All and All, and the other sections stay ticked.
            Box(form, "PDF_SPL_3").Checked = false;
            Assert.Equal(new[] { false, true, false, true, true }, new[] { "PDF_All", "PDF_SpeakerSet", "PDF_SPL_All", "PDF_SPL_1", "PDF_SPL_5" }.Select(name => Box(form, name).Checked));
            // Ticking it again makes every box ticked, so both All boxes come back.
            Box(form, "PDF_SPL_3").Checked = true;
            Assert.All(pdf, name => Assert.True(Box(form, name).Checked));
            // JPG_SPL_All ticks every JPEG SPL page, including page 4.
            Box(form, "JPG_SPL_All").Checked = true;
            Assert.True(Box(form, "JPG_SPL_4").Checked);

            Click(form, "resReport_Clear_Click", "resReport_Clear");
            Assert.All(pdf.Concat(new[] { "JPG_SPL_All", "JPG_SPL_4" }), name => Assert.False(Box(form, name).Checked));
        }

        [Fact]
        public void ReportWritesThePdfAndTheChosenJpegsOrSaysItCannot()
        {
            frmMain form = NewProjectAtReport();
            // JPEG outputs are ticked on top of the default PDF sections.
            Box(form, "JPG_SpeakerLayout").Checked = true;
            Box(form, "JPG_SPL_1").Checked = true;
            string folder = Path.Combine(Path.GetTempPath(), "cissca_report");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "room.pdf");
            File.Delete(path);

            // WriteReportFile is called directly with a path, and it reports success by a message.
            Assert.Equal(Resource(form, "Report_completed"), Message(() => Call(form, "WriteReportFile", path, ProjectOf(form))));
            Assert.StartsWith("%PDF", File.ReadAllText(path));
            // The JPEG names come from the PDF's name. The layout choice writes two files, and
            // only the ticked SPL page is written.
            Assert.All(new[] { "room_layout1.jpg", "room_layout2.jpg", "room_spl1.jpg" }, name => Assert.True(File.Exists(Path.Combine(folder, name))));
            Assert.False(File.Exists(Path.Combine(folder, "room_spl2.jpg")));

            string missing = Path.Combine(folder, "missing", "room.pdf");
            // A path in a folder that does not exist makes the write fail with the error message.
            Assert.Equal(Resource(form, "ReportFile_WriteError"), Message(() => Call(form, "WriteReportFile", missing, ProjectOf(form))));

            // With no section ticked the report completes but writes no PDF.
            Click(form, "resReport_Clear_Click", "resReport_Clear");
            string none = Path.Combine(folder, "none.pdf");
            File.Delete(none);
            Assert.Equal(new object[] { Resource(form, "Report_completed"), false }, new object[] { Message(() => Call(form, "WriteReportFile", none, ProjectOf(form))), File.Exists(none) });
        }
    }
}
