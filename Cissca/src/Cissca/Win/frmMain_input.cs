/*
 * Fills the wizard's input panels from the project data in _cisscaData, and writes the summary
 * texts on the confirm and finish panels. ShowInput is the entry point for each step: it stores
 * the step position in the project, hides every panel in pnlInputs, shows the one named by the
 * step, and then calls the two SetInputPanelValue overloads in that order. The clsStep overload
 * loads the panel's own controls, and the string overload then writes the summary labels. Where
 * both touch the same control, the string overload's values win. List and selection updates made
 * from stored data run between pairs that set _ListUIChanged to false and then back to true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs each panel's Load method once. Each one only sets its own panel's back colour, and
        /// the room panel also sets its input mode, so no call depends on another and the order has
        /// no effect.
        /// </summary>
        private void InitializeInputPanel()
        {
            inpRoom_Load();
            inpSpeaker_Load();
            inpSpeaker2_Load();
            inpPattern_Load();
            inpApplication_Load();
            inpSetting_Load();
            inpAmp_Load();
            inpConfirm_Load();
            inpFinish_Load();
        }

        /// <summary>
        /// Copies the stored project values into the controls of the panel named by
        /// step.Item.InputID. SetInputPanelList runs first for every step, before the switch. A
        /// panel ID with no case, or inpApplication, gets no further values here. Getters return
        /// object and are cast to the shape each item uses: List&lt;float&gt;, int, bool or a flag
        /// string.
        /// </summary>
        private void SetInputPanelValue(clsStep step)
        {
            List<float> lngValue = new List<float>();
            SetInputPanelList(step);
            switch (step.Item.InputID)
            {
                case "inpRoom":
                    // In SI units each dimension comes back as a one-element list shown with two
                    // decimals (3.5 becomes "3.50"). In the other unit type it comes back as two
                    // values, written unformatted to the _F and _I boxes. The list must hold one
                    // or two elements to match, or the index throws.
                    if (_cisscaData.Project.Option.UnitType == CisscaLogic.Option.Unit.SI)
                    {
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.X, _Resources);
                        inpRoom_X_Input.Text = lngValue[0].ToString("F2");
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.Y, _Resources);
                        inpRoom_Y_Input.Text = lngValue[0].ToString("F2");
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.Z, _Resources);
                        inpRoom_Z_Input.Text = lngValue[0].ToString("F2");
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.E, _Resources);
                        inpRoom_E_Input.Text = lngValue[0].ToString("F2");
                    }
                    else
                    {
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.X, _Resources);
                        inpRoom_X_Input_F.Text = lngValue[0].ToString();
                        inpRoom_X_Input_I.Text = lngValue[1].ToString();
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.Y, _Resources);
                        inpRoom_Y_Input_F.Text = lngValue[0].ToString();
                        inpRoom_Y_Input_I.Text = lngValue[1].ToString();
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.Z, _Resources);
                        inpRoom_Z_Input_F.Text = lngValue[0].ToString();
                        inpRoom_Z_Input_I.Text = lngValue[1].ToString();
                        lngValue = (List<float>)_cisscaData.GetRoomValue(RoomItems.E, _Resources);
                        inpRoom_E_Input_F.Text = lngValue[0].ToString();
                        inpRoom_E_Input_I.Text = lngValue[1].ToString();
                    }
                    // The memo is the getter's result turned to text with ToString, so it is not
                    // cast to a list like the dimensions.
                    inpRoom_Memo.Text = _cisscaData.GetRoomValue(RoomItems.MEMO, _Resources).ToString();
                    break;
                //-----------------------------------------------
                //スピーカーパネル入力
                //-----------------------------------------------
                case "inpSpeaker":
                    // The speaker-type flag string holds one character per entry of the check
                    // list, and "1" means checked. With "011", item 0 is cleared and items 1 and 2
                    // are checked. Substring throws if the string is shorter than the list's item
                    // count.
                    string strValue = _cisscaData.GetSpeakerValue(SpeakerItems.SpeakerTypeCheck, _Resources).ToString();
                    // The flag stays false while every item's check state is set from the stored
                    // string, and is set back only after the whole loop.
                    _ListUIChanged = false;
                    for (int i = 0; i < inpSpeaker_CheckTypeList.Items.Count; i++)
                    {
                        if (strValue.Substring(i, 1) == "1")
                        {
                            inpSpeaker_CheckTypeList.SetItemChecked(i, true);
                        }
                        else
                        {
                            inpSpeaker_CheckTypeList.SetItemChecked(i, false);
                        }
                    }
                    _ListUIChanged = true;
                    break;
                //-----------------------------------------------
                //スピーカーパネル２画面設置
                //-----------------------------------------------
                case "inpSpeaker2":
                    _ListUIChanged = false;
                    // The three lists are filled first and their selections set after, since an
                    // index can only point into a list that already holds its items. Each call is
                    // wrapped in its own false/true pair of _ListUIChanged.
                    _cisscaData.SetCeilingSpeakerList(inpSpeaker2_CeilingList, _cisscaData.Project.Speaker.CeilingSpeaker, _Resources);
                    _ListUIChanged = true;
                    _ListUIChanged = false;
                    _cisscaData.SetSpeakerList(inpSpeaker2_SurfaceList, _cisscaData.Project.Speaker.SurfaceSpeaker, _Resources);
                    _ListUIChanged = true;
                    _ListUIChanged = false;
                    _cisscaData.SetSpeakerList(inpSpeaker2_WooferList, _cisscaData.Project.Speaker.Subwoofer, _Resources);
                    _ListUIChanged = true;

                    _ListUIChanged = false;
                    _cisscaData.SetCeilingSpeakerIndex(inpSpeaker2_CeilingList, _Resources);
                    _ListUIChanged = true;
                    _ListUIChanged = false;
                    _cisscaData.SetSurfaceSpeakerIndex(inpSpeaker2_SurfaceList, _Resources);
                    _ListUIChanged = true;
                    _ListUIChanged = false;
                    _cisscaData.SetSubwooferSpeakerIndex(inpSpeaker2_WooferList, _Resources);
                    _ListUIChanged = true;
                    break;
                //-----------------------------------------------
                //パターンパネル入力
                //-----------------------------------------------
                case "inpPattern":
                    // The same flag string picks the first tab whose type is checked. If no flag is
                    // set, the current tab stays selected.
                    strValue = _cisscaData.GetSpeakerValue(SpeakerItems.SpeakerTypeCheck, _Resources).ToString();
                    // The flag string is kept in the tab control's Tag so the tab control carries
                    // the same flags that chose its tab.
                    inpPattern_Tab2.Tag = strValue;
                    // The string needs at least TabCount characters, unless a "1" appears before
                    // the end, since the loop stops at the first match.
                    for (int i = 0; i < inpPattern_Tab2.TabCount; i++)
                    {
                        if (strValue.Substring(i, 1) == "1")
                        {
                            inpPattern_Tab2.SelectTab(i);
                            break;
                        }
                    }

                    // The woofer pattern is a string of at least nine characters, where character
                    // n (0-8) is position button n+1. With "100010000", positions 1 and 5 are
                    // selected and all others cleared, leaving count at 2. count is then checked
                    // against cPositionCount below.
                    strValue = _cisscaData.GetPatternValue(PatternItems.Woofer, _Resources).ToString();
                    int count = 0;
                    if (strValue.Substring(0, 1) == "1")
                    {
                        inpPattern_Woofer_Position_1.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_1.Selected = false;
                    }
                    if (strValue.Substring(1, 1) == "1")
                    {
                        inpPattern_Woofer_Position_2.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_2.Selected = false;
                    }
                    if (strValue.Substring(2, 1) == "1")
                    {
                        inpPattern_Woofer_Position_3.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_3.Selected = false;
                    }
                    if (strValue.Substring(3, 1) == "1")
                    {
                        inpPattern_Woofer_Position_4.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_4.Selected = false;
                    }
                    if (strValue.Substring(4, 1) == "1")
                    {
                        inpPattern_Woofer_Position_5.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_5.Selected = false;
                    }
                    if (strValue.Substring(5, 1) == "1")
                    {
                        inpPattern_Woofer_Position_6.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_6.Selected = false;
                    }
                    if (strValue.Substring(6, 1) == "1")
                    {
                        inpPattern_Woofer_Position_7.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_7.Selected = false;
                    }
                    if (strValue.Substring(7, 1) == "1")
                    {
                        inpPattern_Woofer_Position_8.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_8.Selected = false;
                    }
                    if (strValue.Substring(8, 1) == "1")
                    {
                        inpPattern_Woofer_Position_9.Selected = true;
                        count++;
                    }
                    else
                    {
                        inpPattern_Woofer_Position_9.Selected = false;
                    }
                    // Once the chosen positions reach cPositionCount, every unselected button is
                    // disabled so no further position can be added. All are enabled first, as on
                    // the setting panel, so a limit from an earlier visit does not carry over.
                    foreach (CisscaButton chk in inpPattern_Woofer_Position_Map.Controls)
                        chk.CisscaEnabled = true;
                    // The limit check uses the count from the nine tests above, so a string with
                    // more "1"s than the limit still selects all of them and then locks the rest.
                    if (count >= cPositionCount)
                    {
                        foreach (CisscaButton chk in inpPattern_Woofer_Position_Map.Controls)
                        {
                            if (!chk.Selected)
                            {
                                chk.CisscaEnabled = false;
                            }
                        }
                    }
                    // The height is read as a preformatted string rather than a number, so no unit
                    // branch is needed here.
                    inpPattern_Woofer_Height.Text = _cisscaData.GetPatternValueString(PatternItems.WooferHeight, _Resources);
                    break;
                //-----------------------------------------------
                //アプリケーションパネル入力
                //-----------------------------------------------
                case "inpApplication":
                    // The application panel has no stored values to copy here. Its summary text is
                    // written by the string overload.
                    break;
                //-----------------------------------------------
                //セッティングパネル入力
                //-----------------------------------------------
                case "inpSetting":
                    //Ceiling Panel
                    //@@BugID:0000115: スピーカー設置の数に合わせて数値が残る
                    if (_cisscaData.Project.Speaker.CeilingSpeaker.CurrentModel != null)
                        inpSetting_Ceiling_Ceiling.Text = _cisscaData.GetSettingValueString(SettingItems.CeilingName, _Resources);

                    //Surface Panel
                    if (_cisscaData.Project.Speaker.SurfaceSpeaker.CurrentModel != null)
                    {
                        // Shows the model name of the current surface speaker in its text box.
                        inpSetting_Surface_Surface.Text = _cisscaData.GetSettingValueString(SettingItems.SurfaceName, _Resources);
                        // The stored surface pattern is an index into
                        // inpSetting_Surface_PositionList. The enabled state of the surface fields
                        // is set for it before the list selection changes.
                        int PosIndex = (int)_cisscaData.GetSettingValue(SettingItems.SurfacePattern, _Resources);
                        SetSurfaceParamEnabled(PosIndex);
                        // The assignment is guarded so the list's selection, and any change
                        // handling it raises, only happens when the stored pattern differs from
                        // what is shown.
                        if (inpSetting_Surface_PositionList.SelectedIndex != PosIndex)
                        {
                            //SurfacePatternValueChanged Function Will Be Execute
                            inpSetting_Surface_PositionList.SelectedIndex = PosIndex;
                        }
                        // Uses the same unit split as the room panel: one value with two decimals
                        // for SI, otherwise two values for the _F and _I boxes.
                        if (_cisscaData.Project.Option.UnitType == CisscaLogic.Option.Unit.SI)
                        {
                            lngValue = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceSpacingX, _Resources);
                            inpSetting_Surface_X.Text = lngValue[0].ToString("F2");
                            lngValue = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceSpacingY, _Resources);
                            inpSetting_Surface_Y.Text = lngValue[0].ToString("F2");
                            lngValue = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceHeight, _Resources);
                            inpSetting_Surface_Height.Text = lngValue[0].ToString("F2");
                        }
                        else
                        {
                            lngValue = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceSpacingX, _Resources);
                            inpSetting_Surface_X_F.Text = lngValue[0].ToString();
                            inpSetting_Surface_X_I.Text = lngValue[1].ToString();
                            lngValue = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceSpacingY, _Resources);
                            inpSetting_Surface_Y_F.Text = lngValue[0].ToString();
                            inpSetting_Surface_Y_I.Text = lngValue[1].ToString();
                            lngValue = (List<float>)_cisscaData.GetSettingValue(SettingItems.SurfaceHeight, _Resources);
                            inpSetting_Surface_Height_F.Text = lngValue[0].ToString();
                            inpSetting_Surface_Height_I.Text = lngValue[1].ToString();
                        }

                        // Pan and tilt are shown as the getter's plain ToString, with no unit
                        // split or fixed decimals.
                        inpSetting_Surface_Pan.Text = _cisscaData.GetSettingValue(SettingItems.SurfaceAnglePan, _Resources).ToString();
                        inpSetting_Surface_Tilt.Text = _cisscaData.GetSettingValue(SettingItems.SurfaceAngleTilt, _Resources).ToString();
                    }

                    //Subwoofer Panel
                    if (_cisscaData.Project.Speaker.Subwoofer.CurrentModel != null)
                    {
                        // Every woofer position is enabled first, so that only the limit check
                        // further down decides which buttons end up disabled.
                        foreach (CisscaButton chk in inpSetting_Woofer_Position_Map.Controls)
                            chk.CisscaEnabled = true;

                        _ListUIChanged = false;
                        // The stored woofer height is an index into the height list and is cast to
                        // int before it is selected.
                        inpSetting_Woofer_HeightList.SelectedIndex = (int)_cisscaData.GetSettingValue(SettingItems.WooferHeight, _Resources);
                        _ListUIChanged = true;
                        // Shows the model name of the current subwoofer in its text box.
                        inpSetting_Woofer_Woofer.Text = _cisscaData.GetSettingValueString(SettingItems.WooferName, _Resources);

                        // Reads the same woofer pattern string as the pattern panel, so both
                        // panels show the same selected positions. The count variable is reset
                        // here because it was declared in the pattern case.
                        strValue = _cisscaData.GetPatternValue(PatternItems.Woofer, _Resources).ToString();
                        count = 0;
                        if (strValue.Substring(0, 1) == "1")
                        {
                            inpSetting_Woofer_Position_1.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_1.Selected = false;
                        }
                        if (strValue.Substring(1, 1) == "1")
                        {
                            inpSetting_Woofer_Position_2.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_2.Selected = false;
                        }
                        if (strValue.Substring(2, 1) == "1")
                        {
                            inpSetting_Woofer_Position_3.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_3.Selected = false;
                        }
                        if (strValue.Substring(3, 1) == "1")
                        {
                            inpSetting_Woofer_Position_4.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_4.Selected = false;
                        }
                        if (strValue.Substring(4, 1) == "1")
                        {
                            inpSetting_Woofer_Position_5.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_5.Selected = false;
                        }
                        if (strValue.Substring(5, 1) == "1")
                        {
                            inpSetting_Woofer_Position_6.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_6.Selected = false;
                        }
                        if (strValue.Substring(6, 1) == "1")
                        {
                            inpSetting_Woofer_Position_7.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_7.Selected = false;
                        }
                        if (strValue.Substring(7, 1) == "1")
                        {
                            inpSetting_Woofer_Position_8.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_8.Selected = false;
                        }
                        if (strValue.Substring(8, 1) == "1")
                        {
                            inpSetting_Woofer_Position_9.Selected = true;
                            count++;
                        }
                        else
                        {
                            inpSetting_Woofer_Position_9.Selected = false;
                        }
                        // Because all buttons were enabled above, setting CisscaEnabled to
                        // Selected leaves only the chosen positions enabled once the limit is
                        // reached. With positions 2 and 7 chosen and a limit of two, only buttons
                        // 2 and 7 remain enabled. Below the limit, every button stays enabled.
                        if (count >= cPositionCount)
                        {
                            foreach (CisscaButton chk in inpSetting_Woofer_Position_Map.Controls)
                            {
                                chk.CisscaEnabled = chk.Selected;
                            }
                        }
                    }

                    // This runs whether or not any speaker group has a model. It picks the first
                    // setting tab whose type flag is "1", with the same length rule as the pattern
                    // panel.
                    strValue = _cisscaData.GetSpeakerValue(SpeakerItems.SpeakerTypeCheck, _Resources).ToString();
                    inpSetting_Tab2.Tag = strValue;
                    for (int i = 0; i < inpSetting_Tab2.TabCount; i++)
                    {
                        if (strValue.Substring(i, 1) == "1")
                        {
                            inpSetting_Tab2.SelectTab(i);
                            break;
                        }
                    }
                    break;
                //-----------------------------------------------
                //アンプパネル入力
                //-----------------------------------------------
                case "inpAmp":
                    _ListUIChanged = false;
                    // The stored amp value is an index into inpAmp_AmpList and is cast to int.
                    inpAmp_AmpList.SelectedIndex = (int)_cisscaData.GetAmpValue(AmpItems.Amp, _Resources);
                    _ListUIChanged = true;
                    break;
                //-----------------------------------------------
                //Finishパネル入力
                //-----------------------------------------------
                case "inpFinish":
                    // Project.Update runs before anything is read for the finish panel, so the
                    // values shown below come from the updated project. Any exception is rethrown
                    // as an ArgumentException named "CisscaData" that carries only the original
                    // message.
                    try
                    {
                        _cisscaData.Project.Update();
                    }
                    catch (Exception ex)
                    {
                        throw new ArgumentException("SetInputPanelValue Error\r\n" + ex.Message, "CisscaData");
                    }

                    inpFinishLocked(false, inpFinish);

                    //Ceiling Panel
                    if (_cisscaData.Project.Speaker.CeilingSpeaker.IsAvailable)
                    {
                        inpFinish_Ceiling_Title.Selected = true;
                        inpFinish_Ceiling_Title.CisscaEnabled = true;
                    }
                    else
                    {
                        inpFinish_Ceiling_Title.Selected = false;
                        inpFinish_Ceiling_Title.CisscaEnabled = false;
                    }

                    //Surface Panel
                    if (_cisscaData.Project.Speaker.SurfaceSpeaker.IsAvailable)
                    {
                        inpFinish_Surface_Title.Selected = true;
                        inpFinish_Surface_Title.CisscaEnabled = true;
                    }
                    else
                    {
                        inpFinish_Surface_Title.Selected = false;
                        inpFinish_Surface_Title.CisscaEnabled = false;
                    }

                    //Subwoofer Panel
                    if (_cisscaData.Project.Speaker.Subwoofer.IsAvailable)
                    {
                        inpFinish_Woofer_Title.Selected = true;
                        inpFinish_Woofer_Title.CisscaEnabled = true;
                    }
                    else
                    {
                        inpFinish_Woofer_Title.Selected = false;
                        inpFinish_Woofer_Title.CisscaEnabled = false;
                    }

                    // The finish summary texts for the three speaker groups are read with an empty
                    // string as the last argument.
                    inpFinish_Ceiling.Text = _cisscaData.GetFinishValueString(FinishItems.Ceiling, _Resources, "");
                    inpFinish_Surface.Text = _cisscaData.GetFinishValueString(FinishItems.Surface, _Resources, "");
                    inpFinish_Woofer.Text = _cisscaData.GetFinishValueString(FinishItems.Woofer, _Resources, "");

                    _ListUIChanged = false;
                    // The frequency list is filled first, then its stored index is selected. Each
                    // step has its own _ListUIChanged pair.
                    _cisscaData.SetFrequencyList(inpFinish_Frequency, _Resources);
                    _ListUIChanged = true;
                    _ListUIChanged = false;
                    inpFinish_Frequency.SelectedIndex = (int)_cisscaData.GetFinishValue(FinishItems.Frequency, _Resources);
                    _ListUIChanged = true;

                    //Ceiling
                    if (_cisscaData.Project.Speaker.CeilingImpedance == CisscaLogic.ImpedanceType.Lo)
                    {
                        inpFinish_PGM_Ceiling.Visible = false;
                        inpFinish_Tap_Ceiling.Visible = true;
                    }
                    else
                    {
                        inpFinish_PGM_Ceiling.Visible = true;
                        inpFinish_Tap_Ceiling.Visible = false;
                    }
                    //Surface
                    if (_cisscaData.Project.Speaker.SurfaceImpedance == CisscaLogic.ImpedanceType.Lo)
                    {
                        inpFinish_PGM_Surface.Visible = false;
                        // In the Auto method, a low-impedance surface group is hidden entirely,
                        // including its title and tap controls. In the other methods all of them
                        // are shown.
                        if (_cisscaData.Project.Method == CisscaLogic.Project.MethodType.Auto)
                        {
                            inpFinish_Surface_Title.Visible = false;
                            inpFinish_Surface.Visible = false;

                            inpFinish_Tap_Surface_Title.Visible = false;
                            inpFinish_Tap_Surface.Visible = false;
                        }
                        else
                        {
                            inpFinish_Surface_Title.Visible = true;
                            inpFinish_Surface.Visible = true;

                            inpFinish_Tap_Surface_Title.Visible = true;
                            inpFinish_Tap_Surface.Visible = true;
                        }

                    }
                    else
                    {
                        // For a non-low surface group, the PGM text and all title and summary
                        // controls are shown. The tap list itself is hidden.
                        inpFinish_PGM_Surface.Visible = true;
                        inpFinish_Tap_Surface.Visible = false;

                        inpFinish_Surface_Title.Visible = true;
                        inpFinish_Surface.Visible = true;

                        inpFinish_Tap_Surface_Title.Visible = true;
                    }
                    //Woofer
                    if (_cisscaData.Project.Speaker.WooferImpedance == CisscaLogic.ImpedanceType.Lo)
                    {
                        inpFinish_PGM_Woofer.Visible = false;
                        if (_cisscaData.Project.Method == CisscaLogic.Project.MethodType.Auto)
                        {
                            inpFinish_Woofer_Title.Visible = false;
                            inpFinish_Woofer.Visible = false;
                            inpFinish_Tap_Woofer_Title.Visible = false;
                            inpFinish_Tap_Woofer.Visible = false;
                        }
                        else
                        {
                            inpFinish_Woofer_Title.Visible = true;
                            inpFinish_Woofer.Visible = true;
                            inpFinish_Tap_Woofer_Title.Visible = true;
                            inpFinish_Tap_Woofer.Visible = true;
                        }
                    }
                    else
                    {
                        // For a non-low woofer, the PGM text and all title and summary controls
                        // are shown. The tap list itself is hidden.
                        inpFinish_PGM_Woofer.Visible = true;
                        inpFinish_Tap_Woofer.Visible = false;

                        inpFinish_Woofer_Title.Visible = true;
                        inpFinish_Woofer.Visible = true;
                        inpFinish_Tap_Woofer_Title.Visible = true;
                    }

                    // For a low-impedance ceiling group, the tap list is filled and the stored tap
                    // is selected. _ListUIChanged stays false across both calls and any fallback
                    // below.
                    if (_cisscaData.Project.Speaker.CeilingImpedance == CisscaLogic.ImpedanceType.Lo)
                    {
                        _ListUIChanged = false;
                        _cisscaData.SetCeilingTapList(inpFinish_Tap_Ceiling, _Resources);
                        _cisscaData.SetCeilingTapIndex(inpFinish_Tap_Ceiling, _Resources);
                        
                        //TAP参数超出范围时
                        if (inpFinish_Tap_Ceiling.SelectedIndex == -1 && inpFinish_Tap_Ceiling.Items.Count > 0)
                        {
                            // When the stored tap matches no entry (SelectedIndex -1) but the list
                            // has items, the first tap is chosen and written back to the project,
                            // so the shown tap and the stored tap agree. An empty list is left
                            // with no selection and nothing stored.
                            inpFinish_Tap_Ceiling.SelectedIndex = 0;
                            _cisscaData.SetFinishValue(FinishItems.CelingTap, inpFinish_Tap_Ceiling.SelectedItem);
                        }
                        
                        _ListUIChanged = true;
                    }
                    else
                    {
                        // Shows the ceiling PGM value as text instead of a tap list.
                        inpFinish_PGM_Ceiling.Text = _cisscaData.GetFinishValueString(FinishItems.CeilingPGM, _Resources);
                        try
                        {
                            // For non-low groups, the PGM tap is set with a null value. Only a
                            // ProcException is passed to ProjectUpdateException. Any other
                            // exception leaves this method.
                            _cisscaData.SetFinishValue(FinishItems.CeilingPGMTap, null);
                        }
                        catch (CisscaLogic.ProcException ex)
                        {
                            ProjectUpdateException(ex);
                        }
                    }
                    // The surface group uses the same tap list, first-item fallback and PGM
                    // handling as the ceiling group.
                    if (_cisscaData.Project.Speaker.SurfaceImpedance == CisscaLogic.ImpedanceType.Lo)
                    {
                        _ListUIChanged = false;
                        _cisscaData.SetSurfaceTapList(inpFinish_Tap_Surface, _Resources);
                        _cisscaData.SetSurfaceTapIndex(inpFinish_Tap_Surface, _Resources);
                        //TAP参数超出范围时
                        if (inpFinish_Tap_Surface.SelectedIndex == -1 && inpFinish_Tap_Surface.Items.Count > 0)
                        {
                            inpFinish_Tap_Surface.SelectedIndex = 0;
                            _cisscaData.SetFinishValue(FinishItems.SurfaceTap, inpFinish_Tap_Surface.SelectedItem);
                        }
                        _ListUIChanged = true;
                    }
                    else
                    {
                        inpFinish_PGM_Surface.Text = _cisscaData.GetFinishValueString(FinishItems.SurfacePGM, _Resources);
                        try
                        {
                            _cisscaData.SetFinishValue(FinishItems.SurfacePGMTap, null);
                        }
                        catch (CisscaLogic.ProcException ex)
                        {
                            ProjectUpdateException(ex);
                        }
                    }
                    // The woofer group uses the same tap list, first-item fallback and PGM
                    // handling as the other two groups.
                    if (_cisscaData.Project.Speaker.WooferImpedance == CisscaLogic.ImpedanceType.Lo)
                    {
                        _ListUIChanged = false;
                        _cisscaData.SetWooferTapList(inpFinish_Tap_Woofer, _Resources);
                        _cisscaData.SetSubwooferTapIndex(inpFinish_Tap_Woofer, _Resources);
                        //TAP参数超出范围时
                        if (inpFinish_Tap_Woofer.SelectedIndex == -1 && inpFinish_Tap_Woofer.Items.Count > 0)
                        {
                            inpFinish_Tap_Woofer.SelectedIndex = 0;
                            _cisscaData.SetFinishValue(FinishItems.WooferTap, inpFinish_Tap_Woofer.SelectedItem);
                        }
                        _ListUIChanged = true;
                    }
                    else
                    {
                        inpFinish_PGM_Woofer.Text = _cisscaData.GetFinishValueString(FinishItems.SubwooferPGM, _Resources);
                        try
                        {
                            _cisscaData.SetFinishValue(FinishItems.SubwooferPGMTap, null);
                        }
                        catch (CisscaLogic.ProcException ex)
                        {
                            ProjectUpdateException(ex);
                        }
                    }
                    _ListUIChanged = false;
                    // The amp list is rebuilt each time the finish panel is loaded. The first amp
                    // is then selected whenever the list has any, and the stored amp index is not
                    // read here.
                    _cisscaData.SetAmpList(inpFinish_AmpList, _Resources);
                    _ListUIChanged = true;
                    //Amp
                    if (inpFinish_AmpList.Items.Count > 0)
                    {
                        _ListUIChanged = false;
                        inpFinish_AmpList.SelectedIndex = 0;
                        _ListUIChanged = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the summary labels on the confirm and finish panels from the project, based on
        /// the panel name rather than a step. The "inpConfirm" and "inpFinish" cases call this
        /// method again with other panel names. None of those calls leads back to a case that
        /// recurses, so the recursion always ends.
        /// </summary>
        private void SetInputPanelValue(string panelName)
        {
            switch (panelName)
            {
                //-----------------------------------------------
                //ルームパネル
                //-----------------------------------------------
                case "inpRoom":
                    // Each room label is the resource text for its axis followed by the formatted
                    // stored value. The texts are read again on every call, so they follow the
                    // current unit type.
                    inpConfirm_RoomX.Text = _Resources.GetString("X") + _cisscaData.GetRoomValueString(RoomItems.X, _Resources);
                    inpConfirm_RoomY.Text = _Resources.GetString("Y") + _cisscaData.GetRoomValueString(RoomItems.Y, _Resources);
                    inpConfirm_RoomZ.Text = _Resources.GetString("Z") + _cisscaData.GetRoomValueString(RoomItems.Z, _Resources);
                    inpConfirm_RoomE.Text = _Resources.GetString("E") + _cisscaData.GetRoomValueString(RoomItems.E, _Resources);

                    SetRoomInputValue();
                    break;
                //-----------------------------------------------
                //スピーカーパネル
                //-----------------------------------------------
                case "inpSpeaker":
                    // The speaker, second speaker, application and setting panels all rewrite the
                    // same speaker-type summary, so it follows changes made on any of them.
                    inpConfirm_SpeakerType.Text = _cisscaData.GetConfirmSpeakerTypeString(_Resources);
                    break;
                //-----------------------------------------------
                //スピーカーパネル２画面設置
                //-----------------------------------------------
                case "inpSpeaker2":
                    inpConfirm_SpeakerType.Text = _cisscaData.GetConfirmSpeakerTypeString(_Resources);
                    break;
                //-----------------------------------------------
                //アプリケーションパネル
                //-----------------------------------------------
                case "inpApplication":
                    // The application summary is "application / SPL" and is written to both the
                    // confirm and the finish panels, so either panel shows it without the other
                    // being visited.
                    inpConfirm_Application.Text = _cisscaData.GetApplicationValueString(ApplicationItems.Application, _Resources) + " / " + _cisscaData.GetApplicationValueString(ApplicationItems.SPL, _Resources);
                    inpFinish_Application.Text = _cisscaData.GetApplicationValueString(ApplicationItems.Application, _Resources) + " / " + _cisscaData.GetApplicationValueString(ApplicationItems.SPL, _Resources);
                    inpConfirm_SpeakerType.Text = _cisscaData.GetConfirmSpeakerTypeString(_Resources);
                    break;
                //-----------------------------------------------
                //スピーカー設置パネル
                //-----------------------------------------------
                case "inpSetting":
                    inpConfirm_SpeakerType.Text = _cisscaData.GetConfirmSpeakerTypeString(_Resources);
                    // After the speaker-type summary, the setting case draws the ceiling and
                    // surface images.
                    DisplayCeilingImage();
                    DisplaySurfaceImage();
                    break;
                //-----------------------------------------------
                //アンプパネル
                //-----------------------------------------------
                case "inpAmp":
                    // The amp panel's choice is shown as text on the finish panel's amp list. The
                    // finish step's own load refills that list and selects its first item.
                    inpFinish_AmpList.Text = _cisscaData.GetAmpValueString(AmpItems.Amp, _Resources);
                    break;
                //-----------------------------------------------
                //確認パネル
                //-----------------------------------------------
                case "inpConfirm":
                    // The room, speaker and application texts are written again each time, as
                    // their steps may not have been shown since the project or its units changed.
                    SetInputPanelValue("inpRoom");
                    SetInputPanelValue("inpApplication");
                    break;
                //-----------------------------------------------
                //Finishパネル
                //-----------------------------------------------
                case "inpFinish":
                    // The application summary is refreshed first. Then each title's selection is
                    // cleared and set from the stored enabled flag only if its group is available,
                    // so an unavailable group always ends unselected. This runs after the clsStep
                    // overload, so it overrides the selection that overload set.
                    SetInputPanelValue("inpApplication");
                    //@@BugID:0000178:2014/02/02
                    inpFinish_Ceiling_Title.Selected = false;
                    if (_cisscaData.Project.Speaker.CeilingSpeaker.IsAvailable)
                    {
                        inpFinish_Ceiling_Title.Selected = (bool)_cisscaData.GetFinishValue(FinishItems.CeilingEnabled, _Resources);
                    }

                    inpFinish_Surface_Title.Selected = false;
                    if (_cisscaData.Project.Speaker.SurfaceSpeaker.IsAvailable)
                    {
                        inpFinish_Surface_Title.Selected = (bool)_cisscaData.GetFinishValue(FinishItems.SurfaceEnabled, _Resources);
                    }

                    inpFinish_Woofer_Title.Selected = false;
                    if (_cisscaData.Project.Speaker.Subwoofer.IsAvailable)
                    {
                        inpFinish_Woofer_Title.Selected = (bool)_cisscaData.GetFinishValue(FinishItems.WooferEnabled, _Resources);
                    }
                    break;
            }
        }

        /// <summary>
        /// Switches the input area to the panel for step. The step pointers and input type are
        /// copied into the project before any panel code reads the project.
        /// </summary>
        private void ShowInput(clsStep step)
        {
            //@@BugID:0000163:２回目以降はパターンパネルが表示されない
            _cisscaData.Project.CurrentStep = _Steps.CurrentStepPoint;
            _cisscaData.Project.LastStep = _Steps.LastInputStepPoint;
            _cisscaData.Project.CurrentInputType = _Steps.InputType.ToString();

            // Every child of pnlInputs is hidden first, so only the panel found below is left
            // visible.
            foreach (object crtInputs in pnlInputs.Controls)
            {
                // 現在の入力画面をリセットする
                ((Control)crtInputs).Visible = false;
            }

            // The panel is looked up by its control name, which must equal step.Item.InputID. If
            // no control has that name the lookup gives null and nothing is shown. A control with
            // that name that is not a CisscaButton fails the cast.
            CisscaButton newInput = (CisscaButton)pnlInputs.Controls[step.Item.InputID];

            if (newInput != null)
            {
                newInput.Visible = true;
                newInput.Enabled = true;
                // The panel is sized one pixel shorter than pnlInputs.
                newInput.Height = pnlInputs.Height - 1;
                // For the speaker panel, SpeakerTypeControl is given the project before the type
                // check list is loaded from the flag string.
                if (step.Item.InputID == "inpSpeaker")
                {
                    SpeakerTypeControl(_cisscaData.Project);
                }
                // The panel's own controls are loaded first, and the summary labels second. The
                // finish panel needs this order so that its title selections end up as the stored
                // flags.
                SetInputPanelValue(step);
                SetInputPanelValue(step.Item.InputID);
            }
        }

        #region "inpRoom"

        /// <summary>
        /// Gives the room panel the main back colour and starts it in numeric input mode.
        /// </summary>
        private void inpRoom_Load()
        {
            //立方体設置パネル
            inpRoom.BackColor = CisscaEnv.MainBackColor;
            _roomInputMode = RoomInputMode.Numeric;
            SetRoomInputMode(_roomInputMode);
        }

        #endregion

        #region "inpSpeaker"

        /// <summary>
        /// Gives the speaker panel the main back colour.
        /// </summary>
        private void inpSpeaker_Load()
        {
            inpSpeaker.BackColor = CisscaEnv.MainBackColor;
        }

        #endregion

        #region "inpPattern"

        /// <summary>
        /// Gives the pattern panel the main back colour.
        /// </summary>
        private void inpPattern_Load()
        {
            inpPattern.BackColor = CisscaEnv.MainBackColor;
        }
        #endregion

        #region "inpApplication"

        /// <summary>
        /// Gives the application panel the main back colour.
        /// </summary>
        private void inpApplication_Load()
        {
            inpApplication.BackColor = CisscaEnv.MainBackColor;
        }

        #endregion


        #region "inpSpeaker2"

        /// <summary>
        /// Gives the second speaker panel the main back colour.
        /// </summary>
        private void inpSpeaker2_Load()
        {
            inpSpeaker2.BackColor = CisscaEnv.MainBackColor;
        }
        #endregion

        #region "inpSetting"

        /// <summary>
        /// Gives the setting panel the main back colour.
        /// </summary>
        private void inpSetting_Load()
        {
            inpSetting.BackColor = CisscaEnv.MainBackColor;
        }

        #endregion
        #region "inpAmp"

        /// <summary>
        /// Gives the amp panel the main back colour.
        /// </summary>
        private void inpAmp_Load()
        {
            inpAmp.BackColor = CisscaEnv.MainBackColor;
        }
        #endregion
        #region "inpConfirm"

        /// <summary>
        /// Gives the confirm panel the main back colour.
        /// </summary>
        private void inpConfirm_Load()
        {
            inpConfirm.BackColor = CisscaEnv.MainBackColor;
        }

        #endregion
        #region "inpFinish"

        /// <summary>
        /// Gives the finish panel the main back colour.
        /// </summary>
        private void inpFinish_Load()
        {
            inpFinish.BackColor = CisscaEnv.MainBackColor;
        }

        #endregion

        #region "inpCommon"

        /// <summary>
        /// Sets a button's hover and enabled colours. The hover text colour is taken from the
        /// environment's hover back colour, and the hover background is white.
        /// </summary>
        private void SetUpDownColors(CisscaButton btn)
        {
            btn.HoverBackColor = Color.White;
            btn.ButtonEnableForeColor = CisscaEnv.SelectedBackColor;
            btn.HoverForeColor = CisscaEnv.HoverBackColor;
        }

        #endregion

        private void SetRoomInputMode(RoomInputMode mode)
        {
        }
    }
}
