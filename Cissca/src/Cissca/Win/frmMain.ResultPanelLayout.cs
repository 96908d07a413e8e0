/*
 * Sets the fixed captions, images, colors and fonts of the result panels: the room page, the
 * speaker pages, the finish page and the report page. Text, images and fonts come from _Resources,
 * colors from CisscaEnv, and the project and formatted room values from _cisscaData. Along the way
 * it gives the shared project and resources to the custom room and setting views. It then calls
 * SetResultRoomSize, SetResultPanelValue, SetSettings and, when a result image exists,
 * onSimulationDone, so each helper runs on controls that are already wired. The last block matches
 * the report checkboxes to the current SPL option.
 */
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.Resources;

using CisscaLogic;

namespace Cissca.Win
{
    partial class frmMain
    {

        /// <summary>
        /// Sets up every result panel in one pass, panel by panel; some steps depend on earlier
        /// ones, as noted below. Room value labels read _cisscaData when this runs, so they show
        /// the values of that moment and do not follow later changes unless the method runs again.
        /// </summary>
        private void SetResultPanelConst()
        {
            #region  Room Panel

            //Room Panel 定数
            resRoom.ButtonDisableBackColor = CisscaEnv.MainBackColor;
            resRoom_Panel_1.ButtonDisableBackColor = CisscaEnv.ResultBackColor;
            resRoom_Panel_2.ButtonDisableBackColor = CisscaEnv.ResultBackColor;
            // The second room view shows the listening-ear icon in its "on" state. The speaker
            // page's second setting view gets the "off" icon below, so the two views differ in
            // this image.
            resRoom_Room2.EarIcon = (Image)_Resources.GetObject("cis_icon_ear_on");
            resRoom_Room2.Project = _cisscaData.Project;

            // Titles for the four room dimensions: width, depth, ceiling height and listening ear
            // height. These are named X, Y, Z and E in every control name, and the speaker and
            // finish panels reuse the same resource keys.
            resRoom_X_Title.Text = _Resources.GetString("ROOM_WIDTH");
            resRoom_Y_Title.Text = _Resources.GetString("ROOM_DEPTH");
            resRoom_Z_Title.Text = _Resources.GetString("CEILING_HEIGHT");
            resRoom_E_Title.Text = _Resources.GetString("LISTENING_EAR_HEIGHT");

            // Each dimension has one metric unit label and a feet/inch pair. These match the three
            // input boxes per dimension (plain, _F and _I) that get fonts further down.
            resRoom_X_Unit.Text = _Resources.GetString("m");
            resRoom_Y_Unit.Text = _Resources.GetString("m");
            resRoom_Z_Unit.Text = _Resources.GetString("m");
            resRoom_E_Unit.Text = _Resources.GetString("m");
            resRoom_X_F_Unit.Text = _Resources.GetString("feet_UNIT");
            resRoom_X_I_Unit.Text = _Resources.GetString("inch_UNIT");
            resRoom_Y_F_Unit.Text = _Resources.GetString("feet_UNIT");
            resRoom_Y_I_Unit.Text = _Resources.GetString("inch_UNIT");
            resRoom_Z_F_Unit.Text = _Resources.GetString("feet_UNIT");
            resRoom_Z_I_Unit.Text = _Resources.GetString("inch_UNIT");
            resRoom_E_F_Unit.Text = _Resources.GetString("feet_UNIT");
            resRoom_E_I_Unit.Text = _Resources.GetString("inch_UNIT");
            // Gets the project's unit type and runs only after every unit caption above has its
            // text.
            SetResultRoomSize(_cisscaData.Project.Option.UnitType);

            // Room2Height copies the current pixel Height of the second room view into the first.
            // The value is read once here, so if resRoom_Room2 is resized later, this property
            // keeps the old number unless it is assigned again.
            resRoom_Room1.Room2Height = resRoom_Room2.Height;
            // The first room view gets both the project and the resource manager; the second room
            // view gets only the project.
            resRoom_Room1.Project = _cisscaData.Project;
            resRoom_Room1.Resources = _Resources;
            resRoom_Room2.Project = _cisscaData.Project;

            resRoom_ImageTools_Title.Text = _Resources.GetString("IMAGEOPERATION");
            // The Move and Delete tools share one color scheme: tool background, hover colors, and
            // the same selected colors whether the button is enabled or disabled, so a selected
            // tool looks the same in both states.
            resRoom_ImageTools_Move.BackColor = CisscaEnv.ToolColor;
            resRoom_ImageTools_Move.HoverBackColor = CisscaEnv.HoverBackColor;
            resRoom_ImageTools_Move.HoverForeColor = CisscaEnv.HoverForekColor;
            resRoom_ImageTools_Move.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resRoom_ImageTools_Move.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resRoom_ImageTools_Move.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resRoom_ImageTools_Move.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resRoom_ImageTools_Move.Text = _Resources.GetString("MOVE");
            // Image, SelectedImage and UnSelectedImage all get the same bitmap, so the icon does
            // not change when the tool is selected and only the colors mark selection. The View
            // button on the speaker page is different: it switches between two images.
            resRoom_ImageTools_Move.Image = (Image)_Resources.GetObject("tool_move");
            resRoom_ImageTools_Move.SelectedImage = (Image)_Resources.GetObject("tool_move");
            resRoom_ImageTools_Move.UnSelectedImage = (Image)_Resources.GetObject("tool_move");
            resRoom_ImageTools_Delete.BackColor = CisscaEnv.ToolColor;
            resRoom_ImageTools_Delete.HoverBackColor = CisscaEnv.HoverBackColor;
            resRoom_ImageTools_Delete.HoverForeColor = CisscaEnv.HoverForekColor;
            resRoom_ImageTools_Delete.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resRoom_ImageTools_Delete.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resRoom_ImageTools_Delete.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resRoom_ImageTools_Delete.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resRoom_ImageTools_Delete.Text = _Resources.GetString("DELETE");
            resRoom_ImageTools_Delete.Image = (Image)_Resources.GetObject("DELETE_button");
            resRoom_ImageTools_Delete.SelectedImage = (Image)_Resources.GetObject("DELETE_button");
            resRoom_ImageTools_Delete.UnSelectedImage = (Image)_Resources.GetObject("DELETE_button");
            // The spaces start the caption right of pictureBox3, which covers the first 32 px.
            resRoom_ImageTools_Scale_Title.Text = "          " + _Resources.GetString("SCALE");

            // Room Panel ラベル フォント設定
            resRoom_X_Title.Font = _Resources.GetFont("FONT_9");
            // The Back labels of the room panel only get a font here and no text, unlike the
            // speaker and finish panels, whose Back labels receive the formatted room values.
            resRoom_X_Back.Font = _Resources.GetFont("FONT_8");
            resRoom_Y_Title.Font = _Resources.GetFont("FONT_9");
            resRoom_Y_Back.Font = _Resources.GetFont("FONT_8");
            resRoom_Z_Title.Font = _Resources.GetFont("FONT_9");
            resRoom_Z_Back.Font = _Resources.GetFont("FONT_8");
            resRoom_E_Title.Font = _Resources.GetFont("FONT_9");
            resRoom_E_Back.Font = _Resources.GetFont("FONT_8");
            // Section titles use FONT_9_B, while the tool buttons beneath them use FONT_8; each
            // font is looked up by key on every assignment.
            resRoom_ImageTools_Title.Font = _Resources.GetFont("FONT_9_B");
            resRoom_ImageTools_Move.Font = _Resources.GetFont("FONT_8");
            resRoom_ImageTools_Delete.Font = _Resources.GetFont("FONT_8");

            // All twelve input boxes (metric, feet and inch for each of X, Y, Z and E) get the
            // same FONT_9 key, so both unit systems use one font.
            resRoom_X_Input.Font = _Resources.GetFont("FONT_9");
            resRoom_X_Input_F.Font = _Resources.GetFont("FONT_9");
            resRoom_X_Input_I.Font = _Resources.GetFont("FONT_9");
            resRoom_Y_Input.Font = _Resources.GetFont("FONT_9");
            resRoom_Y_Input_F.Font = _Resources.GetFont("FONT_9");
            resRoom_Y_Input_I.Font = _Resources.GetFont("FONT_9");
            resRoom_Z_Input.Font = _Resources.GetFont("FONT_9");
            resRoom_Z_Input_F.Font = _Resources.GetFont("FONT_9");
            resRoom_Z_Input_I.Font = _Resources.GetFont("FONT_9");
            resRoom_E_Input.Font = _Resources.GetFont("FONT_9");
            resRoom_E_Input_F.Font = _Resources.GetFont("FONT_9");
            resRoom_E_Input_I.Font = _Resources.GetFont("FONT_9");
            // The twelve unit captions (four metric, four feet, four inch) all use FONT_8.
            resRoom_X_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_Y_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_Z_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_E_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_X_F_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_X_I_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_Y_F_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_Y_I_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_Z_F_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_Z_I_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_E_F_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_E_I_Unit.Font = _Resources.GetFont("FONT_8");
            resRoom_ImageTools_Scale_Title.Font = _Resources.GetFont("FONT_8");
            resRoom_ImageTools_Scale.Font = _Resources.GetFont("FONT_8");

            #endregion

            #region Speaker

            //SPEAKER 定数

            if (_cisscaData.Project.Method == Project.MethodType.Auto)
            {
                // The first speaker note depends on how the project was set up. MethodType.Auto
                // selects the AUTO variant of the speaker-type description, and any other method
                // selects the plain one. The choice is made once here, so changing the method
                // later leaves the old text until this runs again.
                resSpeaker_Note_1.Text = _Resources.GetString("SPEAKERTYPE_DESCRIPTION_AUTO");
            }
            else
            {
                resSpeaker_Note_1.Text = _Resources.GetString("SPEAKERTYPE_DESCRIPTION");
            }
            // The other notes describe density and its two choices, rich and standard. Each choice
            // is paired with its illustration below: rich with cis_picture_maximum_overlap,
            // standard with cis_picture_edge_to_edge.
            resSpeaker_Note_2.Text = _Resources.GetString("DENSITY_DESCRIPTION");
            resSpeaker_Note_3.Text = _Resources.GetString("DENSITY_RICH");
            resSpeaker_Note_4.Text = _Resources.GetString("DENSITY_STANDARD");
            resSpeaker_Rich_Image.Image = (Image)_Resources.GetObject("cis_picture_maximum_overlap");
            resSpeaker_Standard_Image.Image = (Image)_Resources.GetObject("cis_picture_edge_to_edge");

            resSpeaker_Note_1.Font = _Resources.GetFont("FONT_10");
            resSpeaker_Note_2.Font = _Resources.GetFont("FONT_10");
            resSpeaker_Note_3.Font = _Resources.GetFont("FONT_10");
            resSpeaker_Note_4.Font = _Resources.GetFont("FONT_10");

            #endregion

            #region Speaker2

            //Speaker1の2ページ目
            resSpeaker2.ButtonDisableBackColor = CisscaEnv.MainBackColor;
            // The same split as the room panel: the outer container uses MainBackColor and the two
            // inner panels use ResultBackColor.
            resSpeaker2_Panel_1.ButtonDisableBackColor = CisscaEnv.ResultBackColor;
            resSpeaker2_Panel_2.ButtonDisableBackColor = CisscaEnv.ResultBackColor;

            // Only fonts are set for the two descriptions here. The Tag of the first one is passed
            // to SetResultPanelValue further down.
            resSpeaker2_Description1.Font = _Resources.GetFont("FONT_9");
            resSpeaker2_Description2.Font = _Resources.GetFont("FONT_9");
            #endregion
            #region Speaker3

            //Speaker3
            resSpeaker_2.ButtonDisableBackColor = CisscaEnv.MainBackColor;
            // Uses the same four title keys as the room panel, so all three panels label the
            // dimensions alike.
            resSpeaker_2_X_Title.Text = _Resources.GetString("ROOM_WIDTH");
            resSpeaker_2_Y_Title.Text = _Resources.GetString("ROOM_DEPTH");
            resSpeaker_2_Z_Title.Text = _Resources.GetString("CEILING_HEIGHT");
            resSpeaker_2_E_Title.Text = _Resources.GetString("LISTENING_EAR_HEIGHT");
            // Here the room is shown as label text. GetRoomValueString formats each of X, Y, Z and
            // E with the resource manager, reading the project values at this moment.
            resSpeaker_2_X_Back.Text = _cisscaData.GetRoomValueString(RoomItems.X, _Resources);
            resSpeaker_2_Y_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Y, _Resources);
            resSpeaker_2_Z_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Z, _Resources);
            resSpeaker_2_E_Back.Text = _cisscaData.GetRoomValueString(RoomItems.E, _Resources);

