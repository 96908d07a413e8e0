/*
 * Checks that Options are stored through the program's settings class and read back, and that each
 * language set of Resources gives a text, a font and an image.
 */
using System.Configuration;
using System.Drawing;
using System.IO;
using Cissca.Win;
using Xunit;
using Res = Cissca.Resources.Resources;

namespace Cissca.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void OptionsSaveThroughSettingsAndReadBack()
        {
            // The settings class is reached by its type name in the program's assembly, through
            // its static Default property.
            var settings = (ApplicationSettingsBase)typeof(Options).Assembly.GetType("Cissca.Win.Properties.Settings").GetProperty("Default").GetValue(null);
            string folder = Path.GetTempPath();
            try
            {
                var options = new Options { Language = Options.LanguageType.Japanese, Unit = Options.UnitType.FeetInches, SPL = Options.SPLType.Off, AuthorName = "Sato", PreviousPath = folder };
                // the program saves in the finalizer; run it now, once
                TestSupport.Call(options, "Finalize");
                // Suppressed so the collector does not save these values a second time.
                System.GC.SuppressFinalize(options);
                // Reload reads the stored values again, so the new Options sees what was written.
                settings.Reload();

                var read = new Options();
                // Its finalizer would otherwise write the values it read back again.
                System.GC.SuppressFinalize(read);
                Assert.Equal(Options.LanguageType.Japanese, read.Language);
                Assert.Equal(Options.UnitType.FeetInches, read.Unit);
                Assert.Equal(Options.SPLType.Off, read.SPL);
                Assert.Equal("Sato", read.AuthorName);
                Assert.Equal(folder, read.PreviousPath);
            }
            finally
            {
                // Reset puts the settings back to their defaults for the other tests.
                settings.Reset();
            }
        }

        [Theory]
        [InlineData(Res.LanguageType.Japanese, "閉じる")]
        [InlineData(Res.LanguageType.English, "Close")]
        public void EachSetGivesTextFontAndImage(Res.LanguageType language, string close)
        {
            var resources = new Res(1f) { Language = language };
            Assert.Equal(close, resources.GetString("Close"));
            Font font = resources.GetFont("FONT_9_B");
            Assert.True(font.Bold);
            // At a scale of 1f, FONT_9_B comes out bold at size 12 in both languages.
            Assert.Equal(12f, font.Size);
            Assert.IsAssignableFrom<Image>(resources.GetObject("tool_move"));
        }
    }
}
