/*
 * Keeps the main window in step with the project calculation. The constructor builds resources,
 * undo history and options, then lays out the form. onUpdateDone runs after a recalculation: it
 * clears manual speaker flags where the new result differs, records an undo entry when speaker
 * groups change, stores the new project and refreshes the settings view. onSimulationDone shows or
 * hides the SPL background and bar, depending on the options, and fills the result tables.
 * onBeforeProjectUpdate snapshots speaker groups for undo before each change. The IsChange helpers
 * compare a control's value with the stored value to tell a real edit from a repeat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using CisscaLogic;
using Cissca.Resources;
using Dotnetrix.Controls;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Returns the options object created in the constructor; setting it does not reapply the
        /// language or previous path that the constructor reads from it.
        /// </summary>
        public Options Options
        {
            get { return _Options; }
            set { _Options = value; }
        }

        ///<summary>
        ///Constructor
        ///</summary>
        public frmMain()
        {
            // Projectを作る前に必要
            Project.Platform = new CisscaPlatform.Win32Platform();

            _Resources  = new Cissca.Resources.Resources(Program.DPICoeff);
            _Undo       = new CisscaUndo();

            // _FirstUndo starting true makes onBeforeProjectUpdate skip its snapshot on the first
            // call.
            _ListUIChanged  = true;
            _TextUIChanged  = true;
            _ImageControl   = true;
            _FirstUndo      = true;

            _pnlItems_tabWidth  = 158;
            // Options are created before InitializeComponent and read again below for Language and
            // PreviousPath.
            _Options            = new Options();
            cPositionCount      = 2;

            // Controls are created here, so InitializeForm and the pnlResults change that follow
            // depend on this order.
            InitializeComponent();
            InitializeForm();
            pnlResults.AutoScroll   = false;

            // The integer language option is cast directly to LanguageType, so the two
            // enumerations must keep matching numeric values.
            _Resources.Language     = (Cissca.Resources.Resources.LanguageType)_Options.Language;
            SetPreviousPath(_Options.PreviousPath);

            // The form starts in start mode, and RefreshForm then updates the form for that mode
            // before the main panel is set up.
            this._FormMode  = MainFormMode.StartForm;
            RefreshForm();

            SettingMainPanel();
        }

        ///<summary>
        ///計算後に起こるイベント
        ///</summary>
        private void onUpdateDone(Project proj)
        {
            // Until steps exist, the handler returns without syncing anything, and
            // _cisscaData.Project is not replaced either.
            if (_Steps == null)
                return;

            // Each check compares proj with the current state. The flags are cleared on
            // _cisscaData.Project, which at this point is still the previous project, because proj
            // is only stored further down.
            if (IsDiffCeilingSpeaker_Manual(proj) == true)
            {
                SetManualValue(ToolSpeakers.Ceiling, false);
                ClearProjectManualValue(ToolSpeakers.Ceiling);
            }
            if (IsDiffSurfaceSpeaker_Manual(proj) == true)
            {
                SetManualValue(ToolSpeakers.Surface, false);
                ClearProjectManualValue(ToolSpeakers.Surface);
            }
            if (IsDiffSubwooferSpeaker_Manual(proj) == true)
            {
                SetManualValue(ToolSpeakers.Subwoofer, false);
                ClearProjectManualValue(ToolSpeakers.Subwoofer);
            }
            // A change in speaker groups pushes an undo entry built from the new project, then
            // refreshes the setting item panel.
            if (IsDiffSpeakerGroups(proj) == true)
            {
                _Undo.New(GetUndoDetail(proj));
                SetSettingItemPanelValue();
            }
            // The new project is stored only after the comparisons above, so code that reads
            // _cisscaData.Project before this point still sees the old one.
            _cisscaData.Project = proj;

            SetSettings();
            resSpeaker_2_Setting1.PaintUpdate();
        }

        ///<summary>
        ///再生SPLチェック後に起こるイベント
        ///</summary>
        private void onSimulationDone(Project proj)
        {
            // The project is stored before the result controls are refreshed.
            _cisscaData.Project = proj;
            SetResultSettings();

            // Index 0 of the frequency list counts as the default frequency.
            resFinish_SPLBar.IsDefaultFrequency = (inpFinish_Frequency.SelectedIndex == 0 ? true : false);

            // With SPL display on, the SPL image becomes the background. The bar is placed 5 px to
            // the right of the setting control and 10 px lower, 47 px wide and as tall as the
            // control.
            if (_Options.SPL == Options.SPLType.On)
            {
                resFinish_CisscaSetting1.BackImageMode = CisscaSetting1.BackImageType.SPLImage;
                resFinish_CisscaSetting1.BackImage = proj.Finish.SPLImage.image;

                resFinish_SPLBar.Location = new System.Drawing.Point(resFinish_CisscaSetting1.Location.X + resFinish_CisscaSetting1.Size.Width + 5, resFinish_CisscaSetting1.Location.Y + 10);
                resFinish_SPLBar.Size = new System.Drawing.Size(47, resFinish_CisscaSetting1.Height);

                resFinish_SPLBar.Visible = true;
                resFinish_SPLBar.DisplayValues = CreateDisplayValues(proj);  
                resFinish_SPLBar.SPLMax = (int)proj.Finish.SPLData.DisplaySPLMax;
                resFinish_SPLBar.SPLMin = (int)proj.Finish.SPLData.DisplaySPLMin;
                // The bar shows the larger of SPLRP and SPLMax; for example, SPLRP 92.5 and SPLMax
                // 90 give 92.5, and a tie takes SPLMax.
                float maxSpl = (proj.Finish.SPLData.SPLRP > proj.Finish.SPLData.SPLMax ? proj.Finish.SPLData.SPLRP : proj.Finish.SPLData.SPLMax);
                resFinish_SPLBar.ResultSPL = maxSpl;              
                // The target SPL comes from the model at the index that matches the current
                // application id.
                resFinish_SPLBar.TargetSPL = proj.Application.Models[proj.Application.IndexOfApplicationId(proj.Application.ApplicationId)].TargetSPL;

            }
            else
            {
                // With SPL display off, the background is cleared and the bar is hidden, but both
                // tables are still filled below.
                resFinish_CisscaSetting1.BackImageMode = CisscaSetting1.BackImageType.None;
                resFinish_CisscaSetting1.BackImage = null;

                resFinish_SPLBar.Visible = false;
            }

            SetFinishSPLTable(proj);
            SetFinishdBTable(proj);
            resFinish_CisscaSetting1.PaintUpdate();
        }

        ///<summary>
        ///Undo用。スピーカー群の設定が変わる前に起こるイベント
        ///</summary>
        private void onBeforeProjectUpdate(object sender, EventArgs e)
        {
            // Snapshots the groups before they change, except on the first call after
            // construction. Nothing here sets _FirstUndo back to true.
            if (_FirstUndo == false)
                CopySpeakerGroups(_cisscaData.Project);

            _FirstUndo = false;
        }

        #region Win特有関数

        /// <summary>
        /// Joins the feet and inch boxes of one axis as text, so "12" and "6" give "12.6", a joined
        /// string rather than a converted value. Any other name gives an empty string.
        /// </summary>
        private string GetFeetInch(string type)
        {
            string edit = "";

            switch (type)
            {
                case "inpSetting_Surface_X_F":
                case "inpSetting_Surface_X_I":
                    edit = inpSetting_Surface_X_F.Text + "." + inpSetting_Surface_X_I.Text;
                    break;

                case "inpSetting_Surface_Y_F":
                case "inpSetting_Surface_Y_I":
                    edit = inpSetting_Surface_Y_F.Text + "." + inpSetting_Surface_Y_I.Text;
                    break;
            }
            return edit;
        }
        /// <summary>
        /// Returns false only when the selected ceiling speaker has the same ID as the stored one.
        /// </summary>
        private Boolean IsChangeCeilingSpeaker(ComboBox comboBox)
        {
            Boolean ret = true;

            CisscaData.ComboboxItem org = (CisscaData.ComboboxItem)_cisscaData.GetSpeaker2Value(Speaker2Items.Ceiling, _Resources);
            CisscaData.ComboboxItem cur = (CisscaData.ComboboxItem)comboBox.SelectedItem;

            if (org.ID == cur.ID)
                ret = false;

            return ret;
        }

        /// <summary>
        /// The stored pattern is compared as an int with SelectedIndex, so the combo order must
        /// match the stored numbering.
        /// </summary>
        private Boolean IsChangeCeilingPattern(ComboBox comboBox)
        {
            Boolean ret = true;

            if ((int)_cisscaData.GetSettingValue(SettingItems.CeilingPattern, _Resources) == comboBox.SelectedIndex)
                ret = false;

            return ret;
        }

        /// <summary>
        /// Uses the same index comparison as the pattern check, here for ceiling density.
        /// </summary>
        private Boolean IsChangeCeilingDensity(ComboBox comboBox)
        {
            Boolean ret = true;

            if ((int)_cisscaData.GetSettingValue(SettingItems.CeilingDensity, _Resources) == comboBox.SelectedIndex)
                ret = false;

            return ret;
        }
        
        /// <summary>
        /// If either side is null, the selection counts as a change.
        /// </summary>
        private Boolean IsChangeSurfaceSpeaker(ComboBox comboBox)
        {
            Boolean ret = true;

            Object orgObj = _cisscaData.GetSpeaker2Value(Speaker2Items.Surface, _Resources);
            Object curObj = comboBox.SelectedItem;

            if ((orgObj == null) || (curObj == null))
                return ret;

            CisscaData.ComboboxItem org = (CisscaData.ComboboxItem)orgObj;
            CisscaData.ComboboxItem cur = (CisscaData.ComboboxItem)curObj;

            if (org.ID == cur.ID)
                ret = false;

            return ret;
        }

        private Boolean IsChangeSurfacePosition(ComboBox comboBox)
        {
            Boolean ret = true;

            if ((int)_cisscaData.GetSettingValue(SettingItems.SurfacePattern, _Resources) == comboBox.SelectedIndex)
                ret = false;

            return ret;
        }

        /// <summary>
        /// A parse failure leaves val at 0. Values are compared as formatted strings, so
        /// differences below display precision count as equal: with F2, 3.004 and 3.00 both give
        /// "3.00", and the method returns false. editValue returns that formatted text. For an
        /// unknown box name, editValue stays null and the method returns true.
        /// </summary>
        private Boolean IsChangeSurfaceValue(TextBox textBox, out string editValue)
        {
            Boolean ret = true;

            float val = 0.0f;
            float.TryParse(textBox.Text, out val);

            float org = 0.0f;
            editValue = null;

            // All five settings are read up front, whichever box is being checked. For the _F and
            // _I boxes, index 0 of each list is compared with feet and index 1 with inches.
            List<float> spX = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceSpacingX, _Resources);
            List<float> spY = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceSpacingY, _Resources);
            List<float> sh  = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceHeight, _Resources);
            string panAngle = (string)_cisscaData.GetSettingValue(SettingItems.SurfaceAnglePan, _Resources);
            string tiltAngle = (string)_cisscaData.GetSettingValue(SettingItems.SurfaceAngleTilt, _Resources);

            switch (textBox.Name)
            {
                // Feet and inch boxes use the default float format, while metric boxes use two
                // decimals.
                case "inpSetting_Surface_X_F":
                    org = spX[0];
                    editValue = val.ToString();
                    if(val.ToString() == org.ToString())
                        ret = false;
                    break;
                case "inpSetting_Surface_X_I":
                    org = spX[1];
                    editValue = val.ToString();
                    if(val.ToString() == org.ToString())
                        ret = false;
                    break;
                case "inpSetting_Surface_X":
                    org = spX[0];
                    editValue = val.ToString("F2");
                    if(val.ToString("F2") == org.ToString("F2"))
                        ret = false;
                    break;
                case "inpSetting_Surface_Y_F":
                    org = spY[0];
                    editValue = val.ToString();
                    if(val.ToString() == org.ToString())
                        ret = false;
                    break;
                case "inpSetting_Surface_Y_I":
                    org = spY[1];
                    editValue = val.ToString();
                    if(val.ToString() == org.ToString())
                        ret = false;
                    break;
                case "inpSetting_Surface_Y":
                    org = spY[0];
                    editValue = val.ToString("F2");
                    if(val.ToString("F2") == org.ToString("F2"))
                        ret = false;
                    break;
                // Pan and tilt are stored as strings, so the parsed value is formatted to one
                // decimal and compared directly with them.
                case "inpSetting_Surface_Pan":
                    editValue = val.ToString("F1");
                    if (val.ToString("F1") == panAngle)
                        ret = false;
                    break;
                case "inpSetting_Surface_Tilt":
                    editValue = val.ToString("F1");
                    if (val.ToString("F1") == tiltAngle)
                        ret = false;
                    break;
                case "inpSetting_Surface_Height":
                    org = sh[0];
                    editValue = val.ToString("F2");
                    if (val.ToString("F2") == org.ToString("F2"))
                        ret = false;
                    break;
                case "inpSetting_Surface_Height_F":
                    org = sh[0];
                    editValue = val.ToString();
                    if (val.ToString() == org.ToString())
                        ret = false;
                    break;
                case "inpSetting_Surface_Height_I":
                    org = sh[1];
                    editValue = val.ToString();
                    if (val.ToString() == org.ToString())
                        ret = false;
                    break;

            }

            return ret;
        }
        
        
        /// <summary>
        /// Mirrors the surface speaker check, including treating a null on either side as a change.
        /// </summary>
        private Boolean IsChangeSubwooferSpeaker(ComboBox comboBox)
        {
            Boolean ret = true;

            Object orgObj = _cisscaData.GetSpeaker2Value(Speaker2Items.Woofer, _Resources);
            Object curObj = comboBox.SelectedItem;

            if ((orgObj == null) || (curObj == null))
                return ret;

            CisscaData.ComboboxItem org = (CisscaData.ComboboxItem)orgObj;
            CisscaData.ComboboxItem cur = (CisscaData.ComboboxItem)curObj;

            if (org.ID == cur.ID)
                ret = false;

            return ret;
        }

        /// <summary>
        /// Woofer height is compared as an int with the selected index.
        /// </summary>
        private Boolean IsChangeSubwooferHeight(ComboBox comboBox)
        {
            Boolean ret = true;

            if ((int)_cisscaData.GetSettingValue(SettingItems.WooferHeight, _Resources) == comboBox.SelectedIndex)
                ret = false;

            return ret;
        }
        /// <summary>
        /// Returns false only when the selected application has the same ID as the stored one.
        /// </summary>
        private Boolean IsChangeApplication(ComboBox comboBox)
        {
            Boolean ret = true;

            CisscaData.ComboboxItem org = (CisscaData.ComboboxItem)_cisscaData.GetApplicationValue(ApplicationItems.Application, _Resources);
            CisscaData.ComboboxItem cur = (CisscaData.ComboboxItem)comboBox.SelectedItem;

            if (org.ID == cur.ID)
                ret = false;

            return ret;
        }

        /// <summary>
        /// Sets the manual flag for one speaker kind on the current project; any other ToolSpeakers
        /// value changes nothing.
        /// </summary>
        private void SetManualValue(ToolSpeakers speakerType, Boolean value)
        {
            switch (speakerType)
            {
                case ToolSpeakers.Ceiling:
                    _cisscaData.Project.IsCeilingManual = value;
                    break;

                case ToolSpeakers.Surface:
                    _cisscaData.Project.IsSurfaceManual = value;
                    break;

                case ToolSpeakers.Subwoofer:
                    _cisscaData.Project.IsSubwooferManual = value;
                    break;
            }
        }     

        /// <summary>
        /// Clears only the project-level manual flag. onUpdateDone pairs this with
        /// SetManualValue(false) so that both flags drop together.
        /// </summary>
        private void ClearProjectManualValue(ToolSpeakers speakerType)
        {
            switch (speakerType)
            {
                case ToolSpeakers.Ceiling:
                    _cisscaData.Project.IsProjectCeilingManual = false;
                    break;

                case ToolSpeakers.Surface:
                    _cisscaData.Project.IsProjectSurfaceManual = false;
                    break;

                case ToolSpeakers.Subwoofer:
                    _cisscaData.Project.IsProjectSubwooferManual = false;
                    break;
            }
        }     

        ///<summary>
        ///計算エラー時の処理
        ///</summary>       
        private void ProjectUpdateException(ProcException pe)
        {
            // Result code 301 shows the localized over-limit warning, and any other code shows the
            // exception's own message. Both use the form title as caption and a warning icon.
            int resCode = pe.ResultCode;

            switch (resCode)
            {
                case 301:
                    MessageBox.Show(_Resources.GetString("WARNING_NSP_OVERLIMIT"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                default:
                    MessageBox.Show(pe.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }

        #endregion
    }

}