            // The second setting view on this page shows the ear icon in its off state.
            resSpeaker_2_Setting2.EarIcon = (Image)_Resources.GetObject("cis_icon_ear_off");
            // Both speaker setting views get the project and the resources. On the finish page,
            // only the first view gets the resources and the second gets just the project.
            resSpeaker_2_Setting1.Project = _cisscaData.Project;
            resSpeaker_2_Setting1.Resources = _Resources;
            resSpeaker_2_Setting2.Project = _cisscaData.Project;
            resSpeaker_2_Setting2.Resources = _Resources;
            
            // The finish page's setting views are wired here, inside the speaker block, so they
            // hold the project before SetResultPanelValue runs below.
            resFinish_CisscaSetting1.Project = _cisscaData.Project;
            resFinish_CisscaSetting1.Resources = _Resources;
            resFinish_CisscaSetting2.Project = _cisscaData.Project;


            // As with the room views, the first view of each pair stores the current Height of its
            // partner. These assignments come after Project and Resources, so each pair is fully
            // set up before the panel values are filled.
            resSpeaker_2_Setting1.Room2Height = resSpeaker_2_Setting2.Height;
            resFinish_CisscaSetting1.Room2Height = resFinish_CisscaSetting2.Height;

            // Fills the panel values for the current wizard step, passing the first description
            // label's Tag as the second argument. It runs after every setting view above has its
            // project, resources and partner height, and before the tool buttons are styled.
            SetResultPanelValue(_Steps.CurrentStep, resSpeaker2_Description1.Tag);

