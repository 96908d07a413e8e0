/*
 * Steps and validates the room dimensions X, Y, Z and E, switches the speaker-type lists, records
 * woofer positions, and locks the finish controls. A step starts in RoomValueDown or RoomValueUp.
 * These read the current boxes found by GetRoomInputs, work out the next value and ask
 * CheckRoomSize, which calls IsLengthInRange, whether it is allowed. Only an accepted value
 * reaches ApplyRoomValue, which fills the input and result boxes, stores the value in _cisscaData
 * and refreshes the panels. The unit option decides at each step whether one metric box or a feet
 * and inch pair is used. Woofer position clicks cap the number of selected buttons at
 * cPositionCount and store the choice as a string of 1s and 0s.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CisscaLogic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        #region Room

        /// <summary>
        /// Empty or non-numeric text gives 0 instead of throwing, so a step from a blank box starts
        /// at 0.
        /// </summary>
        private static float ParseOrZero(TextBox box)
        {
            float value;
            return float.TryParse(box.Text, out value) ? value : 0f;
        }

        /// <summary>
        /// Gives the item's boxes for the current unit. Metric gives one box and a null inch box,
        /// and imperial gives the feet box and the inch box. An item not listed leaves both outputs
        /// null.
        /// </summary>
        private void GetRoomInputs(RoomItems item, out TextBox mainInput, out TextBox inchInput)
        {
            bool isSI = _cisscaData.Project.Option.IsSI;
            mainInput = null;
            inchInput = null;
            switch (item)
            {
                case RoomItems.X:
                    mainInput = isSI ? inpRoom_X_Input : inpRoom_X_Input_F;
                    inchInput = isSI ? null : inpRoom_X_Input_I;
                    break;
                case RoomItems.Y:
                    mainInput = isSI ? inpRoom_Y_Input : inpRoom_Y_Input_F;
                    inchInput = isSI ? null : inpRoom_Y_Input_I;
                    break;
                case RoomItems.Z:
                    mainInput = isSI ? inpRoom_Z_Input : inpRoom_Z_Input_F;
                    inchInput = isSI ? null : inpRoom_Z_Input_I;
                    break;
                case RoomItems.E:
                    mainInput = isSI ? inpRoom_E_Input : inpRoom_E_Input_F;
                    inchInput = isSI ? null : inpRoom_E_Input_I;
                    break;
            }
        }

        /// <summary>
        /// Lowers a dimension by 0.01 in metric or by one inch in imperial, borrowing a foot when
        /// the inches are 0, so 5 ft 0 in becomes 4 ft 11 in. The new value is written only if
        /// CheckRoomSize accepts it; a step past a limit leaves the boxes unchanged.
        /// </summary>
        private void RoomValueDown(RoomItems item)
        {
            TextBox mainInput;
            TextBox inchInput;
            GetRoomInputs(item, out mainInput, out inchInput);

            bool isSI = _cisscaData.Project.Option.IsSI;
            float main = ParseOrZero(mainInput);
            // In metric the inch box is null, so the inches are set to 0 and not parsed.
            float inch = isSI ? 0f : ParseOrZero(inchInput);

            float newMain = 0f;
            float newInch = 0f;
            if (isSI)
            {
                newMain = main - 0.01f;
            }
            else if (inch == 0f)
            {
                // At 0 ft 0 in there is no foot to borrow, so the new value stays 0 ft 0 in and
                // still goes to the range check.
                if (main != 0f)
                {
                    newMain = main - 1f;
                    newInch = 11f;
                }
            }
            else
            {
                // With inches above 0 the feet stay as they are, so 4 ft 3 in becomes 4 ft 2 in.
                newMain = main;
                newInch = inch - 1f;
            }

            if (CheckRoomSize(item, _cisscaData.Project.Option.unit, newMain, newInch))
            {
                ApplyRoomValue(item, newMain, newInch);
            }
        }

        /// <summary>
        /// Raises a dimension by 0.01 in metric or by one inch in imperial, carrying into the feet
        /// at 11 inches. So 4 ft 11 in becomes 5 ft 0 in, and 4 ft 3 in becomes 4 ft 4 in. As in
        /// RoomValueDown, nothing is written unless CheckRoomSize passes.
        /// </summary>
        private void RoomValueUp(RoomItems item)
        {
            TextBox mainInput;
            TextBox inchInput;
            GetRoomInputs(item, out mainInput, out inchInput);

            bool isSI = _cisscaData.Project.Option.IsSI;
            float main = ParseOrZero(mainInput);
            float inch = isSI ? 0f : ParseOrZero(inchInput);

            float newMain;
            float newInch = 0f;
            if (isSI)
            {
                newMain = main + 0.01f;
            }
            else if (inch == 11f)
            {
                newMain = main + 1f;
                newInch = 0f;
            }
            else
            {
                newMain = main;
                newInch = inch + 1f;
            }

            if (CheckRoomSize(item, _cisscaData.Project.Option.unit, newMain, newInch))
            {
                ApplyRoomValue(item, newMain, newInch);
            }
        }

        /// <summary>
        /// Writes the same text to the inp and res boxes so the input and result panels match. It
        /// then passes SetRoomValueEx a list with one element in metric (metres) or two in imperial
        /// (feet, then inches). Metric text has two decimals, e.g. 3.01 becomes "3.01". Imperial
        /// uses the default float text.
        /// </summary>
        private void ApplyRoomValue(RoomItems item, float main, float inch)
        {
            var values = new List<float>();
            if (_cisscaData.Project.Option.UnitType == Option.Unit.SI)
            {
                values.Add(main);
                string text = main.ToString("F2");
                switch (item)
                {
                    case RoomItems.X:
                        inpRoom_X_Input.Text = text;
                        resRoom_X_Input.Text = text;
                        break;
                    case RoomItems.Y:
                        inpRoom_Y_Input.Text = text;
                        resRoom_Y_Input.Text = text;
                        break;
                    case RoomItems.Z:
                        inpRoom_Z_Input.Text = text;
                        resRoom_Z_Input.Text = text;
                        break;
                    case RoomItems.E:
                        inpRoom_E_Input.Text = text;
                        resRoom_E_Input.Text = text;
                        break;
                }
            }
            else
            {
                values.Add(main);
                values.Add(inch);
                string feet = main.ToString();
                string inches = inch.ToString();
                switch (item)
                {
                    case RoomItems.X:
                        inpRoom_X_Input_F.Text = feet;
                        resRoom_X_Input_F.Text = feet;
                        inpRoom_X_Input_I.Text = inches;
                        resRoom_X_Input_I.Text = inches;
                        break;
                    case RoomItems.Y:
                        inpRoom_Y_Input_F.Text = feet;
                        resRoom_Y_Input_F.Text = feet;
                        inpRoom_Y_Input_I.Text = inches;
                        resRoom_Y_Input_I.Text = inches;
                        break;
                    case RoomItems.Z:
                        inpRoom_Z_Input_F.Text = feet;
                        resRoom_Z_Input_F.Text = feet;
                        inpRoom_Z_Input_I.Text = inches;
                        resRoom_Z_Input_I.Text = inches;
                        break;
                    case RoomItems.E:
                        inpRoom_E_Input_F.Text = feet;
                        resRoom_E_Input_F.Text = feet;
                        inpRoom_E_Input_I.Text = inches;
                        resRoom_E_Input_I.Text = inches;
                        break;
                }
            }

            // The value is stored before the labels and panels are rebuilt, because they read from
            // _cisscaData, not from the boxes.
            _cisscaData.SetRoomValueEx(item, values);
            resRoom.Refresh();
            // The labels for all four items are rebuilt from the stored data, not only the label
            // for the changed item.
            itmRoom_X.Text = _Resources.GetString("X") + _cisscaData.GetRoomValueString(RoomItems.X, _Resources);
            itmRoom_Y.Text = _Resources.GetString("Y") + _cisscaData.GetRoomValueString(RoomItems.Y, _Resources);
            itmRoom_Z.Text = _Resources.GetString("Z") + _cisscaData.GetRoomValueString(RoomItems.Z, _Resources);
            itmRoom_E.Text = _Resources.GetString("E") + _cisscaData.GetRoomValueString(RoomItems.E, _Resources);
            // The input and result panels of the current step are redrawn last, so they show the
            // new value.
            SetInputPanelValue(_Steps.CurrentStep.Item.InputID);
            SetResultPanelValue(_Steps.CurrentStep, null);
        }

        /// <summary>
        /// Any result other than High, Low or Other counts as in range.
        /// </summary>
        private static bool IsInRange(CisscaData.ResultValidateRange result)
        {
            return result != CisscaData.ResultValidateRange.High
                && result != CisscaData.ResultValidateRange.Low
                && result != CisscaData.ResultValidateRange.Other;
        }

        /// <summary>
        /// A length in metres, or in feet and inches encoded as "feet.inches" with two inch digits
        /// so that it compares as one number with limits in the same encoding; 12 ft 3 in becomes
        /// "12.03". The inches are checked on their own because the encoding cannot reject an inch
        /// count above 11, which would pass as a larger two-digit fraction.
        /// </summary>
        private static bool IsLengthInRange(Option.Unit unit, float main, float inch, float min, float max)
        {
            // In metric the inches are ignored and the metre value is compared directly with the
            // limits.
            if (unit == Option.Unit.SI)
            {
                return IsInRange(CisscaData.ValidateNumericRange(min, max, main.ToString()));
            }
            // The two-digit inch encoding makes a pair compare as one number. With the X minimum
            // of 9.1, 9 ft 1 in becomes "9.01" and fails, while 9 ft 10 in becomes "9.10" and
            // passes.
            return IsInRange(CisscaData.ValidateNumericRange(min, max, main.ToString() + "." + inch.ToString("00")))
                && inch >= 0f && inch <= 11f;
        }

        /// <summary>
        /// Picks the minimum and maximum for the item and unit, then hands the check to
        /// IsLengthInRange. In metric, X and Y range from 3 to 50 and Z from 2 to 20. E runs from 0
        /// to cRoomEMax_m. In metric the Auto bounds come from the stored Project.Room values. In
        /// imperial they come from the other field's text boxes.
        /// </summary>
        private bool CheckRoomSize(RoomItems item, Option.Unit optionUnit, float in1, float in2)
        {
            float min = 0f;
            float max = 0f;
            bool isAuto = _cisscaData.Project.Method == Project.MethodType.Auto;

            if (optionUnit == Option.Unit.SI)
            {
                switch (item)
                {
                    case RoomItems.X:
                    case RoomItems.Y:
                        min = 3f;
                        max = 50f;
                        break;
                    case RoomItems.Z:
                        // In the Auto method the height may not drop below the listening
                        // height, with 2 m as the floor either way.
                        if (isAuto)
                        {
                            float listeningHeight = _cisscaData.Project.Room.ListeningHeight;
                            // The larger of the listening height and 2 is used: a listening height
                            // of 1.2 gives a minimum of 2, and 2.5 gives 2.5.
                            min = listeningHeight > 2f ? listeningHeight : 2f;
                        }
                        else
                        {
                            min = 2f;
                        }
                        max = 20f;
                        break;
                    case RoomItems.E:
                        min = 0f;
                        // In the Auto method E is capped by the stored room height, so it can
                        // never exceed the ceiling.
                        if (isAuto)
                        {
                            float height = _cisscaData.Project.Room.Height;
                            // The smaller of the stored height and cRoomEMax_m becomes the
                            // maximum.
                            max = height < cRoomEMax_m ? height : cRoomEMax_m;
                        }
                        else
                        {
                            max = cRoomEMax_m;
                        }
                        break;
                }
                return IsLengthInRange(optionUnit, in1, in2, min, max);
            }

            // Z and E bound each other in the Auto method, so the opposite field's feet and
            // inches are read straight from its text boxes before the range is set.
            string otherFeet = null;
            string otherInch = null;
            // X and Y leave both strings null; they are read only in the Z and E branches below.
            switch (item)
            {
                case RoomItems.Z:
                    otherFeet = inpRoom_E_Input_F.Text;
                    otherInch = inpRoom_E_Input_I.Text;
                    break;
                case RoomItems.E:
                    otherFeet = inpRoom_Z_Input_F.Text;
                    otherInch = inpRoom_Z_Input_I.Text;
                    break;
            }

            switch (item)
            {
                case RoomItems.X:
                case RoomItems.Y:
                    // These imperial limits are in the "feet.inches" encoding of IsLengthInRange,
                    // so 164.01 reads as 164 ft 1 in, not as decimal feet.
                    min = 9.1f;
                    max = 164.01f;
                    break;
                case RoomItems.Z:
                    if (isAuto)
                    {
                        // In the Auto method the height may not fall below the value read from
                        // the E fields, nor below cRoomZMin_i.
                        float ear = ConvertFromInputFeet(otherFeet, otherInch);
                        min = ear > cRoomZMin_i ? ear : cRoomZMin_i;
                    }
                    else
                    {
                        min = cRoomZMin_i;
                    }
                    // In the same encoding, 65.07 means 65 ft 7 in.
                    max = 65.07f;
                    break;
                case RoomItems.E:
                    min = 0f;
                    if (isAuto)
                    {
                        // In the Auto method E is capped by the current height from the Z
                        // fields, and also by cRoomEMax_i.
                        float height = ConvertFromInputFeet(otherFeet, otherInch);
                        // The smaller of the converted Z height and cRoomEMax_i becomes the
                        // maximum for E.
                        max = height < cRoomEMax_i ? height : cRoomEMax_i;
                    }
                    else
                    {
                        max = cRoomEMax_i;
                    }
                    break;
            }

            return IsLengthInRange(optionUnit, in1, in2, min, max);
        }

        /// <summary>
        /// Moves focus to the item's metric box or, in imperial, to its feet box and not the inch
        /// box. An item not listed leaves focus where it was.
        /// </summary>
        private void SetCursorRoom(Option.Unit unit, RoomItems item)
        {
            if (unit == Option.Unit.SI)
            {
                switch (item)
                {
                    case RoomItems.X:
                        this.ActiveControl = inpRoom_X_Input;
                        break;
                    case RoomItems.Y:
                        this.ActiveControl = inpRoom_Y_Input;
                        break;
                    case RoomItems.Z:
                        this.ActiveControl = inpRoom_Z_Input;
                        break;
                    case RoomItems.E:
                        this.ActiveControl = inpRoom_E_Input;
                        break;
                }
                return;
            }

            switch (item)
            {
                case RoomItems.X:
                    this.ActiveControl = inpRoom_X_Input_F;
                    break;
                case RoomItems.Y:
                    this.ActiveControl = inpRoom_Y_Input_F;
                    break;
                case RoomItems.Z:
                    this.ActiveControl = inpRoom_Z_Input_F;
                    break;
                case RoomItems.E:
                    this.ActiveControl = inpRoom_E_Input_F;
                    break;
            }
        }

        /// <summary>
        /// Tells whether a control is one of the item's own boxes by matching Name strings, so the
        /// check depends on the designer names staying the same. In imperial the feet box and the
        /// inch box both count. A null control or an unknown item gives false.
        /// </summary>
        private bool CheckUpDownControl(Control ctrl, Option.Unit unit, RoomItems item)
        {
            if (ctrl == null)
            {
                return false;
            }

            if (unit == Option.Unit.SI)
            {
                switch (item)
                {
                    case RoomItems.X:
                        return ctrl.Name == "inpRoom_X_Input";
                    case RoomItems.Y:
                        return ctrl.Name == "inpRoom_Y_Input";
                    case RoomItems.Z:
                        return ctrl.Name == "inpRoom_Z_Input";
                    case RoomItems.E:
                        return ctrl.Name == "inpRoom_E_Input";
                    default:
                        return false;
                }
            }

            switch (item)
            {
                case RoomItems.X:
                    return ctrl.Name == "inpRoom_X_Input_F" || ctrl.Name == "inpRoom_X_Input_I";
                case RoomItems.Y:
                    return ctrl.Name == "inpRoom_Y_Input_F" || ctrl.Name == "inpRoom_Y_Input_I";
                case RoomItems.Z:
                    return ctrl.Name == "inpRoom_Z_Input_F" || ctrl.Name == "inpRoom_Z_Input_I";
                case RoomItems.E:
                    return ctrl.Name == "inpRoom_E_Input_F" || ctrl.Name == "inpRoom_E_Input_I";
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lets the user pick any file as the room background. Before loading it turns the image
        /// tools on, resets the image position to the origin and makes the speaker view show the
        /// image. If loading or any later step throws, the catch turns the tools off and shows a
        /// resource message. The position reset and ImageVisible set before the failure are kept.
        /// The folder is remembered only after a load succeeds.
        /// </summary>
        public void ImportRoomImage(CisscaRoom1 room)
        {
            openFileDialog.Filter = "image file (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = null;
            openFileDialog.Title = "Choose File";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    room.BackImageLocation = new PointF(0f, 0f);
                    resSpeaker_2_Setting1.ImageVisible = true;
                    SettingToolImages(true);
                    room.BackImage = Image.FromFile(openFileDialog.FileName);
                    // A new image starts at scale "1.00", whatever scale was shown before.
                    resRoom_ImageTools_Scale.Text = "1.00";
                    room.PaintUpdate();
                    SetPreviousPath(Path.GetDirectoryName(openFileDialog.FileName));
                }
                catch
                {
                    SettingToolImages(false);
                    MessageBox.Show(_Resources.GetString("IMAGE_INPORT_ERROR"), this.Text);
                }
            }
        }

        #endregion

        #region Speaker

        /// <summary>
        /// The Auto method shows only the ceiling type list; other methods show the checkable
        /// type list in the same spot.
        /// </summary>
        private void SpeakerTypeControl(Project project)
        {
            if (project.Method == Project.MethodType.Auto)
            {
                inpSpeaker_CheckTypeList.Visible = false;
                inpSpeaker_TypeList_Ceiling.Visible = true;
                inpSpeaker_TypeList_Ceiling.Location = new Point(10, 100);
                return;
            }
            inpSpeaker_CheckTypeList.Visible = true;
            inpSpeaker_CheckTypeList.Location = new Point(10, 100);
            inpSpeaker_TypeList_Ceiling.Visible = false;
        }

        /// <summary>
        /// Hides every control in the input panel, then shows only the control named inpConfirm,
        /// stretched to the panel height less one pixel. The toolbar speaker buttons follow which
        /// of the three speaker kinds are available. Undo is shown, and enabled only when _Undo has
        /// a step to undo. If inpConfirm is missing or is not a CisscaButton, the panel stays
        /// empty.
        /// </summary>
        private void ShowConfirmInput()
        {
            foreach (Control control in pnlInputs.Controls)
            {
                control.Visible = false;
            }

            SettingToolVisibled(true);
            SettingToolSpeakers(
                _cisscaData.Project.Speaker.CeilingSpeaker.IsAvailable,
                _cisscaData.Project.Speaker.SurfaceSpeaker.IsAvailable,
                _cisscaData.Project.Speaker.Subwoofer.IsAvailable);
            SettingUndoVisibled(true);
            SettingUndoEnabled(_Undo.CanUndo());

            var confirm = pnlInputs.Controls["inpConfirm"] as CisscaButton;
            if (confirm != null)
            {
                confirm.Visible = true;
                confirm.Height = pnlInputs.Height - 1;
            }
        }

        /// <summary>
        /// Toggles a woofer position button, updates which buttons can be picked, then stores the
        /// full pattern. Characters 3 to 5 of the button's name choose the map, so "inpSetting_..."
        /// gives "Set" and "inpPattern_..." gives "Pat". Any other name returns after the toggle
        /// and stores nothing.
        /// </summary>
        private void Position_Click(object sender, System.EventArgs e)
        {
            var button = (CisscaButton)sender;
            // The toggle comes first, so the count below already includes this button.
            button.Selected = !button.Selected;

            Panel map;
            CisscaButton[] positions;
            switch (button.Name.Substring(3, 3))
            {
                case "Set":
                    map = inpSetting_Woofer_Position_Map;
                    positions = new[]
                    {
                        inpSetting_Woofer_Position_1, inpSetting_Woofer_Position_2, inpSetting_Woofer_Position_3,
                        inpSetting_Woofer_Position_4, inpSetting_Woofer_Position_5, inpSetting_Woofer_Position_6,
                        inpSetting_Woofer_Position_7, inpSetting_Woofer_Position_8, inpSetting_Woofer_Position_9
                    };
                    break;
                case "Pat":
                    map = inpPattern_Woofer_Position_Map;
                    positions = new[]
                    {
                        inpPattern_Woofer_Position_1, inpPattern_Woofer_Position_2, inpPattern_Woofer_Position_3,
                        inpPattern_Woofer_Position_4, inpPattern_Woofer_Position_5, inpPattern_Woofer_Position_6,
                        inpPattern_Woofer_Position_7, inpPattern_Woofer_Position_8, inpPattern_Woofer_Position_9
                    };
                    break;
                default:
                    return;
            }

            // When the selected count reaches cPositionCount, every unselected button is disabled
            // so no more can be picked. Deselecting one enables all unselected buttons again.
            if (button.Selected)
            {
                int selectedCount = 0;
                // Each child of the map is cast to CisscaButton, so the map must hold only
                // CisscaButtons.
                foreach (CisscaButton position in map.Controls)
                {
                    if (position.Selected)
                    {
                        selectedCount++;
                    }
                }
                if (cPositionCount <= selectedCount)
                {
                    foreach (CisscaButton position in map.Controls)
                    {
                        if (!position.Selected)
                        {
                            position.CisscaEnabled = false;
                        }
                    }
                }
            }
            else
            {
                foreach (CisscaButton position in map.Controls)
                {
                    if (!position.Selected)
                    {
                        position.CisscaEnabled = true;
                    }
                }
            }

            // The pattern follows the fixed order of the array, positions 1 to 9, not the order of
            // map.Controls. With positions 1 and 9 selected it is "100000001".
            string pattern = "";
            foreach (var position in positions)
            {
                pattern += position.Selected ? "1" : "0";
            }

            // A ProcException raised while storing goes to ProjectUpdateException, and the three
            // panels below are refreshed either way.
            try
            {
                _cisscaData.SetPatternValue(PatternItems.Woofer, pattern);
            }
            catch (ProcException ex)
            {
                ProjectUpdateException(ex);
            }
            SetItemPanelValue(_Steps.CurrentStep);
            SetInputPanelValue(_Steps.CurrentStep.Item.InputID);
            SetResultPanelValue(_Steps.CurrentStep, null);
        }

        private void DisplayCeilingImage()
        {
            // The setting value comes back as an object and is cast to Image for the ceiling
            // picture box.
            inpSetting_Ceiling_Image.Image = (Image)_cisscaData.GetSettingValue(SettingItems.CeilingImage, _Resources);
        }

        private void DisplaySurfaceImage()
        {
            // The same cast as for the ceiling image, applied to the surface picture box.
            inpSetting_Surface_Image.Image = (Image)_cisscaData.GetSettingValue(SettingItems.SurfaceImage, _Resources);
        }

        #endregion

        #region Finish

        /// <summary>
        /// A value of true disables the controls and false enables them. Only the listed controls
        /// directly inside inpFinish_Finish_Panel, plus the inpFinish_Report child, are changed.
        /// Other controls keep their state, and deeper controls are not searched.
        /// </summary>
        private void inpFinishLocked(bool value, CisscaButton targetControl)
        {
            bool enabled = !value;

            foreach (Control child in targetControl.Controls)
            {
                switch (child.Name)
                {
                    case "inpFinish_Finish_Panel":
                        foreach (Control inner in child.Controls)
                        {
                            switch (inner.Name)
                            {
                                case "inpFinish_Ceiling_Title":
                                case "inpFinish_Surface_Title":
                                case "inpFinish_Woofer_Title":
                                case "inpFinish_Frequency":
                                case "inpFinish_Tap_Ceiling":
                                case "inpFinish_Tap_Surface":
                                case "inpFinish_Tap_Woofer":
                                    inner.Enabled = enabled;
                                    break;
                            }
                        }
                        break;
                    case "inpFinish_Report":
                        child.Enabled = enabled;
                        break;
                }
            }
        }

        #endregion
    }
}
