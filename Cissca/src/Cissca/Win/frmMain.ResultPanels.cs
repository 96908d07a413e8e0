/*
 * Lays out and fills the result panel shown beside each step of the main form, and builds the
 * report files. ShowResultPanel is the entry point: it hides every child of pnlResults and shows
 * the one named by the step's ResultID. It sizes that panel through its own Setting*Panel method,
 * resets the image, speaker and undo tools, and then calls SetResultPanelValue to load data into
 * it. Other methods copy room, pattern and manual-placement values from _cisscaData into the
 * adjustment and finish panels, fill the SPL and dB tables, and drive Rpt, which gets two
 * callbacks that render images from form controls. Shared state lives in _cisscaData, _Resources,
 * _Undo, _model and _imgIndex.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CisscaPlatform;
using CisscaLogic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        #region Others

        /// <summary>
        /// Clears the active tool and speaker on both placement views. ShowResultPanel calls this
        /// before ProjectUpdate on the resSpeaker_2 step and before Simulate on the finish step, so
        /// neither runs while a tool is still selected.
        /// </summary>
        private void SetToolAction()
        {
            resSpeaker_2_Setting1.ToolAction = ToolAction.None;
            resSpeaker_2_Setting1.ToolSpeaker = ToolSpeakers.None;
            resSpeaker_2_Setting2.ToolAction = ToolAction.None;
            resSpeaker_2_Setting2.ToolSpeaker = ToolSpeakers.None;
        }

        /// <summary>
        /// 結果畫面サイズ調整
        /// </summary>
        /// <param name="step">step</param>
        private void ShowResultPanel(clsStep step)
        {
            // Every child of pnlResults is hidden first so that only the panel chosen below stays
            // visible. The speaker tool strip and the undo and revert buttons are hidden too, and
            // only the CONFIRM step shows them again.
            foreach (Control ctrl in this.pnlResults.Controls)
            {
                ctrl.Visible = false;
            }

            SettingToolVisibled(false);
            SettingUndoVisibled(false);
            

            // The panel is found by a control name equal to ResultID. The string indexer returns
            // null for an unknown name, which hides everything and skips SetResultPanelValue. A
            // child with that name that is not a CisscaButton makes the cast throw.
            CisscaButton result = ((CisscaButton)this.pnlResults.Controls[step.Item.ResultID]);
            if (result != null)
            {
                result.Visible = true;

                switch (step.Item.ResultID)
                {
                    case "resRoom":
                        SettingRoomPanel(result);
                        // On the room step the image tools are enabled only while resRoom_Room1
                        // holds a background image.
                        if (resRoom_Room1.BackImage == null)
                        {
                            SettingToolImages(false);
                        }
                        else
                        {
                            SettingToolImages(true);
                        }
                        break;
                    case "resSpeaker": SettingSpeakerPanel(result); break;
                    case "resSpeaker_2":
                        // Any exception from the tool reset or the project update is discarded,
                        // and the panel is still laid out afterwards.
                        try
                        {
                            SetToolAction();
                            _cisscaData.ProjectUpdate();
                        }
                        catch (Exception)
                        {
                        }
                        SettingSpeaker_2Panel(result);
                        // The View button follows the layout view's picture, whatever reset it before.
                        SettingToolImages(resRoom_Room1.BackImage != null);
                        break;
                    case "resSpeaker2": SettingSpeaker2Panel(result); break;
                    case "resApplication": SettingApplicationPanel(result); break;
                    case "resFinish":                        
                        SetToolAction();
                        
                        // The simulation runs every time the finish step is shown, before its
                        // panel is sized. There is no catch here, so a failure reaches the caller
                        // and the finish panel stays unsized.
                        _cisscaData.Project.Simulate();
                        SettingFinishPanel(result);
                        break;
                    default: break;
                }

                // Only the CONFIRM step shows the speaker tools and undo. Each speaker tool is
                // enabled by its speaker's IsAvailable, and undo follows _Undo.CanUndo().
                if (step.Item.ID == "CONFIRM")
                {
                    SettingToolVisibled(true);
                    SettingToolSpeakers(_cisscaData.Project.Speaker.CeilingSpeaker.IsAvailable, _cisscaData.Project.Speaker.SurfaceSpeaker.IsAvailable, _cisscaData.Project.Speaker.Subwoofer.IsAvailable);
                
                    SettingUndoVisibled(true);
                    SettingUndoEnabled(_Undo.CanUndo());
                }
                // This runs for every panel that was found, always with condition1 left null, so
                // the resSpeaker2 panel opens on the ceiling model.
                SetResultPanelValue(step);
            }
        }

        private void SettingToolVisibled(bool flag)
        {
            this.resSpeaker_2_Tools.Visible = flag;
        }

        /// <summary>
        /// Undo and Revert are always shown or hidden together.
        /// </summary>
        private void SettingUndoVisibled(bool flag)
        {
            this.resSpeaker_2_Undo.Visible = flag;
            this.resSpeaker_2_Revert.Visible = flag;
        }

        /// <summary>
        /// One flag sets undo, revert and the ToolEditing property of both placement views. From
        /// ShowResultPanel the flag is _Undo.CanUndo(), so editing in the views is switched on
        /// together with undo.
        /// </summary>
        private void SettingUndoEnabled(bool flag)
        {
            this.resSpeaker_2_Undo.CisscaEnabled = flag;
            this.resSpeaker_2_Revert.CisscaEnabled = flag;

            this.resSpeaker_2_Setting1.ToolEditing = flag;
            this.resSpeaker_2_Setting2.ToolEditing = flag;            
        }

        /// <summary>
        /// Enables each speaker tool from its availability argument and deselects all of them. Move
        /// and Delete are disabled and deselected whatever the arguments, so after this call a
        /// speaker tool has to be chosen before Move or Delete can be used.
        /// </summary>
        private void SettingToolSpeakers(bool ceiling, bool surface, bool subwoofer)
        {
            this.resSpeaker_2_Tool_Ceiling.CisscaEnabled = ceiling;
            this.resSpeaker_2_Tool_Surface.CisscaEnabled = surface;
            this.resSpeaker_2_Tool_Subwoofer.CisscaEnabled = subwoofer;

            this.resSpeaker_2_Tool_Ceiling.Selected = false;
            this.resSpeaker_2_Tool_Surface.Selected = false;
            this.resSpeaker_2_Tool_Subwoofer.Selected = false;


            this.resSpeaker_2_Tool_Move.CisscaEnabled = false;
            this.resSpeaker_2_Tool_Delete.CisscaEnabled = false;

            this.resSpeaker_2_Tool_Move.Selected = false;
            this.resSpeaker_2_Tool_Delete.Selected = false;
        }

        /// <summary>
        /// Switches every control that depends on a background image: the room Move, Delete, Bar
        /// and Scale tools, and the Delete and View buttons of the adjustment panel. It always
        /// deselects room Move and sets resRoom_Room1 to Loading mode, even when images is true.
        /// </summary>
        private void SettingToolImages(bool images)
        {
            this.resRoom_ImageTools_Move.Selected = false;
            this.resRoom_Room1.ScreenMode = CisscaRoom1.RoomScreenMode.Loading;

            this.resRoom_ImageTools_Move.CisscaEnabled = images;
            this.resRoom_ImageTools_Delete.CisscaEnabled = images;
            this.resRoom_ImageTools_Bar.Enabled = images;
            this.resRoom_ImageTools_Scale.Enabled = images;

            this.resSpeaker_2_ImageTools_Delete.CisscaEnabled = images;

            // View is selected only when an image exists and Setting1 currently shows it. The
            // caption names the opposite action. For example, images true with ImageVisible false
            // leaves View enabled, unselected and captioned VIEW.
            bool flag = images ? this.resSpeaker_2_Setting1.ImageVisible : false;
            this.resSpeaker_2_ImageTools_View.CisscaEnabled = images;
            this.resSpeaker_2_ImageTools_View.Selected = flag;

            if (flag)
            {
                this.resSpeaker_2_ImageTools_View.Text = this._Resources.GetString("VIEWOFF");
            }
            else
            {
                this.resSpeaker_2_ImageTools_View.Text = this._Resources.GetString("VIEW");
            }                       
        }

        /// <summary>
        /// Removes the background image from both the room view and the Setting1 placement view,
        /// then disables the image tools through SettingToolImages(false).
        /// </summary>
        private void DeleteRoomImage()
        {
            resRoom_Room1.BackImage = null;
            // _TextUIChanged is false only while the scale box is cleared and goes back to true
            // right after, so anything reading the field during that text change sees false.
            _TextUIChanged = false;
            resRoom_ImageTools_Scale.Text = null;
            _TextUIChanged = true;
            resRoom_Room1.ImageVisible = true;
            resSpeaker_2_Setting1.BackImageMode = CisscaSetting1.BackImageType.None;
            resSpeaker_2_Setting1.BackImage = null;

            SettingToolImages(false);
        }

        /// <summary>
        /// 部屋パネル
        /// </summary>
        /// <param name="ctrl">コントロール.</param>
        private void SettingRoomPanel(CisscaButton ctrl)
        {
            // Every result panel is made as tall as pnlResults and 2 pixels narrower.
            ctrl.Height = this.pnlResults.Height;
            ctrl.Width = this.pnlResults.Width - 2;

            int height = 0;
            int timeHeight = 0;

            // Splits the panel 70/30 with a 5-pixel gap, and the cast truncates. A height of 615
            // gives a top part of 430 (from 430.5), and the bottom part starts at y 435 with a
            // height of 615 - 430 - 5 = 180.
            height = (int)(ctrl.Height * 0.7);

            resRoom_Panel_1.Location = new Point(0, 0);
            resRoom_Panel_1.Size = new Size(ctrl.Width, height);

            timeHeight = ctrl.Height - height - 5;
            resRoom_Panel_2.Location = new Point(0, height + 5);
            resRoom_Panel_2.Size = new Size(ctrl.Width, timeHeight);

            //部屋寸法
            resRoom_X_Back.Visible = false;
            resRoom_Y_Back.Visible = false;
            resRoom_Z_Back.Visible = false;
            resRoom_E_Back.Visible = false;

            resRoom_X_Input.Location = resRoom_X_Back.Location;
            resRoom_Y_Input.Location = resRoom_Y_Back.Location;
            resRoom_Z_Input.Location = resRoom_Z_Back.Location;
            resRoom_E_Input.Location = resRoom_E_Back.Location;

            resRoom_X_Input_F.Location = resRoom_X_Back.Location;
            resRoom_X_Input_I.Location = new Point(resRoom_X_Back.Location.X + 47, resRoom_X_Back.Location.Y);

            resRoom_Y_Input_F.Location = resRoom_Y_Back.Location;
            resRoom_Y_Input_I.Location = new Point(resRoom_Y_Back.Location.X + 47, resRoom_Y_Back.Location.Y);

            resRoom_Z_Input_F.Location = resRoom_Z_Back.Location;
            resRoom_Z_Input_I.Location = new Point(resRoom_Z_Back.Location.X + 47, resRoom_Z_Back.Location.Y);

            resRoom_E_Input_F.Location = resRoom_E_Back.Location;
            resRoom_E_Input_I.Location = new Point(resRoom_E_Back.Location.X + 47, resRoom_E_Back.Location.Y);

            // Each unit label sits just right of its input and 5 pixels lower. An input at Left
            // 100, Width 60, Top 20 puts its unit at (160, 25).
            resRoom_X_Unit.Location = new Point(resRoom_X_Input.Left + resRoom_X_Input.Width, resRoom_X_Input.Top + 5);
            resRoom_Y_Unit.Location = new Point(resRoom_Y_Input.Left + resRoom_Y_Input.Width, resRoom_Y_Input.Top + 5);
            resRoom_Z_Unit.Location = new Point(resRoom_Z_Input.Left + resRoom_Z_Input.Width, resRoom_Z_Input.Top + 5);
            resRoom_E_Unit.Location = new Point(resRoom_E_Input.Left + resRoom_E_Input.Width, resRoom_E_Input.Top + 5);

            resRoom_X_F_Unit.Location = new Point(resRoom_X_Input_F.Left + resRoom_X_Input_F.Width, resRoom_X_Input_F.Top + 5);
            resRoom_Y_F_Unit.Location = new Point(resRoom_Y_Input_F.Left + resRoom_Y_Input_F.Width, resRoom_Y_Input_F.Top + 5);
            resRoom_Z_F_Unit.Location = new Point(resRoom_Z_Input_F.Left + resRoom_Z_Input_F.Width, resRoom_Z_Input_F.Top + 5);
            resRoom_E_F_Unit.Location = new Point(resRoom_E_Input_F.Left + resRoom_E_Input_F.Width, resRoom_E_Input_F.Top + 5);

            resRoom_X_I_Unit.Location = new Point(resRoom_X_Input_I.Left + resRoom_X_Input_I.Width, resRoom_X_Input_I.Top + 5);
            resRoom_Y_I_Unit.Location = new Point(resRoom_Y_Input_I.Left + resRoom_Y_Input_I.Width, resRoom_Y_Input_I.Top + 5);
            resRoom_Z_I_Unit.Location = new Point(resRoom_Z_Input_I.Left + resRoom_Z_Input_I.Width, resRoom_Z_Input_I.Top + 5);
            resRoom_E_I_Unit.Location = new Point(resRoom_E_Input_I.Left + resRoom_E_Input_I.Width, resRoom_E_Input_I.Top + 5);
        }

        /// <summary>
        /// スピーカーパネル
        /// </summary>
        /// <param name="ctrl">コントロール.</param>
        private void SettingSpeakerPanel(CisscaButton ctrl)
        {
            // This panel is only sized here.
            ctrl.Height = this.pnlResults.Height;
            ctrl.Width = this.pnlResults.Width - 2;
        }

        /// <summary>
        /// Speaker修正パネル
        /// </summary>
        /// <param name="ctrl">コントロール.</param>
        private void SettingSpeaker_2Panel(CisscaButton ctrl)
        {
            // Uses the same 70/30 split and 5-pixel gap as the room panel.
            ctrl.Height = this.pnlResults.Height;
            ctrl.Width = this.pnlResults.Width - 2;

            int height = 0;
            int timeHeight = 0;

            height = (int)(ctrl.Height * 0.7);

            resSpeaker_2_Panel_1.Location = new Point(0, 0);
            resSpeaker_2_Panel_1.Size = new Size(ctrl.Width, height);

            timeHeight = ctrl.Height - height - 5;
            resSpeaker_2_Panel_2.Location = new Point(0, height + 5);
            resSpeaker_2_Panel_2.Size = new Size(ctrl.Width, timeHeight);


            // The project is updated again after sizing. On the resSpeaker_2 step this is the
            // second update in a row, and exceptions are discarded here too.
            try
            {
                _cisscaData.ProjectUpdate();
            }
            catch
            {

            }
        }


        /// <summary>
        /// スピーカー詳細情報パネル
        /// </summary>
        /// <param name="ctrl">コントロール.</param>
        private void SettingSpeaker2Panel(CisscaButton ctrl)
        {
            // Unlike the other panels, the two parts have fixed heights. The top part is 300, and
            // the bottom part starts at 310 with a height of 285, whatever the panel height is.
            ctrl.Height = this.pnlResults.Height;
            ctrl.Width = this.pnlResults.Width - 2;

            resSpeaker2_Panel_1.Location = new Point(0, 0);
            resSpeaker2_Panel_1.Size = new Size(ctrl.Width, 300);

            resSpeaker2_Panel_2.Location = new Point(0, 310);
            resSpeaker2_Panel_2.Size = new Size(ctrl.Width, 285);

            Size size1 = this.resSpeaker2_Prior.Size;
            Size size2 = this.resSpeaker2_Image.Size;

            Point p = new Point();
            // Centers the Prior, Image and Next row by counting Next as wide as Prior and ignoring
            // the two 1-pixel gaps. With a width of 500, Prior 40 and Image 300, X is (500 - 380)
            // / 2 = 60, Image goes to 101 and Next to 402.
            p.X = (ctrl.Width - (size1.Width * 2 + size2.Width)) / 2;
            p.Y = 33;

            this.resSpeaker2_Prior.Location = new Point(p.X, p.Y);

            this.resSpeaker2_Image.Location = new Point(p.X + size1.Width + 1, p.Y);

            this.resSpeaker2_Next.Location = new Point(this.resSpeaker2_Image.Location.X + this.resSpeaker2_Image.Size.Width + 1, p.Y);
        }

        /// <summary>
        /// アプリケーションパネル
        /// </summary>
        /// <param name="ctrl">コントロール.</param>
        private void SettingApplicationPanel(CisscaButton ctrl)
        {
            ctrl.Height = this.pnlResults.Height;
            ctrl.Width = this.pnlResults.Width - 2;
        }

        /// <summary>
        /// 作成結果パネル
        /// </summary>
        /// <param name="ctrl">コントロール.</param>
        private void SettingFinishPanel(CisscaButton ctrl)
        {
            // The finish panel uses the same 70/30 split, and cisscaButton3 fills the lower part.
            ctrl.Height = this.pnlResults.Height;
            ctrl.Width = this.pnlResults.Width - 2;

            int height = 0;
            int timeHeight = 0;

            height = (int)(ctrl.Height * 0.7);

            resFinish_panel_1.Location = new Point(0, 0);
            resFinish_panel_1.Size = new Size(ctrl.Width, height);

            timeHeight = ctrl.Height - height - 5;
            this.cisscaButton3.Location = new Point(0, height + 5);
            this.cisscaButton3.Size = new Size(ctrl.Width, timeHeight);
        }

        /// <summary>
        /// 帳票パネル
        /// </summary>
        private void ShowReport()
        {
            // The report panel is shown outside the step flow. It leaves the tool strips as they
            // are and ticks the all-PDF box each time it opens.
            foreach (Control ctrl in this.pnlResults.Controls)
            {
                ctrl.Visible = false;
            }
            CisscaButton result = ((CisscaButton)this.pnlResults.Controls["resReport"]);

            if (result != null)
            {
                result.Visible = true;
                result.Height = pnlResults.Height;
                result.Width = this.pnlResults.Width - 2;
                resReport_PDF_All.Checked = true;
            }
        }

        /// <summary>
        /// 結果画面データを設定する
        /// </summary>
        /// <param name="step">ステップ情報</param>
        private void SetResultPanelValue(clsStep step, object condition1 = null)
        {
            // condition1 picks the speaker for resSpeaker2 as "Ceiling", "Surface" or "Woofer",
            // and null counts as Ceiling. Any other value also loads the ceiling model and
            // rewrites the Tag to "Ceiling", so the Tag always names the model shown.
            switch (step.Item.ResultID)
            {
                case "resRoom":
                    // Room sizes are written in the project's unit option, then both room views
                    // are repainted.
                    SetResultRoomSize(_cisscaData.Project.Option.unit);
                    resRoom_Room1.PaintUpdate();
                    resRoom_Room2.PaintUpdate();
                    break;
                case "resSpeaker": break;
                case "resSpeaker2":
                    if (condition1 == null)
                    {
                        condition1 = "Ceiling";
                    }
                    SpeakerModel model = null;
                    this.resSpeaker2_Description1.Tag = condition1.ToString();

                  
                    switch (condition1.ToString())
                    {
                        case "Ceiling":
                            model = (SpeakerModel)_cisscaData.GetSpeaker2Value(Speaker2Items.CeilingModel, this._Resources);
                            break;
                        case "Surface":
                            model = (SpeakerModel)_cisscaData.GetSpeaker2Value(Speaker2Items.SurfaceModel, this._Resources);
                            break;
                        case "Woofer":
                            model = (SpeakerModel)_cisscaData.GetSpeaker2Value(Speaker2Items.WooferModel, this._Resources);
                            break;
                        default:
                            model = (SpeakerModel)_cisscaData.GetSpeaker2Value(Speaker2Items.CeilingModel, this._Resources);
                            this.resSpeaker2_Description1.Tag = "Ceiling";
                            break;
                    }
                    // The value returned by GetSpeaker2Value is cast to SpeakerModel. A null
                    // result keeps the previous image and descriptions.
                    if (model != null) SetSpeakerInfo(model);
                    break;
                case "resFinish": break;
                default: break;
            }
        }

        /// <summary>
        /// _model must be set before ShowImage, which reads it, and the index restarts at the first
        /// image. The Miscs entries are split into two columns, each line written as "Title：Value"
        /// with CRLF.
        /// </summary>
        private void SetSpeakerInfo(SpeakerModel model)
        {
            _imgIndex = 0;
            _model = model;
            ShowImage(_imgIndex);

            string description = null;
            // The first half, rounded down, goes to the left column. With 5 entries half is 2, so
            // entries 0–1 go to Description1 and 2–4 to Description2. A single entry lands in
            // Description2, and no entries leaves both texts null, so both show blank.
            int half = model.Miscs.Length / 2;
            for (int i = 0; i < half; i++)
            {
                description += model.Miscs[i].Title + "：" + _model.Miscs[i].Value + "\r\n";
            }

            this.resSpeaker2_Description1.Text = description;

            description = null;
            for (int i = half; i < model.Miscs.Length; i++)
            {
                description += model.Miscs[i].Title + "：" + _model.Miscs[i].Value + "\r\n";
            }

            this.resSpeaker2_Description2.Text = description;
        }

        private void ShowImage(int idx)
        {
            // Loads the picture from the file path of Infos[idx]. A missing file or an index
            // outside Infos throws, and this method does not catch it.
            this.resSpeaker2_Image.Image = Image.FromFile(_model.Infos[idx].Path);
        }

        #region 手動入力

        /// <summary>
        /// 手動かどうかのチェック
        /// </summary>
        /// <param name="speakerType">スピーカータイプ</param>
        /// <returns></returns>
        private bool IsManual(ToolSpeakers speakerType)
        {
            // A speaker type counts as manual when either its project-level flag or its current
            // flag is set. Any other ToolSpeakers value, such as None, returns false.
            bool flag = false;

            switch (speakerType)
            {
                case ToolSpeakers.Ceiling:
                    if (_cisscaData.Project.IsProjectCeilingManual || _cisscaData.Project.IsCeilingManual)
                        flag = true;
                    break;
                case ToolSpeakers.Surface:
                    if (_cisscaData.Project.IsProjectSurfaceManual || _cisscaData.Project.IsSurfaceManual)
                        flag = true;
                    break;
                case ToolSpeakers.Subwoofer:
                    if (_cisscaData.Project.IsProjectSubwooferManual || _cisscaData.Project.IsSubwooferManual)
                        flag = true;
                    break;
            }

            return flag;
        }

        /// <summary>
        /// 手動フラグのリセット
        /// </summary>
        private void SetManualReset()
        {
            // Clears only the current flags. The IsProject* flags stay set, so IsManual can still
            // return true afterwards.
            _cisscaData.Project.IsCeilingManual = false;
            _cisscaData.Project.IsSurfaceManual = false;
            _cisscaData.Project.IsSubwooferManual = false;
        }

        /// <summary>
        /// 手動入力のフラグを反映
        /// </summary>
        private void SetProjManualValue(bool HasManual)
        {
            // With true, each project-level flag that is set is copied into its current flag, and
            // no current flag is ever cleared. For example, a set ceiling flag stays true and a
            // project surface flag turns surface on. With false, all six flags are cleared.
            if(HasManual)
            {
                if(_cisscaData.Project.IsProjectCeilingManual == true)
                {
                    _cisscaData.Project.IsCeilingManual = true;
                }
                if(_cisscaData.Project.IsProjectSurfaceManual == true)
                {
                    _cisscaData.Project.IsSurfaceManual = true;
                }
                if(_cisscaData.Project.IsProjectSubwooferManual == true)
                {
                    _cisscaData.Project.IsSubwooferManual = true;
                }
            }
            else
            {
                _cisscaData.Project.IsCeilingManual = false;
                _cisscaData.Project.IsSurfaceManual = false;
                _cisscaData.Project.IsSubwooferManual = false;
                _cisscaData.Project.IsProjectCeilingManual = false;
                _cisscaData.Project.IsProjectSurfaceManual = false;
                _cisscaData.Project.IsProjectSubwooferManual = false;
            }
        }
    #endregion 手動入力

        /// <summary>
        /// 配置調整画面
        /// </summary>
        private void SetSettings()
        {
            // For each speaker type the label shows "Manual" when IsManual is true. Otherwise it
            // shows the pattern values when that speaker genre is available, and "Nothing" when it
            // is not. Any exception stops the fill, shows its message titled with the form text,
            // and leaves the later labels unchanged.
            try
            {
                resSpeaker_2_X_Back.Text = _cisscaData.GetRoomValueString(RoomItems.X, this._Resources);
                resSpeaker_2_Y_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Y, this._Resources);
                resSpeaker_2_Z_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Z, this._Resources);
                resSpeaker_2_E_Back.Text = _cisscaData.GetRoomValueString(RoomItems.E, this._Resources);

                if (IsManual(ToolSpeakers.Ceiling))
                {
                    resSpeaker_2_CeilingSpacing.Text = _Resources.GetString("Manual");
                }
                else
                {
                    // The speaker value is cast to the genre type, and a different type throws
                    // into the catch below.
                    if (((CeilingSpeakerGenre)_cisscaData.GetSpeakerValue(SpeakerItems.CeilingGene, this._Resources)).IsAvailable)
                    {
                        resSpeaker_2_CeilingSpacing.Text = _cisscaData.GetPatternValueString(PatternItems.CeilingSpacing, _Resources);
                    }
                    else
                    {
                        this.resSpeaker_2_CeilingSpacing.Text = _Resources.GetString("Nothing");
                    }
                }

                if (IsManual(ToolSpeakers.Surface))
                {
                    resSpeaker_2_SurfaceX.Text = _Resources.GetString("Manual");
                    resSpeaker_2_SurfaceY.Text = _Resources.GetString("Manual");
                   
                    resSpeaker_2_SurfacePam.Text = _Resources.GetString("Manual");
                    resSpeaker_2_SurfaceHeight.Text = _Resources.GetString("Manual");
                    resSpeaker_2_SurfaceTilt.Text = _Resources.GetString("Manual");
                }
                else
                {
                    if (((SurfaceSpeakerGenre)_cisscaData.GetSpeakerValue(SpeakerItems.SurfaceGene, this._Resources)).IsAvailable)
                    {
                        resSpeaker_2_SurfaceX.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceSpacingX, _Resources);
                        resSpeaker_2_SurfaceY.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceSpacingY, _Resources);
                        
                        resSpeaker_2_SurfacePam.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceAnglePan, _Resources);
                        resSpeaker_2_SurfaceHeight.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceAngleHeight, _Resources);
                        resSpeaker_2_SurfaceTilt.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceAngleTilt, _Resources);
                    }
                    else
                    {
                        this.resSpeaker_2_SurfaceX.Text = _Resources.GetString("Nothing");
                        this.resSpeaker_2_SurfaceY.Text = _Resources.GetString("Nothing");
                      
                        this.resSpeaker_2_SurfacePam.Text = _Resources.GetString("Nothing");
                        this.resSpeaker_2_SurfaceHeight.Text = _Resources.GetString("Nothing");
                        this.resSpeaker_2_SurfaceTilt.Text = _Resources.GetString("Nothing");
                    }

                    // SetSettingInputValue and the height refresh run only in the non-manual
                    // surface branch. The height box is rewritten only when it already holds text.
                    SetSettingInputValue();

                    if (itmSetting_Surface_Height.Text != "")
                    {
                        itmSetting_Surface_Height.Text = _cisscaData.GetSettingValueString(SettingItems.SurfaceHeight, _Resources);
                    }
                }

                if (IsManual(ToolSpeakers.Subwoofer))
                {
                    resSpeaker_2_SubwooferHeight.Text = _Resources.GetString("Manual");
                }
                else
                {
                    if (((SubwooferGenre)_cisscaData.GetSpeakerValue(SpeakerItems.WooferGene, this._Resources)).IsAvailable)
                    {
                        // An available subwoofer genre with an empty Groups array still shows
                        // "Nothing" instead of a height.
                        if (_cisscaData.Project.Speaker.Subwoofer.Groups.Length == 0)
                        {
                            resSpeaker_2_SubwooferHeight.Text = _Resources.GetString("Nothing");
                        }
                        else
                        {
                            resSpeaker_2_SubwooferHeight.Text = _cisscaData.GetPatternValueString(PatternItems.WooferHeightValue, _Resources);
                        }
                    }
                    else
                    {
                        this.resSpeaker_2_SubwooferHeight.Text = _Resources.GetString("Nothing");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// 作成結果設定
        /// </summary>
        private void SetResultSettings()
        {
            // Fills only the room dimensions on the finish panel, and any error is shown in a
            // message box.
            try
            {
                resFinish_X_Back.Text = _cisscaData.GetRoomValueString(RoomItems.X, this._Resources);
                resFinish_Y_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Y, this._Resources);
                resFinish_Z_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Z, this._Resources);
                resFinish_E_Back.Text = _cisscaData.GetRoomValueString(RoomItems.E, this._Resources);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// SPL表を作成する
        /// </summary>
        /// <param name="proj">プロジェクト</param>
        private void SetFinishSPLTable(Project proj)
        {
            // Fills six rows from SPLScale[0..5]. The first row shows only Min, the last only Max,
            // and the middle rows show "Min - Max". Levels are rounded to whole numbers, so a Min
            // of 84.6 shows as "85 -    ", and percents get one decimal. Fewer than six entries
            // throws partway, the exception is rethrown to the caller, and the rows already
            // written keep their new text.
            try
            {
                resFinish_SPL_1.Text = proj.Finish.SPLData.SPLScale[0].Min.ToString("0") + " -    ";
                resFinish_PER_1.Text = proj.Finish.SPLData.SPLScale[0].Percent.ToString("0.0");

                resFinish_SPL_2.Text = proj.Finish.SPLData.SPLScale[1].Min.ToString("0") + " - " + proj.Finish.SPLData.SPLScale[1].Max.ToString("0");
                resFinish_PER_2.Text = proj.Finish.SPLData.SPLScale[1].Percent.ToString("0.0");

                resFinish_SPL_3.Text = proj.Finish.SPLData.SPLScale[2].Min.ToString("0") + " - " + proj.Finish.SPLData.SPLScale[2].Max.ToString("0");
                resFinish_PER_3.Text = proj.Finish.SPLData.SPLScale[2].Percent.ToString("0.0");

                resFinish_SPL_4.Text = proj.Finish.SPLData.SPLScale[3].Min.ToString("0") + " - " + proj.Finish.SPLData.SPLScale[3].Max.ToString("0");
                resFinish_PER_4.Text = proj.Finish.SPLData.SPLScale[3].Percent.ToString("0.0");

                resFinish_SPL_5.Text = proj.Finish.SPLData.SPLScale[4].Min.ToString("0") + " - " + proj.Finish.SPLData.SPLScale[4].Max.ToString("0");
                resFinish_PER_5.Text = proj.Finish.SPLData.SPLScale[4].Percent.ToString("0.0");

                resFinish_SPL_6.Text = "    - " + proj.Finish.SPLData.SPLScale[5].Max.ToString("0");
                resFinish_PER_6.Text = proj.Finish.SPLData.SPLScale[5].Percent.ToString("0.0");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 表のdB値を作成する
        /// </summary>
        /// <param name="proj"></param>
        private void SetFinishdBTable(Project proj)
        {
            try
            {
                // Shows the larger of SPLRP and SPLMax, so 92.3 and 95.04 give "95.0 dB". The
                // target comes from the application model at the index of the current
                // ApplicationId. A negative result, a bar not on its default frequency, or any
                // exception shows "Nothing" in both labels.
                float result = proj.Finish.SPLData.SPLRP > proj.Finish.SPLData.SPLMax ? proj.Finish.SPLData.SPLRP : proj.Finish.SPLData.SPLMax;
                if (0 <= result && this.resFinish_SPLBar.IsDefaultFrequency)
                {
                    this.resFinish_SPL_Result.Text = result.ToString("F1") + " " + this._Resources.GetString("dB");
                    this.resFinish_SPL_Target.Text = proj.Application.Models[proj.Application.IndexOfApplicationId(proj.Application.ApplicationId)].TargetSPL.ToString("F1") + " " + this._Resources.GetString("dB");
                }
                else
                {
                    this.resFinish_SPL_Result.Text = this._Resources.GetString("Nothing");
                    this.resFinish_SPL_Target.Text = this._Resources.GetString("Nothing");
                }
            }
            catch
            {
                this.resFinish_SPL_Result.Text = this._Resources.GetString("Nothing");
                this.resFinish_SPL_Target.Text = this._Resources.GetString("Nothing");
            }
        }

        /// <summary>
        /// resPDF_Setting1 gets the current project before the report is built, because
        /// gridCombineProc draws on it. The top and side images come from the two placement views.
        /// Any failure shows one generic write-error message, and the cursor is restored in every
        /// case.
        /// </summary>
        private void WriteReportFile(String fileName, Project proj)
        {
            CisscaLogic.Rpt rpt;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                resPDF_Setting1.Project = _cisscaData.Project;

                rpt = new Rpt(proj);


                rpt.GridCombineProc = new Rpt.GridCombineDelegate(gridCombineProc);
                rpt.GridCombineProc2 = new Rpt.GridCombine2Delegate(gridCombineProc2);

                rpt.TopImage = new CLImage(this.resSpeaker_2_Setting1.ReportImage);
                rpt.SideImage = new CLImage(this.resSpeaker_2_Setting2.ReportImage);

                rpt.ContainsSpeakerSet = this.resReport_PDF_SpeakerSet.Checked;
                rpt.ContainsSpeakerLayout = this.resReport_PDF_SpeakerLayout.Checked;
                // The checkboxes map to map indices as SPL_1→0, SPL_2→1, SPL_3→4, SPL_4→3 and
                // SPL_5→2. The JPG boxes below use the same mapping.
                rpt.ContainsSPLMaps[0] = this.resReport_PDF_SPL_1.Checked;
                rpt.ContainsSPLMaps[1] = this.resReport_PDF_SPL_2.Checked;
                rpt.ContainsSPLMaps[4] = this.resReport_PDF_SPL_3.Checked;
                rpt.ContainsSPLMaps[3] = this.resReport_PDF_SPL_4.Checked;
                rpt.ContainsSPLMaps[2] = this.resReport_PDF_SPL_5.Checked;

                rpt.ContainsImgSpeakerLayout = this.resReport_JPG_SpeakerLayout.Checked;
                rpt.ContainsImgSPLMaps[0] = this.resReport_JPG_SPL_1.Checked;
                rpt.ContainsImgSPLMaps[1] = this.resReport_JPG_SPL_2.Checked;
                
                rpt.ContainsImgSPLMaps[4] = this.resReport_JPG_SPL_3.Checked;                
                rpt.ContainsImgSPLMaps[3] = this.resReport_JPG_SPL_4.Checked;
                rpt.ContainsImgSPLMaps[2] = this.resReport_JPG_SPL_5.Checked;

                rpt.Save(fileName);

                MessageBox.Show(_Resources.GetString("Report_completed"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show(_Resources.GetString("ReportFile_WriteError"), this.Text);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Puts the given SPL image behind resPDF_Setting1 in SPLImage mode, paints the speakers
        /// over it, and returns that view's report image. The control stays in SPL mode with that
        /// image after the call.
        /// </summary>
        private CLImage gridCombineProc(CLImage splImage)
        {
            Image image = splImage.image as Image;

            {
                Graphics g = Graphics.FromImage(new Bitmap(image.Width, image.Height));

                g.Clear(Color.Silver);

            }

            this.resPDF_Setting1.BackImageMode = CisscaSetting1.BackImageType.SPLImage;

            resPDF_Setting1.BackImage = splImage.image;

            resPDF_Setting1.SpeakerPaint();

            return new CLImage(resPDF_Setting1.ReportImage);
        }

        private CLImage gridCombineProc2()
        {
            // Copies the SPL bar control into a bitmap of its own size. If drawing fails, the
            // message is shown and the bitmap is still returned, so the report gets an image that
            // was not drawn.
            Bitmap bitmap = new Bitmap(this.resFinish_SPLBar.Width, this.resFinish_SPLBar.Height);
            try
            {
                this.resFinish_SPLBar.DrawToBitmap(bitmap, new Rectangle(0, 0, this.resFinish_SPLBar.Width, this.resFinish_SPLBar.Height));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return new CLImage(bitmap);
        }

        #endregion
    }
}