            // The tool strip, its title and each tool button below share ToolColor, so they all
            // have the same background.
            resSpeaker_2_Tools.BackColor = CisscaEnv.ToolColor;
            resSpeaker_2_Tools_Title.Text = _Resources.GetString("TOOL_TITLE");
            resSpeaker_2_Tools_Title.BackColor = CisscaEnv.ToolColor;
            // The Ceiling, Surface and Subwoofer buttons get colors and captions but no images
            // here, unlike Move and Delete, which get bitmaps for all three image states.
            resSpeaker_2_Tool_Ceiling.BackColor = CisscaEnv.ToolColor;
            resSpeaker_2_Tool_Ceiling.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Tool_Ceiling.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Tool_Ceiling.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Ceiling.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Ceiling.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Ceiling.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Ceiling.Text = _Resources.GetString("CEILING");
            resSpeaker_2_Tool_Surface.BackColor = CisscaEnv.ToolColor;
            resSpeaker_2_Tool_Surface.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Tool_Surface.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Tool_Surface.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Surface.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Surface.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Surface.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Surface.Text = _Resources.GetString("SURFACE");
            resSpeaker_2_Tool_Subwoofer.BackColor = CisscaEnv.ToolColor;
            resSpeaker_2_Tool_Subwoofer.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Tool_Subwoofer.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Tool_Subwoofer.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Subwoofer.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Subwoofer.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Subwoofer.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Subwoofer.Text = _Resources.GetString("SUBWOOFER");
            resSpeaker_2_Tool_Move.BackColor = CisscaEnv.ToolColor;
            resSpeaker_2_Tool_Move.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Tool_Move.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Tool_Move.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Move.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Move.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Move.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Move.Text = _Resources.GetString("MOVE");
            resSpeaker_2_Tool_Move.Image = (Image)_Resources.GetObject("tool_move");
            resSpeaker_2_Tool_Move.SelectedImage = (Image)_Resources.GetObject("tool_move");
            resSpeaker_2_Tool_Move.UnSelectedImage = (Image)_Resources.GetObject("tool_move");
            resSpeaker_2_Tool_Delete.BackColor = CisscaEnv.ToolColor;
            resSpeaker_2_Tool_Delete.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Tool_Delete.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Tool_Delete.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Delete.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Tool_Delete.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Delete.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Tool_Delete.Text = _Resources.GetString("DELETE");
            resSpeaker_2_Tool_Delete.Image = (Image)_Resources.GetObject("DELETE_button");
            resSpeaker_2_Tool_Delete.SelectedImage = (Image)_Resources.GetObject("DELETE_button");
            resSpeaker_2_Tool_Delete.UnSelectedImage = (Image)_Resources.GetObject("DELETE_button");

