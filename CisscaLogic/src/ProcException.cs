using System;

namespace CisscaLogic
{
    /// <summary>
    /// ロジック内でのExceptionクラス
    /// </summary>
    public class ProcException : Exception
    {
        /// <summary>
        /// リザルトコード
        /// </summary>
        public readonly int ResultCode;
        /// <summary>
        /// 日本語のエラーメッセージ
        /// </summary>
        public readonly string MessageJa;

        /// <summary>
        ///  ロジック内でのException　コンストラクタ
        /// </summary>
        /// <param name="code">リザルトコード</param>
        /// <param name="textEn">英語のエラーメッセージ</param>
        /// <param name="textJa">日本語のエラーメッセージ</param>
        public ProcException(int code, string textEn = "", string textJa = "")
            : base(textEn)
        {
            // ResultCode carries a Common error code, and the base Message holds the English text.
            ResultCode = code;
            MessageJa = textJa;
        }
    }

    /// <summary>
    /// スピーカーモデルID不正時の例外
    /// </summary>
    public class SpeakerProcException : ProcException
    {
        /// <summary>
        /// スピーカーモデルID不正時の例外 コンストラクタ
        /// </summary>
        public SpeakerProcException()
            : base(Common.ERROR_NO_MODELID, "No model id", "モデルIDが設定されていません")
        {
        }
    }

    /// <summary>
    /// 該当スピーカー無しの例外
    /// </summary>
    public class SelectionException : ProcException
    {
        /// <summary>
        /// 該当スピーカー無しの例外 コンストラクタ
        /// </summary>
        public SelectionException()
            : base(Common.ERROR_NO_SELECTION, "No speaker hit", "該当するスピーカーがありません")
        {
        }
    }

    /// <summary>
    /// バージョン互換の問題による例外
    /// </summary>
    public class VersionException : ProcException
    {
        /// <summary>
        /// バージョン互換の問題による例外 コンストラクタ
        /// </summary>
        public VersionException()
            : base(Common.VERSION_COMPATIBILITY, "version compatibility", "新しいバージョンのCISSCAで作成されたデータです")
        {
        }
    }
}
