/*
 * Defines what the logic layer asks of the host: folder paths, file and text I/O, image loading,
 * PDF and image export from page images or report items, mail, debug output and the two native
 * engine calls. It also holds the Hi/Lo impedance enum and two callbacks that hand a Project back
 * after an update or a simulation.
 */
namespace CisscaLogic
{
    /// <summary>
    /// プラットフォーム(ファイル、画像、PDF、ネイティブエンジン)の機能
    /// </summary>
    public interface IPlatform
    {
        string DataFolderPath();
        string ParamFolderPath();
        string DocumentFolderPath();
        bool FileExists(string path);
        string ChangeExtension(string path, string extension);
        bool DeleteFile(string path);
        /// <summary>
        /// The encoding is passed as a name string rather than an Encoding object, both here and in
        /// SaveString.
        /// </summary>
        string LoadString(string path, string encoding);
        void SaveString(string path, string encoding, string text);
        CLImage ResourceImage(string name);
        CLImage LoadBitmap(string path);
        CLImage GetSPLImage(string paramFolder);
        void PutPdf(string pdfPath, CLImage[] pageImages);
        void PutPdf(string pdfPath, Rpt.Item[] items);
        void PutImage(string imagePath, CLImage image);
        void PutImage(string imagePath, Rpt.Item[] items);
        void SendMail(string subject, string body, string[] attachPaths);
        void Debug(string text);
        int EditFunc(int editId, string dllFolderPath, string dataFolderPath, int preFlag);
        int SimuFunc(int editId, string dllFolderPath, string dataFolderPath);
    }

    /// <summary>
    /// インピーダンス
    /// </summary>
    public enum ImpedanceType
    {
        Hi = 0,
        Lo = 1,
    }

    /// <summary>
    /// プロジェクトの更新結果を受け取るコールバック
    /// </summary>
    public delegate void OnUpdateResultDelegate(Project project);

    /// <summary>
    /// シミュレーション結果を受け取るコールバック
    /// </summary>
    public delegate void OnSimulationResultDelegate(Project project);
}