            // Revert and Undo get hover and selected colors but no BackColor, so they keep
            // whatever background they already have.
            resSpeaker_2_Revert.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Revert.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Revert.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Revert.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Revert.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Revert.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Revert.Text = _Resources.GetString("REVERT");
            resSpeaker_2_Revert.Image = (Image)_Resources.GetObject("REVERT_button");
            resSpeaker_2_Revert.SelectedImage = (Image)_Resources.GetObject("REVERT_button");
            resSpeaker_2_Revert.UnSelectedImage = (Image)_Resources.GetObject("REVERT_button");

            resSpeaker_2_Undo.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_Undo.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_Undo.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Undo.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_Undo.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Undo.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_Undo.Text = _Resources.GetString("UNDO");
            resSpeaker_2_Undo.Image = (Image)_Resources.GetObject("UNDO_button");
            resSpeaker_2_Undo.SelectedImage = (Image)_Resources.GetObject("UNDO_button");
            resSpeaker_2_Undo.UnSelectedImage = (Image)_Resources.GetObject("UNDO_button");

            // The image-tools title reuses the IMAGEOPERATION caption of the room panel.
            resSpeaker_2_ImageTools_Title.Text = _Resources.GetString("IMAGEOPERATION");
            resSpeaker_2_ImageTools_View.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_ImageTools_View.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_ImageTools_View.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_ImageTools_View.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_ImageTools_View.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_ImageTools_View.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_ImageTools_View.Text = _Resources.GetString("VIEW");
            // View is the one button with distinct images: cis_btn_spl_on when selected and
            // cis_btn_spl_off otherwise and by default, so its icon shows the toggle state.
            resSpeaker_2_ImageTools_View.Image = (Image)_Resources.GetObject("cis_btn_spl_off");
            resSpeaker_2_ImageTools_View.SelectedImage = (Image)_Resources.GetObject("cis_btn_spl_on");
            resSpeaker_2_ImageTools_View.UnSelectedImage = (Image)_Resources.GetObject("cis_btn_spl_off");
            resSpeaker_2_ImageTools_Delete.HoverBackColor = CisscaEnv.HoverBackColor;
            resSpeaker_2_ImageTools_Delete.HoverForeColor = CisscaEnv.HoverForekColor;
            resSpeaker_2_ImageTools_Delete.SelectedDisableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_ImageTools_Delete.SelectedEnableBackColor = CisscaEnv.SelectedBackColor;
            resSpeaker_2_ImageTools_Delete.SelectedDisableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_ImageTools_Delete.SelectedEnableForeColor = CisscaEnv.SelectedForeColor;
            resSpeaker_2_ImageTools_Delete.Text = _Resources.GetString("DELETE");
            resSpeaker_2_ImageTools_Delete.Image = (Image)_Resources.GetObject("DELETE_button");
            resSpeaker_2_ImageTools_Delete.SelectedImage = (Image)_Resources.GetObject("DELETE_button");
            resSpeaker_2_ImageTools_Delete.UnSelectedImage = (Image)_Resources.GetObject("DELETE_button");

