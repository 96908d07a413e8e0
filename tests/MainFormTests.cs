/*
 * Drives the main form through its private handlers, reached by reflection in TestSupport, and
 * checks what the screens, menu, project files, options and steps show afterwards. Most tests
 * begin with NewForm or NewProject and show the form, so visibility and sizes are real. A modal
 * dialog that a handler opens is answered by AnswerDialog's timer while the handler waits in the
 * dialog's loop. Project, picture and CSV files go to fixed names in the system temp folder, so a
 * run reads back what it wrote there.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cissca.Win;
using CisscaLogic;
using Xunit;
using static Cissca.Tests.TestSupport;
using Res = Cissca.Resources.Resources;

namespace Cissca.Tests
{
    /// <summary>frmMain part 1: the screens, the menu, the project files, the options and the steps.</summary>
    public class MainFormTests
    {
        /// <summary>Runs show, which opens a save dialog: types the path into its name box, which has the focus, and presses Save.</summary>
        static void SaveFileTo(string path, Action show)
        {
            // Deleting first means no file from an earlier run is there, so the test reads only
            // what this run's dialog wrote.
            File.Delete(path);
            AnswerDialog(show, dialog =>
            {
                dialog.ActiveControl.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void StartScreenShowsInTheChosenLanguage()
        {
            frmMain form = NewForm(true);
            // Right after Show, only the start panel is visible; the init and main panels stay
            // hidden until New or a project load.
            Assert.Equal(new[] { true, false, false }, new[] { Get<Panel>(form, "pnlStart").Visible, Get<Panel>(form, "pnlInit").Visible, Get<Panel>(form, "pnlMain").Visible });

            // The language is set on the form's Resources object directly, not through Options, so
            // RefreshForm must then be called to put the new texts onto the controls.
            Get<Res>(form, "_Resources").Language = Res.LanguageType.Japanese;
            Call(form, "RefreshForm");
            Assert.Equal("新規", Text(form, "btnNew"));
            // Tab pages are retranslated too, not only buttons.
            Assert.Equal(new[] { "天井", "天井" }, new[] { Get<TabPage>(form, "Ceiling").Text, Get<TabPage>(form, "Setting_Ceiling").Text });
        }

        [Fact]
        public void NewShowsTheInitScreenWithTheMethodsDescription()
        {
            frmMain form = NewForm(true);
            Click(form, "btnNew_Click", "btnNew");
            Assert.True(Get<Panel>(form, "pnlInit").Visible);
            // the three methods stand side by side
            Assert.InRange(Get<RadioButton>(form, "rdoBasic").Left, Get<RadioButton>(form, "rdoAuto").Right, Get<RadioButton>(form, "rdoAdvanced").Left);
            // Mono draws no line that does not fit: the labels are as high as their text
            foreach (Label label in new[] { Get<Label>(form, "lblMemo_Init"), Get<Label>(form, "lblDescription_Init") })
                Assert.True(label.Height >= TextRenderer.MeasureText(label.Text, label.Font).Height, label.Name);

            // Checking a method updates the decision label at once, from that method's description
            // resource.
            Get<RadioButton>(form, "rdoAdvanced").Checked = true;
            Assert.Equal(Resource(form, "METHOD_DESCRIPTION_ADVANCED"), Text(form, "lblDecisionValue_Init"));
            Get<TextBox>(form, "txtMemo_Init").Text = "memo";
            // Clear empties the memo and sets the method back to Auto, the choice the init screen
            // starts from.
            Click(form, "btnClear_Init_Click", "btnClear_Init");
            Assert.Equal("", Text(form, "txtMemo_Init"));
            Assert.True(Get<RadioButton>(form, "rdoAuto").Checked);

            // GotoHome leaves the init screen for the start screen.
            Click(form, "btnGotoHome_Click", "btnGotoHome");
            Assert.True(Get<Panel>(form, "pnlStart").Visible);
        }

        [Fact]
        public void DecisionMakesTheProjectAndShowsItsFirstStep()
        {
            frmMain form = NewForm(true);
            // The author is set on Options before New, so the project takes its author from the
            // options when Decision makes it.
            Get<Options>(form, "_Options").AuthorName = "Ann";
            Click(form, "btnNew_Click", "btnNew");
            Get<TextBox>(form, "txtProjectName_Init").Text = "Hall";
            Get<RadioButton>(form, "rdoBasic").Checked = true;
            Click(form, "btnDecision_Init_Click", "btnDecision_Init");

            Project project = ProjectOf(form);
            Assert.Equal(new[] { "Hall", "Ann" }, new[] { project.Name, project.Author });
            Assert.Equal(Project.MethodType.Basic, project.Method);
            // The project's update callback is the form's onUpdateDone handler; the check goes by
            // method name since that handler is private.
            Assert.Equal("onUpdateDone", project.OnUpdateResult.Method.Name);
            Assert.Equal(Project.MethodType.Basic, Steps(form).SettingMethod);
            // A new Basic project starts at ROOM, and both its input view and its result view are
            // shown.
            Assert.Equal("ROOM", Steps(form).CurrentStep.Item.ID);
            Assert.True(Get<Panel>(form, "pnlMain").Visible && Get<CisscaButton>(form, "inpRoom").Visible && Get<CisscaButton>(form, "resRoom").Visible);
        }

        [Fact]
        public void SavedProjectOpensAtItsStepWithItsPicture()
        {
            // An Advanced project moved one step past ROOM, so the file records a later step.
            frmMain form = NewProject("rdoAdvanced", true);
            Next(form, "inpRoom");
            ProjectOf(form).IsCeilingManual = true;
            var room = Get<CisscaRoom1>(form, "resRoom_Room1");
            // A blank 40 by 20 bitmap as the room's background, with a location and a scale that
            // must survive the save and load.
            room.BackImage = new Bitmap(40, 20);
            room.BackImageLocation = new PointF(1f, 2f);
            room.BackImageScale = 0.5f;
            ProjectOf(form).Option.UnitType = Option.Unit.YP;   // saved in feet, the picture's rect in metres
            string path = Path.Combine(Path.GetTempPath(), "cissca_main.CISSCA");
            Cis.FileName = path;
            Click(form, "mnuSave_Click", "mnuSave");
            // The background picture is written next to the project file, with the same name and a
            // .png extension.
            Assert.True(File.Exists(Path.ChangeExtension(path, ".png")));

            frmMain other = NewForm(true);
            // The file was saved in YP, but the reading form's options say metres, and the loaded
            // project ends up in SI: its unit follows the options, not the file.
            Get<Options>(other, "_Options").Unit = Options.UnitType.Meters;
            Call(other, "LoadProject", path);
            Assert.Equal(Option.Unit.SI, ProjectOf(other).Option.UnitType);
            // Saved one step past ROOM, the project reopens at SPEAKER2 with that step's input
            // view.
            Assert.Equal("SPEAKER2", Steps(other).CurrentStep.Item.ID);
            Assert.True(Get<CisscaButton>(other, "inpSpeaker2").Visible && ProjectOf(other).IsCeilingManual);
            room = Get<CisscaRoom1>(other, "resRoom_Room1");
            Assert.Equal(new SizeF(40, 20), room.BackImage.Size);
            Assert.Equal(new PointF(1f, 2f), room.BackImageLocation);
            // The scale is compared to three decimal places because it passes through the file.
            Assert.Equal(0.5f, room.BackImageScale, 3);
            // the layout view has it before ROOM is shown; a new project starts without it
            Assert.Same(room.BackImage, Get<CisscaSetting1>(other, "resSpeaker_2_Setting1").BackImage);
            // New followed by Decision on the same form clears the picture from the same room
            // control.
            Click(other, "btnNew_Click", "btnNew");
            Click(other, "btnDecision_Init_Click", "btnDecision_Init");
            Assert.Null(room.BackImage);
        }

        [Fact]
        public void SaveAsWritesTheProjectWhereTheDialogSays()
        {
            frmMain form = NewProject("rdoBasic", true);
            // Typing in the name box is what names the project.
            Get<TextBox>(form, "txtProjectName_Main").Text = "Hall";
            ProjectOf(form).Room.Width = 12f;
            string path = Path.Combine(Path.GetTempPath(), "cissca_saveas.CISSCA");
            // The answer types the path into the Save As dialog; the file is then read back with
            // Cis.Load, without the form.
            SaveFileTo(path, () => Click(form, "mnuSaveAs_Click", "mnuSaveAs"));
            Project saved = Cis.Load(path);
            Assert.Equal("Hall", saved.Name);
            Assert.Equal(12f, saved.Room.Width);
        }

        [Fact]
        public void ExportWritesTheCsvWhereTheDialogSays()
        {
            frmMain form = NewProject("rdoBasic", true);
            Get<TextBox>(form, "txtProjectName_Main").Text = "Hall";
            string path = Path.Combine(Path.GetTempPath(), "cissca_export.csv");
            SaveFileTo(path, () => Click(form, "mnuExport_Click", "mnuExport"));
            // The CSV has a line holding exactly the label and the name, separated by a comma.
            Assert.Contains("Project Name,Hall", File.ReadAllLines(path));
        }

        [Fact]
        public void ProjectOfANewerVersionIsRefusedInTheChosenLanguage()
        {
            string path = Path.Combine(Path.GetTempPath(), "cissca_newer.CISSCA");
            // A file holding only a version higher than the program's.
            File.WriteAllText(path, "<CisObject><Version>9.9</Version></CisObject>");
            frmMain form = NewForm(true);
            Get<Options>(form, "_Options").Language = Options.LanguageType.Japanese;

            // With the options in Japanese, loading shows the Japanese text of the version error
            // in a message box, which Message reads and closes.
            Assert.Equal(new VersionException().MessageJa, Message(() => Call(form, "LoadProject", path)));
            // The refused file leaves the form on the start screen with no steps made.
            Assert.True(Get<Panel>(form, "pnlStart").Visible);
            Assert.Null(Steps(form));
        }

        [Fact]
        public void OptionsTakeTheLanguageAndTheUnit()
        {
            frmMain form = NewProject("rdoAuto", true);
            // Each Next leaves one step, so these three clicks bring the Auto project to the view
            // that holds inpConfirm_RoomX.
            foreach (string input in new[] { "inpRoom", "inpSpeaker", "inpApplication" })
            {
                Next(form, input);
            }
            // The options dialog is modal; the answer clicks Japanese and Feet, then AnswerDialog
            // closes it.
            AnswerDialog(() => Click(form, "mnuOptions_Click", "mnuOptions"), options =>
            {
                Click(options, "btnJapanese_Click", "btnJapanese");
                Click(options, "btnFeet_Click", "btnFeet");
            });
            // The menu is retranslated and the open project switches to YP.
            Assert.Equal("新規", Text(form, "mnuNew"));
            Assert.Equal(Option.Unit.YP, ProjectOf(form).Option.UnitType);
            // CONFIRM, on the screen, shows the room in feet
            Assert.EndsWith(Get<CisscaData>(form, "_cisscaData").GetRoomValueString(RoomItems.X, Get<Res>(form, "_Resources")), Text(form, "inpConfirm_RoomX"));
            // A value in feet carries a ' mark.
            Assert.Contains("'", Text(form, "inpConfirm_RoomX"));

            // The Options finalizer saves them for the next forms.
            Options options = Get<Options>(form, "_Options");
            // English and metres are put back so later forms, which read the saved options, start
            // as the other tests expect.
            options.Language = Options.LanguageType.English;
            options.Unit = Options.UnitType.Meters;
        }

        [Fact]
        public void HelpShowsTheHelpText()
        {
            frmMain form = NewForm(true);
            // Help shows the HELP_TEXT resource in a message box.
            Assert.Equal(Resource(form, "HELP_TEXT"), Message(() => Click(form, "mnuHelp_Click", "mnuHelp")));
        }

        [Fact]
        public void QuitClosesTheForm()
        {
            frmMain form = NewForm(true);
            Click(form, "mnuQuit_Click", "mnuQuit");
            // Mono posts a quit message on closing, which would end the next test's modal loop.
            System.Windows.Forms.Application.DoEvents();
            // Quit closes and disposes the main form itself.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ClosingLeavesAloneTheBoxesWithNoProjectAndOfTheOtherUnit()
        {
            // Mono validates every box when the form closes: on the start screen, and the hidden
            // boxes of the unit not in use.
            Exception thrown = null;
            // Only the first exception is kept; Application.ThreadException receives exceptions
            // left unhandled in the form's event handlers, such as validation on closing.
            System.Threading.ThreadExceptionEventHandler record = (sender, e) => thrown = thrown ?? e.Exception;
            System.Windows.Forms.Application.ThreadException += record;
            try
            {
                // Three cases: no project, a project in metres, and a project switched to YP.
                NewForm(true).Close();
                NewProject("rdoBasic", true).Close();
                frmMain feet = NewProject("rdoBasic", true);
                ProjectOf(feet).Option.UnitType = Option.Unit.YP;
                feet.Close();
                // Pending messages from the closings are processed while the handler is still
                // hooked, so late exceptions are recorded.
                System.Windows.Forms.Application.DoEvents();
            }
            finally
            {
                // Unhooked in finally so later tests are not affected.
                System.Windows.Forms.Application.ThreadException -= record;
            }
            Assert.Null(thrown);
        }

        [Fact]
        public void NameBoxNamesTheProject()
        {
            frmMain form = NewProject("rdoAuto", true);
            Get<TextBox>(form, "txtProjectName_Main").Text = "Lobby";
            // The name follows the text box at once, with no button pressed.
            Assert.Equal("Lobby", ProjectOf(form).Name);
        }

        [Fact]
        public void MethodButtonChangesTheMethodAndItsSteps()
        {
            frmMain form = NewProject("rdoAuto", true);
            Click(form, "btnAdvanced_Main_Click", "btnAdvanced_Main");
            // Advanced switches the project's method and rebuilds the steps, six for Advance.
            Assert.Equal(Project.MethodType.Advance, ProjectOf(form).Method);
            Assert.Equal(6, Steps(form).Items.Count);
            // Only the button of the method now in use stays visible, and ROOM's input view is
            // still shown.
            Assert.True(Get<CisscaButton>(form, "btnAdvanced_Main").Visible && Get<CisscaButton>(form, "inpRoom").Visible);
            Assert.False(Get<CisscaButton>(form, "btnAuto_Main").Visible);
        }

        [Fact]
        public void TilesGoBackOnlyToEnteredSteps()
        {
            frmMain form = NewProject("rdoBasic", true);
            Next(form, "inpRoom");
            // APPLICATION has not been entered yet, so its tile leaves the step at SPEAKER.
            Click(form, "Item_Click", "itmApplication");
            Assert.Equal("SPEAKER", Steps(form).CurrentStep.Item.ID);

            // a type ticked, then a tile: the list is left while SPEAKER is still the step
            var types = Get<CheckedListBox>(form, "inpSpeaker_CheckTypeList");
            // The list has the focus, so the tile click makes it lose focus while SPEAKER is still
            // the current step.
            form.ActiveControl = types;
            types.SetItemChecked(2, true);
            Click(form, "Item_Click", "itmRoom");
            // The summary holds Ceiling and Subwoofer, so the tick made before leaving the list is
            // kept.
            Assert.Equal(Resource(form, "CEILING") + " / " + Resource(form, "SUBWOOFER"), Text(form, "itmSpeaker_Type"));
            Assert.Equal("ROOM", Steps(form).CurrentStep.Item.ID);
            Assert.True(Get<CisscaItemPanel>(form, "itmRoom").Selected && Get<CisscaButton>(form, "inpRoom").Visible);
            // SPEAKER was entered and stays enabled; APPLICATION was not and stays disabled.
            Assert.True(Get<CisscaItemPanel>(form, "itmSpeaker").CisscaEnabled && !Get<CisscaItemPanel>(form, "itmApplication").CisscaEnabled);

            var advanced = new clsSteps(Project.MethodType.Advance);
            // SettingSetpPoint is the index of the SETTING step among the Advance steps.
            Assert.Equal("SETTING", advanced.Items[advanced.SettingSetpPoint].Item.ID);
        }

        [Fact]
        public void PanelsFollowTheirArea()
        {
            frmMain form = NewProject("rdoAuto", true);
            Get<FlowLayoutPanel>(form, "pnlInputs").Height = 500;
            Get<FlowLayoutPanel>(form, "pnlResults").Size = new Size(700, 450);
            // The views fill their panel less a margin: a 500 high input panel gives a 499 high
            // button, and a 700 by 450 result panel a 698 by 450 view.
            Assert.Equal(499, Get<CisscaButton>(form, "inpRoom").Height);
            Assert.Equal(new Size(698, 450), Get<CisscaButton>(form, "resRoom").Size);
        }

        [Fact]
        public void DebugBenchShowsTheSubwooferLayout()
        {
            var bench = new frmDebug();
            // Load is called directly, with the bench itself as sender.
            Call(bench, "frmDebug_Load", bench, EventArgs.Empty);
            SubwooferGenre woofer = ProjectOf(bench).Speaker.Subwoofer;
            // LayoutTypeV counts from one, so a value of 1 selects LayoutTexts[0].
            Assert.Equal(woofer.LayoutTexts[woofer.LayoutTypeV - 1], Get<ComboBox>(bench, "cmbSubwooferHeight").Text);
            Assert.Equal(woofer.LayoutTypeH.ToString(), Get<TextBox>(bench, "txtSubwooferPattern").Text);
        }
    }
}
