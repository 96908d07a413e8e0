namespace Cissca.Win
{
    /// <summary>
    /// None is the default, so a tool does nothing until an action is chosen.
    /// </summary>
    public enum ToolAction
    {
        None,       //何もしない
        Move,       //移動
        Delete,     //削除
    }

    public enum ToolSpeakers
    {
        /// <summary>
        /// Zero means no speaker type is chosen, so a default enum value never picks a speaker.
        /// </summary>
        None = 0,   //指定しない
        Ceiling,    //コンパクトスピーカー位置
        Surface,    //サラウンドスピーカー位置
        Subwoofer,  //補助スピーカー位置
    }
}