            // SetSettings runs after all tool buttons are configured and before the font
            // assignments that follow.
            SetSettings();

            resSpeaker_2_X_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_X_Back.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Y_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_Y_Back.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Z_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_Z_Back.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_E_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_E_Back.Font = _Resources.GetFont("FONT_8");

            // The ceiling spacing, the surface X, Y, pan, height and tilt fields, the subwoofer
            // height and all their titles use FONT_8.
            resSpeaker_2_CeilingSpacing_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_CeilingSpacing.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Surface_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceX_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceX.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceY_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceY.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfacePan_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfacePam.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceHeight_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceHeight.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceTilt_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceTilt.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Subwoofer_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SubwooferHeight_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SubwooferHeight.Font = _Resources.GetFont("FONT_8");

            resSpeaker_2_ImageTools_Title.Font = _Resources.GetFont("FONT_9_B");
            resSpeaker_2_ImageTools_View.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_ImageTools_Delete.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Tools_Title.Font = _Resources.GetFont("FONT_9_B");
            resSpeaker_2_Tool_Ceiling.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Tool_Surface.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Tool_Subwoofer.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Tool_Move.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Tool_Delete.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Undo.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Revert.Font = _Resources.GetFont("FONT_8");
            #endregion

            #region Finish

