/*
 * Drives the speaker layout screen, the finish step and the report page. The type buttons choose
 * which speakers the two layout views (Setting1 and Setting2) may pick, and a pick enables Move
 * and Delete. A finished move or delete is stored in _Undo, marks that type as placed by hand and
 * recalculates the project. Undo and Revert write saved positions back into the project's speaker
 * groups by index, then recalculate the same way. The _save*Groups snapshots taken by
 * CopySpeakerGroups let later checks tell whether a recalculation changed a layout. Finish
 * settings are applied and simulated at once, and the report check boxes keep each "All" box in
 * step with its members.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CisscaLogic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        #region resSpeaker_2

        ///<summary>
        ///配置画面のスピーカー種別ツール
        ///</summary>
        private void resSpeaker_2_Tool_Ceiling_Click(object sender, EventArgs e)
        {
            SetToolSpeaker(resSpeaker_2_Tool_Ceiling, ToolSpeakers.Ceiling);
        }

        private void resSpeaker_2_Tool_Surface_Click(object sender, EventArgs e)
        {
            SetToolSpeaker(resSpeaker_2_Tool_Surface, ToolSpeakers.Surface);
        }

        private void resSpeaker_2_Tool_Subwoofer_Click(object sender, EventArgs e)
        {
            SetToolSpeaker(resSpeaker_2_Tool_Subwoofer, ToolSpeakers.Subwoofer);
        }

        /// <summary>
        /// The type buttons share the "SP" group, so selecting one clears the others; clicking the
        /// selected one again leaves no type chosen. The views pick speakers of the chosen type,
        /// and Move/Delete wait for a pick.
        /// </summary>
        private void SetToolSpeaker(CisscaButton button, ToolSpeakers speaker)
        {
            button.Selected = !button.Selected;
            // Example: clicking Ceiling while it is selected sets Selected to false, so the tool
            // becomes None.
            ToolSpeakers tool = button.Selected ? speaker : ToolSpeakers.None;

            // Both views get the same type, so a pick in either one is limited to that type.
            resSpeaker_2_Setting1.ToolSpeaker = tool;
            resSpeaker_2_Setting2.ToolSpeaker = tool;
            // This must follow the two assignments, because SetToolEditing reads ToolSpeaker back
            // from each view.
            SetToolEditing();

            // With no type chosen, Move and Delete are disabled and deselected, and both views
            // drop their action. Only a SpeakerChanged event enables them again.
            if (tool == ToolSpeakers.None)
            {
                resSpeaker_2_Tool_Move.CisscaEnabled = false;
                resSpeaker_2_Tool_Delete.CisscaEnabled = false;
                SelectToolAction(ToolAction.None);
            }
        }

        /// <summary>
        /// The views accept picks while a type is chosen. SettingUndoEnabled switches the editing
        /// with the undo buttons, so this runs again after it.
        /// </summary>
        private void SetToolEditing()
        {
            resSpeaker_2_Setting1.ToolEditing = (resSpeaker_2_Setting1.ToolSpeaker != ToolSpeakers.None);
            resSpeaker_2_Setting2.ToolEditing = (resSpeaker_2_Setting2.ToolSpeaker != ToolSpeakers.None);
        }

        ///<summary>
        ///配置画面の操作ツール（移動・削除）
        ///</summary>
        private void resSpeaker_2_Tool_Move_Click(object sender, EventArgs e)
        {
            // Clicking the tool that is already on turns both tools off; otherwise this tool is
            // turned on and SelectToolAction turns the other off.
            SelectToolAction(resSpeaker_2_Tool_Move.Selected ? ToolAction.None : ToolAction.Move);
        }

        private void resSpeaker_2_Tool_Delete_Click(object sender, EventArgs e)
        {
            SelectToolAction(resSpeaker_2_Tool_Delete.Selected ? ToolAction.None : ToolAction.Delete);
        }

        /// <summary>
        /// Move and Delete act like a pair of radio buttons that may both be off.
        /// </summary>
        private void SelectToolAction(ToolAction action)
        {
            // At most one of the two is selected; ToolAction.None clears both.
            resSpeaker_2_Tool_Move.Selected = (action == ToolAction.Move);
            resSpeaker_2_Tool_Delete.Selected = (action == ToolAction.Delete);

            // Both views get the same action, so it applies to whichever view the user works in.
            resSpeaker_2_Setting1.ToolAction = action;
            resSpeaker_2_Setting2.ToolAction = action;
        }

        private void resSpeaker_2_Setting1_Load(object sender, EventArgs e)
        {
            // The view gets its project and resources from SetResultPanelConst.
        }

        ///<summary>
        ///スピーカーを選んだら移動・削除を使える
        ///</summary>
        private void resSpeaker_2_Setting1_SpeakerChanged(object sender, EventArgs e)
        {
            // Either view's pick enables both tools, whichever tool is on.
            resSpeaker_2_Tool_Move.CisscaEnabled = true;
            resSpeaker_2_Tool_Delete.CisscaEnabled = true;
        }

        private void resSpeaker_2_Setting2_SpeakerChanged(object sender, EventArgs e)
        {
            resSpeaker_2_Setting1_SpeakerChanged(sender, e);
        }

        ///<summary>
        ///スピーカーの移動・削除の完了。Undoに記録し、手動配置として再計算する
        ///</summary>
        private void resSpeaker_2_Setting1_SpeakerOperationComplete(object sender, EventArgs e)
        {
            // The snapshot is taken after the edit, so the newest history entry holds the edited
            // layout.
            Project proj = _cisscaData.Project;
            _Undo.Add(GetUndoDetail(proj));
            // The undo history tells which type the edit changed; an edit that changed nothing
            // marks no type.
            SetManualValue(_Undo.GetUndoSpeakerInfo().SpeakerType, true);

            // Refreshes the Undo button state before recalculating the project.
            UpdateSpeakers();
        }

        private void resSpeaker_2_Setting2_SpeakerOperationComplete(object sender, EventArgs e)
        {
            resSpeaker_2_Setting1_SpeakerOperationComplete(sender, e);
        }

        ///<summary>
        ///元に戻す
        ///</summary>
        private void resSpeaker_2_Undo_Click(object sender, EventArgs e)
        {
            // Undoing the first change of a type leaves that type as calculated again.
            UndoSpeakerInfo info = _Undo.GetUndoSpeakerInfo();
            // ModifyCount is read before _Undo.Undo() runs; swapping the two lines would test the
            // entry below the one being undone.
            if (info.ModifyCount == 1)
            {
                SetManualValue(info.SpeakerType, false);
            }
            // Undo returns the layout to restore, and SetUndoSpeakers writes it into the project
            // and recalculates.
            SetUndoSpeakers(_Undo.Undo());
        }

        ///<summary>
        ///最初の配置に戻す
        ///</summary>
        private void resSpeaker_2_Revert_Click(object sender, EventArgs e)
        {
            // The manual flags are reset before the first layout is restored and recalculated.
            SetManualReset();
            SetUndoSpeakers(_Undo.Revert());
        }

        /// <summary>
        /// Writes the saved positions and aiming points back into the project's speakers. The
        /// history is reset whenever the groups change, so the saved groups match the project's.
        /// </summary>
        private void SetUndoSpeakers(UndoDetail detail)
        {
            // The ceiling, surface and subwoofer order matches the order GetUndoDetail passes to
            // UndoDetail.
            SetUndoGroups(_cisscaData.Project.Speaker.CeilingSpeaker.Groups, detail.CeilingData);
            SetUndoGroups(_cisscaData.Project.Speaker.SurfaceSpeaker.Groups, detail.SurfaceData);
            SetUndoGroups(_cisscaData.Project.Speaker.Subwoofer.Groups, detail.SubwooferData);

            UpdateSpeakers();
        }

        private void SetUndoGroups(SpeakerGroup[] groups, List<UndoSaveGroup> data)
        {
            // Group i and speaker j of the saved data go to the same indexes in the project. The
            // loops stop at the saved counts, so the project arrays must be at least that long.
            for (int i = 0; i < data.Count; i++)
            {
                for (int j = 0; j < data[i].SpeakerData.Count; j++)
                {
                    SpeakerItem speaker = groups[i].Speakers[j];
                    UndoSaveSpeaker save = data[i].SpeakerData[j];

                    // Coordinates are copied into the speaker's existing GlobalPos one field at a
                    // time; the object itself is kept.
                    speaker.GlobalPos.X = save.GlobalPos.X;
                    speaker.GlobalPos.Y = save.GlobalPos.Y;
                    speaker.GlobalPos.Z = save.GlobalPos.Z;
                    // Each saved aiming point goes to the target at the same index. Targets past
                    // the saved count keep their current points.
                    for (int k = 0; k < save.TargetData.Count; k++)
                    {
                        speaker.Targets[k].TargetPoint.X = save.TargetData[k].PostionTargetPos.X;
                        speaker.Targets[k].TargetPoint.Y = save.TargetData[k].PostionTargetPos.Y;
                        speaker.Targets[k].TargetPoint.Z = save.TargetData[k].PostionTargetPos.Z;
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates after a manual edit, an undo or a revert. onUpdateDone redraws the plan
        /// view and the summary; the section view is redrawn here.
        /// </summary>
        private void UpdateSpeakers()
        {
            SettingUndoEnabled(_Undo.CanUndo());
            SetToolEditing();
            try
            {
                // A ProcException is reported through ProjectUpdateException. Any other exception
                // leaves this method before the repaint.
                _cisscaData.ProjectUpdate();
            }
            catch (ProcException ex)
            {
                ProjectUpdateException(ex);
            }
            // The section view repaints after the catch, so it also redraws when the update
            // failed.
            resSpeaker_2_Setting2.PaintUpdate();
        }

        ///<summary>
        ///配置画面の背景画像の表示・非表示
        ///</summary>
        private void resSpeaker_2_ImageTools_View_Click(object sender, EventArgs e)
        {
            // Only the plan view's flag is flipped; the button's look follows from it.
            resSpeaker_2_Setting1.ImageVisible = !resSpeaker_2_Setting1.ImageVisible;
            // Re-reads ImageVisible into the button's state and its VIEW/VIEWOFF text.
            SettingToolImages(true);
            resSpeaker_2_Setting1.PaintUpdate();
        }

        private void resSpeaker_2_ImageTools_Delete_Click(object sender, EventArgs e)
        {
            // Shares the room screen's delete handler, so both screens act on the same background
            // picture.
            resRoom_ImageTools_Delete_Click(sender, e);
        }

        private void resSpeaker_2_Setting1_SquareSizeChanged(object sender, EventArgs e)
        {
            // Keeps the section view's grid size equal to the plan view's after each change.
            resSpeaker_2_Setting2.SquareSize = resSpeaker_2_Setting1.SquareSize;
            resSpeaker_2_Setting2.PaintUpdate();
        }

        private void resSpeaker_2_Setting2_Resize(object sender, EventArgs e)
        {
            // The plan view gets the section view's height whenever the section view resizes.
            resSpeaker_2_Setting1.Room2Height = resSpeaker_2_Setting2.Height;
        }

        #endregion

        #region Undo用

        ///<summary>
        ///スピーカー配置の写し
        ///</summary>
        private static UndoDetail GetUndoDetail(Project proj)
        {
            return new UndoDetail(proj.Speaker.CeilingSpeaker.Groups, proj.Speaker.SurfaceSpeaker.Groups, proj.Speaker.Subwoofer.Groups);
        }

        ///<summary>
        ///再計算前のスピーカー配置を保存する
        ///</summary>
        private void CopySpeakerGroups(Project proj)
        {
            // The three fields keep the layout from before a recalculation. IsDiffSpeakerGroups
            // and the *_Manual checks compare against them.
            UndoDetail ud = GetUndoDetail(proj);
            _saveCielingGroups = ud.CeilingData;
            _saveSurfaceGroups = ud.SurfaceData;
            _saveWooferGroups = ud.SubwooferData;
        }

        ///<summary>
        ///再計算でスピーカー配置が変わったか。保存もUndoの履歴も無い時は変わったとする
        ///</summary>
        private bool IsDiffSpeakerGroups(Project proj)
        {
            // With no history yet, the current layout becomes the base of the undo history.
            if (_saveCielingGroups == null || _Undo.Count == 0)
                return true;

            // The types are compared in order, and the || stops at the first one that differs.
            UndoDetail ud = GetUndoDetail(proj);
            return _Undo.IsDiffCeilingSpeaker((List<UndoSaveGroup>)_saveCielingGroups, ud.CeilingData)
                || _Undo.IsDiffSurfaceSpeaker((List<UndoSaveGroup>)_saveSurfaceGroups, ud.SurfaceData)
                || _Undo.IsDiffSubwooferSpeaker((List<UndoSaveGroup>)_saveWooferGroups, ud.SubwooferData);
        }

        ///<summary>
        ///手動配置の天井スピーカーが再計算で置き換わったか
        ///</summary>
        private bool IsDiffCeilingSpeaker_Manual(Project proj)
        {
            // GetUndoDetail runs only when the type is manual and a snapshot exists, because &&
            // stops at the first false.
            return IsManual(ToolSpeakers.Ceiling) && _saveCielingGroups != null
                && _Undo.IsDiffCeilingSpeaker((List<UndoSaveGroup>)_saveCielingGroups, GetUndoDetail(proj).CeilingData);
        }

        private bool IsDiffSurfaceSpeaker_Manual(Project proj)
        {
            return IsManual(ToolSpeakers.Surface) && _saveSurfaceGroups != null
                && _Undo.IsDiffSurfaceSpeaker((List<UndoSaveGroup>)_saveSurfaceGroups, GetUndoDetail(proj).SurfaceData);
        }

        private bool IsDiffSubwooferSpeaker_Manual(Project proj)
        {
            return IsManual(ToolSpeakers.Subwoofer) && _saveWooferGroups != null
                && _Undo.IsDiffSubwooferSpeaker((List<UndoSaveGroup>)_saveWooferGroups, GetUndoDetail(proj).SubwooferData);
        }

        ///<summary>
        ///配置が再計算された時に配置の項目パネルを更新する
        ///</summary>
        private void SetSettingItemPanelValue()
        {
            // Only the SETTING and PATTERN tiles show values that a recalculation changes. Each
            // call also reorders all the tiles.
            foreach (clsStep step in _Steps.Items)
            {
                if (step.Item.ID == "SETTING" || step.Item.ID == "PATTERN")
                {
                    SetItemPanelValue(step);
                }
            }
        }

        #endregion

        #region inpConfirm

        private void inpConfirm_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        ///<summary>
        ///RESULT: 作成結果へ進み、音圧を計算する
        ///</summary>
        private void inpConfirm_Result_Click(object sender, EventArgs e)
        {
            ShowNextStep();
        }

        #endregion

        #region inpFinish

        private void inpFinish_Back_Click(object sender, EventArgs e)
        {
            ShowPriorStep();
        }

        ///<summary>
        ///スピーカー種別を計算に含めるかどうか
        ///</summary>
        private void inpFinish_Ceiling_Title_Click(object sender, EventArgs e)
        {
            // The button toggles first, and its new state is the value sent to the simulation.
            inpFinish_Ceiling_Title.Selected = !inpFinish_Ceiling_Title.Selected;
            SimulateFinishValue(FinishItems.CeilingEnabled, inpFinish_Ceiling_Title.Selected);
        }

        private void inpFinish_Surface_Title_Click(object sender, EventArgs e)
        {
            inpFinish_Surface_Title.Selected = !inpFinish_Surface_Title.Selected;
            SimulateFinishValue(FinishItems.SurfaceEnabled, inpFinish_Surface_Title.Selected);
        }

        private void inpFinish_Woofer_Title_Click(object sender, EventArgs e)
        {
            inpFinish_Woofer_Title.Selected = !inpFinish_Woofer_Title.Selected;
            SimulateFinishValue(FinishItems.WooferEnabled, inpFinish_Woofer_Title.Selected);
        }

        private void inpFinish_Frequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Goes through the _ListUIChanged guard, so a list filled from code does not start a
            // simulation.
            SimulateFinishList(FinishItems.Frequency, inpFinish_Frequency);
        }

        ///<summary>
        ///ローインピーダンスのタップ
        ///</summary>
        private void inpFinish_Tap_Ceiling_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimulateFinishList(FinishItems.CelingTap, inpFinish_Tap_Ceiling);
        }

        private void inpFinish_Tap_Surface_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimulateFinishList(FinishItems.SurfaceTap, inpFinish_Tap_Surface);
        }

        private void inpFinish_Tap_Woofer_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimulateFinishList(FinishItems.WooferTap, inpFinish_Tap_Woofer);
        }

        /// <summary>
        /// The user's choice in a list; the lists filled from code leave _ListUIChanged lowered.
        /// </summary>
        private void SimulateFinishList(FinishItems item, ComboBox list)
        {
            // While the flag is lowered, the selection changes but the project keeps its old
            // value.
            if (_ListUIChanged)
                SimulateFinishValue(item, list.SelectedItem);
        }

        /// <summary>
        /// Applies one finish setting and simulates again; onSimulationDone redraws the result.
        /// </summary>
        private void SimulateFinishValue(FinishItems item, object value)
        {
            try
            {
                // If SetFinishValue throws, Simulate is skipped; both failures are reported the
                // same way.
                _cisscaData.SetFinishValue(item, value);
                _cisscaData.Project.Simulate();
            }
            catch (ProcException ex)
            {
                ProjectUpdateException(ex);
            }
        }

        ///<summary>
        ///アンプの選択
        ///</summary>
        private void inpFinish_AmpList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shares the amplifier step's handler, so both lists change the project in the same
            // way.
            inpAmp_AmpList_SelectedIndexChanged(sender, e);
        }

        ///<summary>
        ///アンプの台数（スピーカー種別ごとと合計）
        ///</summary>
        private void inpFinish_Amp_Help_Click(object sender, EventArgs e)
        {
            // With no amplifier chosen, no message is shown.
            if (inpFinish_AmpList.SelectedItem == null)
                return;

            Project proj = _cisscaData.Project;
            string ampName = ((CisscaData.ComboboxItem)inpFinish_AmpList.SelectedItem).Text;
            // counts, ids and items are read in parallel: index 0 is ceiling, 1 is surface and 2
            // is subwoofer. The order of CountSpeaker's array must match.
            int[] counts = proj.CountSpeaker();
            int[] ids = { proj.Speaker.CeilingSpeaker.ModelId, proj.Speaker.SurfaceSpeaker.ModelId, proj.Speaker.Subwoofer.ModelId };
            FinishItems[] items = { FinishItems.Ceiling, FinishItems.Surface, FinishItems.Woofer };

            string text = "";
            for (int i = 0; i < ids.Length; i++)
            {
                CLSelection.AmpCountResult count = proj.GetAmplifierCount(ampName, ids[i], counts[i]);
                // A type with no speakers, or with no result, gets no line. Example: counts {4, 0,
                // 2} gives lines for ceiling and subwoofer, followed by the total.
                if (count != null && counts[i] > 0)
                {
                    text += _cisscaData.GetFinishValueString(items[i], _Resources) + " : " + count.name + " X " + count.count + "\r\n";
                }
            }
            CLSelection.AmpCountResult total = proj.GetAmplifierTotal(ampName);
            // The total line ends the text without a line break.
            text += total.name + " X " + total.count;

            MessageBox.Show(text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void inpFinish_Report_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        #endregion

        #region resFinish

        private void resFinish_CisscaSetting1_SquareSizeChanged(object sender, EventArgs e)
        {
            // Keeps the result section view's grid size equal to the plan view's.
            resFinish_CisscaSetting2.SquareSize = resFinish_CisscaSetting1.SquareSize;
            resFinish_CisscaSetting2.PaintUpdate();
        }

        private void resFinish_CisscaSetting2_Resize(object sender, EventArgs e)
        {
            resFinish_CisscaSetting1.Room2Height = resFinish_CisscaSetting2.Height;
        }

        ///<summary>
        ///SPLバーに数値を表示する値（SPL表の帯の境界）
        ///</summary>
        private List<int> CreateDisplayValues(Project proj)
        {
            List<int> values = new List<int>();
            SPLScale[] scale = proj.Finish.SPLData.SPLScale;
            // The lowest band has no lower bound, so its Min is not a boundary.
            for (int i = 0; i < scale.Length - 1; i++)
            {
                // Example: four bands with Min values 94.6, 85, 82.5 and 70 give 95, 85 and 82.
                // The last Min is skipped, and Math.Round rounds 82.5 to the even 82. An empty
                // scale gives an empty list.
                values.Add((int)Math.Round(scale[i].Min));
            }
            return values;
        }

        #endregion

        #region resReport

        /// <summary>
        /// An "All" box ticks all of its boxes; unticking it clears them only when all were
        /// ticked, so it does not undo a single box being cleared.
        /// </summary>
        private void SetReportChecks(CheckBox all, params CheckBox[] items)
        {
            // Each box ticked here raises its own CheckedChanged. That handler finds all boxes
            // ticked and ticks this box again, which is already ticked.
            if (all.Checked)
            {
                foreach (CheckBox item in items)
                    item.Checked = true;
            }
            else if (IsReportAllChecked(items))
            {
                foreach (CheckBox item in items)
                    item.Checked = false;
            }
        }

        /// <summary>
        /// A cleared box clears its "All" box; the last box ticked ticks it.
        /// </summary>
        private void SetReportAllCheck(CheckBox item, CheckBox all, params CheckBox[] items)
        {
            // The items list includes item itself, so a box ticked last finds every member ticked.
            if (item.Checked == false)
                all.Checked = false;
            else if (IsReportAllChecked(items))
                all.Checked = true;
        }

        private bool IsReportAllChecked(CheckBox[] items)
        {
            // An empty list counts as all ticked.
            foreach (CheckBox item in items)
            {
                if (item.Checked == false)
                    return false;
            }
            return true;
        }

        private void resReport_PDF_All_CheckedChanged(object sender, EventArgs e)
        {
            // SPL_All is itself the "All" box of the five SPL boxes, so ticking PDF All ticks
            // those five as well.
            SetReportChecks(resReport_PDF_All, resReport_PDF_SpeakerSet, resReport_PDF_SpeakerLayout, resReport_PDF_SPL_All);
        }

        private void resReport_PDF_SpeakerSet_CheckedChanged(object sender, EventArgs e)
        {
            SetReportAllCheck(resReport_PDF_SpeakerSet, resReport_PDF_All, resReport_PDF_SpeakerSet, resReport_PDF_SpeakerLayout, resReport_PDF_SPL_All);
        }

        private void resReport_PDF_SpeakerLayout_CheckedChanged(object sender, EventArgs e)
        {
            SetReportAllCheck(resReport_PDF_SpeakerLayout, resReport_PDF_All, resReport_PDF_SpeakerSet, resReport_PDF_SpeakerLayout, resReport_PDF_SPL_All);
        }

        private void resReport_PDF_SPL_All_CheckedChanged(object sender, EventArgs e)
        {
            // SPL_All first sets its own five boxes, then updates PDF All as one of PDF All's
            // members.
            SetReportChecks(resReport_PDF_SPL_All, resReport_PDF_SPL_1, resReport_PDF_SPL_2, resReport_PDF_SPL_3, resReport_PDF_SPL_4, resReport_PDF_SPL_5);
            SetReportAllCheck(resReport_PDF_SPL_All, resReport_PDF_All, resReport_PDF_SpeakerSet, resReport_PDF_SpeakerLayout, resReport_PDF_SPL_All);
        }

        private void resReport_PDF_SPL_1_CheckedChanged(object sender, EventArgs e)
        {
            // sender is the box that changed, so SPL_2 to SPL_5 can share this handler.
            SetReportAllCheck((CheckBox)sender, resReport_PDF_SPL_All, resReport_PDF_SPL_1, resReport_PDF_SPL_2, resReport_PDF_SPL_3, resReport_PDF_SPL_4, resReport_PDF_SPL_5);
        }

        private void resReport_PDF_SPL_2_CheckedChanged(object sender, EventArgs e)
        {
            resReport_PDF_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_PDF_SPL_3_CheckedChanged(object sender, EventArgs e)
        {
            resReport_PDF_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_PDF_SPL_4_CheckedChanged(object sender, EventArgs e)
        {
            resReport_PDF_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_PDF_SPL_5_CheckedChanged(object sender, EventArgs e)
        {
            resReport_PDF_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_JPG_SPL_All_CheckedChanged(object sender, EventArgs e)
        {
            // The JPEG SPL boxes have no parent "All" box above SPL_All.
            SetReportChecks(resReport_JPG_SPL_All, resReport_JPG_SPL_1, resReport_JPG_SPL_2, resReport_JPG_SPL_3, resReport_JPG_SPL_4, resReport_JPG_SPL_5);
        }

        private void resReport_JPG_SPL_1_CheckedChanged(object sender, EventArgs e)
        {
            SetReportAllCheck((CheckBox)sender, resReport_JPG_SPL_All, resReport_JPG_SPL_1, resReport_JPG_SPL_2, resReport_JPG_SPL_3, resReport_JPG_SPL_4, resReport_JPG_SPL_5);
        }

        private void resReport_JPG_SPL_2_CheckedChanged(object sender, EventArgs e)
        {
            resReport_JPG_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_JPG_SPL_3_CheckedChanged(object sender, EventArgs e)
        {
            resReport_JPG_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_JPG_SPL_4_CheckedChanged(object sender, EventArgs e)
        {
            resReport_JPG_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_JPG_SPL_5_CheckedChanged(object sender, EventArgs e)
        {
            resReport_JPG_SPL_1_CheckedChanged(sender, e);
        }

        private void resReport_Clear_Click(object sender, EventArgs e)
        {
            // Only boxes placed directly on resReport are cleared; boxes inside a nested container
            // stay as they are. Each clear raises that box's handler.
            foreach (Control ctrl in resReport.Controls)
            {
                if (ctrl is CheckBox)
                    ((CheckBox)ctrl).Checked = false;
            }
        }

        ///<summary>
        ///レポート（PDF、JPEG）を作成する
        ///</summary>
        private void resReport_Report_Click(object sender, EventArgs e)
        {
            // These dialog settings stay in place for later uses of saveFileDialog. SaveFileAs
            // then sets the filter, extension and suggested name.
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = _Resources.GetString("REPORT");
            // The delegate writes the current project. SaveFileAs remembers the folder only after
            // the report is written.
            SaveFileAs("PDF file (*.pdf)|*.pdf", "pdf", delegate (string fileName) { WriteReportFile(fileName, _cisscaData.Project); });
        }

        #endregion
    }
}
