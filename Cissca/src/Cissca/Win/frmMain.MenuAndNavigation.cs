/*
 * Runs the main form's screens, menus and step tiles. RefreshForm shows the start, init or main
 * panel for _FormMode and sets every label in the chosen language again. A new project is built in
 * btnDecision_Init_Click and a saved one in LoadProject. Each path sets up _cisscaData and its
 * callbacks, copies the options into the project and builds _Steps. Then comes
 * SetResultPanelConst, and ShowProject fills the tiles and shows the current step. Save, Save As,
 * CSV export and the report all use SaveFileAs, which remembers the chosen folder.
 * SetItemPanelValue orders the tiles, enables them and fills their text, and LayoutItemPanel sizes
 * them. Clicking a tile moves only to a step already reached.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CisscaLogic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        #region Form

        /// <summary>
        /// The form keeps the size InitializeForm gives it (Fixed3D, no maximize box); a smaller
        /// window scrolls (AutoScroll), so the screens need no new layout here.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
        }

        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {
        }

        ///<summary>
        ///入力パネルは pnlInputs の高さに合わせる（ShowInput と同じ）
        ///</summary>
        private void pnlInputs_Resize(object sender, EventArgs e)
        {
            foreach (Control input in pnlInputs.Controls)
            {
                // Every input panel is resized, hidden ones included, so any panel shown later
                // already fits.
                input.Height = pnlInputs.Height - 1;
            }
        }

        ///<summary>
        ///結果パネルは pnlResults の大きさに合わせる（ShowResultPanel と同じ）
        ///</summary>
        private void pnlResults_Resize(object sender, EventArgs e)
        {
            foreach (Control result in pnlResults.Controls)
            {
                // Every result panel fills pnlResults, less two pixels of width.
                result.Height = pnlResults.Height;
                result.Width = pnlResults.Width - 2;
            }
        }

        /// <summary>
        /// Nothing to do: the options are saved by the Options finalizer when the program ends,
        /// which Mono runs at exit as well.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void txtProjectName_Main_TextChanged(object sender, EventArgs e)
        {
            // Before any project exists, edits to the box are not stored. RefreshForm's own
            // assignment writes the same name back.
            if (_cisscaData != null)
            {
                _cisscaData.Project.Name = txtProjectName_Main.Text;
            }
        }

        #endregion

        #region Menu

        private void mnuNew_Click(object sender, EventArgs e)
        {
            btnNew_Click(sender, e);
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            btnOpen_Click(sender, e);
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // 一度も保存していなければ名前を付けて保存
            if (Cis.FileName == null)
            {
                // The return leaves the saving to the Save As path, which also remembers the
                // folder.
                mnuSaveAs_Click(sender, e);
                return;
            }
            // An existing file is overwritten without a dialog, and the remembered folder stays as
            // it was.
            SaveProject(Cis.FileName);
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            // Example: extension xyz gives the filter "xyz (*.xyz)|*.xyz". SaveProject is passed
            // as the save action.
            SaveFileAs(CisscaEnv.ExtensionName + " (*." + CisscaEnv.ExtensionName + ")|*." + CisscaEnv.ExtensionName, CisscaEnv.ExtensionName, SaveProject);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            SaveFileAs("CSV (*.csv)|*.csv", "csv", delegate (string fileName) { CSV.SaveCsv(fileName, _cisscaData.Project); });
        }

        ///<summary>
        ///プロジェクト名で保存先を選ばせて save で書き、その場所を記憶する
        ///</summary>
        private void SaveFileAs(string filter, string extension, Action<string> save)
        {
            saveFileDialog.Filter = filter;
            saveFileDialog.DefaultExt = extension;
            // The project name is the suggested file name; an empty name suggests nothing.
            saveFileDialog.FileName = _cisscaData.Project.Name;

            // Cancel writes nothing. The folder is remembered only after save returns, so a save
            // that throws does not change it.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                save(saveFileDialog.FileName);
                SetPreviousPath(Path.GetDirectoryName(saveFileDialog.FileName));
            }
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            btnOptions_Click(sender, e);
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(_Resources.GetString("HELP_TEXT"), this.Text);
        }

        private void mnuQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        ///<summary>
        ///背景画像（メートルの矩形とともに）とプロジェクトを保存する
        ///</summary>
        private void SaveProject(string fileName)
        {
            Project proj = _cisscaData.Project;
            // The background picture is read from the room view, which is where it is moved and
            // scaled.
            Image image = resRoom_Room1.BackImage;

            if (image == null)
            {
                // Both are cleared together, so a project without a picture also saves no
                // rectangle.
                proj.ImportImage = null;
                proj.ImportImageRect = null;
            }
            else
            {
                // The picture is written again only when it is another picture.
                if (proj.ImportImage == null || proj.ImportImage.image != image)
                {
                    // The check is by reference: the same Image object keeps the stored CLImage.
                    proj.ImportImage = new CLImage(image);
                }
                // Scale 1 fits the picture's width to the room depth, in metres as the room is stored.
                float width = proj.Option.ToCalcSize(proj.Room.Depth) * resRoom_Room1.BackImageScale;
                // The rectangle holds X, Y, width and height, with the height taken from the
                // picture's aspect ratio. Example: a depth of 10 and scale 1.5 give width 15, and
                // an 800x400 picture gives height 7.5.
                proj.ImportImageRect = new float[] { resRoom_Room1.BackImageLocation.X, resRoom_Room1.BackImageLocation.Y, width, width * image.Height / image.Width };
            }
            Cis.Save(fileName, proj);
        }

        #endregion

        #region Start / Init

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The init fields are reset each time the init screen opens from the start screen.
            btnClear_Init_Click(sender, e);
            _FormMode = MainFormMode.InitForm;
            RefreshForm();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = CisscaEnv.ExtensionName + " (*." + CisscaEnv.ExtensionName + ")|*." + CisscaEnv.ExtensionName;
            openFileDialog.FilterIndex = 1;
            // Setting FileName to null clears the previous name in the dialog.
            openFileDialog.FileName = null;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadProject(openFileDialog.FileName);
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog is modal. The steps below run whether it was confirmed or cancelled.
            new frmOptions(_Options, _Resources, this).ShowDialog();

            // frmOptions は _Options だけを書き換える
            _Resources.Language = (Cissca.Resources.Resources.LanguageType)_Options.Language;
            // Sets the screen strings again in the new language.
            RefreshForm();
            if (_cisscaData != null)
            {
                // With a project open, the new unit and language go into the project, then the
                // views and tiles are rebuilt.
                SetProjectOption();
                SetResultPanelConst();
                ShowProject();
            }
        }

        private void btnGotoHome_Click(object sender, EventArgs e)
        {
            _FormMode = MainFormMode.StartForm;
            RefreshForm();
        }

        private void btnGotoHome_MouseEnter(object sender, EventArgs e)
        {
            // On hover the button shows the home icon, and on leave the back arrow.
            btnGotoHome.Image = Properties.Resources.home;
        }

        private void btnGotoHome_MouseLeave(object sender, EventArgs e)
        {
            btnGotoHome.Image = Properties.Resources.back_arrow2;
        }

        private void btnClear_Init_Click(object sender, EventArgs e)
        {
            txtProjectName_Init.Text = "";
            txtMemo_Init.Text = "";
            // Clearing sets the method back to Auto.
            rdoAuto.Checked = true;
        }

        ///<summary>
        ///入力した名前・メモ・設定方法でプロジェクトを作り、最初のステップ（ROOM）を表示する
        ///</summary>
        private void btnDecision_Init_Click(object sender, EventArgs e)
        {
            // Auto is kept when neither Basic nor Advanced is checked.
            Project.MethodType method = Project.MethodType.Auto;
            if (rdoBasic.Checked)
            {
                method = Project.MethodType.Basic;
            }
            else if (rdoAdvanced.Checked)
            {
                method = Project.MethodType.Advance;
            }

            Cursor = Cursors.WaitCursor;
            // Replaces _Undo and _cisscaData, which drops the previous project and its undo
            // history.
            CreateCisscaData();
            // 新しいプロジェクトは背景画像なしで始める
            DeleteRoomImage();
            _cisscaData.Project.Name = txtProjectName_Init.Text;
            _cisscaData.Project.Memo = txtMemo_Init.Text;
            // The author comes from the options, not from the init screen.
            _cisscaData.Project.Author = _Options.AuthorName;
            _cisscaData.Project.Method = method;
            SetProjectOption();
            // The method and unit change the defaults; the steps are made after this update, so
            // onUpdateDone leaves it alone.
            _cisscaData.ProjectUpdate();
            // With no file name, the first Save falls through to Save As.
            Cis.FileName = null;

            // The step list follows the chosen method. NextStep moves it onto its first step.
            _Steps = new clsSteps(method);
            _Steps.NextStep();

            _FormMode = MainFormMode.MainForm;
            // RefreshForm shows the main screen. SetResultPanelConst then gives the result views
            // the new project, and ShowProject fills the tiles.
            RefreshForm();
            SetResultPanelConst();
            ShowProject();
            Cursor = Cursors.Default;
        }

        ///<summary>
        ///名前・メモなし、AUTO で始める
        ///</summary>
        private void btnSkip_Init_Click(object sender, EventArgs e)
        {
            btnClear_Init_Click(sender, e);
            // Clearing first makes the project start with an empty name and memo and the Auto
            // method.
            btnDecision_Init_Click(sender, e);
        }

        private void rdoAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMethodDescription();
        }

        private void rdoBasic_CheckedChanged(object sender, EventArgs e)
        {
            SetMethodDescription();
        }

        private void rdoAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            SetMethodDescription();
        }

        ///<summary>
        ///選んだ設定方法の説明
        ///</summary>
        private void SetMethodDescription()
        {
            // The text is cleared first, so with no button checked the label stays empty.
            lblDecisionValue_Init.Text = "";
            if (rdoAuto.Checked)
            {
                lblDecisionValue_Init.Text = _Resources.GetString("METHOD_DESCRIPTION_AUTO");
            }
            else if (rdoBasic.Checked)
            {
                lblDecisionValue_Init.Text = _Resources.GetString("METHOD_DESCRIPTION_BASIC");
            }
            else if (rdoAdvanced.Checked)
            {
                lblDecisionValue_Init.Text = _Resources.GetString("METHOD_DESCRIPTION_ADVANCED");
            }
        }

        ///<summary>
        ///プロジェクトを開き、保存したステップから表示する
        ///</summary>
        private void LoadProject(string fileName)
        {
            Project proj;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The callbacks run while the file loads.
                if (_cisscaData == null)
                {
                    // A CisscaData is created only when none exists yet. Otherwise the current
                    // instance and its undo history stay.
                    CreateCisscaData();
                }
                proj = Cis.Load(fileName, new OnUpdateResultDelegate(onUpdateDone), new OnSimulationResultDelegate(onSimulationDone));
            }
            catch (ProcException pe)
            {
                // The message follows the language in the options. The return leaves the open
                // project as it was.
                MessageBox.Show(_Options.Language == Options.LanguageType.Japanese ? pe.MessageJa : pe.Message, this.Text);
                return;
            }
            finally
            {
                // The cursor is restored on both the success path and the failure path.
                Cursor = Cursors.Default;
            }
            _cisscaData.Project = proj;
            // ファイルの単位と言語で読んだ後は、新規と同じくオプションの単位と言語で表示する
            SetProjectOption();

            // The step list is rebuilt from the file's method, and the saved current and
            // last-reached steps are put back.
            _Steps = new clsSteps(proj.Method);
            _Steps.CurrentStepPoint = proj.CurrentStep;
            _Steps.LastInputStepPoint = proj.LastStep;
            SetProjManualValue(true);

            // 背景画像は保存した矩形（メートル）の位置と大きさに戻す。矩形のないプロジェクトに画像はない
            DeleteRoomImage();
            // A picture is restored only when the file has both the picture and its rectangle.
            if (proj.ImportImage != null && proj.ImportImageRect != null)
            {
                Image image = (Image)proj.ImportImage.image;
                resSpeaker_2_Setting1.ImageVisible = true;
                SettingToolImages(true);
                resRoom_Room1.BackImageLocation = new PointF(proj.ImportImageRect[0], proj.ImportImageRect[1]);
                // This inverts SaveProject's width: stored width 15 and depth 10 give scale 1.5.
                resRoom_Room1.BackImageScale = proj.ImportImageRect[2] / proj.Option.ToCalcSize(proj.Room.Depth);
                resRoom_Room1.BackImage = image;
                resRoom_Room1_ImageScaleChanged(this, EventArgs.Empty);
                // 配置画面にも、ROOMを表示する前から同じ画像を出す
                resRoom_Room1_BackImagePainted(this, EventArgs.Empty);
            }
            // The folder of the opened file becomes the starting folder of both file dialogs.
            SetPreviousPath(Path.GetDirectoryName(fileName));

            _FormMode = MainFormMode.MainForm;
            RefreshForm();
            SetResultPanelConst();
            ShowProject();
        }

        ///<summary>
        ///プロジェクトを作る。計算後・SPL計算後・計算前のイベントを受ける
        ///</summary>
        private void CreateCisscaData()
        {
            // Each call makes a new CisscaData, so BeforeProjectUpdate is never added twice to the
            // same instance.
            _Undo = new CisscaUndo();
            _cisscaData = new CisscaData();
            _cisscaData.Project.OnUpdateResult = new OnUpdateResultDelegate(onUpdateDone);
            _cisscaData.Project.OnSimulationResult = new OnSimulationResultDelegate(onSimulationDone);
            _cisscaData.BeforeProjectUpdate += onBeforeProjectUpdate;
        }

        ///<summary>
        ///オプションの言語と単位をプロジェクトに渡す
        ///</summary>
        private void SetProjectOption()
        {
            // Japanese maps to Ja and anything else to En. Meters maps to SI and anything else to
            // YP.
            _cisscaData.Project.Option.Language = (_Options.Language == Options.LanguageType.Japanese ? Option.Lang.Ja : Option.Lang.En);
            _cisscaData.Project.Option.UnitType = (_Options.Unit == Options.UnitType.Meters ? Option.Unit.SI : Option.Unit.YP);
        }

        #endregion

        #region Setting method

        private void btnAuto_Main_Click(object sender, EventArgs e)
        {
            ChangeSettingMethod(Project.MethodType.Auto);
        }

        private void btnBasic_Main_Click(object sender, EventArgs e)
        {
            ChangeSettingMethod(Project.MethodType.Basic);
        }

        private void btnAdvanced_Main_Click(object sender, EventArgs e)
        {
            ChangeSettingMethod(Project.MethodType.Advance);
        }

        ///<summary>
        ///設定方法を変え、今のステップを表示し直す
        ///</summary>
        private void ChangeSettingMethod(Project.MethodType method)
        {
            // The method is set on the project and on the step list, so both use the same list of
            // steps.
            _cisscaData.Project.Method = method;
            _Steps.SettingMethod = method;
            // The new list keeps the position; one it lacks or skips starts again at ROOM.
            if (_Steps.CurrentStep == null || !_Steps.CurrentStep.Enabled)
            {
                // MoveStep(0) moves back to the first step.
                _Steps.MoveStep(0);
            }
            try
            {
                // The new method changes the defaults, so the project is recalculated before the
                // screen is drawn.
                _cisscaData.ProjectUpdate();
            }
            catch (ProcException ex)
            {
                ProjectUpdateException(ex);
            }
            RefreshForm();
            ShowProject();
        }

        #endregion

        #region Items

        private void Item_Click(object sender, EventArgs e)
        {
            // NEXTと同じくタイルがフォーカスを取り、今のステップのうちに入力を確定させる
            ActiveControl = (Control)sender;
            // 入力済みのステップにだけ移る
            for (int i = 0; i < _Steps.Items.Count && i <= _Steps.LastInputStepPoint; i++)
            {
                if (GetItemPanel(_Steps.Items[i]) == sender)
                {
                    ShowStep(_Steps.MoveStep(i));
                    return;
                }
            }
        }

        private void itmRoom_Load(object sender, EventArgs e)
        {
            // Labels are passed title first, and that order is the order LayoutItemPanel stacks
            // them.
            SettingItemPanel(itmRoom, itmRoom_Title, itmRoom_X, itmRoom_Y, itmRoom_Z, itmRoom_E);
        }

        private void itmSpeaker_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmSpeaker, itmSpeaker_Title, itmSpeaker_Type_Title, itmSpeaker_Type, itmSpeaker_Density_Title, itmSpeaker_Density);
        }

        private void itmSpeaker2_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmSpeaker2, itmSpeaker2_Title, itmSpeaker2_Ceiling, itmSpeaker2_Surface, itmSpeaker2_Woofer);
        }

        private void itmApplication_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmApplication, itmApplication_Title, itmApplication_Application, itmApplication_SPL_Title, itmApplication_SPL);
        }

        private void itmPattern_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmPattern, itmPattern_Title, itmPattern_Pattern);
        }

        private void itmSetting_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmSetting, itmSetting_Title, itmSetting_Ceiling_Title, itmSetting_Ceiling_Density, itmSetting_Ceiling_Pattern,
                itmSetting_Surface_Title, itmSetting_Surface_Pattern, itmSetting_Woofer_Title, itmSetting_Woofer_Height, itmSetting_Woofer_Position);
        }

        private void itmAmp_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmAmp, itmAmp_Title, itmAmp_Amp);
        }

        private void itmFinish_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmFinish, itmFinish_Title);
        }

        private void itmConfirm_Load(object sender, EventArgs e)
        {
            SettingItemPanel(itmConfirm, itmConfirm_Title);
        }

        ///<summary>
        ///タイルの配色と、要約ラベルを並べた順にタグの右へ上から積む（最初は見出し）
        ///</summary>
        private void SettingItemPanel(CisscaItemPanel item, params Label[] labels)
        {
            // Tag holds the labels for LayoutItemPanel; until this runs, Tag stays null.
            item.Tag = labels;
            item.PanelEnableBackColor = CisscaEnv.ItemBackColor;
            item.PanelEnableForeColor = CisscaEnv.ItemForeColor;
            item.TagEnableBackColor = CisscaEnv.ItemTagColor;
            // The disabled colors are fixed here and are not read from CisscaEnv.
            item.PanelDisableBackColor = Color.Silver;
            item.PanelDisableForeColor = Color.Black;
            item.TagDisableBackColor = Color.Gray;
            item.SelectedPanelEnableBackColor = CisscaEnv.InputItemBackColor;
            item.SelectedPanelEnableForeColor = CisscaEnv.InputItemForeColor;
            item.SelectedTagEnableBackColor = CisscaEnv.InputItemTagBackColor;
            item.HoverPanelBackColor = CisscaEnv.HoverBackColor;
            item.HoverPanelForeColor = CisscaEnv.HoverForekColor;
            item.HoverTagBackColor = CisscaEnv.HoverBackColor;

            // Lays the tile out straight away with its current texts.
            LayoutItemPanel(item);
        }

        ///<summary>
        ///要約ラベルを文字が全部入る高さにして積み、タイルの高さを合わせる
        ///</summary>
        private void LayoutItemPanel(CisscaItemPanel item)
        {
            Label[] labels = (Label[])item.Tag;
            // タイルのLoadがまだなら、Loadで並べる
            if (labels == null)
            {
                return;
            }
            // The labels use the width left after the tag and the indent.
            int width = _pnlItems_tabWidth - item.TagWidth - cIndent;
            int top = 0;
            foreach (Label label in labels)
            {
                // Example: a label needing three 15-pixel lines gets 45, unless its minimum line
                // height is larger. The title uses cTitleLineHight as its minimum and the other
                // labels use cItemLineHight.
                int height = Math.Max(label == labels[0] ? cTitleLineHight : cItemLineHight,
                    label.GetPreferredSize(new Size(width, 0)).Height);
                label.Location = new Point(item.TagWidth + cIndent, top);
                label.Size = new Size(width, height);
                top += height;
            }
            // The tile's height is the stacked label height plus one indent.
            item.Size = new Size(_pnlItems_tabWidth, top + cIndent);
        }

        ///<summary>
        ///ステップのタイル（inpXxx に対する itmXxx）
        ///</summary>
        private CisscaItemPanel GetItemPanel(clsStep step)
        {
            // Example: InputID "inpRoom" loses its first three characters and gives "itmRoom". A
            // tile is found only when a control of that name sits in pnlItems.
            return (CisscaItemPanel)pnlItems.Controls["itm" + step.Item.InputID.Substring(3)];
        }

        ///<summary>
        ///ステップの入力パネル・結果パネル・タイルを表示する
        ///</summary>
        private void ShowStep(clsStep step)
        {
            // Input panel, then result panel, then tile text for the same step.
            ShowInput(step);
            ShowResultPanel(step);
            SetItemPanelValue(step);
        }

        ///<summary>
        ///全てのタイルの要約を作り、今のステップを表示する
        ///</summary>
        private void ShowProject()
        {
            // Each SetItemPanelValue call also reorders and re-enables every tile, so the last
            // call sets the final state.
            foreach (clsStep step in _Steps.Items)
            {
                SetItemPanelValue(step);
            }
            ShowStep(_Steps.CurrentStep);
        }

        ///<summary>
        ///タイルをステップ順に並べ（今のステップを選択、入力済みまで進める）、step のタイルに要約を書く
        ///</summary>
        private void SetItemPanelValue(clsStep step)
        {
            // Every tile is hidden first, so a tile with no step in the current list stays hidden.
            foreach (Control item in pnlItems.Controls)
            {
                item.Visible = false;
            }
            for (int i = 0; i < _Steps.Items.Count; i++)
            {
                CisscaItemPanel item = GetItemPanel(_Steps.Items[i]);
                // The child index follows the step order, so the tiles are ordered like the steps.
                pnlItems.Controls.SetChildIndex(item, i);
                item.Visible = _Steps.Items[i].Enabled;
                item.Enabled = true;
                // Only the current step's tile is selected; tiles up to the last reached step can
                // be clicked.
                item.Selected = (i == _Steps.CurrentStepPoint);
                item.CisscaEnabled = (i <= _Steps.LastInputStepPoint);
            }

            Speaker speaker = _cisscaData.Project.Speaker;
            switch (step.Item.ID)
            {
                case "ROOM":
                    itmRoom_X.Text = _Resources.GetString("X") + _cisscaData.GetRoomValueString(RoomItems.X, _Resources);
                    itmRoom_Y.Text = _Resources.GetString("Y") + _cisscaData.GetRoomValueString(RoomItems.Y, _Resources);
                    itmRoom_Z.Text = _Resources.GetString("Z") + _cisscaData.GetRoomValueString(RoomItems.Z, _Resources);
                    itmRoom_E.Text = _Resources.GetString("E") + _cisscaData.GetRoomValueString(RoomItems.E, _Resources);
                    break;
                case "SPEAKER":
                    // One flag per type: ceiling, surface, subwoofer.
                    string types = _cisscaData.GetSpeakerValue(SpeakerItems.SpeakerTypeCheck, _Resources).ToString();
                    string[] names = { "CEILING", "SURFACE", "SUBWOOFER" };
                    itmSpeaker_Type.Text = "";
                    for (int i = 0; i < names.Length; i++)
                    {
                        if (types[i] == '1')
                        {
                            itmSpeaker_Type.Text += (itmSpeaker_Type.Text == "" ? "" : " / ") + _Resources.GetString(names[i]);
                        }
                    }
                    // SimpleDensity 0 is Rich, 1 is Standard.
                    itmSpeaker_Density.Text = _Resources.GetString(speaker.SimpleDensity == 0 ? "RICH" : "STANDARD");
                    break;
                case "SPEAKER2":
                    itmSpeaker2_Ceiling.Text = GetItemModelText("CEILING", speaker.CeilingSpeaker);
                    itmSpeaker2_Surface.Text = GetItemModelText("SURFACE", speaker.SurfaceSpeaker);
                    itmSpeaker2_Woofer.Text = GetItemModelText("SUBWOOFER", speaker.Subwoofer);
                    break;
                case "APPLICATION":
                    itmApplication_Application.Text = _cisscaData.GetApplicationValueString(ApplicationItems.Application, _Resources);
                    itmApplication_SPL.Text = _cisscaData.GetApplicationValueString(ApplicationItems.SPL, _Resources);
                    break;
                case "PATTERN":
                    // 使う区分（天井・壁面）のパターン
                    string ceiling = GetItemSettingText(speaker.CeilingSpeaker, SettingItems.CeilingPattern);
                    string surface = GetItemSettingText(speaker.SurfaceSpeaker, SettingItems.SurfacePattern);
                    // " / " is added only when both texts are present. An unused type gives "", so
                    // only the other pattern shows.
                    itmPattern_Pattern.Text = ceiling + (ceiling != "" && surface != "" ? " / " : "") + surface;
                    break;
                case "SETTING":
                    itmSetting_Ceiling_Title.Text = GetItemModelText("CEILING", speaker.CeilingSpeaker);
                    itmSetting_Surface_Title.Text = GetItemModelText("SURFACE", speaker.SurfaceSpeaker);
                    itmSetting_Woofer_Title.Text = GetItemModelText("SUBWOOFER", speaker.Subwoofer);
                    itmSetting_Ceiling_Density.Text = GetItemSettingText(speaker.CeilingSpeaker, SettingItems.CeilingDensity);
                    itmSetting_Ceiling_Pattern.Text = GetItemSettingText(speaker.CeilingSpeaker, SettingItems.CeilingPattern);
                    itmSetting_Surface_Pattern.Text = GetItemSettingText(speaker.SurfaceSpeaker, SettingItems.SurfacePattern);
                    itmSetting_Woofer_Height.Text = GetItemSettingText(speaker.Subwoofer, SettingItems.WooferHeight);
                    itmSetting_Woofer_Position.Text = GetItemSettingText(speaker.Subwoofer, SettingItems.WooferPosition);
                    break;
            }
            LayoutItemPanel(GetItemPanel(step));
        }

        ///<summary>
        ///「区分: 機種」。使わない区分は「なし」
        ///</summary>
        private string GetItemModelText(string tag, SpeakerGenre genre)
        {
            // "Nothing" is shown when the type is unused or has no model chosen.
            return _Resources.GetString(tag) + ": " + (genre.IsAvailable && genre.CurrentModel != null ? genre.CurrentModel.ModelName : _Resources.GetString("Nothing"));
        }

        ///<summary>
        ///区分の設定値。使わない区分は空
        ///</summary>
        private string GetItemSettingText(SpeakerGenre genre, SettingItems item)
        {
            // The value comes from the project's settings, not from genre; genre only decides
            // whether it is shown.
            return genre.IsAvailable ? _cisscaData.GetSettingValueString(item, _Resources) : "";
        }

        #endregion

        #region 画面

        ///<summary>
        ///_FormMode の画面を表示し、選んだ言語の文字列を設定する
        ///</summary>
        private void RefreshForm()
        {
            // Only the panel matching _FormMode is shown.
            pnlStart.Visible = (_FormMode == MainFormMode.StartForm);
            pnlInit.Visible = (_FormMode == MainFormMode.InitForm);
            pnlMain.Visible = (_FormMode == MainFormMode.MainForm);

            //スタート画面
            btnNew.Text = _Resources.GetString("NEW");
            btnLoad.Text = _Resources.GetString("OPEN");
            btnOptions.Text = _Resources.GetString("MENU_OPTIONS");

            //初期設定画面
            lblProjectName_Init.Text = _Resources.GetString("PROJECT_NAME") + "：";
            lblMemo_Init.Text = _Resources.GetString("MEMO") + "：";
            lblSettingMethod_Init.Text = _Resources.GetString("SETTING_METHOD") + "：";
            lblDescription_Init.Text = _Resources.GetString("DESCRIPTION") + "：";
            btnDecision_Init.Text = _Resources.GetString("DECISION");
            btnClear_Init.Text = _Resources.GetString("Clear");
            btnSkip_Init.Text = _Resources.GetString("SKIP");
            btnGotoHome.Text = "   " + _Resources.GetString("BACK_TO_HOME");
            // The method description is read again in the new language.
            SetMethodDescription();

            //メイン画面
            lblProjectName_Main.Text = _Resources.GetString("PROJECT_NAME");
            lblSettingMethod_Main.Text = _Resources.GetString("SETTING_METHOD");
            mnuNew.Text = _Resources.GetString("NEW");
            mnuLoad.Text = _Resources.GetString("LOAD");
            mnuSave.Text = _Resources.GetString("SAVE");
            mnuSaveAs.Text = _Resources.GetString("SAVEAS");
            mnuExport.Text = _Resources.GetString("EXPORT_CSV");
            mnuOptions.Text = _Resources.GetString("MENU_OPTIONS");
            mnuHelp.Text = _Resources.GetString("HELP");
            mnuQuit.Text = _Resources.GetString("QUIT");

            //入力パネル（種別の並びは天井・壁面・サブウーファー）
            Ceiling.Text = _Resources.GetString("CEILING");
            Surface.Text = _Resources.GetString("SURFACE");
            Subwoofer.Text = _Resources.GetString("SUBWOOFER");
            // The settings tabs and the type list reuse the type names set just above.
            Setting_Ceiling.Text = Ceiling.Text;
            Setting_Surface.Text = Surface.Text;
            Setting_Subwoofer.Text = Subwoofer.Text;
            inpSpeaker_TypeList_Ceiling.Text = Ceiling.Text;
            inpSpeaker_CheckTypeList.Items.Clear();
            inpSpeaker_CheckTypeList.Items.AddRange(new object[] { Ceiling.Text, Surface.Text, Subwoofer.Text });
            inpSpeaker_DestinyRich.Text = _Resources.GetString("RICH");
            inpSpeaker_DestinyStandard.Text = _Resources.GetString("STANDARD");

            // The project name and method buttons are set only when a project exists.
            if (_cisscaData != null)
            {
                txtProjectName_Main.Text = _cisscaData.Project.Name;
                // The three buttons share one spot: the one of the project's method shows.
                btnAuto_Main.Visible = (_cisscaData.Project.Method == Project.MethodType.Auto);
                btnBasic_Main.Visible = (_cisscaData.Project.Method == Project.MethodType.Basic);
                btnAdvanced_Main.Visible = (_cisscaData.Project.Method == Project.MethodType.Advance);
            }
        }

        ///<summary>
        ///スタート・初期設定画面のボタンの配色
        ///</summary>
        private void SettingMainPanel()
        {
            // Applies the hover colors to the start and init screen buttons.
            SetActionButtonColors(btnNew);
            SetActionButtonColors(btnLoad);
            SetActionButtonColors(btnOptions);
            SetActionButtonColors(btnDecision_Init);
            SetActionButtonColors(btnClear_Init);
            SetActionButtonColors(btnSkip_Init);
        }

        ///<summary>
        ///保存場所を記憶し、ファイルダイアログの初期フォルダにする
        ///</summary>
        private void SetPreviousPath(string folder)
        {
            // The folder is stored in the options and set as the starting folder of both file
            // dialogs.
            _Options.PreviousPath = folder;
            openFileDialog.InitialDirectory = folder;
            saveFileDialog.InitialDirectory = folder;
        }

        ///<summary>
        ///メニューの配色
        ///</summary>
        private void SetMenuColors(CisscaButton button)
        {
            SetActionButtonColors(button);
        }

        ///<summary>
        ///選択ボタンの配色（frmOptions からも使う）
        ///</summary>
        public void SetSelectButtonColors(CisscaButton button)
        {
            // Starts from the action colors, then adds the colors for the selected state.
            SetActionButtonColors(button);
            button.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            button.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
        }

        ///<summary>
        ///操作ボタンの配色（frmOptions からも使う）
        ///</summary>
        public void SetActionButtonColors(CisscaButton button)
        {
            // Only the hover colors are set here; all other colors stay as the button has them.
            button.HoverBackColor = CisscaEnv.HoverBackColor;
            button.HoverForeColor = CisscaEnv.HoverForekColor;
        }

        #endregion
    }
}
