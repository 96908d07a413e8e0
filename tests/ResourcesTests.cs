using System.Drawing;
using Xunit;
using Res = Cissca.Resources.Resources;

namespace Cissca.Tests
{
    public class ResourcesTests
    {
        [Theory]
        [InlineData(Res.LanguageType.Japanese, "閉じる")]
        [InlineData(Res.LanguageType.English, "Close")]
        public void EachSetGivesTextFontAndImage(Res.LanguageType language, string close)
        {
            var resources = new Res(1f) { Language = language };
            Assert.Equal(close, resources.GetString("Close"));
            Font font = resources.GetFont("FONT_9_B");
            Assert.True(font.Bold);
            Assert.Equal(12f, font.Size);
            Assert.IsAssignableFrom<Image>(resources.GetObject("tool_move"));
        }
    }
}
