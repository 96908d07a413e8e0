/*
 * Loads the language, unit, SPL choice, author name and last-used folder from the application
 * settings when constructed, and writes them back when the process exits. The three choices are
 * stored as their enum integers and read back as the strings "1" or "2". Any unrecognised value,
 * or any exception while reading, resets all three choices and the author name to defaults at
 * once. The constructor hooks process exit so that SaveSettings runs there; the finalizer is a
 * second route to the same save.
 */
using System;
using Cissca.Win.Properties;
using Settings = Cissca.Win.Properties.Settings;

namespace Cissca.Win
{
    /// <summary>
    /// 選択した言語と単位
    /// </summary>
    public class Options
    {
        //言語の種類
        public enum LanguageType
        {
            Japanese = 1, //日本語
            English,      //英語
        }

        //単位の種類
        public enum UnitType
        {
            Meters = 1,  //メートル
            FeetInches   //フィート/インチ
        }

        //SPLの種類
        public enum SPLType
        {
            On = 1, //する
            Off,    //しない
        }


        /// <summary>
        /// 言語
        /// </summary>
        public LanguageType Language { get; set; }

        /// <summary>
        /// 単位
        /// </summary>
        public UnitType Unit { get; set; }

        /// <summary>
        /// SPLの計算
        /// </summary>
        public SPLType SPL { get; set; }

        /// <summary>
        /// 著者
        /// </summary>
        public string AuthorName { get; set; }

        /// <summary>
        /// 保管場所
        /// </summary>
        public string PreviousPath { get; set; }

        //default値をセットする
        private void SetDefault()
        {
            // PreviousPath is not reset here, so it keeps whatever value the constructor had
            // already given it.
            Language = LanguageType.English;
            Unit = UnitType.Meters;
            SPL = SPLType.On;
            AuthorName = "";
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Options()
        {
            // One flag covers every setting, so a single bad value overwrites values that were
            // read correctly. For example, Unit "3" also resets a valid Language "1" back to
            // English.
            bool isError = false;

            try
            {
                //言語
                var str = Settings.Default["Language"].ToString();
                // The strings "1" and "2" match the integers SaveSettings writes, for example
                // Japanese = 1 and English = 2.
                switch(str)
                {
                    case "1":
                        Language = LanguageType.Japanese;
                        break;
                    case "2":
                        Language = LanguageType.English;
                        break;
                    default:
                        isError = true;
                        break;
                }

                //単位
                str = Settings.Default["Unit"].ToString();
                switch(str)
                {
                    case "1":
                        Unit = UnitType.Meters;
                        break;
                    case "2":
                        Unit = UnitType.FeetInches;
                        break;
                    default:
                        isError = true;
                        break;
                }

                //SPL
                str = Settings.Default["SPL"].ToString();
                switch(str)
                {
                    case "1":
                        SPL = SPLType.On;
                        break;
                    case "2":
                        SPL = SPLType.Off;
                        break;
                    default:
                        isError = true;
                        break;
                }

                //著者
                str = Settings.Default["AuthorName"].ToString();
                AuthorName = str;

                //保管場所
                str = Settings.Default["PreviousPath"].ToString();
                PreviousPath = str;
                // An empty stored folder, or one that no longer exists, falls back to the user's
                // Personal (Documents) folder.
                if(string.IsNullOrEmpty(PreviousPath) || !System.IO.Directory.Exists(PreviousPath))
                {
                    PreviousPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

            }
            catch
            {
                // An exception also leads to SetDefault. If it occurs before PreviousPath is
                // assigned, PreviousPath stays null, because SetDefault does not set it.
                isError = true;
            }

            if(isError)
            {
                SetDefault();
            }

            // The lambda captures this, so the exit event holds a reference to the object.
            // SuppressFinalize stops the finalizer from saving a second time after this save.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                SaveSettings();
                GC.SuppressFinalize(this);
            };
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~Options()
        {
            SaveSettings();
        }

        //設定を保存する
        private void SaveSettings()
        {
            // Any failure while writing or saving is swallowed, and the stored settings then keep
            // their earlier values.
            try
            {
                //言語
                Settings.Default["Language"] = (int)Language;
                //単位
                Settings.Default["Unit"] = (int)Unit;
                //SPL
                Settings.Default["SPL"] = (int)SPL;
                //著者
                Settings.Default["AuthorName"] = AuthorName;
                //保管場所
                Settings.Default["PreviousPath"] = PreviousPath;

                // Saving happens when the process exits, or earlier if the garbage collector
                // finalizes the object.
                Settings.Default.Save();
            }
            catch
            {
            }
        }
    }
}
