/*
 * Sizes the main window and gives its controls absolute pixel positions and sizes, screen by
 * screen: the menu row, the start, init and main panels, the step-by-step input column, the result
 * panels and the report choices. InitializeForm does it all in one pass. The values are literal
 * pixels or the form's layout constants. Many later controls read the Top, Left, Width or Bounds
 * of controls placed earlier, so the order of the statements matters. After the frame style is
 * fixed, the client area is checked against cClientWidth and cClientHeight, and the window grows
 * to fit but never shrinks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Cissca.Resources;

namespace Cissca.Win
{
    /// <summary>
    /// Cissca 메인 폼 클래스
    /// </summary>
    public partial class frmMain : Form 
    {
        /// <summary>
        /// 폼을 초기화합니다.
        /// </summary>
        private void InitializeForm()
        {
            // 폼 크기 조정
            this.Size = new System.Drawing.Size(cFormWidth, cFormHeight);
            // The starting size of cFormWidth by cFormHeight includes the border and title bar.
            // The client area this leaves is measured and corrected further down, once the frame
            // properties set here are in place.
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            // A fixed border and a disabled maximize button keep the user from resizing the
            // window, so the fixed pixel coordinates used throughout this method keep matching the
            // client area computed below.
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            // With AutoScroll the form adds scroll bars whenever a child control reaches past its
            // visible client area.
            this.AutoScroll = true;

            // aMenuX is the running left edge of the menu row; every item sits at y 34. It starts
            // at cMenuX and advances a fixed 77 after each small item and 132 after each large
            // one. The items therefore land at cMenuX, +77, +154, +231, +308, +440, +572 and +649.
            // The steps are literals, not cMenuSmallWidth or cMenuLargeWidth, so changing a width
            // constant does not shift the next item.
            Int32 aMenuX = cMenuX;

            mnuNew.Location = new Point(aMenuX, 34);
            mnuNew.Size = new Size(cMenuSmallWidth, cMenuHeight);
            SetMenuColors(mnuNew);
            aMenuX += 77;

            mnuLoad.Location = new Point(aMenuX, 34);
            mnuLoad.Size = new Size(cMenuSmallWidth, cMenuHeight);
            SetMenuColors(mnuLoad);
            aMenuX += 77;

            mnuSave.Location = new Point(aMenuX, 34);
            mnuSave.Size = new Size(cMenuSmallWidth, cMenuHeight);
            SetMenuColors(mnuSave);
            aMenuX += 77;
            
            mnuSaveAs.Location = new Point(aMenuX, 34);
            mnuSaveAs.Size = new Size(cMenuSmallWidth, cMenuHeight);
            SetMenuColors(mnuSaveAs);
            aMenuX += 77;

            // Export and Options are the two items sized with cMenuLargeWidth, which is why the
            // step after each of them is 132 instead of 77.
            mnuExport.Location = new Point(aMenuX, 34);
            mnuExport.Size = new Size(cMenuLargeWidth, cMenuHeight);
            SetMenuColors(mnuExport);
            aMenuX += 132;

            mnuOptions.Location = new Point(aMenuX, 34);
            mnuOptions.Size = new Size(cMenuLargeWidth, cMenuHeight);
            SetMenuColors(mnuOptions);
            aMenuX += 132;

            mnuHelp.Location = new Point(aMenuX, 34);
            mnuHelp.Size = new Size(cMenuSmallWidth, cMenuHeight);
            SetMenuColors(mnuHelp);
            aMenuX += 77;

            // mnuQuit is the last item, at cMenuX + 649 by the steps above, and aMenuX is not
            // advanced after it.
            mnuQuit.Location = new Point(aMenuX, 34);
            mnuQuit.Size = new Size(cMenuSmallWidth, cMenuHeight);
            SetMenuColors(mnuQuit);

            // main INPUT panel
            pnlMainInput.BackColor = CisscaEnv.MainBackColor;
            // Only the colour of the input panel is set before InitializeInputPanel runs.
            // pnlMainInput gets its location and size later, in the main section, from pnlMain's
            // size.
            InitializeInputPanel();

            // 폼 크기 재조정
            Int32 aWidth = cClientWidth - this.ClientRectangle.Width;
            // Both gaps compare the required client size with the client rectangle the frame
            // actually leaves. That rectangle depends on the border style and size set above, so
            // this measurement has to come after them.
            Int32 aHeight = cClientHeight - this.ClientRectangle.Height;
            // Size is a struct, so aFormSize is a copy; the changes reach the window only through
            // the assignment below, which applies both corrections at once.
            var aFormSize = this.Size;

            // Each gap is added only when it is positive, so the window grows until its client
            // area reaches cClientWidth by cClientHeight and never shrinks. For example, if the
            // frame leaves a client area 8 px narrower and 30 px shorter than required, aWidth is
            // 8 and aHeight is 30, and the outer size grows by exactly those amounts. A dimension
            // that is already large enough stays unchanged.
            if (aWidth > 0) { aFormSize.Width += aWidth; }
            if (aHeight > 0) { aFormSize.Height += aHeight; }            

            this.Size = aFormSize;

            // start
            pnlStart.Location = new Point(0, 0);
            // pnlStart, pnlInit and pnlMain are each placed at the origin and sized cClientWidth
            // by cClientHeight, so all three cover the same full client rectangle that the resize
            // above guarantees.
            pnlStart.Size = new Size(cClientWidth, cClientHeight);
            picCorporateLogo.Location = new Point(20, 15);

            pnlApplication.Location = new Point(0, 280);
            // Tall enough for the 24 pt product name (Mono draws no line that does not fit); it
            // ends at 330, where lblDescription starts.
            pnlApplication.Size = new Size(pnlStart.Width, 50);
            // Assigning ColumnStyles[0] replaces the first column's style rather than adding one,
            // so the table must already define at least one column. That first column then takes
            // 46 percent of the panel's width, and any other column styles share what remains.
            pnlApplication.ColumnStyles[0] = new ColumnStyle(System.Windows.Forms.SizeType.Percent, 46);

            lblDescription.Location = new Point(0, 330);
            lblDescription.Size = new Size(pnlStart.Width, cMenuHeight);

            // All three buttons hang off one centre, (cFormWidth - Program.PanelWidthMargin) / 2,
            // and integer division drops any odd half pixel. For a centre of 592, btnNew starts at
            // 592 - 255 = 337 and btnOptions at 592 + 105 = 697. btnLoad is offset by
            // cMenuSmallWidth instead of a literal, so its place follows that constant. The centre
            // uses the form width, not the client width.
            btnNew.Location = new Point((cFormWidth - Program.PanelWidthMargin)/ 2 - 255, 400);
            btnLoad.Location = new Point((cFormWidth - Program.PanelWidthMargin)/ 2 - cMenuSmallWidth, 400);
            btnOptions.Location = new Point((cFormWidth - Program.PanelWidthMargin)/ 2 + 105, 400);
            // 150 px wide, the three buttons are centred (337 to 847 around 592) with 30 px gaps.
            btnNew.Size = new Size(150, 40);
            btnLoad.Size = new Size(150, 40);
            btnOptions.Size = new Size(150, 40);

            lblCopyright.Location = new Point(0, 620);
            lblCopyright.Size = new Size(pnlStart.Width, cMenuHeight);

            // init
            pnlInit.Location = new Point(0, 0);
            pnlInit.Size = new Size(cClientWidth, cClientHeight);
            // The init screen pairs a 195 px label at x 0 with its field at cMenuX. The project
            // name is on the row at 120 and the memo on the row at 180.
            lblProjectName_Init.Location = new Point(0, 120);
            // Labels ending in a full-width colon or bracket are 24 px high: Mono draws no line
            // that does not fit, and those glyphs take 22.
            lblProjectName_Init.Size = new Size(195, 24);

            txtProjectName_Init.Location = new Point(cMenuX, 120);
            txtProjectName_Init.Size = new Size(920, 24);
            lblMemo_Init.Location = new Point(0, 180);
            lblMemo_Init.Size = new Size(195, 24);

            txtMemo_Init.Location = new Point(cMenuX, 180);
            // The memo box is 330 by 300, so it fills rows 180 to 480. The setting-method label at
            // x 550 sits to its right on the same row.
            txtMemo_Init.Size = new Size(330, 300);
            lblSettingMethod_Init.Location = new Point(550, 180);
            lblSettingMethod_Init.Size = new Size(cMenuLargeWidth, 24);

            // The three method radios (135 px wide) share one row, ending at the right edge of panel6.
            rdoAuto.Location = new Point(700, 180);
            rdoBasic.Location = new Point(842, 180);
            rdoAdvanced.Location = new Point(985, 180);
            // panel6 spans 700 to 1120 across and 230 to 480 down, so its bottom lines up with the
            // memo box, which also ends at 180 + 300 = 480.
            panel6.Location = new Point(700, 230);
            panel6.Size = new Size(420, 250);
            // These two labels use panel6's own coordinates. Each is 10 px in and 400 px wide,
            // leaving 10 px on each side of the 420 px panel.
            lblDescription_Init.Location= new Point(10, 5);
            lblDescription_Init.Size = new Size(400, 24);

            lblDecisionValue_Init.Location = new Point(10, 35);
            lblDecisionValue_Init.Size = new Size(400, cMenuX);

            btnGotoHome.Location = new Point(110, 500);
            btnGotoHome.Size = new Size(196, 43);

            // btnDecision_Init starts at panel6's left edge, 700, and btnClear_Init ends at its
            // right edge, 995 + 125 = 1120. The button row under the panel therefore matches its
            // width, with a 7 px gap from 988 to 995 between the two buttons.
            btnDecision_Init.Location = new Point(700, 500);
            btnDecision_Init.Size = new Size(288, 40);

            btnClear_Init.Location = new Point(995, 500);
            btnClear_Init.Size = new Size(125, 40);

            // Only the location is set here, so the label keeps whatever size it already has.
            lblProductName.Location = new Point(0, 260);

            // main
            pnlMain.Location = new Point(0, 0);
            // The main screen has a 65 px header band holding the logo, the divider and the
            // project name. pnlMainInput fills the rest of the screen below it.
            pnlMain.Size = new Size(cClientWidth, cClientHeight);
            picCorporateLogo_Main.Location = new Point(18, 10);
            picCorporateLogo_Main.Size = new Size(150, 50);
            groupBox1.Location = new Point(cMenuX, 0);
            // groupBox1 is 2 px wide and 80 high at cMenuX, which makes it a thin vertical strip
            // beside the logo in the header.
            groupBox1.Size = new Size(2, 80);
            lblProjectName_Main.Location = new Point(210, 6);
            lblProjectName_Main.Size = new Size(150, 25);

            // The project name box starts at 350 and is 810 px wide, so it runs to 1160.
            txtProjectName_Main.Location = new Point(350, 3);
            txtProjectName_Main.Size = new Size(810, 26);
            label1.Location = new Point(cMenuX, 32);
            // pnlMainInput starts at y 65, and its height is pnlMain.Height - 65, so its bottom
            // meets pnlMain's. This reads pnlMain's size, so it has to stay after pnlMain is sized
            // above.
            pnlMainInput.Location = new Point(0, 65);
            pnlMainInput.Size = new Size(pnlMain.Width, pnlMain.Height - 65);
            pnlSettingMethod.Location = new Point(11, 12);
            pnlSettingMethod.Size = new Size(175, 100);
            lblSettingMethod_Main.Location = new Point(0, 15);
            lblSettingMethod_Main.Size = new Size(170, 33);
            // The three mode buttons share one rectangle, 150 by 40 at 11,50 inside
            // pnlSettingMethod, so they lie exactly on top of one another.
            btnAuto_Main.Location = new Point(11, 50);
            btnAuto_Main.Size = new Size(150, 40);
            btnBasic_Main.Location = new Point(11, 50);
            btnBasic_Main.Size = new Size(150, 40);
            btnAdvanced_Main.Location = new Point(11, 50);
            btnAdvanced_Main.Size = new Size(150, 40);
            pnlItems.Location = new Point(11, 120);

            // The three columns of pnlMainInput (items, inputs and results) each run down to 10 px
            // above its bottom, with height = pnlMainInput.Height - column Top - 10. For example,
            // with pnlItems at Top 120 and a pnlMainInput 600 high, pnlItems is 470 high.
            Int32 aPnlItemsHeight = pnlMainInput.Height - pnlItems.Top - 10;
            pnlItems.Size = new Size(178, aPnlItemsHeight);

            // aWidth2 is the width of the input column. Every input page below takes
            // pnlInputs.Width, which equals this value, and the page titles and buttons are sized
            // from it as well.
            Int32 aWidth2 = 210;

            // pnlItems spans 11 to 189, pnlInputs 193 to 403, and pnlResults starts at 411. That
            // leaves gaps of 4 and 8 px between the three columns.
            pnlInputs.Location = new Point(193, 12);

            Int32 aPnlInputsHeight = pnlMainInput.Height - pnlInputs.Top - 10;
            pnlInputs.Size = new Size(aWidth2, aPnlInputsHeight);
            // y1 and y2 are the two button rows of the input pages: Back buttons use y1 and Next
            // buttons use y2. With 36 px buttons, Back ends at Height - 44, 2 px above Next, which
            // ends 6 px above the column's bottom. For a 560 px column, y1 is 480 and y2 is 518.
            // Both read pnlInputs.Height, so they must follow the size line above.
            Int32 y1 = pnlInputs.Height - 80;
            Int32 y2 = pnlInputs.Height - 42;
            // w is the width of a single metre box, w2 and w3 are the widths of the feet and inch
            // boxes, and h is their common height. x is the width of every result drawing further
            // down.
            Int32 w = cMenuSmallWidth;
            Int32 w2 = 50;
            Int32 w3 = 35;
            Int32 h = 24;
            Int32 x = 430;

            // Room Input
            inpRoom.Width = pnlInputs.Width;

            inpRoom_Title.Location = new Point(0, 10);
            inpRoom_Title.Size = new Size(aWidth2, 25);

            // The metre and feet panels share one rectangle, 150 high at 10,50. Inside them the X,
            // Y, Z and E rows sit at y 8, 44, 80 and 116, 36 px apart. Each row's letter label is
            // 3 px lower than its boxes.
            inpRoom_MetersPanel.Location = new Point(10, 50);
            inpRoom_MetersPanel.Height = 150;

            inpRoom_FeetPanel.Location = new Point(10, 50);
            inpRoom_FeetPanel.Height = 150;

            inpRoom_X_Input.Location = new Point(32, 8);
            inpRoom_X_Input.Size = new Size(w, h);

            // The feet pair uses the same rows as the metre box. The feet box runs from 32 to 82
            // and the inch box starts at 85, while the single metre box also starts at 32 and is w
            // wide.
            inpRoom_X_Input_F.Location = new Point(32, 8);
            inpRoom_X_Input_F.Size = new Size(w2, h);

            inpRoom_X_Input_I.Location = new Point(85, 8);
            inpRoom_X_Input_I.Size = new Size(w3, h);

            inpRoom_X_X.Location = new Point(5, 11);
            inpRoom_X_X_2.Location = new Point(5, 11);

            // The 23 px down and up arrows sit side by side, down at 112 and up at 136. The _2 set
            // on each row sits about 13 px further right.
            inpRoom_X_Down.Location = new Point(112, 11);
            inpRoom_X_Down.Size = new Size(23, cTitleLineHight);

            inpRoom_X_Down_2.Location = new Point(126, 11);
            inpRoom_X_Down_2.Size = new Size(23, cTitleLineHight);

            inpRoom_X_Up.Location = new Point(136, 11);
            inpRoom_X_Up.Size = new Size(23, cTitleLineHight);

            inpRoom_X_Up_2.Location = new Point(150, 11);
            inpRoom_X_Up_2.Size = new Size(23, cTitleLineHight);

            inpRoom_Y_Input.Location = new Point(32, 44);
            inpRoom_Y_Input.Size = new Size(w, h);

            inpRoom_Y_Input_F.Location = new Point(32, 44);
            inpRoom_Y_Input_F.Size = new Size(w2, h);

            inpRoom_Y_Input_I.Location = new Point(85, 44);
            inpRoom_Y_Input_I.Size = new Size(w3, h);

            inpRoom_Y_Y.Location = new Point(5, 47);
            inpRoom_Y_Y_2.Location = new Point(5, 47);

            inpRoom_Y_Down.Location = new Point(112, 47);
            inpRoom_Y_Down.Size = new Size(23, cTitleLineHight);

            inpRoom_Y_Down_2.Location = new Point(125, 47);
            inpRoom_Y_Down_2.Size = new Size(23, cTitleLineHight);

            inpRoom_Y_Up.Location = new Point(136, 47);
            inpRoom_Y_Up.Size = new Size(23, cTitleLineHight);

            inpRoom_Y_Up_2.Location = new Point(149, 47);
            inpRoom_Y_Up_2.Size = new Size(23, cTitleLineHight);

            inpRoom_Z_Input.Location = new Point(32, 80);
            inpRoom_Z_Input.Size = new Size(w, h);

            inpRoom_Z_Input_F.Location = new Point(32, 80);
            inpRoom_Z_Input_F.Size = new Size(w2, h);

            inpRoom_Z_Input_I.Location = new Point(85, 80);
            inpRoom_Z_Input_I.Size = new Size(w3, h);

            inpRoom_Z_Z.Location = new Point(5, 83);
            inpRoom_Z_Z_2.Location = new Point(5, 83);

            inpRoom_Z_Down.Location = new Point(112, 83);
            inpRoom_Z_Down.Size = new Size(23, cTitleLineHight);

            inpRoom_Z_Down_2.Location = new Point(125, 83);
            inpRoom_Z_Down_2.Size = new Size(23, cTitleLineHight);

            inpRoom_Z_Up.Location = new Point(136, 83);
            inpRoom_Z_Up.Size = new Size(23, cTitleLineHight);

            inpRoom_Z_Up_2.Location = new Point(149, 83);
            inpRoom_Z_Up_2.Size = new Size(23, cTitleLineHight);

            inpRoom_E_Input.Location = new Point(32, 116);
            inpRoom_E_Input.Size = new Size(w, h);

            inpRoom_E_Input_F.Location = new Point(32, 116);
            inpRoom_E_Input_F.Size = new Size(w2, h);

            inpRoom_E_Input_I.Location = new Point(85, 116);
            inpRoom_E_Input_I.Size = new Size(w3, h);

            inpRoom_E_E.Location = new Point(5, 119);
            inpRoom_E_E_2.Location = new Point(5, 119);

            inpRoom_E_Down.Location = new Point(112, 119);
            inpRoom_E_Down.Size = new Size(23, cTitleLineHight);

            inpRoom_E_Down_2.Location = new Point(126, 119);
            inpRoom_E_Down_2.Size = new Size(23, cTitleLineHight);

            inpRoom_E_Up.Location = new Point(136, 119);
            inpRoom_E_Up.Size = new Size(23, cTitleLineHight);

            inpRoom_E_Up_2.Location = new Point(150, 119);
            inpRoom_E_Up_2.Size = new Size(23, cTitleLineHight);

            // Below the four rows come the image strip at 210, the memo title at 250 and the memo
            // box from 280 to 500. The room page has only a Next button, placed on the y2 row.
            inpRoom_Image.Location = new Point(10, 210);
            inpRoom_Image.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpRoom_Memo_Title.Location = new Point(0, 250);
            inpRoom_Memo_Title.Size = new Size(aWidth2, cMenuHeight);
            inpRoom_Memo.Location = new Point(10, 280);
            inpRoom_Memo.Size = new Size(aWidth2 - cTitleLineHight, 220);
            inpRoom_Next.Location = new Point(10, y2);
            inpRoom_Next.Size = new Size(aWidth2 - cTitleLineHight, 36);

            // Speaker Input
            inpSpeaker.Width = pnlInputs.Width;

            inpSpeaker_Title.Location = new Point(0, 10);
            inpSpeaker_Title.Size = new Size(aWidth2, 35);

            // Ceilling
            inpSpeaker_Type_Title.Location = new Point(15, 70);
            // The speaker page lists are 16 px narrower than the 210 px page and start at 8,
            // leaving an 8 px margin on both sides. The lists that are 18 px narrower start at 9
            // and keep 9 px margins the same way.
            inpSpeaker_Type_Title.Size = new Size(inpSpeaker.Width - cMenuHeight, 24);

            inpSpeaker_TypeList_Ceiling.Location = new Point(8, 97);
            inpSpeaker_TypeList_Ceiling.Size = new Size(inpSpeaker.Width - 16, 24);

            inpSpeaker_CheckTypeList.Location = new Point(8, 129);
            inpSpeaker_CheckTypeList.Size = new Size(inpSpeaker.Width - 16, 52);

            inpSpeaker_Density_Title.Location = new Point(15, cMenuX);
            inpSpeaker_Density_Title.Size = new Size(inpSpeaker.Width - cMenuHeight, 24);

            inpSpeaker_DestinyList.Location = new Point(9, 230);
            inpSpeaker_DestinyList.Size = new Size(inpSpeaker.Width - 18, 24);

            inpSpeaker_DestinyStandard.Location = new Point(8, 260);
            inpSpeaker_DestinyStandard.Size = new Size(inpSpeaker.Width - 16, cMenuHeight);

            inpSpeaker_DestinyRich.Location = new Point(8, 229);
            inpSpeaker_DestinyRich.Size = new Size(inpSpeaker.Width - 16, cMenuHeight);

            inpSpeaker_Impedance_Title.Location = new Point(15, 300);
            inpSpeaker_Impedance_Title.Size = new Size(inpSpeaker.Width - cMenuHeight, 24);

            inpSpeaker_ImpedanceList.Location = new Point(9, 330);
            inpSpeaker_ImpedanceList.Size = new Size(inpSpeaker.Width - 18, 24);

            // Every page after the room page places Back at y1 and Next at y2 with the same width,
            // so the buttons stay in place when moving from page to page.
            inpSpeaker_Back.Location = new Point(10, y1);
            inpSpeaker_Back.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpSpeaker_Next.Location = new Point(10, y2);
            inpSpeaker_Next.Size = new Size(aWidth2 - cTitleLineHight, 36);

            // Speaker Input 2
            inpSpeaker2.Width = pnlInputs.Width;

            inpSpeaker2_Title.Location = new Point(0, 10);
            inpSpeaker2_Title.Size = new Size(aWidth2, cMenuHeight);
            // Each speaker kind (ceiling, surface and woofer) gets a title, a list and a 40 px
            // impedance area. The groups follow one another with titles at 70, 190 and 310 and
            // lists 30 px below their titles.
            inpSpeaker2_Ceiling_Title.Location = new Point(15, 70);
            inpSpeaker2_Ceiling_Title.Size = new Size(pnlInputs.Width - cMenuHeight, cMenuHeight);

            inpSpeaker2_CeilingList.Location = new Point(10, 100);
            inpSpeaker2_CeilingList.Size = new Size(pnlInputs.Width - cTitleLineHight, cMenuHeight);
            inpSpeaker2_CeilingImpedance.Location = new Point(10, cMenuLargeWidth);
            inpSpeaker2_CeilingImpedance.Size = new Size(pnlInputs.Width - cTitleLineHight, 40);
            inpSpeaker2_Surface_Title.Location = new Point(15, 190);
            inpSpeaker2_Surface_Title.Size = new Size(pnlInputs.Width - cMenuHeight, cMenuHeight);
            inpSpeaker2_SurfaceList.Location = new Point(10, 220);
            inpSpeaker2_SurfaceList.Size = new Size(pnlInputs.Width - cTitleLineHight, cMenuHeight);
            inpSpeaker2_SurfaceImpedance.Location = new Point(10, 250);
            inpSpeaker2_SurfaceImpedance.Size = new Size(pnlInputs.Width - cTitleLineHight, 40);
            inpSpeaker2_Woofer_Title.Location = new Point(15, 310);
            inpSpeaker2_Woofer_Title.Size = new Size(pnlInputs.Width - cMenuHeight, cMenuHeight);
            inpSpeaker2_WooferList.Location = new Point(10, 340);
            inpSpeaker2_WooferList.Size = new Size(pnlInputs.Width - cTitleLineHight, cMenuHeight);
            inpSpeaker2_WooferImpedance.Location = new Point(10, 370);
            inpSpeaker2_WooferImpedance.Size = new Size(pnlInputs.Width - cTitleLineHight, 40);

            inpSpeaker2_Back.Location = new Point(10, y1);
            inpSpeaker2_Back.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpSpeaker2_Next.Location = new Point(10, y2);
            inpSpeaker2_Next.Size = new Size(aWidth2 - cTitleLineHight, 36);

            // Application Input
            inpApplication.Width = pnlInputs.Width;

            inpApplication_Title.Location = new Point(0, 10);
            inpApplication_Title.Size = new Size(aWidth2, 35);
            inpApplication_Application_Title.Location = new Point(15, 70);
            inpApplication_Application_Title.Size = new Size(pnlInputs.Width - cMenuHeight, cMenuHeight);

            // The application list is placed 30 px below its title, the same spacing as the
            // speaker lists.
            inpApplication_ApplicationList.Location = new Point(10, 100);
            inpApplication_ApplicationList.Size = new Size(pnlInputs.Width - cTitleLineHight, cMenuHeight);

            inpApplication_Back.Location = new Point(10, y1);
            inpApplication_Back.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpApplication_Next.Location = new Point(10, y2);
            inpApplication_Next.Size = new Size(aWidth2 - cTitleLineHight, 36);

            // Setting
            inpSetting.Width = pnlInputs.Width;

            inpSetting_Title.Location = new Point(0, 10);
            inpSetting_Title.Size = new Size(pnlInputs.Width, cMenuHeight);

            // TabControl
            inpSetting_Tab2.Location = new Point(5, 55);
            // The tab control spans x 5 to 205 and y 55 to 495. The controls on its pages are
            // sized from inpSetting_Tab2.Width, 200, so their widths follow the tab control if it
            // changes.
            inpSetting_Tab2.Size = new Size(pnlInputs.Width - 10, 440);

            // Ceiling
            inpSetting_Ceiling_Ceiling.Location = new Point(11, 15);
            // On the tab pages, titles take Width - 27 at x 11 and end at 184, while lists take
            // Width - 25 at x 10 and end at 185.
            inpSetting_Ceiling_Ceiling.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            Setting_Ceiling.Location = new Point(4, 40);
            Setting_Ceiling.Size = new Size(inpSetting_Tab2.Width - 13, cTitleLineHight);
            inpSetting_Ceiling_Density_Title.Location = new Point(11, 45);
            inpSetting_Ceiling_Density_Title.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Ceiling_DensityList.Location = new Point(10, 70);
            inpSetting_Ceiling_DensityList.Size = new Size(inpSetting_Tab2.Width - 25, cTitleLineHight);
            inpSetting_Ceiling_Image.Location = new Point(4, 100);
            // Both sides of the ceiling image come from the tab width: 187 wide and 189 high for a
            // 200 px tab control. It fills y 100 to 289, above the pattern title at 330.
            inpSetting_Ceiling_Image.Size = new Size(inpSetting_Tab2.Width - 13, inpSetting_Tab2.Width - 11);
            inpSetting_Ceiling_Pattern_Title.Location = new Point(11, 330);
            inpSetting_Ceiling_Pattern_Title.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Ceiling_PatternList.Location = new Point(10, 360);
            inpSetting_Ceiling_PatternList.Size = new Size(inpSetting_Tab2.Width - 25, cTitleLineHight);

            // Surface
            Setting_Surface.Location = new Point(4, 40);
            Setting_Surface.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Surface_Surface.Location = new Point(11, 15);
            inpSetting_Surface_Surface.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Surface_Position_Title.Location = new Point(11, 45);
            inpSetting_Surface_Position_Title.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Surface_PositionList.Location = new Point(10, 70);
            inpSetting_Surface_PositionList.Size = new Size(inpSetting_Tab2.Width - 25, cTitleLineHight);
            inpSetting_Surface_Image.Location = new Point(7, 100);
            inpSetting_Surface_Image.Size = new Size(inpSetting_Tab2.Width - 19, 110);
            inpSetting_Surface_Spacing_Title.Location = new Point(10, 215);
            inpSetting_Surface_Spacing_Title.Size = new Size(inpSetting_Tab2.Width - 25, cTitleLineHight);
            inpSetting_Surface_X_Title.Location = new Point(10, 230);
            inpSetting_Surface_X_Title.Size = new Size(100, cTitleLineHight);
            inpSetting_Surface_Y_Title.Location = new Point(105, 230);
            inpSetting_Surface_Y_Title.Size = new Size(100, cTitleLineHight);
            // The X and Y spacing fields sit in two columns at 11 and 106, each with a 60 px metre
            // box. X's feet box runs 17 to 52 with its inch box from 57; Y's feet box runs 110 to
            // 145 with its inch box from 150.
            inpSetting_Surface_X.Location = new Point(11, 250);
            inpSetting_Surface_X.Size = new Size(60, cTitleLineHight);
            inpSetting_Surface_X_F.Location = new Point(17, 250);
            inpSetting_Surface_X_F.Size = new Size(35, cTitleLineHight);
            inpSetting_Surface_X_I.Location = new Point(57, 250);
            inpSetting_Surface_X_I.Size = new Size(cMenuHeight, cTitleLineHight);
            inpSetting_Surface_Y.Location = new Point(106, 250);
            inpSetting_Surface_Y.Size = new Size(60, cTitleLineHight);
            inpSetting_Surface_Y_F.Location = new Point(110, 250);
            inpSetting_Surface_Y_F.Size = new Size(35, cTitleLineHight);
            inpSetting_Surface_Y_I.Location = new Point(150, 250);
            inpSetting_Surface_Y_I.Size = new Size(cMenuHeight, cTitleLineHight);
            inpSetting_Surface_Angle_Title.Location = new Point(10, 280);
            inpSetting_Surface_Angle_Title.Size = new Size(100, cTitleLineHight);
            // The Pan and Tilt titles share the row at 295 in the same two columns, and their
            // boxes sit 20 px lower at 315.
            inpSetting_Surface_Pan_Title.Location = new Point(10, 295);
            inpSetting_Surface_Pan_Title.Size = new Size(100, cTitleLineHight);
            inpSetting_Surface_Tilt_Title.Location = new Point(105, 295);
            inpSetting_Surface_Tilt_Title.Size = new Size(100, cTitleLineHight);
            inpSetting_Surface_Pan.Location = new Point(11, 315);
            inpSetting_Surface_Pan.Size = new Size(60, cTitleLineHight);
            inpSetting_Surface_Tilt.Location = new Point(106, 315);
            inpSetting_Surface_Tilt.Size = new Size(60, cTitleLineHight);
            inpSetting_Surface_Height_Title.Location = new Point(10, 345);
            inpSetting_Surface_Height_Title.Size = new Size(100, cTitleLineHight);
            // The height row repeats the X layout: a metre box at 11, a feet box at 77 and an inch
            // box at 117, all on the row at 365.
            inpSetting_Surface_Height.Location = new Point(11, 365);
            inpSetting_Surface_Height.Size = new Size(60, cTitleLineHight);
            inpSetting_Surface_Height_F.Location = new Point(77, 365);
            inpSetting_Surface_Height_F.Size = new Size(35, cTitleLineHight);
            inpSetting_Surface_Height_I.Location = new Point(117, 365);
            inpSetting_Surface_Height_I.Size = new Size(cMenuHeight, cTitleLineHight);

            // Subwoofer
            Setting_Subwoofer.Location = new Point(4, 40);
            Setting_Subwoofer.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Woofer_Woofer.Location = new Point(11, 15);
            inpSetting_Woofer_Woofer.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Woofer_Position_Title.Location = new Point(11, 45);
            inpSetting_Woofer_Position_Title.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Woofer_Position_Map.Location = new Point(10, 70);
            inpSetting_Woofer_Position_Map.Size = new Size(inpSetting_Tab2.Width - 25, 110);

            // The nine position buttons form a 3 by 3 grid inside the position map. The columns
            // are at x 22, 72 and 122 and the rows at y 10, 40 and 70. Numbering runs down each
            // column first, so position 4 is at the top of the middle column. The map is 110 high,
            // and the last row ends at 70 + cMenuHeight.
            Int32 aPosX1 = 22;
            Int32 aPosX2 = 72;
            Int32 aPosX3 = 122;
            Int32 aPosY1 = 10;
            Int32 aPosY2 = 40;
            Int32 aPosY3 = 70;

            inpSetting_Woofer_Position_1.Location = new Point(aPosX1, aPosY1);
            inpSetting_Woofer_Position_1.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_2.Location = new Point(aPosX1, aPosY2);
            inpSetting_Woofer_Position_2.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_3.Location = new Point(aPosX1, aPosY3);
            inpSetting_Woofer_Position_3.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_4.Location = new Point(aPosX2, aPosY1);
            inpSetting_Woofer_Position_4.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_5.Location = new Point(aPosX2, aPosY2);
            inpSetting_Woofer_Position_5.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_6.Location = new Point(aPosX2, aPosY3);
            inpSetting_Woofer_Position_6.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_7.Location = new Point(aPosX3, aPosY1);
            inpSetting_Woofer_Position_7.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_8.Location = new Point(aPosX3, aPosY2);
            inpSetting_Woofer_Position_8.Size = new Size(cMenuHeight, cMenuHeight);
            inpSetting_Woofer_Position_9.Location = new Point(aPosX3, aPosY3);
            inpSetting_Woofer_Position_9.Size = new Size(cMenuHeight, cMenuHeight);

            // The woofer height title at 230 and its list at 260 sit below the map, which ends at
            // 70 + 110 = 180.
            inpSetting_Woofer_Height_Title.Location = new Point(11, 230);
            inpSetting_Woofer_Height_Title.Size = new Size(inpSetting_Tab2.Width - 27, cTitleLineHight);
            inpSetting_Woofer_HeightList.Location = new Point(10, 260);
            inpSetting_Woofer_HeightList.Size = new Size(inpSetting_Tab2.Width - 25, cTitleLineHight);

            inpSetting_Back.Location = new Point(10, y1);
            inpSetting_Back.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpSetting_Next.Location = new Point(10, y2);
            inpSetting_Next.Size = new Size(aWidth2 - cTitleLineHight, 36);

            // Pattern
            // Each control takes the place of its SETTING counterpart; the pattern of every
            // tab page stands where the surface position does.
            inpPattern.Width = pnlInputs.Width;
            // The copies read the current Bounds of the SETTING controls, so this block must stay
            // after those controls are placed; moved earlier, it would copy their old bounds.
            // Bounds are in each control's own parent coordinates, so a copy lines up only where
            // the two parents share the same layout.
            inpPattern_Title.Bounds = inpSetting_Title.Bounds;
            // The pattern page adds one line of its own, a full-width title at 35, between the
            // copied page title and the copied tab control at 55.
            inpPattern_Pattern_Title.Location = new Point(0, 35);
            inpPattern_Pattern_Title.Size = new Size(pnlInputs.Width, cTitleLineHight);
            inpPattern_Tab2.Bounds = inpSetting_Tab2.Bounds;
            inpPattern_Ceiling_Pattern_Title.Bounds = inpSetting_Surface_Position_Title.Bounds;
            inpPattern_Ceiling_PatternList.Bounds = inpSetting_Surface_PositionList.Bounds;
            inpPattern_Surface_Pattern_Title.Bounds = inpSetting_Surface_Position_Title.Bounds;
            inpPattern_Surface_PatternList.Bounds = inpSetting_Surface_PositionList.Bounds;
            inpPattern_Surface_Spacing_Title.Bounds = inpSetting_Surface_Spacing_Title.Bounds;
            inpPattern_Surface_Spacing_X_Title.Bounds = inpSetting_Surface_X_Title.Bounds;
            inpPattern_Surface_Spacing_Y_Title.Bounds = inpSetting_Surface_Y_Title.Bounds;
            inpPattern_Surface_Spacing_X.Bounds = inpSetting_Surface_X.Bounds;
            inpPattern_Surface_Spacing_Y.Bounds = inpSetting_Surface_Y.Bounds;
            inpPattern_Surface_Angle_Title.Bounds = inpSetting_Surface_Angle_Title.Bounds;
            inpPattern_Surface_Angle_Pan_Title.Bounds = inpSetting_Surface_Pan_Title.Bounds;
            inpPattern_Surface_Angle_Tilt_Title.Bounds = inpSetting_Surface_Tilt_Title.Bounds;
            inpPattern_Surface_Angle_Pan.Bounds = inpSetting_Surface_Pan.Bounds;
            inpPattern_Surface_Angle_Tilt.Bounds = inpSetting_Surface_Tilt.Bounds;
            inpPattern_Surface_Height_Title.Bounds = inpSetting_Surface_Height_Title.Bounds;
            inpPattern_Surface_Height.Bounds = inpSetting_Surface_Height.Bounds;
            inpPattern_Woofer_Position_Title.Bounds = inpSetting_Woofer_Position_Title.Bounds;
            inpPattern_Woofer_Position_Map.Bounds = inpSetting_Woofer_Position_Map.Bounds;
            inpPattern_Woofer_Position_1.Bounds = inpSetting_Woofer_Position_1.Bounds;
            inpPattern_Woofer_Position_2.Bounds = inpSetting_Woofer_Position_2.Bounds;
            inpPattern_Woofer_Position_3.Bounds = inpSetting_Woofer_Position_3.Bounds;
            inpPattern_Woofer_Position_4.Bounds = inpSetting_Woofer_Position_4.Bounds;
            inpPattern_Woofer_Position_5.Bounds = inpSetting_Woofer_Position_5.Bounds;
            inpPattern_Woofer_Position_6.Bounds = inpSetting_Woofer_Position_6.Bounds;
            inpPattern_Woofer_Position_7.Bounds = inpSetting_Woofer_Position_7.Bounds;
            inpPattern_Woofer_Position_8.Bounds = inpSetting_Woofer_Position_8.Bounds;
            inpPattern_Woofer_Position_9.Bounds = inpSetting_Woofer_Position_9.Bounds;
            inpPattern_Woofer_Height_Title.Bounds = inpSetting_Woofer_Height_Title.Bounds;
            inpPattern_Woofer_Height.Bounds = inpSetting_Woofer_HeightList.Bounds;
            inpPattern_Back.Bounds = inpSetting_Back.Bounds;
            inpPattern_Next.Bounds = inpSetting_Next.Bounds;

            // Confirm
            inpConfirm.Width = pnlInputs.Width;

            inpConfirm_Title.Location = new Point(0, 10);
            inpConfirm_Title.Size = new Size(pnlInputs.Width, cMenuHeight);

            inpConfirm_Room_Title.Location = new Point(0, 50);
            inpConfirm_Room_Title.Size = new Size(pnlInputs.Width, cMenuHeight);
            // The room values form a 2 by 2 grid of 98 px cells at x 5 and 108. X and Z are on the
            // row at 82, Y and E on the row at 116. The right cell ends at 206, inside the 210 px
            // page.
            inpConfirm_RoomX.Location = new Point(5, 82);
            inpConfirm_RoomX.Size = new Size(98, cMenuHeight);

            inpConfirm_RoomZ.Location = new Point(108, 82);
            inpConfirm_RoomZ.Size = new Size(98, cMenuHeight);

            inpConfirm_RoomY.Location = new Point(5, 116);
            inpConfirm_RoomY.Size = new Size(98, cMenuHeight);

            inpConfirm_RoomE.Location = new Point(108, 116);
            inpConfirm_RoomE.Size = new Size(98, cMenuHeight);

            inpConfirm_SpeakerType_Title.Location = new Point(0, 170);
            inpConfirm_SpeakerType_Title.Size = new Size(pnlInputs.Width, cMenuHeight);

            inpConfirm_SpeakerType.Location = new Point(5, cMenuX);
            // The speaker type area is 12 px narrower than the page, 198 px, and 180 high. The
            // application title follows at 390 and its value at 419.
            inpConfirm_SpeakerType.Size = new Size(pnlInputs.Width - 12, 180);

            inpConfirm_Application_Title.Location = new Point(0, 390);
            inpConfirm_Application_Title.Size = new Size(pnlInputs.Width, cMenuHeight);

            inpConfirm_Application.Location = new Point(5, 419);
            inpConfirm_Application.Size = new Size(pnlInputs.Width - 12, cMenuHeight);

            inpConfirm_Back.Location = new Point(10, y1);
            inpConfirm_Back.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpConfirm_Result.Location = new Point(10, y2);
            inpConfirm_Result.Size = new Size(aWidth2 - cTitleLineHight, 36);

            // Finish
            inpFinish.Width = pnlInputs.Width;

            inpFinish_Title.Location = new Point(0, 7);
            inpFinish_Title.Size = new Size(pnlInputs.Width, cMenuHeight);

            // The finish panel is 10 px narrower than the page, 200 px, and 370 high. The controls
            // inside it are sized from its Width, so title rows at x 5 are 195 wide and values at
            // x 30 are 165 wide.
            inpFinish_Finish_Panel.Location = new Point(5, cMenuHeight);
            inpFinish_Finish_Panel.Size = new Size(pnlInputs.Width - 10, 370);

            inpFinish_SpeakerList_Title.Location = new Point(5, 7);
            inpFinish_SpeakerList_Title.Size = new Size(inpFinish_Finish_Panel.Width - 5, cMenuHeight);

            // The rows inside the finish panel repeat every 45 px. The ceiling, surface, woofer
            // and frequency titles sit at 27, 72, 117 and 162. The speaker values sit 25 px below
            // their titles at 52, 97 and 142, indented to 30.
            inpFinish_Ceiling_Title.Location = new Point(10, 27);
            inpFinish_Ceiling_Title.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, 24);
            inpFinish_Ceiling.Location = new Point(30, 52);
            inpFinish_Ceiling.Size = new Size(inpFinish_Finish_Panel.Width - 35, cTitleLineHight);

            inpFinish_Surface_Title.Location = new Point(10, 72);
            inpFinish_Surface_Title.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, 24);
            inpFinish_Surface.Location = new Point(30, 97);
            inpFinish_Surface.Size = new Size(inpFinish_Finish_Panel.Width - 35, cTitleLineHight);

            inpFinish_Woofer_Title.Location = new Point(10, 117);
            inpFinish_Woofer_Title.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, 24);
            inpFinish_Woofer.Location = new Point(30, 142);
            inpFinish_Woofer.Size = new Size(inpFinish_Finish_Panel.Width - 35, cTitleLineHight);

            inpFinish_Frequency_Title.Location = new Point(5, 162);
            inpFinish_Frequency_Title.Size = new Size(inpFinish_Finish_Panel.Width - 5, cTitleLineHight);
            inpFinish_Frequency.Location = new Point(10, 187);
            inpFinish_Frequency.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, cTitleLineHight);

            inpFinish_Tap.Location = new Point(5, 212);
            inpFinish_Tap.Size = new Size(inpFinish_Finish_Panel.Width - 5, cTitleLineHight);

            // The tap rows keep the 45 px step, with titles at 232, 277 and 322 and values 20 px
            // lower at 252, 297 and 342.
            inpFinish_Tap_Ceiling_Title.Location = new Point(5, 232);
            inpFinish_Tap_Ceiling_Title.Size = new Size(inpFinish_Finish_Panel.Width - 5, cTitleLineHight);

            inpFinish_Tap_Ceiling.Location = new Point(10, 252);
            inpFinish_Tap_Ceiling.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, cTitleLineHight);
            // Hi-Z shows its tap name where Lo-Z shows the tap list.
            inpFinish_PGM_Ceiling.Bounds = inpFinish_Tap_Ceiling.Bounds;

            inpFinish_Tap_Surface_Title.Location = new Point(5, 277);
            inpFinish_Tap_Surface_Title.Size = new Size(inpFinish_Finish_Panel.Width - 5, cTitleLineHight);

            inpFinish_Tap_Surface.Location = new Point(10, 297);
            inpFinish_Tap_Surface.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, cTitleLineHight);
            inpFinish_PGM_Surface.Bounds = inpFinish_Tap_Surface.Bounds;

            inpFinish_Tap_Woofer_Title.Location = new Point(5, 322);
            inpFinish_Tap_Woofer_Title.Size = new Size(inpFinish_Finish_Panel.Width - 5, cTitleLineHight);

            inpFinish_Tap_Woofer.Location = new Point(10, 342);
            inpFinish_Tap_Woofer.Size = new Size(inpFinish_Finish_Panel.Width - cTitleLineHight, cTitleLineHight);
            inpFinish_PGM_Woofer.Bounds = inpFinish_Tap_Woofer.Bounds;

            // From here the application and amplifier items are placed in the page's own
            // coordinates again, below the finish panel.
            inpFinish_Application_Title.Location = new Point(0, 403);
            inpFinish_Application_Title.Size = new Size(pnlInputs.Width, cTitleLineHight);

            inpFinish_Application.Location = new Point(5, 425);
            inpFinish_Application.Size = new Size(pnlInputs.Width - 10, 22);

            inpFinish_Amp_Title.Location = new Point(23, 453);
            inpFinish_Amp_Title.Size = new Size(pnlInputs.Width - 23, cTitleLineHight);

            // The 22 px help icon at x 5 sits on the amplifier title row, and the title itself
            // starts at 23. The amplifier list goes on the next row at 475, 10 px narrower than
            // the page.
            inpFinish_Amp_Help.Location = new Point(5, 452);
            inpFinish_Amp_Help.Size = new Size(22, 22);

            inpFinish_AmpList.Location = new Point(5, 475);
            inpFinish_AmpList.Size = new Size(pnlInputs.Width - 10, cTitleLineHight);

            inpFinish_Back.Location = new Point(10, y1);
            inpFinish_Back.Size = new Size(aWidth2 - cTitleLineHight, 36);
            inpFinish_Report.Location = new Point(10, y2);
            inpFinish_Report.Size = new Size(aWidth2 - cTitleLineHight, 36);            
            
            // RESULT
            pnlResults.Location = new Point(411, 12);

            // pnlResults is 765 wide, spanning 411 to 1176. Its height follows the same bottom
            // rule as the other two columns.
            Int32 aResultsHeight = pnlMainInput.Height - pnlResults.Top - 10;
            pnlResults.Size = new Size(765, aResultsHeight);

            // room
            resRoom_Panel_1.Location = new Point(5, 5);
            // Each measurement group is placed from its title: the back control sits 27 px and the
            // inputs 50 px below the title's Top. The X group, with its title at 170, has its back
            // at 197 and its inputs at 220. Moving a title moves its whole group, provided the
            // title's Location is set first.
            resRoom_X_Title.Location = new Point(20, 170);
            resRoom_X_Title.Size = new Size(100, cTitleLineHight);
            resRoom_X_Back.Location = new Point(33, resRoom_X_Title.Top + 27);
            resRoom_X_Back.Size = new Size(94, 25);
            resRoom_X_Input.Location = new Point(33, resRoom_X_Title.Top + 50);
            resRoom_X_Input.Size = new Size(60, h);
            resRoom_X_Input_F.Location = new Point(33, resRoom_X_Title.Top + 50);
            resRoom_X_Input_F.Size = new Size(35, h);
            resRoom_X_Input_I.Location = new Point(81, resRoom_X_Title.Top + 50);
            resRoom_X_Input_I.Size = new Size(cMenuHeight, h);

            resRoom_Y_Title.Location = new Point(290, 10);
            resRoom_Y_Title.Size = new Size(100, cTitleLineHight);
            resRoom_Y_Back.Location = new Point(305, resRoom_Y_Title.Top + 27);
            resRoom_Y_Back.Size = new Size(94, 25);
            resRoom_Y_Input.Location = new Point(410, resRoom_Y_Title.Top + 50);
            resRoom_Y_Input.Size = new Size(60, h);
            // In the Y group the metre box is at 410, the feet box at 490 and the inch box at 537,
            // all 50 px below the title.
            resRoom_Y_Input_I.Location = new Point(537, resRoom_Y_Title.Top + 50);
            resRoom_Y_Input_I.Size = new Size(35, h);
            resRoom_Y_Input_F.Location = new Point(490, resRoom_Y_Title.Top + 50);
            resRoom_Y_Input_F.Size = new Size(cMenuHeight, h);

            pictureBox3.Location = new Point(2, 2);
            pictureBox3.Size = new Size(cMenuHeight, cMenuHeight);

            resRoom_ImageTools_Title.Location = new Point(8, 4);
            resRoom_ImageTools_Title.Size = new Size(165, cMenuHeight);

            // The image tools box is 199 wide at 584,10. Its Move and Delete buttons are 80 px
            // wide at 8 and 90 on the row at 40.
            resRoom_ImageTools.Location = new Point(584, 10);
            resRoom_ImageTools.Size = new Size(199, cMenuX);
            resRoom_ImageTools_Move.Location = new Point(8, 40);
            resRoom_ImageTools_Move.Size = new Size(80, cMenuHeight);
            resRoom_ImageTools_Delete.Location = new Point(90, 40);
            resRoom_ImageTools_Delete.Size = new Size(80, cMenuHeight);

            resRoom_ImageTools_Scale_Title.Location = new Point(8, 74);
            resRoom_ImageTools_Scale_Title.Size = new Size(165, cMenuHeight);
            resRoom_ImageTools_Scale.Location = new Point(90, 5);
            resRoom_ImageTools_Scale.Size = new Size(70, 25);
            resRoom_ImageTools_Bar.Location = new Point(8, 111);
            resRoom_ImageTools_Bar.Size = new Size(165, 55);
            // resRoom_Room1 is x (430) by 300 at 120,60, and resRoom_Room2 is 430 by 140 at 120,24
            // in the second panel. The speaker and finish drawings further down reuse exactly
            // these two rectangles, so the three result screens draw in the same place.
            resRoom_Room1.Location = new Point(120, 60);
            resRoom_Room1.Size = new Size(x, 300);
            resRoom_Panel_2.Location = new Point(5, 340);
            resRoom_E_Title.Location = new Point(560, 80);
            resRoom_E_Title.Size = new Size(150, cTitleLineHight);
            resRoom_E_Back.Location = new Point(592, resRoom_E_Title.Top + 27);
            resRoom_E_Back.Size = new Size(94, 25);
            resRoom_E_Input.Location = new Point(592, resRoom_E_Title.Top + 50);
            resRoom_E_Input.Size = new Size(60, h);
            resRoom_E_Input_F.Location = new Point(592, resRoom_E_Title.Top + 50);
            resRoom_E_Input_F.Size = new Size(35, h);
            resRoom_E_Input_I.Location = new Point(640, resRoom_E_Title.Top + 50);
            resRoom_E_Input_I.Size = new Size(cMenuHeight, h);

            resRoom_Z_Title.Location = new Point(20, 80);
            resRoom_Z_Title.Size = new Size(100, cTitleLineHight);
            resRoom_Z_Back.Location = new Point(33, resRoom_Z_Title.Top + 27);
            resRoom_Z_Back.Size = new Size(94, 25);
            resRoom_Z_Input.Location = new Point(33, resRoom_Z_Title.Top + 50);
            resRoom_Z_Input.Size = new Size(60, h);
            resRoom_Z_Input_F.Location = new Point(35, resRoom_Z_Title.Top + 50);
            resRoom_Z_Input_F.Size = new Size(35, h);
            resRoom_Z_Input_I.Location = new Point(83, resRoom_Z_Title.Top + 50);
            resRoom_Z_Input_I.Size = new Size(cMenuHeight, h);

            resRoom_Room2.Location = new Point(120, 24);
            resRoom_Room2.Size = new Size(x, 140);

            // speaker
            resSpeaker_Note_1.Location = new Point(22, 8);
            // Notes 1 and 2 stack at 8 and 260, with a 1 px separator line at 300. Below it are
            // two image-and-text rows at 350 and 465, 115 px apart, each with a 100 px image at x
            // 26 and its text from 130.
            resSpeaker_Note_1.Size = new Size(700, 250);
            resSpeaker_Note_2.Location = new Point(22, 260);
            resSpeaker_Note_2.Size = new Size(700, 40);

            resSpeaker_Note_Sep.Location = new Point(20, 300);
            resSpeaker_Note_Sep.Size = new Size(800, 1);
            resSpeaker_Note_3.Location = new Point(130, 350);
            resSpeaker_Note_3.Size = new Size(610, cMenuLargeWidth);
            resSpeaker_Rich_Image.Location = new Point(26, 350);
            resSpeaker_Rich_Image.Size = new Size(100, 100);

            resSpeaker_Note_4.Location = new Point(130, 465);
            resSpeaker_Note_4.Size = new Size(610, cMenuLargeWidth);
            resSpeaker_Standard_Image.Location = new Point(26, 465);
            resSpeaker_Standard_Image.Size = new Size(100, 100);

            resSpeaker2_Image.Location = new Point(cMenuX, cMenuHeight);
            resSpeaker2_Image.Size = new Size(450, 230);
            resSpeaker2_Next.Location = new Point(640, cMenuHeight);
            resSpeaker2_Next.Size = new Size(cMenuHeight, 230);
            resSpeaker2_Prior.Location = new Point(160, 33);
            resSpeaker2_Prior.Size = new Size(cMenuHeight, 230);

            resSpeaker_2_Panel_1.Location = new Point(5, 5);
            resSpeaker_2_X_Title.Location = new Point(20, 210);
            resSpeaker_2_X_Title.Size = new Size(100, cTitleLineHight);
            resSpeaker_2_X_Back.Location = new Point(33, resSpeaker_2_X_Title.Top + 27);
            resSpeaker_2_X_Back.Size = new Size(80, 25);

            resSpeaker_2_Y_Title.Location = new Point(290, 10);
            resSpeaker_2_Y_Title.Size = new Size(100, cTitleLineHight);
            resSpeaker_2_Y_Back.Location = new Point(305, resSpeaker_2_Y_Title.Top + 27);
            resSpeaker_2_Y_Back.Size = new Size(80, 25);
            resSpeaker_2_ImageTools_Title.Location = new Point(3, 4);
            resSpeaker_2_ImageTools_Title.Size = new Size(165, cMenuHeight);

            resSpeaker_2_ImageTools.Location = new Point(584, 10);
            resSpeaker_2_ImageTools.Size = new Size(199, 80);
            resSpeaker_2_ImageTools_View.Location = new Point(8, 40);
            resSpeaker_2_ImageTools_View.Size = new Size(80, cMenuHeight);
            resSpeaker_2_ImageTools_Delete.Location = new Point(90, 40);
            resSpeaker_2_ImageTools_Delete.Size = new Size(80, cMenuHeight);

            resSpeaker_2_Tools_Title.Location = new Point(0, 0);
            resSpeaker_2_Tools_Title.Size = new Size(100, 50);
            // Inside the tools box, the three kind options are 23 px apart at 54, 77 and 100, and
            // the Move and Delete buttons follow at 125 and 158.
            resSpeaker_2_Tools.Location = new Point(3, 3);
            resSpeaker_2_Tools.Size = new Size(102, 195);
            resSpeaker_2_Tool_Ceiling.Location = new Point(5, 54);
            resSpeaker_2_Tool_Ceiling.Size = new Size(90, cTitleLineHight);
            resSpeaker_2_Tool_Surface.Location = new Point(5, 77);
            resSpeaker_2_Tool_Surface.Size = new Size(90, cTitleLineHight);
            resSpeaker_2_Tool_Subwoofer.Location = new Point(5, 100);
            resSpeaker_2_Tool_Subwoofer.Size = new Size(90, cTitleLineHight);

            resSpeaker_2_Tool_Move.Location = new Point(5, 125);
            resSpeaker_2_Tool_Move.Size = new Size(90, cMenuHeight);
            resSpeaker_2_Tool_Delete.Location = new Point(5, 158);
            resSpeaker_2_Tool_Delete.Size = new Size(90, cMenuHeight);

            resSpeaker_2_CeilingSpacing_Title.Location = new Point(594, 120);
            resSpeaker_2_CeilingSpacing_Title.Size = new Size(160, cTitleLineHight);
            // The ceiling spacing value sits 21 px below its title, at 141, using the same 21 px
            // row step as the surface values below.
            resSpeaker_2_CeilingSpacing.Location = new Point(594, resSpeaker_2_CeilingSpacing_Title.Top + 21);
            resSpeaker_2_CeilingSpacing.Size = new Size(160, cTitleLineHight);

            resSpeaker_2_Surface_Title.Location = new Point(594, 180);
            resSpeaker_2_Surface_Title.Size = new Size(160, cTitleLineHight);
            // The surface values chain down 21 px per row from the surface title at 180: X at 201,
            // Y at 222, Pan at 243, Height at 264 and Tilt at 285. The titles are 50 px wide at
            // 594, and the values take 109 px from 645, ending at 754.
            resSpeaker_2_SurfaceX_Title.Location = new Point(594, resSpeaker_2_Surface_Title.Top + 21);
            resSpeaker_2_SurfaceX_Title.Size = new Size(50, cTitleLineHight);
            resSpeaker_2_SurfaceX.Location = new Point(645, resSpeaker_2_SurfaceX_Title.Top);
            resSpeaker_2_SurfaceX.Size = new Size(109, cTitleLineHight);

            resSpeaker_2_SurfaceY_Title.Location = new Point(594, resSpeaker_2_SurfaceX_Title.Top + 21);
            resSpeaker_2_SurfaceY_Title.Size = new Size(50, cTitleLineHight);
            resSpeaker_2_SurfaceY.Location = new Point(645, resSpeaker_2_SurfaceY_Title.Top);
            resSpeaker_2_SurfaceY.Size = new Size(109, cTitleLineHight);

            resSpeaker_2_SurfacePan_Title.Location = new Point(594, resSpeaker_2_SurfaceY_Title.Top + 21);
            resSpeaker_2_SurfacePan_Title.Size = new Size(50, cTitleLineHight);
            resSpeaker_2_SurfacePam.Location = new Point(645, resSpeaker_2_SurfacePan_Title.Top);
            resSpeaker_2_SurfacePam.Size = new Size(109, cTitleLineHight);

            resSpeaker_2_SurfaceHeight_Title.Location = new Point(594, resSpeaker_2_SurfacePan_Title.Top + 21);
            resSpeaker_2_SurfaceHeight_Title.Size = new Size(50, cTitleLineHight);
            resSpeaker_2_SurfaceHeight.Location = new Point(645, resSpeaker_2_SurfaceHeight_Title.Top);
            resSpeaker_2_SurfaceHeight.Size = new Size(109, cTitleLineHight);

            resSpeaker_2_SurfaceTilt_Title.Location = new Point(594, resSpeaker_2_SurfaceHeight_Title.Top + 21);
            resSpeaker_2_SurfaceTilt_Title.Size = new Size(50, cTitleLineHight);
            resSpeaker_2_SurfaceTilt.Location = new Point(645, resSpeaker_2_SurfaceTilt_Title.Top);
            resSpeaker_2_SurfaceTilt.Size = new Size(109, cTitleLineHight);

            resSpeaker_2_Subwoofer_Title.Location = new Point(594, 345);
            resSpeaker_2_Subwoofer_Title.Size = new Size(160, cTitleLineHight);

            // The subwoofer height row follows its title at 345 by the same 21 px, at 366.
            resSpeaker_2_SubwooferHeight_Title.Location = new Point(594, resSpeaker_2_Subwoofer_Title.Top + 21);
            resSpeaker_2_SubwooferHeight_Title.Size = new Size(50, cTitleLineHight);
            resSpeaker_2_SubwooferHeight.Location = new Point(645, resSpeaker_2_SubwooferHeight_Title.Top);
            resSpeaker_2_SubwooferHeight.Size = new Size(109, cTitleLineHight);

            resSpeaker_2_Setting1.Location = new Point(120, 60);
            resSpeaker_2_Setting1.Size = new Size(x, 300);

            // Undo and Revert sit on the row at 370, just under the setting drawing, which ends at
            // 60 + 300 = 360.
            resSpeaker_2_Undo.Location = new Point(250, 370);
            resSpeaker_2_Undo.Size = new Size(100, cMenuHeight);
            resSpeaker_2_Revert.Location = new Point(360, 370);
            resSpeaker_2_Revert.Size = new Size(100, cMenuHeight);
            
            resSpeaker_2_Panel_2.Location = new Point(5, 340);
            resSpeaker_2_Z_Title.Location = new Point(20, 80);
            resSpeaker_2_Z_Title.Size = new Size(100, cTitleLineHight);
            resSpeaker_2_Z_Back.Location = new Point(33, resSpeaker_2_Z_Title.Top + 27);
            resSpeaker_2_Z_Back.Size = new Size(80, 25);
            resSpeaker_2_E_Title.Location = new Point(560, 80);
            resSpeaker_2_E_Title.Size = new Size(150, cTitleLineHight);
            resSpeaker_2_E_Back.Location = new Point(592, resSpeaker_2_E_Title.Top + 27);
            resSpeaker_2_E_Back.Size = new Size(80, 25);

            resSpeaker_2_Setting2.Location = new Point(120, 24);
            resSpeaker_2_Setting2.Size = new Size(x, 140);

            // finish
            resFinish_panel_1.Location = new Point(5, 5);
            resFinish_X_Title.Location = new Point(20, 210);
            resFinish_X_Title.Size = new Size(100, cTitleLineHight);
            resFinish_X_Back.Location = new Point(33, resFinish_X_Title.Top + 27);
            resFinish_X_Back.Size = new Size(80, 25);
            resFinish_Y_Title.Location = new Point(290, 10);
            resFinish_Y_Title.Size = new Size(100, cTitleLineHight);
            resFinish_Y_Back.Location = new Point(305, resFinish_Y_Title.Top + 27);
            resFinish_Y_Back.Size = new Size(80, 25);

            resFinish_SPL_Title.Location = new Point(610, 120);
            resFinish_SPL_Title.Size = new Size(70, cTitleLineHight);
            resFinish_PER_Title.Location = new Point(cClientHeight, resFinish_SPL_Title.Top);
            resFinish_PER_Title.Size = new Size(70, cTitleLineHight);

            // SPL_1 is placed from PER_Title.Top, so the PER title has to be positioned first.
            // Both titles share the top at 120. The SPL cells then step down 21 px a row, at 141,
            // 162, 183, 204, 225 and 246. Each PER cell copies the left of its title and the top
            // of the SPL cell on the same row.
            resFinish_SPL_1.Location = new Point(resFinish_SPL_Title.Left, resFinish_PER_Title.Top + 21);
            resFinish_SPL_1.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_2.Location = new Point(resFinish_SPL_Title.Left, resFinish_SPL_1.Top + 21);
            resFinish_SPL_2.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_3.Location = new Point(resFinish_SPL_Title.Left, resFinish_SPL_2.Top + 21);
            resFinish_SPL_3.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_4.Location = new Point(resFinish_SPL_Title.Left, resFinish_SPL_3.Top + 21);
            resFinish_SPL_4.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_5.Location = new Point(resFinish_SPL_Title.Left, resFinish_SPL_4.Top + 21);
            resFinish_SPL_5.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_6.Location = new Point(resFinish_SPL_Title.Left, resFinish_SPL_5.Top + 21);
            resFinish_SPL_6.Size = new Size(70, cTitleLineHight);
            resFinish_PER_1.Location = new Point(resFinish_PER_Title.Left, resFinish_SPL_1.Top);
            resFinish_PER_1.Size = new Size(70, cTitleLineHight);
            resFinish_PER_2.Location = new Point(resFinish_PER_Title.Left, resFinish_SPL_2.Top);
            resFinish_PER_2.Size = new Size(70, cTitleLineHight);
            resFinish_PER_3.Location = new Point(resFinish_PER_Title.Left, resFinish_SPL_3.Top);
            resFinish_PER_3.Size = new Size(70, cTitleLineHight);
            resFinish_PER_4.Location = new Point(resFinish_PER_Title.Left, resFinish_SPL_4.Top);
            resFinish_PER_4.Size = new Size(70, cTitleLineHight);
            resFinish_PER_5.Location = new Point(resFinish_PER_Title.Left, resFinish_SPL_5.Top);
            resFinish_PER_5.Size = new Size(70, cTitleLineHight);
            resFinish_PER_6.Location = new Point(resFinish_PER_Title.Left, resFinish_SPL_6.Top);
            resFinish_PER_6.Size = new Size(70, cTitleLineHight);

            // The result and target rows use literal tops, 300 and 321, keeping the 21 px step of
            // the table above.
            resFinish_SPL_Result_Title.Location = new Point(610, 300);
            resFinish_SPL_Result_Title.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_Result.Location = new Point(cClientHeight, 300);
            resFinish_SPL_Result.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_Target_Title.Location = new Point(610, 321);
            resFinish_SPL_Target_Title.Size = new Size(70, cTitleLineHight);
            resFinish_SPL_Target.Location = new Point(cClientHeight, 321);
            resFinish_SPL_Target.Size = new Size(70, cTitleLineHight);

            resFinish_CisscaSetting1.Location = new Point(120, 60);
            resFinish_CisscaSetting1.Size = new Size(x, 300);


            // The SPL bar starts 5 px to the right of the finish drawing, at 120 + 430 + 5 = 555,
            // level with the drawing's top of 60. It reads the drawing's Left and Width, so it
            // must follow that drawing's placement.
            resFinish_SPLBar.Location = new Point(resFinish_CisscaSetting1.Left + resFinish_CisscaSetting1.Width + 5, 60);

            resFinish_panel_2.Location = new Point(8, 591);
            resFinish_Z_Title.Location = new Point(20, 80);
            resFinish_Z_Title.Size = new Size(100, cTitleLineHight);
            resFinish_Z_Back.Location = new Point(33, resFinish_Z_Title.Top + 27);
            resFinish_Z_Back.Size = new Size(80, 25);
            resFinish_E_Title.Location = new Point(560, 80);
            resFinish_E_Title.Size = new Size(150, cTitleLineHight);
            resFinish_E_Back.Location = new Point(592, resFinish_E_Title.Top + 27);
            resFinish_E_Back.Size = new Size(80, 25);

            resFinish_CisscaSetting2.Location = new Point(120, 24);
            resFinish_CisscaSetting2.Size = new Size(x, 140);

            // At -1000,-1000 and 1 by 1 px, the button lies outside any visible part of its
            // container while still being a child control.
            cisscaButton3.Location = new Point(-1000, -1000);
            cisscaButton3.Size = new Size(1, 1);

            // y is the 27 px row step of the report check lists, and each item's top is the top of
            // the one above plus y. The PDF items are indented 15, 25 and 35 to show their
            // nesting, so PDF SPL_5 ends up 9 times 27 = 243 below the PDF title. The JPG column
            // at 390 repeats the pattern with seven items, and its SPL_5 is 189 below its title.
            Int32 y = 27;
            resReport_Header.Location = new Point(10, 60);
            resReport_PDF_Title.Location = new Point(10, cMenuLargeWidth);
            resReport_PDF_Title.Size = new Size(190, 24);
            resReport_PDF_All.Location = new Point(15, resReport_PDF_Title.Top + y);
            resReport_PDF_All.Size = new Size(190, 24);
            resReport_PDF_SpeakerSet.Location = new Point(25, resReport_PDF_All.Top + y);
            resReport_PDF_SpeakerSet.Size = new Size(190, 24);
            resReport_PDF_SpeakerLayout.Location = new Point(25, resReport_PDF_SpeakerSet.Top + y);
            resReport_PDF_SpeakerLayout.Size = new Size(190, 24);
            resReport_PDF_SPL_All.Location = new Point(25, resReport_PDF_SpeakerLayout.Top + y);
            resReport_PDF_SPL_All.Size = new Size(190, 24);
            resReport_PDF_SPL_1.Location = new Point(35, resReport_PDF_SPL_All.Top + y);
            resReport_PDF_SPL_1.Size = new Size(190, 24);
            resReport_PDF_SPL_2.Location = new Point(35, resReport_PDF_SPL_1.Top + y);
            resReport_PDF_SPL_2.Size = new Size(190, 24);
            resReport_PDF_SPL_3.Location = new Point(35, resReport_PDF_SPL_2.Top + y);
            resReport_PDF_SPL_3.Size = new Size(190, 24);
            resReport_PDF_SPL_4.Location = new Point(35, resReport_PDF_SPL_3.Top + y);
            resReport_PDF_SPL_4.Size = new Size(190, 24);
            resReport_PDF_SPL_5.Location = new Point(35, resReport_PDF_SPL_4.Top + y);
            resReport_PDF_SPL_5.Size = new Size(190, 24);
            resReport_JPG_Title.Location = new Point(390, cMenuLargeWidth);
            resReport_JPG_Title.Size = new Size(190, 24);
            resReport_JPG_SpeakerLayout.Location = new Point(395, resReport_JPG_Title.Top + y);
            resReport_JPG_SpeakerLayout.Size = new Size(190, 24);
            resReport_JPG_SPL_All.Location = new Point(395, resReport_JPG_SpeakerLayout.Top + y);
            resReport_JPG_SPL_All.Size = new Size(190, 24);
            resReport_JPG_SPL_1.Location = new Point(405, resReport_JPG_SPL_All.Top + y);
            resReport_JPG_SPL_1.Size = new Size(190, 24);
            resReport_JPG_SPL_2.Location = new Point(405, resReport_JPG_SPL_1.Top + y);
            resReport_JPG_SPL_2.Size = new Size(190, 24);
            resReport_JPG_SPL_3.Location = new Point(405, resReport_JPG_SPL_2.Top + y);
            resReport_JPG_SPL_3.Size = new Size(190, 24);
            resReport_JPG_SPL_4.Location = new Point(405, resReport_JPG_SPL_3.Top + y);
            resReport_JPG_SPL_4.Size = new Size(190, 24);
            resReport_JPG_SPL_5.Location = new Point(405, resReport_JPG_SPL_4.Top + y);
            resReport_JPG_SPL_5.Size = new Size(190, 24);
            // Report runs from 225 to 465 and Clear from 483 to 633, both on the row at 445.
            resReport_Report.Location = new Point(225, 445);
            resReport_Report.Size = new Size(240, cMenuHeight);
            resReport_Clear.Location = new Point(483, 445);
            resReport_Clear.Size = new Size(150, cMenuHeight);
        }
    }
}
