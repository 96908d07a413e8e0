/*
 * Handles the events of the step-by-step input panels and the result panels beside them: moving
 * between steps, room sizes, the background image tools, speaker types, density and impedance,
 * models, layouts, the application and the amplifier. Most handlers follow one path. A guard flag
 * or an IsChange check screens out events raised by code or by re-selecting the same value, and
 * the new value goes into the project through UpdateProjectValue, which recalculates and then
 * refreshes the item, input and result panels. _ListUIChanged, _TextUIChanged and _ImageControl
 * are lowered while code fills lists, text or the track bar, so that the handlers these fills
 * trigger return early. Room and surface lengths are read in the project's unit, either metres or
 * feet plus inches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CisscaLogic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        #region 共通

        ///<summary>
        ///次のステップへ進み、その入力パネル・結果パネル・項目パネルを表示する
        ///</summary>
        private void ShowNextStep()
        {
            // NextStep moves first, so ShowStep is given the step it leaves current. Swapping
            // these two calls would redraw the old step.
            _Steps.NextStep();
            ShowStep(_Steps.CurrentStep);
        }

        ///<summary>
        ///前のステップへ戻り、表示する
        ///</summary>
        private void ShowPriorStep()
        {
            // The same order as ShowNextStep: the step moves back first, and then the new current
            // step is shown.
            _Steps.PriorStep();
            ShowStep(_Steps.CurrentStep);
        }

        /// <summary>
        /// Writes one input into the project and recalculates, then refreshes the step tile, the
        /// confirmation texts and the result panel. A ProcException from either is reported and the
        /// panels are still refreshed, as Position_Click does.
        /// </summary>
        private void UpdateProjectValue(Action setValue)
        {
            try
            {
                // setValue runs before ProjectUpdate so that the recalculation sees the new input.
                // If setValue throws a ProcException, ProjectUpdate is skipped and the panels show
                // the project as it was left.
                setValue();
                _cisscaData.ProjectUpdate();
            }
            catch (ProcException ex)
            {
                ProjectUpdateException(ex);
            }
            // These refreshes sit outside the try, so they also run after a ProcException. Any
            // other exception type leaves the method before reaching them.
            SetItemPanelValue(_Steps.CurrentStep);
            SetInputPanelValue(_Steps.CurrentStep.Item.InputID);
            // The second argument is the Tag of resSpeaker2_Description1. The model-list Enter
            // handlers pass "Ceiling", "Surface" or "Woofer" here as literals instead.
            SetResultPanelValue(_Steps.CurrentStep, resSpeaker2_Description1.Tag);
        }

        ///<summary>
        ///入力パネルのリストを作り、プロジェクトの値を選ぶ
        ///</summary>
        private void SetInputPanelList(clsStep step)
        {
            Speaker speaker = _cisscaData.Project.Speaker;
            // The lists hold the logic's texts in the order CisscaData.GetSettingValue counts them.
            _ListUIChanged = false;
            switch (step.Item.InputID)
            {
                case "inpSpeaker":
                    // SimpleDensity is used directly as the list index, and the Rich and Standard
                    // buttons mirror it: 0 selects Rich, and 1 selects Standard.
                    SetListItems(inpSpeaker_DestinyList, speaker.SimpleDensityTexts, speaker.SimpleDensity);
                    inpSpeaker_DestinyRich.Selected = (speaker.SimpleDensity == 0);
                    inpSpeaker_DestinyStandard.Selected = (speaker.SimpleDensity == 1);
                    SetListItems(inpSpeaker_ImpedanceList, speaker.ImpedanceTexts, speaker.IndexOfImpedance);
                    break;
                case "inpSpeaker2":
                    // Each Hi-Z/Lo-Z pair is set to opposite states from the same flag, so exactly
                    // one button of each pair is on.
                    inpSpeaker2_CeilingImpedanceHiZ.Checked = speaker.CeilingSpeaker.IsHiImpedance;
                    inpSpeaker2_CeilingImpedanceLoZ.Checked = !speaker.CeilingSpeaker.IsHiImpedance;
                    inpSpeaker2_SurfaceImpedanceHiZ.Checked = speaker.SurfaceSpeaker.IsHiImpedance;
                    inpSpeaker2_SurfaceImpedanceLoZ.Checked = !speaker.SurfaceSpeaker.IsHiImpedance;
                    inpSpeaker2_WooferImpedanceHiZ.Checked = speaker.Subwoofer.IsHiImpedance;
                    inpSpeaker2_WooferImpedanceLoZ.Checked = !speaker.Subwoofer.IsHiImpedance;
                    break;
                case "inpPattern":
                    // GetSettingValue returns an object, and for the pattern items it is cast to
                    // int and used as the list index. SetListItems turns an index outside the
                    // texts into no selection.
                    SetListItems(inpPattern_Ceiling_PatternList, speaker.CeilingSpeaker.PatternTexts, (int)_cisscaData.GetSettingValue(SettingItems.CeilingPattern, _Resources));
                    SetListItems(inpPattern_Surface_PatternList, speaker.SurfaceSpeaker.LayoutTexts, (int)_cisscaData.GetSettingValue(SettingItems.SurfacePattern, _Resources));
                    break;
                case "inpApplication":
                    // The application list is rebuilt on every visit. Each item carries the model
                    // id that inpApplication_ApplicationList_SelectedIndexChanged reads back.
                    inpApplication_ApplicationList.Items.Clear();
                    foreach (ApplicationModel model in _cisscaData.Project.Application.Models)
                    {
                        inpApplication_ApplicationList.Items.Add(new CisscaData.ComboboxItem(model.ModelId, model.ModelName));
                    }
                    // An index of -1 leaves nothing selected. The ComboBox throws
                    // ArgumentOutOfRangeException for any value below -1 or at or past the item
                    // count.
                    inpApplication_ApplicationList.SelectedIndex = _cisscaData.Project.Application.IndexOfApplicationId(_cisscaData.Project.Application.ApplicationId);
                    break;
                case "inpSetting":
                    SetListItems(inpSetting_Ceiling_PatternList, speaker.CeilingSpeaker.PatternTexts, (int)_cisscaData.GetSettingValue(SettingItems.CeilingPattern, _Resources));
                    SetListItems(inpSetting_Ceiling_DensityList, speaker.CeilingSpeaker.DensityTexts, (int)_cisscaData.GetSettingValue(SettingItems.CeilingDensity, _Resources));
                    // SetInputPanelValue selects these two itself.
                    SetListItems(inpSetting_Surface_PositionList, speaker.SurfaceSpeaker.LayoutTexts, -1);
                    SetListItems(inpSetting_Woofer_HeightList, speaker.Subwoofer.LayoutTexts, -1);
                    break;
                case "inpAmp":
                    // SetAmpList fills the amp list itself. The list is still filled while
                    // _ListUIChanged is down, so inpAmp_AmpList_SelectedIndexChanged does not
                    // store the amplifier.
                    _cisscaData.SetAmpList(inpAmp_AmpList, _Resources);
                    break;
            }
            _ListUIChanged = true;
        }

        /// <summary>
        /// An index outside the texts (-1 for a type with no groups) leaves nothing selected.
        /// </summary>
        private static void SetListItems(ComboBox comboBox, string[] texts, int index)
        {
            // Clearing the items also clears the selection, so the index is applied only after the
            // new texts are in.
            comboBox.Items.Clear();
            comboBox.Items.AddRange(texts);
            // With three texts, an index of 2 selects the third, while 3 or -1 both become -1.
            // This way the setter never sees a value that would make it throw.
            comboBox.SelectedIndex = (index >= 0 && index < texts.Length) ? index : -1;
        }

        ///<summary>
        ///フィート・インチの入力を「フィート.インチ2桁」の数にする(5'3"は5.03)
        ///</summary>
        private float ConvertFromInputFeet(string feet, string inch)
        {
            // 6 feet and 11 inches give 6.11, and 6 feet and 1 inch give 6.01. The result marks
            // feet and inches; it is not decimal feet, since 6'11" is about 6.92 feet.
            float feetValue;
            float inchValue;
            // Empty or non-numeric text counts as 0, as ParseOrZero does.
            float.TryParse(feet, out feetValue);
            float.TryParse(inch, out inchValue);
            // Built as text, like IsLengthInRange's value, so that 6'7" equals cRoomZMin_i exactly.
            return float.Parse(feetValue.ToString() + "." + inchValue.ToString("00"));
        }

        /// <summary>
        /// Mono validates every box when the form closes, also with no project and the hidden
        /// boxes of the other unit: only a box of the project's unit (feet "_F" and inches "_I",
        /// the others metres) takes input.
        /// </summary>
        private bool IsUnitInput(TextBox input)
        {
            // For "inpRoom_X_Input_F" in feet, the name test is true and IsSI is false, so the box
            // takes input. For the metres box "inpRoom_X_Input" under the same unit, both sides
            // are false and it is skipped. The null test short-circuits before Project is read.
            return _cisscaData != null && (input.Name.EndsWith("_F") || input.Name.EndsWith("_I")) != _cisscaData.Project.Option.IsSI;
        }

        #endregion

        #region inpRoom

        /// <summary>
        /// Each of the sixteen room button handlers below passes its item and direction to
        /// RoomValueStep. The _2 handlers make exactly the same calls as the plain ones.
        /// </summary>
        private void inpRoom_X_Up_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.X, true);
        }

        private void inpRoom_X_Up_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.X, true);
        }

        private void inpRoom_X_Down_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.X, false);
        }

        private void inpRoom_X_Down_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.X, false);
        }

        private void inpRoom_Y_Up_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Y, true);
        }

        private void inpRoom_Y_Up_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Y, true);
        }

        private void inpRoom_Y_Down_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Y, false);
        }

        private void inpRoom_Y_Down_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Y, false);
        }

        private void inpRoom_Z_Up_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Z, true);
        }

        private void inpRoom_Z_Up_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Z, true);
        }

        private void inpRoom_Z_Down_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Z, false);
        }

        private void inpRoom_Z_Down_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.Z, false);
        }

        private void inpRoom_E_Up_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.E, true);
        }

        private void inpRoom_E_Up_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.E, true);
        }

        private void inpRoom_E_Down_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.E, false);
        }

        private void inpRoom_E_Down_2_Click(object sender, EventArgs e)
        {
            RoomValueStep(RoomItems.E, false);
        }

        /// <summary>
        /// The metric (_Up/_Down) and feet (_Up_2/_Down_2) buttons share RoomValueUp/RoomValueDown,
        /// which read the unit themselves.
        /// </summary>
        private void RoomValueStep(RoomItems item, bool up)
        {
            // A ProcException from the step is reported through ProjectUpdateException. Any other
            // exception goes up to the click event.
            try
            {
                if (up)
                {
                    RoomValueUp(item);
                }
                else
                {
                    RoomValueDown(item);
                }
            }
            catch (ProcException ex)
            {
                ProjectUpdateException(ex);
            }
        }

        // Each KeyDown/Validated handler is shared by the six boxes of its item: metres, feet and
        // inches, on the input panel and on the result panel.
        private void inpRoom_X_Input_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter applies the value here. Other keys leave the text until the box raises
            // Validated.
            if (e.KeyCode == Keys.Enter)
            {
                InputRoomValue(RoomItems.X, (TextBox)sender);
            }
        }

        /// <summary>
        /// Validated also follows an Enter in the same box. By then the stored value matches the
        /// text, so InputRoomValue only rewrites the boxes.
        /// </summary>
        private void inpRoom_X_Input_Validated(object sender, EventArgs e)
        {
            InputRoomValue(RoomItems.X, (TextBox)sender);
        }

        private void inpRoom_Y_Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                InputRoomValue(RoomItems.Y, (TextBox)sender);
            }
        }

        private void inpRoom_Y_Input_Validated(object sender, EventArgs e)
        {
            InputRoomValue(RoomItems.Y, (TextBox)sender);
        }

        private void inpRoom_Z_Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                InputRoomValue(RoomItems.Z, (TextBox)sender);
            }
        }

        private void inpRoom_Z_Input_Validated(object sender, EventArgs e)
        {
            InputRoomValue(RoomItems.Z, (TextBox)sender);
        }

        private void inpRoom_E_Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                InputRoomValue(RoomItems.E, (TextBox)sender);
            }
        }

        private void inpRoom_E_Input_Validated(object sender, EventArgs e)
        {
            InputRoomValue(RoomItems.E, (TextBox)sender);
        }

        /// <summary>
        /// Applies the typed size through CheckRoomSize and ApplyRoomValue. A refused value (out of
        /// range or not a number) and an unchanged one both put the stored value back in the boxes,
        /// so pressing Enter and then leaving the box recalculates only once.
        /// </summary>
        private void InputRoomValue(RoomItems item, TextBox input)
        {
            // Boxes of the other unit, and every box while there is no project, are ignored.
            if (!IsUnitInput(input))
                return;

            // In metres, feetInput holds the metres box itself and inchInput stays null. The
            // checks below use that null to tell the units apart.
            TextBox feetInput = input;
            TextBox inchInput = null;
            if (!_cisscaData.Project.Option.IsSI)
            {
                // The feet and inch boxes of the same panel share the name up to "_Input".
                string name = input.Name.Substring(0, input.Name.IndexOf("_Input") + 6);
                // For "resRoom_X_Input_I", IndexOf("_Input") is 9, so the prefix is
                // "resRoom_X_Input". The pair is then looked up by name among the sender's
                // siblings, so both boxes must share its Parent.
                feetInput = (TextBox)input.Parent.Controls[name + "_F"];
                inchInput = (TextBox)input.Parent.Controls[name + "_I"];
            }

            // The stored value is read before any change. Element 0 holds metres or feet, and
            // element 1 holds inches in the feet unit.
            List<float> oldValue = (List<float>)_cisscaData.GetRoomValue(item, _Resources);
            float main;
            float inch = 0f;
            // The checks run in order: the main number parses, the inches parse in feet only,
            // CheckRoomSize accepts the size, and the value differs. Metres are compared as
            // two-decimal text, so typing 3.004 over a stored 3.00 gives "3.00" on both sides and
            // counts as unchanged. Feet and inches are compared as raw floats.
            if (float.TryParse(feetInput.Text, out main)
                && (inchInput == null || float.TryParse(inchInput.Text, out inch))
                && CheckRoomSize(item, _cisscaData.Project.Option.UnitType, main, inch)
                && (inchInput == null ? main.ToString("F2") != oldValue[0].ToString("F2") : (main != oldValue[0] || inch != oldValue[1])))
            {
                try
                {
                    // Both a successful apply and a ProcException return here, so the reset of the
                    // boxes below runs only for refused or unchanged input.
                    ApplyRoomValue(item, main, inch);
                }
                catch (ProcException ex)
                {
                    ProjectUpdateException(ex);
                }
                return;
            }

            // Both the input panel and the result panel's room boxes are written back from the
            // project, whichever panel the text came from.
            SetInputPanelValue(_Steps.CurrentStep);
            SetResultRoomSize(_cisscaData.Project.Option.UnitType);
        }

        private void inpRoom_Memo_Validated(object sender, EventArgs e)
        {
            // The memo is stored directly, with no recalculation or panel refresh. It is skipped
            // while there is no project.
            if (_cisscaData != null)
                _cisscaData.Project.Memo = inpRoom_Memo.Text;
        }

        ///<summary>
        ///背景画像の取り込み
        ///</summary>
        private void inpRoom_Image_Click(object sender, EventArgs e)
        {
            ImportRoomImage(resRoom_Room1);
        }

        private void inpRoom_Next_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        ///<summary>
        ///部屋の入力パネルを単位に合わせる(メートルかフィート・インチ)
        ///</summary>
        private void SetRoomInputValue()
        {
            bool isSI = _cisscaData.Project.Option.IsSI;
            // Only the visibility of the two panels changes here. Their values are written
            // elsewhere.
            inpRoom_MetersPanel.Visible = isSI;
            inpRoom_FeetPanel.Visible = !isSI;
        }

        #endregion

        #region resRoom

        ///<summary>
        ///結果パネルの部屋の寸法を単位に合わせて表示する
        ///</summary>
        private void SetResultRoomSize(Option.Unit unit)
        {
            // The unit comes from the argument, not from the project, so the caller decides which
            // set of boxes is shown.
            bool isSI = (unit == Option.Unit.SI);
            TextBox[] inputs = { resRoom_X_Input, resRoom_Y_Input, resRoom_Z_Input, resRoom_E_Input };
            TextBox[] feetInputs = { resRoom_X_Input_F, resRoom_Y_Input_F, resRoom_Z_Input_F, resRoom_E_Input_F };
            TextBox[] inchInputs = { resRoom_X_Input_I, resRoom_Y_Input_I, resRoom_Z_Input_I, resRoom_E_Input_I };
            Label[] units = { resRoom_X_Unit, resRoom_Y_Unit, resRoom_Z_Unit, resRoom_E_Unit };
            Label[] feetUnits = { resRoom_X_F_Unit, resRoom_Y_F_Unit, resRoom_Z_F_Unit, resRoom_E_F_Unit };
            Label[] inchUnits = { resRoom_X_I_Unit, resRoom_Y_I_Unit, resRoom_Z_I_Unit, resRoom_E_I_Unit };

            // RoomItems X, Y, Z and E are 0 to 3, the order of the arrays above.
            for (int i = 0; i < inputs.Length; i++)
            {
                // Casting the loop index to RoomItems relies on the enum order described above.
                // Element 1 is read only in feet and inches.
                List<float> value = (List<float>)_cisscaData.GetRoomValue((RoomItems)i, _Resources);
                // Both sets of boxes are switched on every call, so after a unit change the other
                // unit's boxes are hidden again.
                inputs[i].Visible = isSI;
                units[i].Visible = isSI;
                feetInputs[i].Visible = !isSI;
                inchInputs[i].Visible = !isSI;
                feetUnits[i].Visible = !isSI;
                inchUnits[i].Visible = !isSI;
                if (isSI)
                {
                    // Metres are shown with two decimals, the same format InputRoomValue compares
                    // against. Feet and inches use plain ToString.
                    inputs[i].Text = value[0].ToString("F2");
                }
                else
                {
                    feetInputs[i].Text = value[0].ToString();
                    inchInputs[i].Text = value[1].ToString();
                }
            }
        }

        ///<summary>
        ///背景画像の移動
        ///</summary>
        private void resRoom_ImageTools_Move_Click(object sender, EventArgs e)
        {
            // The button acts as a toggle: the room view is in Move mode while it is selected, and
            // in Loading mode otherwise.
            resRoom_ImageTools_Move.Selected = !resRoom_ImageTools_Move.Selected;
            resRoom_Room1.ScreenMode = resRoom_ImageTools_Move.Selected ? CisscaRoom1.RoomScreenMode.Move : CisscaRoom1.RoomScreenMode.Loading;
        }

        ///<summary>
        ///背景画像の削除
        ///</summary>
        private void resRoom_ImageTools_Delete_Click(object sender, EventArgs e)
        {
            DeleteRoomImage();
        }

        // The track bar runs 0 to 200 for the scales 0.00 to 2.00. _ImageControl is lowered while
        // the bar is set from code, and _TextUIChanged while the scale box is.
        private void resRoom_ImageTools_Bar_ValueChanged(object sender, EventArgs e)
        {
            // Setting Value from code raises this event too. The guard keeps the bar's own updates
            // from rewriting the scale text.
            if (_ImageControl == false)
                return;

            // A bar value of 150 gives a scale of 1.50, which is shown as "1.50".
            float scale = resRoom_ImageTools_Bar.Value / 100f;
            // With _TextUIChanged down, the scale box's TextChanged handler ignores this write and
            // does not set the bar a second time.
            _TextUIChanged = false;
            resRoom_ImageTools_Scale.Text = scale.ToString("F2");
            _TextUIChanged = true;
            resRoom_Room1.BackImageScale = scale;
        }

        private void resRoom_ImageTools_Bar_MouseUp(object sender, MouseEventArgs e)
        {
            // The room view is told to PaintUpdate when the mouse is released over the bar.
            resRoom_Room1.PaintUpdate();
        }

        /// <summary>
        /// A scale within the track bar's range is applied while typing; anything else waits for
        /// Validated, which puts the current scale back.
        /// </summary>
        private void resRoom_ImageTools_Scale_TextChanged(object sender, EventArgs e)
        {
            float scale;
            // Text that fails to parse, or falls outside the bar's range, is left alone while the
            // user types. With a range of 0 to 200, "2.5" becomes 250 and is ignored, while "0.75"
            // moves the bar to 75.
            if (_TextUIChanged == false || !float.TryParse(resRoom_ImageTools_Scale.Text, out scale)
                || scale * 100f < resRoom_ImageTools_Bar.Minimum || scale * 100f > resRoom_ImageTools_Bar.Maximum)
                return;

            // Lowering _ImageControl keeps the bar's ValueChanged handler from overwriting the
            // text being typed with a reformatted value.
            _ImageControl = false;
            // scale * 100 is a float product, so it is rounded to the nearest step rather than
            // truncated.
            resRoom_ImageTools_Bar.Value = (int)Math.Round(scale * 100f);
            _ImageControl = true;
            resRoom_Room1.BackImageScale = scale;
        }

        private void resRoom_ImageTools_Scale_Validated(object sender, EventArgs e)
        {
            // This reuses the scale-changed handler to write the room view's real scale back over
            // the text. With no background image it returns early, and the typed text stays.
            resRoom_Room1_ImageScaleChanged(sender, e);
        }

        ///<summary>
        ///背景画像の拡大率が変わった(ホイール)。スライダーと倍率欄を合わせる
        ///</summary>
        private void resRoom_Room1_ImageScaleChanged(object sender, EventArgs e)
        {
            // With no background image, the bar and the scale box are left as they are.
            if (resRoom_Room1.BackImage == null)
                return;

            float scale = resRoom_Room1.BackImageScale;
            _ImageControl = false;
            // The value is clamped to the bar's range. A wheel scale of 3.00 gives 300, the bar
            // stops at 200, and the box still shows "3.00".
            resRoom_ImageTools_Bar.Value = Math.Max(resRoom_ImageTools_Bar.Minimum, Math.Min(resRoom_ImageTools_Bar.Maximum, (int)Math.Round(scale * 100f)));
            _ImageControl = true;
            // The text is written with _TextUIChanged down, so TextChanged does not push the scale
            // back into the bar and the room view.
            _TextUIChanged = false;
            resRoom_ImageTools_Scale.Text = scale.ToString("F2");
            _TextUIChanged = true;
        }

        /// <summary>
        /// The room view has drawn a new, moved or rescaled picture: the layout view shows the same
        /// picture at the same place and scale. SaveProject takes it into the project.
        /// </summary>
        private void resRoom_Room1_BackImagePainted(object sender, EventArgs e)
        {
            // The layout view takes the room view's image, location and scale one property at a
            // time, with BackImageMode set to None first.
            resSpeaker_2_Setting1.BackImageMode = CisscaSetting1.BackImageType.None;
            resSpeaker_2_Setting1.BackImage = resRoom_Room1.BackImage;
            resSpeaker_2_Setting1.BackImageLocation = resRoom_Room1.BackImageLocation;
            resSpeaker_2_Setting1.BackImageScale = resRoom_Room1.BackImageScale;
        }

        private void resRoom_Room1_SquareSizeChanged(object sender, EventArgs e)
        {
            // Keeps the section view's grid size in step with the plan view.
            resRoom_Room2.SquareSize = resRoom_Room1.SquareSize;
            // PaintUpdate is called right after the new size is set, so the section view redraws
            // at once.
            resRoom_Room2.PaintUpdate();
        }

        private void resRoom_Room2_Resize(object sender, EventArgs e)
        {
            // Whenever the section view is resized, its height is passed to the plan view.
            resRoom_Room1.Room2Height = resRoom_Room2.Height;
        }

        #endregion

        #region inpSpeaker

        private void inpSpeaker_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        private void inpSpeaker_Next_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        /// <summary>
        /// ItemCheck comes before the check changes, so the new state is taken from e. The type is
        /// only stored here; Validated recalculates once the user leaves the list.
        /// </summary>
        private void inpSpeaker_CheckTypeList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Guards against calls while SetInputPanelList or other code fills the list.
            if (_ListUIChanged == false)
                return;

            // Items 0, 1 and 2 are the ceiling (1), surface (2) and subwoofer (4) bits.
            int type = 0;
            for (int i = 0; i < inpSpeaker_CheckTypeList.Items.Count; i++)
            {
                // Example: with ceiling checked, surface unchecked and subwoofer being checked,
                // item 2 takes e.NewValue and items 0 and 1 take their current state. This gives 1
                // | 4 = 5.
                bool check = (i == e.Index) ? (e.NewValue == CheckState.Checked) : inpSpeaker_CheckTypeList.GetItemChecked(i);
                if (check)
                {
                    type |= 1 << i;
                }
            }
            // SpeakerType is stored without a recalculation.
            _cisscaData.Project.Speaker.SpeakerType = type;
        }

        ///<summary>
        ///スピーカー種別の確定。推奨機種を選び直す
        ///</summary>
        private void inpSpeaker_CheckTypeList_Validated(object sender, EventArgs e)
        {
            // The empty delegate changes nothing, so only the recalculation and the panel refresh
            // run, using the type stored during ItemCheck.
            if (_cisscaData != null)
                UpdateProjectValue(delegate { });
        }

        private void inpSpeaker_DestinyRich_Click(object sender, EventArgs e)
        {
            SetSimpleDensity(0);
        }

        private void inpSpeaker_DestinyStandard_Click(object sender, EventArgs e)
        {
            SetSimpleDensity(1);
        }

        private void inpSpeaker_DestinyList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the list is cleared. The guard drops that case along with
            // changes made by code.
            if (_ListUIChanged == false || inpSpeaker_DestinyList.SelectedIndex < 0)
                return;

            SetSimpleDensity(inpSpeaker_DestinyList.SelectedIndex);
        }

        /// <summary>
        /// The Rich/Standard buttons and the density list show the same choice (0 = Rich,
        /// 1 = Standard), so both are set before the recalculation.
        /// </summary>
        private void SetSimpleDensity(int density)
        {
            // With the flag down, setting SelectedIndex below does not re-enter through
            // inpSpeaker_DestinyList_SelectedIndexChanged and recalculate twice.
            _ListUIChanged = false;
            inpSpeaker_DestinyRich.Selected = (density == 0);
            inpSpeaker_DestinyStandard.Selected = (density == 1);
            inpSpeaker_DestinyList.SelectedIndex = density;
            _ListUIChanged = true;
            // The delegate captures density, so the value written is the one passed in. The Rich
            // button gives 0, and Standard gives 1.
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SimpleDensity = density; });
        }

        private void inpSpeaker_ImpedanceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the density list: changes made by code and a cleared list are ignored.
            if (_ListUIChanged == false || inpSpeaker_ImpedanceList.SelectedIndex < 0)
                return;

            // The list holds Speaker.ImpedanceTexts: index 0 is Hi-Z and 1 is Lo-Z.
            SetImpedance(inpSpeaker_ImpedanceList.SelectedIndex == 0 ? ImpedanceType.Hi : ImpedanceType.Lo);
        }

        /// <summary>
        /// One impedance for every speaker type: the recommendation reads Speaker.Impedance, while
        /// the model lists, the finish step and the saved file read the per-type ones.
        /// </summary>
        private void SetImpedance(ImpedanceType impedance)
        {
            // All four fields are written inside one delegate, so the project is recalculated
            // once, not four times.
            UpdateProjectValue(delegate
            {
                Speaker speaker = _cisscaData.Project.Speaker;
                speaker.Impedance = impedance;
                speaker.CeilingImpedance = impedance;
                speaker.SurfaceImpedance = impedance;
                speaker.WooferImpedance = impedance;
            });
        }

        #endregion

        #region inpSpeaker2

        private void inpSpeaker2_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        private void inpSpeaker2_Next_Click(object sender, EventArgs e)
        {
            // The type bits are rebuilt from the chosen models before the step moves on, so the
            // tabs of the next step read the current choice.
            SetSpeaker2Type();
            ShowNextStep();
        }

        /// <summary>
        /// The ADVANCED method keeps SpeakerType 0, so the types whose model is chosen become its
        /// bits; the SETTING tabs read them through SpeakerTypeCheck.
        /// </summary>
        private void SetSpeaker2Type()
        {
            Speaker speaker = _cisscaData.Project.Speaker;
            // With a ceiling model and a subwoofer model chosen and a surface ModelId of 0, the
            // result is CeilingType | SubwooferType.
            speaker.SpeakerType = (speaker.CeilingSpeaker.ModelId > 0 ? Speaker.CeilingType : 0)
                | (speaker.SurfaceSpeaker.ModelId > 0 ? Speaker.SurfaceType : 0)
                | (speaker.Subwoofer.ModelId > 0 ? Speaker.SubwooferType : 0);
        }

        // Entering a model list shows that model's pictures and notes on the result panel.
        private void inpSpeaker2_CeilingList_Enter(object sender, EventArgs e)
        {
            // The literal names the type whose model details the result panel shows.
            SetResultPanelValue(_Steps.CurrentStep, "Ceiling");
        }

        private void inpSpeaker2_SurfaceList_Enter(object sender, EventArgs e)
        {
            SetResultPanelValue(_Steps.CurrentStep, "Surface");
        }

        private void inpSpeaker2_WooferList_Enter(object sender, EventArgs e)
        {
            SetResultPanelValue(_Steps.CurrentStep, "Woofer");
        }

        private void inpSpeaker2_CeilingList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list must have an item selected, and the IsChange check must accept the
            // selection, before the model is stored.
            if (_ListUIChanged == false || inpSpeaker2_CeilingList.SelectedItem == null || !IsChangeCeilingSpeaker(inpSpeaker2_CeilingList))
                return;

            SetSpeaker2Model(_cisscaData.Project.Speaker.CeilingSpeaker, inpSpeaker2_CeilingList);
        }

        private void inpSpeaker2_SurfaceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpSpeaker2_SurfaceList.SelectedItem == null || !IsChangeSurfaceSpeaker(inpSpeaker2_SurfaceList))
                return;

            SetSpeaker2Model(_cisscaData.Project.Speaker.SurfaceSpeaker, inpSpeaker2_SurfaceList);
        }

        private void inpSpeaker2_WooferList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpSpeaker2_WooferList.SelectedItem == null || !IsChangeSubwooferSpeaker(inpSpeaker2_WooferList))
                return;

            SetSpeaker2Model(_cisscaData.Project.Speaker.Subwoofer, inpSpeaker2_WooferList);
        }

        /// <summary>
        /// The list items carry the model id; 0 ("Nothing") leaves the type out.
        /// </summary>
        private void SetSpeaker2Model(SpeakerGenre genre, ComboBox comboBox)
        {
            UpdateProjectValue(delegate
            {
                // The selected item's ID is written as the model id. A ModelId of 0 drops the type
                // from the bits rebuilt on the next line.
                genre.ModelId = ((CisscaData.ComboboxItem)comboBox.SelectedItem).ID;
                // The type bits are rebuilt inside the delegate, so ProjectUpdate already sees
                // them when it recalculates.
                SetSpeaker2Type();
            });
        }

        // The Hi-Z/Lo-Z radio buttons of one type share a handler; only the one turned on acts.
        private void inpSpeaker2_CeilingImpedance_CheckedChanged(object sender, EventArgs e)
        {
            // In a radio pair, one button turns off and the other turns on, and both raise
            // CheckedChanged. The one turning off returns here, so each click causes one update.
            if (_ListUIChanged == false || ((RadioButton)sender).Checked == false)
                return;

            // The new state is read from the Hi-Z button, not from the sender, so either button of
            // the pair gives the same result.
            SetSpeaker2Impedance(delegate { _cisscaData.Project.Speaker.CeilingImpedance = inpSpeaker2_CeilingImpedanceHiZ.Checked ? ImpedanceType.Hi : ImpedanceType.Lo; });
        }

        private void inpSpeaker2_SurfaceImpedance_CheckedChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || ((RadioButton)sender).Checked == false)
                return;

            SetSpeaker2Impedance(delegate { _cisscaData.Project.Speaker.SurfaceImpedance = inpSpeaker2_SurfaceImpedanceHiZ.Checked ? ImpedanceType.Hi : ImpedanceType.Lo; });
        }

        private void inpSpeaker2_WooferImpedance_CheckedChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || ((RadioButton)sender).Checked == false)
                return;

            SetSpeaker2Impedance(delegate { _cisscaData.Project.Speaker.WooferImpedance = inpSpeaker2_WooferImpedanceHiZ.Checked ? ImpedanceType.Hi : ImpedanceType.Lo; });
        }

        /// <summary>
        /// Each impedance has its own model list, so the lists are filled again. A model missing
        /// from the new list stays unselected until the user picks one.
        /// </summary>
        private void SetSpeaker2Impedance(Action setValue)
        {
            // The impedance is stored and recalculated first. SetInputPanelValue then fills the
            // model lists for the new impedance.
            UpdateProjectValue(setValue);
            SetInputPanelValue(_Steps.CurrentStep);
        }

        // The global Hi-Z/Lo-Z buttons and their list are hidden; they set every type at once.
        private void inpSpeaker2_ImpedanceHiZ_Click(object sender, EventArgs e)
        {
            // SetImpedance sets all four fields. The input panel is then refilled, because the
            // model lists depend on the impedance.
            SetImpedance(ImpedanceType.Hi);
            SetInputPanelValue(_Steps.CurrentStep);
        }

        private void inpSpeaker2_ImpedanceLoZ_Click(object sender, EventArgs e)
        {
            SetImpedance(ImpedanceType.Lo);
            SetInputPanelValue(_Steps.CurrentStep);
        }

        private void inpSpeaker2_ImpedanceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpSpeaker2_ImpedanceList.SelectedIndex < 0)
                return;

            // Index 0 is Hi-Z, the same mapping as inpSpeaker_ImpedanceList.
            SetImpedance(inpSpeaker2_ImpedanceList.SelectedIndex == 0 ? ImpedanceType.Hi : ImpedanceType.Lo);
            SetInputPanelValue(_Steps.CurrentStep);
        }

        #endregion

        #region resSpeaker2

        ///<summary>
        ///機種の前の画像
        ///</summary>
        private void resSpeaker2_Prior_Click(object sender, EventArgs e)
        {
            // _imgIndex is a zero-based position in _model.Infos. It stops at the first picture
            // and does not wrap.
            if (_model == null || _imgIndex <= 0)
                return;

            _imgIndex--;
            ShowImage(_imgIndex);
        }

        ///<summary>
        ///機種の次の画像
        ///</summary>
        private void resSpeaker2_Next_Click(object sender, EventArgs e)
        {
            // With three entries in Infos, the index stops at 2.
            if (_model == null || _imgIndex >= _model.Infos.Length - 1)
                return;

            _imgIndex++;
            ShowImage(_imgIndex);
        }

        #endregion

        #region inpPattern

        private void inpPattern_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        private void inpPattern_Next_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        private void inpPattern_Tab2_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancelling Selecting keeps the current tab, so a type that is not chosen is never
            // shown.
            e.Cancel = !IsSpeakerTypeTab(inpPattern_Tab2, e.TabPageIndex);
        }

        private void inpPattern_Tab2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab is filled by SetInputPanelValue; Selecting refuses the types not chosen.
        }

        /// <summary>
        /// The tab control's Tag holds the SpeakerTypeCheck flags (SetInputPanelValue), one '0'/'1'
        /// per tab; a type that is not chosen cannot be opened.
        /// </summary>
        private static bool IsSpeakerTypeTab(TabControl tab, int index)
        {
            string flags = (string)tab.Tag;
            // With the Tag "101", tab 1 is refused and tabs 0 and 2 open. A null Tag or a negative
            // index allows the change.
            return flags == null || index < 0 || flags.Substring(index, 1) == "1";
        }

        private void inpPattern_Ceiling_PatternList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-selecting the same pattern, or a fill made by code, does not recalculate.
            if (_ListUIChanged == false || inpPattern_Ceiling_PatternList.SelectedIndex < 0 || !IsChangeCeilingPattern(inpPattern_Ceiling_PatternList))
                return;

            SetCeilingPattern(inpPattern_Ceiling_PatternList.SelectedIndex);
        }

        /// <summary>
        /// PatternId is one-based: list index 0 (square) is pattern 1.
        /// </summary>
        private void SetCeilingPattern(int index)
        {
            // The index is captured by value, so the pattern stored is the one selected when the
            // event fired.
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.CeilingSpeaker.PatternId = index + 1; });
        }

        private void inpPattern_Surface_PatternList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpPattern_Surface_PatternList.SelectedIndex < 0 || !IsChangeSurfacePosition(inpPattern_Surface_PatternList))
                return;

            // Unlike PatternId, LayoutType takes the zero-based list index unchanged.
            int index = inpPattern_Surface_PatternList.SelectedIndex;
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.LayoutType = index; });
        }

        private void inpPattern_Woofer_Height_TextChanged(object sender, EventArgs e)
        {
            // A read-only display of the subwoofer height; nothing is entered here.
        }

        /// <summary>
        /// All nine subwoofer position buttons, here and on the SETTING panel, share
        /// Position_Click. It identifies the button from the sender.
        /// </summary>
        private void inpPattern_Woofer_Position_1_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_2_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_3_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_4_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_5_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_6_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_7_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_8_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpPattern_Woofer_Position_9_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        ///<summary>
        ///再計算された壁面スピーカーの配置を、パターンパネルの表示欄に出す
        ///</summary>
        private void SetSettingInputValue()
        {
            // Without a surface model, the display boxes keep their previous text.
            if (_cisscaData.Project.Speaker.SurfaceSpeaker.CurrentModel == null)
                return;

            inpPattern_Surface_Spacing_X.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceSpacingX, _Resources);
            inpPattern_Surface_Spacing_Y.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceSpacingY, _Resources);
            inpPattern_Surface_Angle_Pan.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceAnglePan, _Resources);
            inpPattern_Surface_Angle_Tilt.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceAngleTilt, _Resources);
            inpPattern_Surface_Height.Text = _cisscaData.GetPatternValueString(PatternItems.SurfaceAngleHeight, _Resources);
        }

        #endregion

        #region inpApplication

        private void inpApplication_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        private void inpApplication_Next_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        ///<summary>
        ///用途の選択。目標音圧も用途で決まる
        ///</summary>
        private void inpApplication_ApplicationList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the item's presence and the IsChange check are required, so re-selecting the
            // current application does not recalculate.
            if (_ListUIChanged == false || inpApplication_ApplicationList.SelectedItem == null || !IsChangeApplication(inpApplication_ApplicationList))
                return;

            // The id is read before the delegate runs, so the closure stores the application
            // selected when the event fired.
            int id = ((CisscaData.ComboboxItem)inpApplication_ApplicationList.SelectedItem).ID;
            UpdateProjectValue(delegate { _cisscaData.Project.Application.ApplicationId = id; });
        }

        #endregion

        #region inpSetting

        private void inpSetting_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        private void inpSetting_Next_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        private void inpSetting_Tab2_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The same rule as the PATTERN panel's tabs: the tab control's Tag flags decide which
            // tabs may open.
            e.Cancel = !IsSpeakerTypeTab(inpSetting_Tab2, e.TabPageIndex);
        }

        private void inpSetting_Tab2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab is filled by SetInputPanelValue; Selecting refuses the types not chosen.
        }

        private void inpSetting_Ceiling_PatternList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpSetting_Ceiling_PatternList.SelectedIndex < 0 || !IsChangeCeilingPattern(inpSetting_Ceiling_PatternList))
                return;

            // The pattern is stored and recalculated before DisplayCeilingImage runs, so the
            // picture follows the new pattern.
            SetCeilingPattern(inpSetting_Ceiling_PatternList.SelectedIndex);
            DisplayCeilingImage();
        }

        private void inpSetting_Ceiling_DensityList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpSetting_Ceiling_DensityList.SelectedIndex < 0 || !IsChangeCeilingDensity(inpSetting_Ceiling_DensityList))
                return;

            // The list holds DensityTexts, so the index is the DensityId.
            int index = inpSetting_Ceiling_DensityList.SelectedIndex;
            // The captured index becomes the DensityId with no offset.
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.CeilingSpeaker.DensityId = index; });
        }

        /// <summary>
        /// Setting the index from code runs this too (SetInputPanelValue); IsChangeSurfacePosition
        /// then finds nothing to change.
        /// </summary>
        private void inpSetting_Surface_PositionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ListUIChanged == false || inpSetting_Surface_PositionList.SelectedIndex < 0 || !IsChangeSurfacePosition(inpSetting_Surface_PositionList))
                return;

            int index = inpSetting_Surface_PositionList.SelectedIndex;
            // The update comes first, then the boxes are enabled or disabled for the layout index,
            // and the picture is drawn last.
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.LayoutType = index; });
            SetSurfaceParamEnabled(index);
            DisplaySurfaceImage();
        }

        ///<summary>
        ///パターンに使う壁面スピーカーの値だけを入力できるようにする。単位に合う欄を表示する
        ///</summary>
        private void SetSurfaceParamEnabled(int patternIndex)
        {
            // LayoutTexts: 0 None, 1 Two (one row: x spacing only), 2 Four and 3 Many (x and y).
            bool isSI = _cisscaData.Project.Option.IsSI;
            // Rows: X spacing, Y spacing, height, pan and tilt. Within a length row, column 0 is
            // the metres box, and columns 1 and 2 are the feet and inch boxes.
            Control[][] fields =
            {
                new Control[] { inpSetting_Surface_X, inpSetting_Surface_X_F, inpSetting_Surface_X_I },
                new Control[] { inpSetting_Surface_Y, inpSetting_Surface_Y_F, inpSetting_Surface_Y_I },
                new Control[] { inpSetting_Surface_Height, inpSetting_Surface_Height_F, inpSetting_Surface_Height_I },
                new Control[] { inpSetting_Surface_Pan },
                new Control[] { inpSetting_Surface_Tilt },
            };
            for (int i = 0; i < fields.Length; i++)
            {
                // Index 0 disables every row. Index 1 enables every row except Y spacing. Index 2
                // or 3 enables all of them.
                bool enabled = (i == 1) ? patternIndex >= 2 : patternIndex >= 1;
                for (int j = 0; j < fields[i].Length; j++)
                {
                    // In feet, the metres box of a length row has (j == 0) true against isSI
                    // false, so it is hidden, while the feet and inch boxes show.
                    fields[i][j].Enabled = enabled;
                    // Pan and tilt have one box; the others are metres, or feet and inches.
                    fields[i][j].Visible = (fields[i].Length == 1) || (j == 0) == isSI;
                }
            }
        }

        private void inpSetting_Surface_XY_Validated(object sender, EventArgs e)
        {
            // One handler serves the X and Y spacing boxes in every unit. The sender's name
            // chooses which setting is written.
            TextBox input = (TextBox)sender;
            string editValue;
            // Boxes of the other unit, and text the IsChange check rejects, return here without
            // reading or writing the project.
            if (!IsUnitInput(input) || !IsChangeSurfaceValue(input, out editValue))
                return;

            bool isSI = _cisscaData.Project.Option.IsSI;
            float length;
            // Any name starting with "inpSetting_Surface_X", including the _F and _I boxes, is
            // treated as X. Every other sender is treated as Y.
            if (input.Name.StartsWith("inpSetting_Surface_X"))
            {
                // The limits follow the unit: the _m constants in metres, and the _i constants in
                // the "feet.inches" form that IsLengthInRange compares.
                if (GetSurfaceLength(SettingItems.SurfaceSpacingX, inpSetting_Surface_X, inpSetting_Surface_X_F, inpSetting_Surface_X_I,
                    isSI ? cSurfaceSpacingXMin_m : cSurfaceSpacingXMin_i, isSI ? cSurfaceSpacingXMax_m : cSurfaceSpacingXMax_i, out length))
                {
                    // length is the value GetSurfaceLength produced: metres in SI, decimal feet in
                    // feet and inches.
                    UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.DistanceX = length; });
                }
            }
            else if (GetSurfaceLength(SettingItems.SurfaceSpacingY, inpSetting_Surface_Y, inpSetting_Surface_Y_F, inpSetting_Surface_Y_I,
                isSI ? cSurfaceSpacingYMin_m : cSurfaceSpacingYMin_i, isSI ? cSurfaceSpacingYMax_m : cSurfaceSpacingYMax_i, out length))
            {
                UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.DistanceY = length; });
            }
        }

        private void inpSetting_Surface_Height_Validated(object sender, EventArgs e)
        {
            string editValue;
            // Same early return as the spacing boxes: the other unit's boxes and text the IsChange
            // check rejects.
            if (!IsUnitInput((TextBox)sender) || !IsChangeSurfaceValue((TextBox)sender, out editValue))
                return;

            float length;
            // The height has a lower limit only.
            if (GetSurfaceLength(SettingItems.SurfaceHeight, inpSetting_Surface_Height, inpSetting_Surface_Height_F, inpSetting_Surface_Height_I,
                _cisscaData.Project.Option.IsSI ? cSurfaceHeightMin_m : cSurfaceHeightMin_i, float.MaxValue, out length))
            {
                UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.Height = length; });
            }
        }

        /// <summary>
        /// Reads a surface length in the display unit (decimal feet in feet and inches), checked
        /// against limits in metres or in "feet.inches". A value out of range or not a number is
        /// refused, and the stored value goes back into the boxes.
        /// </summary>
        private bool GetSurfaceLength(SettingItems item, TextBox input, TextBox feetInput, TextBox inchInput, float min, float max, out float length)
        {
            bool isSI = _cisscaData.Project.Option.IsSI;
            float main;
            float inch = 0f;
            length = 0f;
            // In metres the inch parse is skipped and inch stays 0. In feet, both boxes must parse
            // before the range check runs.
            if (float.TryParse(isSI ? input.Text : feetInput.Text, out main)
                && (isSI || float.TryParse(inchInput.Text, out inch))
                && IsLengthInRange(_cisscaData.Project.Option.UnitType, main, inch, min, max))
            {
                // 5 feet and 6 inches give 5 + 6 / 12 = 5.5. In metres, inch is 0 and the length
                // is the typed number.
                length = main + inch / 12f;
                return true;
            }

            // For these items GetSettingValue returns a list: element 0 holds metres or feet, and
            // element 1 holds inches.
            List<float> value = (List<float>)_cisscaData.GetSettingValue(item, _Resources);
            if (isSI)
            {
                // Metres are written back with two decimals. Feet and inches use plain ToString,
                // as SetResultRoomSize does.
                input.Text = value[0].ToString("F2");
            }
            else
            {
                feetInput.Text = value[0].ToString();
                inchInput.Text = value[1].ToString();
            }
            return false;
        }

        // Pan and tilt are angles in degrees; text that is not a number reads as 0, as
        // IsChangeSurfaceValue compares it.
        private void inpSetting_Surface_Pan_Validated(object sender, EventArgs e)
        {
            string editValue;
            // Pan has a single box, so only the project's presence and the IsChange check are
            // tested, not the unit.
            if (_cisscaData == null || !IsChangeSurfaceValue(inpSetting_Surface_Pan, out editValue))
                return;

            // The text passed on by IsChangeSurfaceValue is parsed, not the box's Text.
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.Pan = float.Parse(editValue); });
        }

        private void inpSetting_Surface_Tilt_Validated(object sender, EventArgs e)
        {
            string editValue;
            // The same checks as pan. The tilt value is stored in degrees, as typed.
            if (_cisscaData == null || !IsChangeSurfaceValue(inpSetting_Surface_Tilt, out editValue))
                return;

            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.SurfaceSpeaker.Tilt = float.Parse(editValue); });
        }

        private void inpSetting_Woofer_HeightList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same guard as the other lists: fills made by code and re-selecting the same
            // height are ignored.
            if (_ListUIChanged == false || inpSetting_Woofer_HeightList.SelectedIndex < 0 || !IsChangeSubwooferHeight(inpSetting_Woofer_HeightList))
                return;

            // LayoutTypeV is one-based: 1 ceiling, 2 floor.
            int index = inpSetting_Woofer_HeightList.SelectedIndex;
            // List index 0 stores LayoutTypeV 1, and index 1 stores 2.
            UpdateProjectValue(delegate { _cisscaData.Project.Speaker.Subwoofer.LayoutTypeV = index + 1; });
        }

        private void inpSetting_Woofer_Position_1_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_2_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_3_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_4_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_5_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_6_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_7_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_8_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        private void inpSetting_Woofer_Position_9_Click(object sender, EventArgs e)
        {
            Position_Click(sender, e);
        }

        #endregion

        #region inpAmp

        // clsAmp is in no step list, so this panel is never shown.
        private void inpAmp_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        private void inpAmp_Next_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        /// <summary>
        /// The FINISH panel's amp list shares this handler.
        /// </summary>
        private void inpAmp_AmpList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is read from the sender, so whichever amp list raised the event supplies
            // the item. It is null when nothing is selected.
            CisscaData.ComboboxItem amp = (CisscaData.ComboboxItem)((ComboBox)sender).SelectedItem;
            // The amplifier id is stored directly, with no recalculation or panel refresh. Fills
            // made by SetInputPanelList are skipped by the flag.
            if (_ListUIChanged && amp != null)
                _cisscaData.Project.Amplifier.AmplifierId = amp.ID;
        }

        #endregion
    }
}
