/*
 * Looks up strings, objects and fonts in the running assembly's embedded resources, picking the
 * resource set from the current Language. Each getter calls Resource() for a ResourceManager and
 * reads the tag from it. Fonts are stored as comma-separated text and turned into Font objects
 * sized in pixels.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Reflection;

namespace Cissca.Resources
{
    public class Resources
    {
        private Assembly asm = null;
        public enum LanguageType
        {
            Japanese = 1,
            English = 2
        };
        /// <summary>
        /// Language starts as enum value 0, which is not a named member; Resource() treats it as
        /// non-English, so the ".Default" set is used until English is assigned.
        /// </summary>
        public LanguageType Language { get; set; }
        public float DPICoeff { get; set; } = 1.0f;

        public Resources(float dpiCoeff)
        {
            this.asm = Assembly.GetExecutingAssembly();
            this.DPICoeff = dpiCoeff;
        }

        /// <summary>
        /// 文字列リソースを取得する
        /// </summary>
        /// <param name="tag">リソースのタグ</param>
        /// <returns>文字列リソース</returns>
        public string GetString(string tag)
        {
            try
            {
                return this.Resource().GetString(tag);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// オブジェクトリソースを取得する
        /// </summary>
        /// <param name="tag">リソースのタグ</param>
        /// <returns>オブジェクトリソース</returns>
        public object GetObject(string tag)
        {
            try
            {
                return this.Resource().GetObject(tag);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// フォントリソースを取得する
        /// </summary>
        /// <param name="tag">リソースのタグ</param>
        /// <returns>フォントリソース</returns>
        public Font GetFont(string tag)
        {
            Font retFont = null;
            try
            {
                // The text must have at least three comma-separated fields (name, point size, bold
                // flag), or the indexing below throws.
                String[] strFont = this.Resource().GetString(tag).Split(',');

                float fSize = 10.0f;
                float.TryParse(strFont[1], out fSize);
                // Converts points to pixels at 96 DPI, to match GraphicsUnit.Pixel; for example, 9
                // pt becomes 9 × 96 / 72 = 12 px.
                fSize = fSize * 96.0f / 72.0f;    //72dpi->96dpi
                // Only the exact text "True" gives bold; any other value, including "true", gives
                // regular.
                if (strFont[2] == "True")
                {
                    retFont = new Font(
                            strFont[0],
                            fSize,
                            FontStyle.Bold, GraphicsUnit.Pixel
                            );
                }
                else
                {
                    retFont = new Font(
                            strFont[0],
                            fSize,
                            FontStyle.Regular, GraphicsUnit.Pixel
                            );
                }
                return retFont;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// リソースマネージャを取得する
        /// </summary>
        /// <returns>リソースマネージャ</returns>
        private ResourceManager Resource()
        {
            string strLangResVar = null;
            LanguageType langType = this.Language;

            if (langType == LanguageType.English)
            {
                strLangResVar = ".English";
            }
            else
            {
                strLangResVar = ".Default";
            }
            // Builds a new ResourceManager on every call; for an assembly named Cissca.Resources
            // with English selected, the base name is "Cissca.Resources.English".
            return new ResourceManager(asm.GetName().Name + strLangResVar, asm);
        }
    }
}
