/*
 * Starts the application. It allows one running instance by holding a mutex named after the
 * assembly, fixes the thread's formatting culture to ja-JP, and measures the screen scaling into
 * DPICoeff. It then runs frmMain, or frmDebug when the first argument is "debug". The mutex is
 * held until the form's message loop ends and is released in the finally block. CisscaEnv holds
 * the shared colours and the file extension name as public static fields that any form can read.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Cissca.Win.Properties;

namespace Cissca.Win
{
    /// <summary>
    /// エントリポイント
    /// </summary>
    internal static class Program
    {
        private const int LOGPIXELSX = 88;

        //DPI係数
        public static float DPICoeff = 1f;
        //パネル幅の余白
        public static int PanelWidthMargin = 16;
        //パネル高さの余白
        public static int PanelHeightMargin = 39;

        /// <summary>
        /// These are GetDeviceCaps indexes. VERTRES gives the screen height in pixels as this
        /// process sees it after DPI virtualisation, and DESKTOPVERTRES gives the real desktop
        /// height.
        /// </summary>
        public enum DeviceCap
        {
            VERTRES = 10,
            DESKTOPVERTRES = 117,
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
        public static extern IntPtr SetProcessDPIAware();

        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        private static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(IntPtr hdc, int index);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            //多重起動の防止
            string mutexName = Assembly.GetExecutingAssembly().GetName().Name;
            // initiallyOwned is false, so the mutex is owned only once WaitOne succeeds.
            Mutex mutex = new Mutex(false, mutexName);
            bool hasHandle = false;

            try
            {
                try
                {
                    // A timeout of 0 only tests the mutex without waiting. The result is false
                    // when another running instance owns it.
                    hasHandle = mutex.WaitOne(0, false);
                }
                catch (AbandonedMutexException)
                {
                    // An abandoned mutex means an earlier instance ended without releasing it.
                    // This thread now owns the mutex, so startup continues.
                    hasHandle = true;
                }

                if (!hasHandle)
                {
                    // The return still runs the finally block, which closes the handle but does
                    // not release it, because this process never owned it.
                    MessageBox.Show("CISSCA IS ALREADY STARTED.", "CISSCA");
                    return;
                }

                //カルチャの設定
                CultureInfo culture = CultureInfo.GetCultureInfo("ja-JP");
                // Only CurrentCulture, which controls number and date formatting, is set.
                // CurrentUICulture, which picks localized resources, is left unchanged here.
                Thread.CurrentThread.CurrentCulture = culture;

                // This runs before the first form is constructed, so DPICoeff already holds the
                // measured scale instead of its initial 1 when the form starts.
                SettingDPI();

                // Both calls must come before any window is created.
                // SetCompatibleTextRenderingDefault throws if a window already exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks until the main form closes; the mutex stays held for the whole session.
                // 引数 debug では開発者用のテスト画面 frmDebug を開く
                Application.Run(args.Length > 0 && args[0] == "debug" ? (Form)new frmDebug() : new frmMain());
            }
            finally
            {
                // Only the owner may release a mutex; releasing one it does not own throws.
                if (hasHandle)
                {
                    mutex.ReleaseMutex();
                }
                // Close frees the handle on every path, including the early return.
                mutex.Close();
            }
        }

        //DPI係数の設定
        private static void SettingDPI()
        {
            // DPICoeff is set only once per run, at startup.
            DPICoeff = GetScalingFactor();
        }

        //画面のスケーリング係数を取得する
        private static float GetScalingFactor()
        {
            // Device context of the whole screen, released before the Graphics is disposed.
            Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
            // Graphics built for window handle zero gives the device context of the whole screen.
            IntPtr desktop = graphics.GetHdc();
            int logicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
            int physicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);
            // The HDC from GetHdc must be released before Dispose, or the Graphics stays locked.
            graphics.ReleaseHdc(desktop);
            graphics.Dispose();

            // Example: with 2160 real rows and 1440 seen rows, the result is 1.5. When the process
            // sees the true resolution, both are equal and the result is 1.
            return (float)physicalScreenHeight / (float)logicalScreenHeight;
        }
    }

    /// <summary>
    /// CISSCAの配色設定
    /// </summary>
    internal static class CisscaEnv
    {
        //各要素の配色設定

        //調整できない背景要素
        public static System.Drawing.Color AppColor = Color.FromArgb(255, 255, 255); //App色(エディタ内背景等)
        /// <summary>
        /// These are mutable static fields, not constants, so a value changed at run time is seen
        /// by every form that reads it afterwards.
        /// </summary>
        public static System.Drawing.Color AppForeColor = Color.FromArgb(0, 0, 0);   //Appフォント

        //調整可能な背景要素
        public static System.Drawing.Color MainBackColor = Color.FromArgb(167, 167, 167);         //Main全体の背景色
        public static System.Drawing.Color ResultBackColor = Color.FromArgb(237, 237, 237);      //結果表示の背景

        public static System.Drawing.Color HoverBackColor = Color.FromArgb(3, 217, 153);       //マウスオーバー,タッチ時の背景色
        public static System.Drawing.Color HoverForekColor = Color.FromArgb(255, 255, 255);      //マウスオーバー,タッチ時のフォントカラー
        public static System.Drawing.Color SelectedBackColor = Color.FromArgb(5, 167, 172);     //選択時の背景色
        public static System.Drawing.Color SelectedForeColor = Color.FromArgb(255, 255, 255);    //選択時のフォント色

        public static System.Drawing.Color HoverBackColor_Pink = Color.FromArgb(253, 106, 253);     //未選択時、マウスオーバータッチ時　
        public static System.Drawing.Color UnselectedBackColor_Pink = Color.FromArgb(254, 227, 255);    //未選択

        public static System.Drawing.Color InputItemTagBackColor = Color.FromArgb(9, 254, 255);     //出力位置タグ背景色
        public static System.Drawing.Color InputItemBackColor = Color.FromArgb(0, 0, 0);               //出力位置商品エリア背景色
        public static System.Drawing.Color InputItemForeColor = Color.FromArgb(255, 255, 255);    //出力位置商品エリアフォント色

        public static System.Drawing.Color ItemTagColor = Color.FromArgb(144, 209, 211);           //商品タグ背景色
        public static System.Drawing.Color ItemBackColor = Color.FromArgb(255, 255, 255);          //商品エリア背景色
        public static System.Drawing.Color ItemForeColor = Color.FromArgb(0, 0, 0);                //商品エリアフォント色

        public static System.Drawing.Color SelectedTabBackColor = Color.FromArgb(80, 78, 81);     //アクティブタブ背景色 
        public static System.Drawing.Color SelectedTabForeColor = Color.FromArgb(255, 255, 255);  //アクティブタブフォント色

        public static System.Drawing.Color TabBackColor = Color.FromArgb(245, 241, 238);           //アクティブではないタブ背景色
        public static System.Drawing.Color TabForeColor = Color.FromArgb(0, 0, 0);                //アクティブではないタブフォント

        public static System.Drawing.Color ScalingLineColor  = Color.FromArgb(237, 28, 36);       //線カラー
        public static System.Drawing.Color ToolColor = Color.FromArgb(230, 230, 230);              //Tool色

        /// <summary>
        /// The extension name is kept without a leading dot.
        /// </summary>
        public static string ExtensionName = "CISSCA";          //拡張名
    }
}
