using System.Windows.Forms;

namespace Cissca.Win
{
    /// <summary>
    /// ItemType項目の列挙体
    /// </summary>
    public enum SpeakerItems
    {
        /// <summary>
        /// Explicit values let these members act as fixed indexes; renumbering changes which item
        /// each index refers to.
        /// </summary>
        SpeakerTypeList = 0, //スピーカー機種リスト
        SpeakerTypeCheck = 1, //スピーカー機種
        Density = 2, //密度
        Impedance = 3, // インピーダンス
        CeilingGene = 4, //コンパクトスピーカー音源
        SurfaceGene = 5, //サラウンドスピーカー音源
        WooferGene = 6, //補助スピーカー音源
        CeilingImpedance = 7, // コンパクトスピーカー出力インピーダンス			
        SurfaceImpedance = 8, // サラウンドスピーカー出力インピーダンス
        WooferImpedance = 9, // 補助スピーカー出力インピーダンス
    }

    /// <summary>
    /// Item項目の列挙体
    /// </summary>
    public enum SettingItems
    {
        /// <summary>
        /// Values 0 to 14 run without gaps in three groups (ceiling, surface, woofer), so they can
        /// index a list of setting rows.
        /// </summary>
        CeilingName = 0,	//コンパクトスピーカー
        CeilingDensity = 1,	//密度
        CeilingPattern = 2,	//配置パターン
        CeilingImage = 3,	//配置画像

        SurfaceName = 4,	//サラウンドスピーカー
        SurfacePattern = 5,	//配置パターン
        SurfaceImage = 6,	//配置画像
        SurfaceSpacingX = 7,		//水平間隔
        SurfaceSpacingY = 8,		//垂直間隔
        SurfaceAnglePan = 9,//水平角度
        SurfaceAngleTilt = 10,	//垂直角度
        SurfaceHeight = 11,	//高さ

        WooferName = 12,		//補助スピーカー
        WooferPosition = 13,	//位置
        WooferHeight = 14	//高さ
    }

    /// <summary>
    /// Pattern項目の列挙体
    /// </summary>
    public enum PatternItems
    {
        Ceiling = 0,                //コンパクトスピーカー
        CeilingSpacing = 1,         //密度
        Surface = 2,                //サラウンドスピーカー
        SurfaceSpacingX = 3,                //水平間隔
        SurfaceSpacingY = 4,                //垂直間隔
        SurfaceAnglePan = 5,        //水平角度
        SurfaceAngleTilt = 6,       //垂直角度
        SurfaceHeight = 7,          //高さ
        /// <summary>
        /// Number 12 comes after All and is listed out of order; the other values run 0 to 11, so a
        /// loop up to All does not reach it.
        /// </summary>
        SurfaceAngleHeight = 12,      //高さ角度
        Woofer = 8,                 //補助スピーカー
        WooferHeight = 9,           //位置
        WooferHeightValue = 10,     //高さ
        All = 11,                    //AllItem
    }

    /// <summary>
    /// Size項目の列挙体
    /// </summary>
    public enum RoomItems
    {
        /// <summary>
        /// Letters name the room dimensions; MEMO is the free-text note.
        /// </summary>
        X = 0, //F Line
        Y = 1, //R Line
        Z = 2, // H Line
        E = 3, // Etc...
        MEMO = 4,	//メモ
    }

    /// <summary>
    /// Speaker編集項目の列挙体
    /// </summary>
    public enum Speaker2Items
    {
        Ceiling = 0,		//コンパクトスピーカー
        CeilingModel = 1,	//機種
        Surface = 2,		//サラウンドスピーカー
        SurfaceModel = 3,	//機種
        Woofer = 4,			//補助スピーカー
        WooferModel = 5,	//機種
        Impedance = 6,		//インピーダンス
    }

    /// <summary>
    /// 出力位置編集項目の列挙体
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// Members have no explicit values, so reordering them changes their numeric values.
        /// </summary>
        Sequence,
        Pickup
    }

    /// <summary>
    /// 出力位置編集項目の列挙体
    /// </summary>
    public enum AmpItems
    {
        Amp,	//機種
    }

    /// <summary>
    /// Application編集項目の列挙体
    /// </summary>
    public enum ApplicationItems
    {
        Application,	//機種
        SPL,			//SPLの計算
    }

    /// <summary>
    /// 書き出し編集項目の列挙体
    /// </summary>
    public enum FinishItems
    {
        /// <summary>
        /// Each speaker type is followed by its Enabled flag, and the tap, tap index and PGM
        /// entries repeat in the order ceiling, surface, subwoofer.
        /// </summary>
        Ceiling = 0,
        CeilingEnabled = 1,
        Surface = 2,
        SurfaceEnabled = 3,
        Woofer = 4,
        WooferEnabled = 5,
        Frequency = 6,
        CelingTap = 7,
        SurfaceTap = 8,
        WooferTap = 9,
        CelingTapIndex = 10,
        SurfaceTapIndex = 11,
        WooferTapIndex = 12,
        Application = 13,
        Amp = 14,
        CeilingPGM = 15,
        SurfacePGM = 16,
        SubwooferPGM = 17,
        CeilingPGMTap = 18,
        SurfacePGMTap = 19,
        SubwooferPGMTap = 20,
    }
}
