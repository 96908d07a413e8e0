/*
 * Declares the enums for the main window: which screen is shown, how a room resize check turned
 * out, and whether room sizes are typed as numbers or entered by touch.
 */
using System.Windows.Forms;
using CisscaLogic;
using Cissca.Resources;

namespace Cissca.Win
{
    /// <summary>
    /// Form表示位置
    /// </summary>
    public enum MainFormMode
    {
        //　スタートフォーム
        StartForm = 1,
        //　初期化
        InitForm = 2,
        //　メインフォーム
        MainForm = 3,
    }

    public enum CheckResizeRoomResult
    {
        OK,
        OverTop,
        OverButtom,
        OverLeft,
        OverRight
    }

    public enum RoomInputMode
    {
        Numeric,
        Touch
    }
}