            // The finish container's disabled buttons use MainBackColor, like the other outer
            // panels; no inner-panel color is set here.
            resFinish.ButtonDisableBackColor = CisscaEnv.MainBackColor;

            resFinish_X_Title.Text = _Resources.GetString("ROOM_WIDTH");
            resFinish_Y_Title.Text = _Resources.GetString("ROOM_DEPTH");
            resFinish_Z_Title.Text = _Resources.GetString("CEILING_HEIGHT");
            resFinish_E_Title.Text = _Resources.GetString("LISTENING_EAR_HEIGHT");

            // Shows the same four formatted room values as the speaker page, read from _cisscaData
            // when this runs.
            resFinish_X_Back.Text = _cisscaData.GetRoomValueString(RoomItems.X, _Resources);
            resFinish_Y_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Y, _Resources);
            resFinish_Z_Back.Text = _cisscaData.GetRoomValueString(RoomItems.Z, _Resources);
            resFinish_E_Back.Text = _cisscaData.GetRoomValueString(RoomItems.E, _Resources);
            // A non-null SPLImage in the project's Finish data means a simulation result is
            // already stored, and the project is handed to onSimulationDone. With a null image
            // nothing is called, and the finish panel keeps its current contents.
            if (_cisscaData.Project.Finish.SPLImage != null)
            {
                //結果画像がある場合（SPL On Offだけを変更した時に、シミュレーション結果が初期化されないようにする対応）
                onSimulationDone(_cisscaData.Project);
            }

            // These fonts are assigned after onSimulationDone returns, so any font that call may
            // set on these labels is replaced here.
            resFinish_X_Title.Font = _Resources.GetFont("FONT_9");
            resFinish_X_Back.Font = _Resources.GetFont("FONT_8");
            resFinish_Y_Title.Font = _Resources.GetFont("FONT_9");
            resFinish_Y_Back.Font = _Resources.GetFont("FONT_8");
            resFinish_Z_Title.Font = _Resources.GetFont("FONT_9");
            resFinish_Z_Back.Font = _Resources.GetFont("FONT_8");
            resFinish_E_Title.Font = _Resources.GetFont("FONT_9");
            resFinish_E_Back.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_Title.Font = _Resources.GetFont("FONT_8");
            // The six SPL labels and six PER labels, plus the result and target fields and their
            // titles, all use FONT_8; the SPL bar uses FONT_9.
            resFinish_SPL_1.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_2.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_3.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_4.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_5.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_6.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_Title.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_1.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_2.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_3.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_4.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_5.Font = _Resources.GetFont("FONT_8");
            resFinish_PER_6.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_Result_Title.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_Result.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_Target_Title.Font = _Resources.GetFont("FONT_8");
            resFinish_SPL_Target.Font = _Resources.GetFont("FONT_8");
            resFinish_SPLBar.Font = _Resources.GetFont("FONT_9");

            #endregion

            #region Report

            //Report 定数

            resReport_Header.Text = _Resources.GetString("REPORT_HEADER");
            // The Report and Clear buttons get only hover colors, with no selected colors, unlike
            // the tool buttons.
            resReport_Report.Text = _Resources.GetString("REPORT");
            resReport_Report.HoverBackColor = CisscaEnv.HoverBackColor;
            resReport_Report.HoverForeColor = CisscaEnv.HoverForekColor;

            resReport_Clear.Text = _Resources.GetString("Clear");
            resReport_Clear.HoverBackColor = CisscaEnv.HoverBackColor;
            resReport_Clear.HoverForeColor = CisscaEnv.HoverForekColor;

            // The speaker-page labels get their fonts again here with the same keys. Because this
            // runs later, a font changed only in the speaker block would be overwritten at this
            // point.
            resSpeaker_2_X_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_X_Back.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Y_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_Y_Back.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Z_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_Z_Back.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_E_Title.Font = _Resources.GetFont("FONT_9");
            resSpeaker_2_E_Back.Font = _Resources.GetFont("FONT_8");

            resSpeaker_2_CeilingSpacing_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_CeilingSpacing.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Surface_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceX_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceX.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceY_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceY.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfacePan_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfacePam.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceHeight_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceHeight.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceTilt_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SurfaceTilt.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_Subwoofer_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SubwooferHeight_Title.Font = _Resources.GetFont("FONT_8");
            resSpeaker_2_SubwooferHeight.Font = _Resources.GetFont("FONT_8");

            // The report header, the PDF and JPG section titles and the two action buttons use
            // FONT_12; every checkbox uses FONT_10.
            resReport_Header.Font = _Resources.GetFont("FONT_12");
            resReport_PDF_Title.Font = _Resources.GetFont("FONT_12");
            resReport_JPG_Title.Font = _Resources.GetFont("FONT_12");
            resReport_PDF_All.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SpeakerSet.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SpeakerLayout.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SPL_All.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SPL_1.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SPL_2.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SPL_3.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SPL_4.Font = _Resources.GetFont("FONT_10");
            resReport_PDF_SPL_5.Font = _Resources.GetFont("FONT_10");

            // The JPG list has no All entry and no SpeakerSet entry; it holds the speaker layout
            // and the SPL items.
            resReport_JPG_SpeakerLayout.Font = _Resources.GetFont("FONT_10");
            resReport_JPG_SPL_All.Font = _Resources.GetFont("FONT_10");
            resReport_JPG_SPL_1.Font = _Resources.GetFont("FONT_10");
            resReport_JPG_SPL_2.Font = _Resources.GetFont("FONT_10");
            resReport_JPG_SPL_3.Font = _Resources.GetFont("FONT_10");
            resReport_JPG_SPL_4.Font = _Resources.GetFont("FONT_10");
            resReport_JPG_SPL_5.Font = _Resources.GetFont("FONT_10");

            resReport_Report.Font = _Resources.GetFont("FONT_12");
            resReport_Clear.Font = _Resources.GetFont("FONT_12");

            // The SPL option decides whether the SPL report items can be chosen. When it is On,
            // all twelve SPL checkboxes (six PDF, six JPG) are enabled, but only the PDF ones are
            // checked; the JPG SPL boxes keep their current checked state.
            if (_Options.SPL == Cissca.Win.Options.SPLType.On)
            {
                resReport_PDF_SPL_All.Enabled = true;
                resReport_PDF_SPL_1.Enabled = true;
                resReport_PDF_SPL_2.Enabled = true;
                resReport_PDF_SPL_3.Enabled = true;
                resReport_PDF_SPL_4.Enabled = true;
                resReport_PDF_SPL_5.Enabled = true;

                resReport_JPG_SPL_All.Enabled = true;
                resReport_JPG_SPL_1.Enabled = true;
                resReport_JPG_SPL_2.Enabled = true;
                resReport_JPG_SPL_3.Enabled = true;
                resReport_JPG_SPL_4.Enabled = true;
                resReport_JPG_SPL_5.Enabled = true;

                // Example: with SPL on and both SpeakerSet and SpeakerLayout checked, PDF_SPL_All
                // becomes checked and then PDF_All. If SpeakerLayout is unchecked, PDF_All is left
                // as it was, not cleared.
                resReport_PDF_SPL_All.Checked = true;
                if (resReport_PDF_SpeakerSet.Checked && resReport_PDF_SpeakerLayout.Checked)
                {
                    resReport_PDF_All.Checked = true;
                }
            }
            else
            {
                // When SPL is off, the PDF SPL boxes are unchecked before they are disabled, so no
                // disabled box is left checked and no SPL page stays selected for the report.
                resReport_PDF_SPL_All.Checked = false;
                resReport_PDF_SPL_1.Checked = false;
                resReport_PDF_SPL_2.Checked = false;
                resReport_PDF_SPL_3.Checked = false;
                resReport_PDF_SPL_4.Checked = false;
                resReport_PDF_SPL_5.Checked = false;

                resReport_PDF_SPL_All.Enabled = false;
                resReport_PDF_SPL_1.Enabled = false;
                resReport_PDF_SPL_2.Enabled = false;
                resReport_PDF_SPL_3.Enabled = false;
                resReport_PDF_SPL_4.Enabled = false;
                resReport_PDF_SPL_5.Enabled = false;

                // With the SPL items out of play, the two speaker boxes alone decide: if both are
                // checked, PDF_All is set, and otherwise PDF_All keeps its state.
                if (resReport_PDF_SpeakerSet.Checked && resReport_PDF_SpeakerLayout.Checked)
                {
                    resReport_PDF_All.Checked = true;
                }

                // The JPG SPL boxes get the same order, unchecked first and then disabled; the JPG
                // speaker layout box is left untouched.
                resReport_JPG_SPL_All.Checked = false;
                resReport_JPG_SPL_1.Checked = false;
                resReport_JPG_SPL_2.Checked = false;
                resReport_JPG_SPL_3.Checked = false;
                resReport_JPG_SPL_4.Checked = false;
                resReport_JPG_SPL_5.Checked = false;

                resReport_JPG_SPL_All.Enabled = false;
                resReport_JPG_SPL_1.Enabled = false;
                resReport_JPG_SPL_2.Enabled = false;
                resReport_JPG_SPL_3.Enabled = false;
                resReport_JPG_SPL_4.Enabled = false;
                resReport_JPG_SPL_5.Enabled = false;
            }
            #endregion
        }
    }
}
