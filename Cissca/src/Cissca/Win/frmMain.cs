/*
 * Declares the state of the application's main window: screen, text and menu layout sizes, paired
 * lower and upper limits for room and surface values, and fields for the form's controls. It also
 * holds references to the data, step, resource, undo, option and speaker-model objects, plus the
 * form mode, the room input mode and several boolean flags. Every field is private, so other types
 * reach this state only through members of frmMain itself. Reference fields start as null, and the
 * int, bool and enum fields start at zero, false and the enum's zero value, until something
 * assigns them.
 */
using System.Windows.Forms;
using CisscaLogic;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        //定数

        //画面サイズ
        private const int cFormWidth = 1200;        //画面の幅
        private const int cFormHeight = 720;        //画面の高さ
        /// <summary>
        /// The form and client sizes are independent literals: 1200 − 1184 leaves 16 in width and
        /// 720 − 681 leaves 39 in height. Changing one pair does not adjust the other, so any edit
        /// must keep both pairs consistent by hand.
        /// </summary>
        private const int cClientWidth = 1184;      //クライアント領域の幅
        private const int cClientHeight = 681;      //クライアント領域の高さ

        //文字要素
        private const int cIndent = 8;              //テキストの文字位置インデント
        /// <summary>
        /// Three line heights follow: 20 for a title line, 17 for an item line, and 34 for a double
        /// title line. All are plain int constants, so any arithmetic that uses them stays in whole
        /// units.
        /// </summary>
        private const int cTitleLineHight = 20;     //テキストのサイズ
        private const int cItemLineHight = 17;      //テキストのサイズ
        /// <summary>
        /// 34 is written out directly, not computed from cTitleLineHight. Changing the single title
        /// height to another value leaves this one at 34.
        /// </summary>
        private const int cTitleLineHightDouble = 34;   //テキストのサイズ

        //メニューバー関連
        private const int cMenuX = 200;             //メニュー領域X座標
        /// <summary>
        /// cMenuY shares the value 34 with cTitleLineHightDouble, but the two are separate
        /// constants, and editing one does not move the other.
        /// </summary>
        private const int cMenuY = 34;              //メニュー領域Y座標

        /// <summary>
        /// The menu sizes are a single 2 margin, two widths of 75 and 130, and one height of 30. As
        /// a worked number, a 75-wide item plus the margin takes 77 units along a row.
        /// </summary>
        private const int cMenuMargin = 2;          //メニュー間隔
        private const int cMenuSmallWidth = 75;     //メニューの幅
        private const int cMenuLargeWidth = 130;    //メニューの幅
        private const int cMenuHeight = 30;         //メニューの高さ

        //部屋のパラメータ
        private const float cRoomXMin_m = 3;        //部屋奥行の最小値
        private const float cRoomXMax_m = 50;       //部屋奥行の最大値
        /// <summary>
        /// Each room quantity has an _m pair and an _i pair of float limits. The pairs are
        /// unrelated literals with no conversion between them, so a change to one pair must be
        /// mirrored in the other by hand. The f suffix is required on 9.1f and 164.01f because a
        /// bare decimal literal is a double and would not fit a float constant.
        /// </summary>
        private const float cRoomXMin_i = 9.1f;     //部屋奥行の最小値
        private const float cRoomXMax_i = 164.01f;  //部屋奥行の最大値

        /// <summary>
        /// The Y limits repeat the X limits exactly: 3 to 50 in the _m pair and 9.1 to 164.01 in
        /// the _i pair.
        /// </summary>
        private const float cRoomYMin_m = 3;        //部屋横幅の最小値
        private const float cRoomYMax_m = 50;       //部屋横幅の最大値
        private const float cRoomYMin_i = 9.1f;     //部屋横幅の最小値
        private const float cRoomYMax_i = 164.01f;  //部屋横幅の最大値

        /// <summary>
        /// The Z range, 2 to 20 and 6.07 to 65.07, has a lower minimum and a much lower maximum
        /// than X and Y.
        /// </summary>
        private const float cRoomZMin_m = 2;        //部屋高さの最小値
        private const float cRoomZMax_m = 20;       //部屋高さの最大値
        private const float cRoomZMin_i = 6.07f;    //部屋高さの最小値
        private const float cRoomZMax_i = 65.07f;   //部屋高さの最大値

        /// <summary>
        /// Both E pairs start at 0, while the X, Y and Z minimums are positive. The E maximums of
        /// 2.5 and 8.02 are far below every other room maximum.
        /// </summary>
        private const float cRoomEMin_m = 0;        //天井高さの最小値
        private const float cRoomEMax_m = 2.5f;     //天井高さの最大値
        private const float cRoomEMin_i = 0;        //天井高さの最小値
        private const float cRoomEMax_i = 8.02f;    //天井高さの最大値

        //サーフェイスのパラメータ
        private const float cSurfaceSpacingXMin_m = 0;          //最小値
        /// <summary>
        /// These spacing maximums, 20 and 65.07, are the same values as the room Z maximums, but
        /// they are declared separately.
        /// </summary>
        private const float cSurfaceSpacingXMax_m = 20;         //最大値（暫定）
        private const float cSurfaceSpacingXMin_i = 0;          //最小値
        private const float cSurfaceSpacingXMax_i = 65.07f;     //最大値（暫定）

        /// <summary>
        /// The Y spacing limits copy the X spacing limits, and both pairs start at 0.
        /// </summary>
        private const float cSurfaceSpacingYMin_m = 0;          //最小値
        private const float cSurfaceSpacingYMax_m = 20;         //最大値（暫定）
        private const float cSurfaceSpacingYMin_i = 0;          //最小値
        private const float cSurfaceSpacingYMax_i = 65.07f;     //最大値（暫定）

        /// <summary>
        /// Surface height declares only minimums, both 0. No maximum constant for height appears
        /// among these declarations.
        /// </summary>
        private const float cSurfaceHeightMin_m = 0;          //最小値
        private const float cSurfaceHeightMin_i = 0;

        //データベースオブジェクトへの参照
        private CisscaData _cisscaData;

        //ステップオブジェクトへの参照
        private clsSteps _Steps;

        //リソースオブジェクトへの参照
        private Cissca.Resources.Resources _Resources;

        //アンドゥオブジェクトへの参照
        private CisscaUndo _Undo;

        //フォームの状態
        private MainFormMode _FormMode;

        //アイテムリストのUIの変更フラグ
        private bool _ListUIChanged;

        //テキストのUIの変更フラグ
        private bool _TextUIChanged;

        //イメージ操作状態
        private RoomInputMode _roomInputMode;

        //追加時の位置数
        private int cPositionCount;

        //参照画像のインデックス
        private int _imgIndex;

        //コントロール中の画像変更時のイベント動作脱出用
        private bool _ImageControl;

        //コントロール中のスクロール時のイベント動作脱出用
        private bool _BarScroll;

        // サーフェイススピーカの配置状態の保存用
        private object _saveCielingGroups;
        /// <summary>
        /// These three fields are typed object, so they can hold any value. Code that reads one
        /// must cast it back to its real type, and each is null until it is first assigned.
        /// </summary>
        private object _saveSurfaceGroups;
        private object _saveWooferGroups;

        //ユーザ操作記録開始時の記録中断フラグ
        private bool _FirstUndo;

        //itmGrpの領域の大きさ -- 右側をスクロールさせた場合に、ヘッダー行を同期して動かしたいので保存しておく
        private int _pnlItems_tabWidth;

        //オプション設定のためのオブジェクト
        private Options _Options;

        //SpearkerModel選択のためのオブジェクト
        private SpeakerModel _model;

        //画面のコントロール
        /// <summary>
        /// The start, init and main panels are separate containers. Only one is meant to be shown
        /// at a time, with the form mode selecting which.
        /// </summary>
        private Panel pnlInit;
        /// <summary>
        /// pnlInit, pnlMain and pnlStart are plain Panel fields. Nothing in these declarations
        /// itself stops two of them from being visible at once.
        /// </summary>
        private Panel pnlMain;
        private Panel pnlStart;
        private Label lblCopyright;
        private Label lblDescription;
        private PictureBox picApplicationLogo;
        private PictureBox picCorporateLogo;
        /// <summary>
        /// Start-screen actions use CisscaButton instead of the standard Button type, while
        /// btnGotoHome and inpFinish_Amp_Help further down are standard Button fields.
        /// </summary>
        private CisscaButton btnNew;
        private CisscaButton btnLoad;
        private CisscaButton btnOptions;
        private TextBox txtMemo_Init;
        /// <summary>
        /// The init screen and the main screen each have their own project-name field,
        /// txtProjectName_Init and txtProjectName_Main. They are separate TextBox controls, so text
        /// typed into one does not appear in the other unless code copies it.
        /// </summary>
        private TextBox txtProjectName_Init;
        private Label lblMemo_Init;
        private Label lblProjectName_Init;
        private CisscaButton btnDecision_Init;
        private CisscaButton btnClear_Init;
        private CisscaButton btnSkip_Init;
        private Label lblSettingMethod_Init;
        private PictureBox picCorporateLogo_Main;
        /// <summary>
        /// Eight mnu buttons make up the menu bar. They are CisscaButton fields, not items of a
        /// MenuStrip.
        /// </summary>
        private CisscaButton mnuNew;
        private CisscaButton mnuLoad;
        private CisscaButton mnuSaveAs;
        private CisscaButton mnuSave;
        private CisscaButton mnuExport;
        private CisscaButton mnuOptions;
        private CisscaButton mnuQuit;
        private CisscaButton mnuHelp;
        /// <summary>
        /// openFileDialog and saveFileDialog are kept as fields, as is folderBrowserDialog declared
        /// later, so the same dialog instances can be reused.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private Panel pnlMainInput;
        private GroupBox groupBox1;
        private Label label1;
        private Label lblProjectName_Main;
        private TextBox txtProjectName_Main;
        private CisscaButton pnlSettingMethod;
        private Label lblSettingMethod_Main;
        private CisscaButton btnAuto_Main;
        private CisscaButton btnBasic_Main;
        private CisscaButton btnAdvanced_Main;
        /// <summary>
        /// pnlItems, pnlInputs and pnlResults are FlowLayoutPanel controls, which place their child
        /// controls one after another in the order the children are added.
        /// </summary>
        private FlowLayoutPanel pnlItems;
        private FlowLayoutPanel pnlInputs;
        private FlowLayoutPanel pnlResults;
        /// <summary>
        /// There are nine CisscaItemPanel fields: itmRoom, itmSpeaker, itmSpeaker2, itmApplication,
        /// itmPattern, itmSetting, itmAmp, itmFinish and itmConfirm. Each one has a matching _Title
        /// Label.
        /// </summary>
        private CisscaItemPanel itmRoom;
        private CisscaItemPanel itmSpeaker;
        private CisscaButton inpRoom;
        private CisscaButton resRoom;
        private Label itmRoom_Title;
        private Label itmRoom_X;
        private Label itmRoom_Y;
        private Label itmRoom_E;
        private Label itmRoom_Z;
        /// <summary>
        /// inpRoom has only a _Next button. inpSpeaker, inpSpeaker2, inpApplication, inpPattern,
        /// inpSetting and inpAmp each have both a _Back and a _Next button. inpFinish has _Back and
        /// _Report instead, and inpConfirm has _Back and _Result.
        /// </summary>
        private CisscaButton inpRoom_Next;
        private CisscaButton inpSpeaker;
        private CisscaButton inpSpeaker_Back;
        private CisscaButton inpSpeaker_Next;
        private Label inpSpeaker_Title;
        private CisscaButton resSpeaker;
        private CisscaButton inpRoom_Image;
        /// <summary>
        /// The rdoAuto, rdoBasic and rdoAdvanced radio buttons and the btnAuto_Main, btnBasic_Main
        /// and btnAdvanced_Main buttons are separate controls. Setting one of them does not change
        /// the others unless code links them.
        /// </summary>
        private RadioButton rdoAuto;
        private RadioButton rdoBasic;
        private RadioButton rdoAdvanced;
        private CisscaItemPanel itmSpeaker2;
        private CisscaItemPanel itmApplication;
        private CisscaItemPanel itmPattern;
        private CisscaItemPanel itmSetting;
        private CisscaItemPanel itmAmp;
        private Label itmSpeaker_Title;
        private Label itmSpeaker2_Title;
        private Label itmApplication_Title;
        private Label itmPattern_Title;
        private Label itmSetting_Title;
        private Label itmAmp_Title;
        private CisscaItemPanel itmFinish;
        private Label itmFinish_Title;
        private Label resSpeaker_Note_1;
        private CisscaButton inpPattern;
        private CisscaButton inpPattern_Back;
        private CisscaButton inpPattern_Next;
        private Label inpPattern_Title;
        private CisscaButton inpApplication;
        private CisscaButton inpApplication_Back;
        private CisscaButton inpApplication_Next;
        private Label inpApplication_Title;
        private CisscaButton inpSpeaker2;
        private CisscaButton inpSpeaker2_Back;
        private CisscaButton inpSpeaker2_Next;
        private Label inpSpeaker2_Title;
        private CisscaButton inpSetting;
        private CisscaButton inpSetting_Back;
        private CisscaButton inpSetting_Next;
        private Label inpSetting_Title;
        private CisscaButton inpAmp;
        private CisscaButton inpAmp_Back;
        private CisscaButton inpAmp_Next;
        private Label inpAmp_Title;
        private CisscaButton inpFinish;
        private CisscaButton inpFinish_Report;
        private Label inpFinish_Title;
        private CisscaButton resSpeaker2;
        private CisscaButton resFinish;
        private Label itmSpeaker_Type_Title;
        private Label itmSpeaker_Density_Title;
        private Label itmPattern_Pattern;
        private Label itmApplication_SPL_Title;
        private Label itmApplication_Application_Title;
        private Label itmSpeaker2_Woofer;
        private Label itmSpeaker2_Surface;
        private Label itmSpeaker2_Ceiling;
        private Label itmSetting_Ceiling_Title;
        private Label itmSetting_Ceiling_Pattern;
        private Label itmSetting_Ceiling_Density;
        private Label itmSetting_Surface_Title;
        private Label itmSetting_Surface_Spacing;
        private Label itmSetting_Surface_Pattern;
        private Label itmSetting_Surface_Angle;
        private Label itmSetting_Woofer_Title;
        private Label itmSetting_Woofer_Height;
        private Label itmSetting_Woofer_Position;
        private Label itmAmp_Amp;
        private Label inpSpeaker_Type_Title;
        private Label inpSpeaker_Density_Title;
        /// <summary>
        /// This field keeps the Destiny spelling, and later fields named inpSpeaker_DestinyRich and
        /// inpSpeaker_DestinyStandard use the same stem. Code that looks these controls up by name
        /// must use that exact spelling.
        /// </summary>
        private ComboBox inpSpeaker_DestinyList;
        private ComboBox inpApplication_ApplicationList;
        private Label inpApplication_Application_Title;
        private Label inpPattern_Pattern_Title;
        private ComboBox inpSpeaker2_CeilingList;
        private Label inpSpeaker2_Ceiling_Title;
        private ComboBox inpSpeaker2_SurfaceList;
        private Label inpSpeaker2_Surface_Title;
        private ComboBox inpSpeaker2_WooferList;
        private Label inpSpeaker2_Woofer_Title;
        private ComboBox inpAmp_AmpList;
        private Label inpAmp_Amp_Title;
        private Panel inpFinish_Finish_Panel;
        private Label inpFinish_Application_Title;
        private Label inpFinish_Amp_Title;
        private TextBox inpFinish_Application;
        private CisscaButton resRoom_Panel_2;
        private CisscaButton resRoom_Z_Back;
        private Label resRoom_Z_Title;
        private CisscaButton resRoom_E_Back;
        private Label resRoom_E_Title;
        private Label resSpeaker_Note_2;
        private Label resSpeaker_Note_Sep;
        private CisscaButton resSpeaker_2;
        private CisscaButton resSpeaker_2_Panel_2;
        private CisscaButton resSpeaker_2_E_Back;
        private Label resSpeaker_2_E_Title;
        private CisscaButton resSpeaker_2_Z_Back;
        private Label resSpeaker_2_Z_Title;
        private CisscaButton resSpeaker_2_Panel_1;
        private CisscaButton resSpeaker_2_X_Back;
        private Label resSpeaker_2_X_Title;
        private CisscaButton resSpeaker_2_Y_Back;
        private Label resSpeaker_2_Y_Title;
        /// <summary>
        /// Several resSpeaker_2 titles and values are CisscaButton instances, not Label instances,
        /// even when their names end in _Title.
        /// </summary>
        private CisscaButton resSpeaker_2_CeilingSpacing_Title;
        private CisscaButton resSpeaker_2_Subwoofer_Title;
        private CisscaButton resSpeaker_2_Surface_Title;
        private CisscaButton resSpeaker_2_CeilingSpacing;
        private CisscaButton resSpeaker_2_SurfaceX;
        private CisscaButton resSpeaker_2_SurfaceX_Title;
        private CisscaButton resSpeaker_2_SurfaceY;
        private CisscaButton resSpeaker_2_SurfaceY_Title;
        private CisscaButton resSpeaker_2_SurfaceHeight;
        private CisscaButton resSpeaker_2_SurfaceHeight_Title;
        private CisscaButton resSpeaker_2_SurfacePam;
        private CisscaButton resSpeaker_2_SurfacePan_Title;
        private CisscaButton resSpeaker_2_SurfaceTilt;
        private CisscaButton resSpeaker_2_SurfaceTilt_Title;
        private CisscaButton resSpeaker_2_SubwooferHeight;
        private CisscaButton resSpeaker_2_SubwooferHeight_Title;
        private Panel panel6;
        private Label lblDescription_Init;
        private Label lblDecisionValue_Init;
        private CisscaButton resReport;
        private Label resReport_Header;
        private Label resReport_JPG_Title;
        private Label resReport_PDF_Title;
        /// <summary>
        /// The PDF set has All, SpeakerSet, SpeakerLayout, SPL_All and SPL_1 to SPL_5. The JPG set
        /// has SpeakerLayout, SPL_All and SPL_1 to SPL_5, so only the PDF set has All and
        /// SpeakerSet boxes. Every box is an independent CheckBox.
        /// </summary>
        private CheckBox resReport_PDF_All;
        private CheckBox resReport_PDF_SpeakerSet;
        private CheckBox resReport_PDF_SpeakerLayout;
        private CheckBox resReport_PDF_SPL_All;
        private CheckBox resReport_PDF_SPL_1;
        private CheckBox resReport_PDF_SPL_2;
        private CheckBox resReport_PDF_SPL_3;
        private CheckBox resReport_PDF_SPL_4;
        private CheckBox resReport_PDF_SPL_5;
        private CheckBox resReport_JPG_SpeakerLayout;
        private CheckBox resReport_JPG_SPL_5;
        private CheckBox resReport_JPG_SPL_4;
        private CheckBox resReport_JPG_SPL_3;
        private CheckBox resReport_JPG_SPL_2;
        private CheckBox resReport_JPG_SPL_1;
        private CheckBox resReport_JPG_SPL_All;
        private CisscaButton resReport_Report;
        private CisscaButton resReport_Clear;
        /// <summary>
        /// A CheckedListBox lets several entries be checked at once, unlike the single-choice
        /// ComboBox lists used for the other inputs.
        /// </summary>
        private CheckedListBox inpSpeaker_CheckTypeList;
        private Label itmSpeaker_Type;
        private Label itmSpeaker_Density;
        private Label itmApplication_SPL;
        private Label itmApplication_Application;
        private CisscaButton inpConfirm;
        private Label inpConfirm_Application_Title;
        private CisscaButton inpConfirm_Result;
        private Label inpConfirm_Title;
        private CisscaButton inpConfirm_Back;
        private Label inpConfirm_Room_Title;
        private Label inpConfirm_SpeakerType_Title;
        private TextBox inpConfirm_SpeakerType;
        private Label itmSetting_Surface_Height;
        private CisscaRoom2 resRoom_Room2;
        /// <summary>
        /// CisscaSetting1 is declared three times, as resSpeaker_2_Setting1,
        /// resFinish_CisscaSetting1 and resPDF_Setting1, and CisscaSetting2 twice. Each field is a
        /// separate instance, so state set on one does not carry over to another.
        /// </summary>
        private CisscaSetting1 resSpeaker_2_Setting1;
        private CisscaSetting2 resSpeaker_2_Setting2;
        private PictureBox pictureBox1;
        private PictureBox resSpeaker_Rich_Image;
        private PictureBox resSpeaker_Standard_Image;
        private Label resSpeaker_Note_4;
        private Label resSpeaker_Note_3;
        private TableLayoutPanel pnlApplication;
        private Label lblProductName;
        private Label lblVersion;
        /// <summary>
        /// Each room quantity X, Y, Z and E has one plain _Input box, an _Input_F box and an
        /// _Input_I box. Two boxes together carry a single value in the F/I form, and
        /// inpRoom_MetersPanel and inpRoom_FeetPanel are two separate containers.
        /// </summary>
        private Panel inpRoom_MetersPanel;
        private CisscaButton inpRoom_E_Up;
        private CisscaButton inpRoom_E_Down;
        private TextBox inpRoom_E_Input;
        private Label inpRoom_E_E;
        private CisscaButton inpRoom_Z_Up;
        private CisscaButton inpRoom_Z_Down;
        private TextBox inpRoom_Z_Input;
        private Label inpRoom_Z_Z;
        private CisscaButton inpRoom_Y_Up;
        private CisscaButton inpRoom_Y_Down;
        private TextBox inpRoom_Y_Input;
        private Label inpRoom_Y_Y;
        private CisscaButton inpRoom_X_Up;
        private CisscaButton inpRoom_X_Down;
        private TextBox inpRoom_X_Input;
        private Label inpRoom_X_X;
        private Label unknown1;
        private Panel inpRoom_FeetPanel;
        private CisscaButton inpRoom_E_Up_2;
        private CisscaButton inpRoom_E_Down_2;
        private TextBox inpRoom_E_Input_F;
        private Label inpRoom_E_E_2;
        private CisscaButton inpRoom_Z_Up_2;
        private CisscaButton inpRoom_Z_Down_2;
        private TextBox inpRoom_Z_Input_F;
        private Label inpRoom_Z_Z_2;
        private CisscaButton inpRoom_Y_Up_2;
        private CisscaButton inpRoom_Y_Down_2;
        private TextBox inpRoom_Y_Input_F;
        private Label inpRoom_Y_Y_2;
        private CisscaButton inpRoom_X_Up_2;
        private CisscaButton inpRoom_X_Down_2;
        private TextBox inpRoom_X_Input_F;
        private Label inpRoom_X_X_2;
        private TextBox inpRoom_X_Input_I;
        private TextBox inpRoom_E_Input_I;
        private TextBox inpRoom_Z_Input_I;
        private TextBox inpRoom_Y_Input_I;
        /// <summary>
        /// The tab control and its pages come from the Dotnetrix.Controls namespace. The pattern
        /// tab's pages are named Ceiling, Surface and Subwoofer, while the setting tab's pages
        /// carry a Setting_ prefix, and that prefix keeps the two sets of field names from
        /// clashing.
        /// </summary>
        private Dotnetrix.Controls.TabControlEX inpPattern_Tab2;
        private Dotnetrix.Controls.TabPageEX Ceiling;
        private Dotnetrix.Controls.TabPageEX Surface;
        private Dotnetrix.Controls.TabPageEX Subwoofer;
        private Label inpPattern_Ceiling_Pattern_Title;
        private ComboBox inpPattern_Ceiling_PatternList;
        private ComboBox inpPattern_Surface_PatternList;
        private Label inpPattern_Surface_Spacing_Title;
        private Label inpPattern_Surface_Angle_Title;
        private TextBox inpPattern_Woofer_Height;
        private Label inpPattern_Woofer_Height_Title;
        private Panel inpPattern_Woofer_Position_Map;
        /// <summary>
        /// Nine woofer position buttons, numbered 1 to 9, sit in this block in no particular order.
        /// Their order in the source does not set their position on screen.
        /// </summary>
        private CisscaButton inpPattern_Woofer_Position_8;
        private CisscaButton inpPattern_Woofer_Position_9;
        private CisscaButton inpPattern_Woofer_Position_7;
        private CisscaButton inpPattern_Woofer_Position_6;
        private CisscaButton inpPattern_Woofer_Position_5;
        private CisscaButton inpPattern_Woofer_Position_4;
        private CisscaButton inpPattern_Woofer_Position_3;
        private CisscaButton inpPattern_Woofer_Position_2;
        private CisscaButton inpPattern_Woofer_Position_1;
        private Label inpPattern_Surface_Pattern_Title;
        private Label inpPattern_Woofer_Position_Title;
        private Label inpPattern_Surface_Height_Title;
        private Label inpPattern_Surface_Spacing_X_Title;
        private Label inpPattern_Surface_Spacing_Y_Title;
        private Label inpPattern_Surface_Angle_Pan_Title;
        private Label inpPattern_Surface_Angle_Tilt_Title;
        /// <summary>
        /// The pattern step takes surface spacing X and Y, height, pan and tilt in plain TextBox
        /// controls, so each value reaches the code as text and must be parsed before use.
        /// </summary>
        private TextBox inpPattern_Surface_Spacing_X;
        private TextBox inpPattern_Surface_Spacing_Y;
        private TextBox inpPattern_Surface_Angle_Tilt;
        private TextBox inpPattern_Surface_Angle_Pan;
        private TextBox inpPattern_Surface_Height;
        private ComboBox inpFinish_AmpList;
        private Dotnetrix.Controls.TabControlEX inpSetting_Tab2;
        private Dotnetrix.Controls.TabPageEX Setting_Ceiling;
        private PictureBox inpSetting_Ceiling_Image;
        private ComboBox inpSetting_Ceiling_DensityList;
        private Label inpSetting_Ceiling_Density_Title;
        private Label inpSetting_Ceiling_Ceiling;
        private ComboBox inpSetting_Ceiling_PatternList;
        private Label inpSetting_Ceiling_Pattern_Title;
        private Dotnetrix.Controls.TabPageEX Setting_Surface;
        private Label inpSetting_Surface_Surface;
        private ComboBox inpSetting_Surface_PositionList;
        private Label inpSetting_Surface_Position_Title;
        private Dotnetrix.Controls.TabPageEX Setting_Subwoofer;
        private ComboBox inpSetting_Woofer_HeightList;
        private Label inpSetting_Woofer_Woofer;
        private Panel inpSetting_Woofer_Position_Map;
        /// <summary>
        /// The setting step repeats the nine numbered woofer position buttons as separate fields.
        /// They are independent of the inpPattern position buttons.
        /// </summary>
        private CisscaButton inpSetting_Woofer_Position_6;
        private CisscaButton inpSetting_Woofer_Position_4;
        private CisscaButton inpSetting_Woofer_Position_9;
        private CisscaButton inpSetting_Woofer_Position_8;
        private CisscaButton inpSetting_Woofer_Position_7;
        private CisscaButton inpSetting_Woofer_Position_5;
        private CisscaButton inpSetting_Woofer_Position_3;
        private CisscaButton inpSetting_Woofer_Position_2;
        private CisscaButton inpSetting_Woofer_Position_1;
        private Label inpSetting_Woofer_Height_Title;
        private Label inpSetting_Woofer_Position_Title;
        private Label inpSetting_Surface_Pan_Title;
        private TextBox inpSetting_Surface_Pan;
        private Label inpSetting_Surface_Height_Title;
        private Label inpSetting_Surface_Tilt_Title;
        private Label inpSetting_Surface_Angle_Title;
        private TextBox inpSetting_Surface_Height;
        private TextBox inpSetting_Surface_Tilt;
        private TextBox inpSetting_Surface_Y;
        private TextBox inpSetting_Surface_X;
        private Label inpSetting_Surface_Y_Title;
        private Label inpSetting_Surface_X_Title;
        private Label inpSetting_Surface_Spacing_Title;
        private PictureBox inpSetting_Surface_Image;
        private Label inpConfirm_RoomX;
        private Label inpConfirm_RoomE;
        private Label inpConfirm_RoomY;
        private Label inpConfirm_RoomZ;
        private Label inpConfirm_Application;
        private Button inpFinish_Amp_Help;
        private CisscaButton resRoom_Panel_1;
        private CisscaRoom1 resRoom_Room1;
        private CisscaButton resRoom_X_Back;
        private Label resRoom_X_Title;
        private CisscaButton resRoom_Y_Back;
        private Label resRoom_Y_Title;
        private CisscaButton resFinish_panel_1;
        /// <summary>
        /// resFinish_SPLBar is the only CisscaSPLBar field in the class.
        /// </summary>
        private CisscaSPLBar resFinish_SPLBar;
        private CisscaButton resFinish_SPL_Target;
        private CisscaButton resFinish_SPL_Target_Title;
        private CisscaButton resFinish_SPL_Result;
        private CisscaButton resFinish_SPL_Result_Title;
        /// <summary>
        /// Six PER and six SPL CisscaButton fields, each numbered 1 to 6, sit next to the
        /// SPL_Target and SPL_Result pairs, and each group has its own _Title button.
        /// </summary>
        private CisscaButton resFinish_PER_6;
        private CisscaButton resFinish_PER_5;
        private CisscaButton resFinish_PER_4;
        private CisscaButton resFinish_PER_3;
        private CisscaButton resFinish_PER_2;
        private CisscaButton resFinish_PER_1;
        private CisscaButton resFinish_SPL_6;
        private CisscaButton resFinish_SPL_5;
        private CisscaButton resFinish_SPL_4;
        private CisscaButton resFinish_SPL_3;
        private CisscaButton resFinish_SPL_2;
        private CisscaButton resFinish_SPL_1;
        private CisscaButton resFinish_PER_Title;
        private CisscaButton resFinish_SPL_Title;
        private CisscaButton resFinish_X_Back;
        private Label resFinish_X_Title;
        private CisscaButton resFinish_Y_Back;
        private Label resFinish_Y_Title;
        private CisscaSetting1 resFinish_CisscaSetting1;
        private CisscaButton cisscaButton3;
        private CisscaButton resFinish_E_Back;
        private Label resFinish_E_Title;
        private CisscaButton resFinish_Z_Back;
        private Label resFinish_Z_Title;
        private CisscaSetting2 resFinish_CisscaSetting2;
        private Panel resFinish_panel_2;
        private Label inpSpeaker_Impedance_Title;
        private ComboBox inpSpeaker_ImpedanceList;
        private ComboBox inpSpeaker2_ImpedanceList;
        private Label inpSpeaker2_Impedance_Title;
        private CisscaButton resPDF;
        private CisscaSetting1 resPDF_Setting1;
        /// <summary>
        /// Surface X, Height and Y each have a pair of boxes, _I and _F, in addition to their plain
        /// box. Pan and tilt have only a single box each.
        /// </summary>
        private TextBox inpSetting_Surface_X_I;
        private TextBox inpSetting_Surface_X_F;
        private TextBox inpSetting_Surface_Height_I;
        private TextBox inpSetting_Surface_Height_F;
        private TextBox inpSetting_Surface_Y_I;
        private TextBox inpSetting_Surface_Y_F;
        private Label inpSpeaker_TypeList_Ceiling;
        private Panel resSpeaker_2_Tools;
        /// <summary>
        /// The five speaker tool buttons, Subwoofer, Ceiling, Surface, Delete and Move, are
        /// independent CisscaButton controls. Nothing in these declarations makes them exclusive
        /// the way radio buttons are.
        /// </summary>
        private CisscaButton resSpeaker_2_Tool_Subwoofer;
        private CisscaButton resSpeaker_2_Tool_Ceiling;
        private CisscaButton resSpeaker_2_Tool_Surface;
        private CisscaButton resSpeaker_2_Tool_Delete;
        private CisscaButton resSpeaker_2_Tool_Move;
        private Label resSpeaker_2_Tools_Title;
        private CisscaButton resSpeaker2_Panel_1;
        private PictureBox resSpeaker2_Image;
        private CisscaButton resSpeaker2_Next;
        private CisscaButton resSpeaker2_Prior;
        private CisscaButton resSpeaker2_Panel_2;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox resSpeaker2_Description1;
        private TextBox resSpeaker2_Description2;
        private CisscaItemPanel itmConfirm;
        private Label itmConfirm_Title;
        private Panel resRoom_ImageTools;
        private Label resRoom_ImageTools_Title;
        private CisscaButton resRoom_ImageTools_Move;
        private CisscaButton resRoom_ImageTools_Delete;
        private Panel resSpeaker_2_ImageTools;
        private CisscaButton resSpeaker_2_ImageTools_Delete;
        private CisscaButton resSpeaker_2_ImageTools_View;
        private Label resSpeaker_2_ImageTools_Title;
        /// <summary>
        /// The Revert and Undo buttons are declared next to the _Undo reference field.
        /// </summary>
        private CisscaButton resSpeaker_2_Revert;
        private CisscaButton resSpeaker_2_Undo;
        private TextBox inpRoom_Memo;
        private Label inpRoom_Memo_Title;
        private CisscaButton inpSpeaker_DestinyRich;
        private CisscaButton inpSpeaker_DestinyStandard;
        private CisscaButton inpSpeaker2_ImpedanceLoZ;
        private CisscaButton inpSpeaker2_ImpedanceHiZ;
        /// <summary>
        /// Tap choices are kept apart for woofer, surface and ceiling in three combo boxes, each
        /// with its own _Title label. The frequency has a separate combo box.
        /// </summary>
        private ComboBox inpFinish_Tap_Woofer;
        private ComboBox inpFinish_Tap_Surface;
        private ComboBox inpFinish_Tap_Ceiling;
        private Label inpFinish_Tap_Woofer_Title;
        private Label inpFinish_Tap_Surface_Title;
        private Label inpFinish_Tap_Ceiling_Title;
        private Label inpFinish_Woofer;
        private Label inpFinish_Surface;
        private Label inpFinish_Ceiling;
        private Label inpFinish_Tap;
        private ComboBox inpFinish_Frequency;
        private CisscaButton inpFinish_Woofer_Title;
        private CisscaButton inpFinish_Surface_Title;
        private CisscaButton inpFinish_Ceiling_Title;
        private Label inpFinish_Frequency_Title;
        private Label inpFinish_SpeakerList_Title;
        private CisscaButton inpFinish_Back;
        private Label itmSpeaker2_Impedance;
        /// <summary>
        /// The result room values use twelve text boxes, made of a plain, an _F and an _I box for
        /// each of X, Y, Z and E. Each box has its own unit label, which makes twelve unit labels
        /// in all.
        /// </summary>
        private TextBox resRoom_Y_Input;
        private TextBox resRoom_X_Input;
        private TextBox resRoom_Z_Input;
        private TextBox resRoom_E_Input;
        private TextBox resRoom_Y_Input_F;
        private TextBox resRoom_Y_Input_I;
        private TextBox resRoom_X_Input_I;
        private TextBox resRoom_X_Input_F;
        private TextBox resRoom_E_Input_I;
        private TextBox resRoom_E_Input_F;
        private TextBox resRoom_Z_Input_I;
        private TextBox resRoom_Z_Input_F;
        private FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// The image scale can be set through both a TrackBar and a TextBox. They are separate
        /// controls, so any syncing between the two is done in code.
        /// </summary>
        private TrackBar resRoom_ImageTools_Bar;
        private CisscaButton resRoom_ImageTools_Scale_Title;
        private Label inpFinish_PGM_Ceiling;
        private Label inpFinish_PGM_Surface;
        private Label inpFinish_PGM_Woofer;
        private Button btnGotoHome;
        private Label resRoom_E_Unit;
        private Label resRoom_Z_Unit;
        private Label resRoom_X_Unit;
        private Label resRoom_Y_Unit;
        private Label resRoom_E_F_Unit;
        private Label resRoom_Z_F_Unit;
        private Label resRoom_X_F_Unit;
        private Label resRoom_Y_F_Unit;
        private Label resRoom_X_I_Unit;
        private Label resRoom_Y_I_Unit;
        private Label resRoom_E_I_Unit;
        private Label resRoom_Z_I_Unit;
        private Label inpRoom_Title;
        private TextBox resRoom_ImageTools_Scale;
        private PictureBox pictureBox3;
        /// <summary>
        /// Impedance is set in three group boxes, one each for ceiling, woofer and surface. Each
        /// box holds a LoZ and a HiZ RadioButton.
        /// </summary>
        private GroupBox inpSpeaker2_CeilingImpedance;
        private RadioButton inpSpeaker2_CeilingImpedanceLoZ;
        private RadioButton inpSpeaker2_CeilingImpedanceHiZ;
        private GroupBox inpSpeaker2_WooferImpedance;
        private RadioButton inpSpeaker2_WooferImpedanceLoZ;
        private RadioButton inpSpeaker2_WooferImpedanceHiZ;
        private GroupBox inpSpeaker2_SurfaceImpedance;
        private RadioButton inpSpeaker2_SurfaceImpedanceLoZ;
        private RadioButton inpSpeaker2_SurfaceImpedanceHiZ;
    }
}
