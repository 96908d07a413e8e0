/*
 * Writes a PDF through the Win32 platform from report items that are given as key=value strings
 * with a table of named images, then checks the bytes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using CisscaLogic;
using CisscaPlatform;
using Xunit;

namespace Cissca.Tests
{
    public class PlatformTests
    {
        [Fact]
        public void PutPdfWritesOnePagePerNewpageWithTheItems()
        {
            IPlatform platform = new Win32Platform();
            // Images are looked up by name, so image=logo takes this bitmap.
            var images = new Dictionary<string, CLImage> { { "logo", new CLImage(new Bitmap(40, 20)) } };
            var items = new[]
            {
                new Rpt.Item("text=Room,size=12", images),
                new Rpt.Item("image=logo,width=20", images),
                new Rpt.Item("line=0.5,x1=0,y1=0,x2=100,y2=0", images),
                new Rpt.Item("newpage", images),
                new Rpt.Item("text=Page two", images),
            };
            string path = Path.Combine(Path.GetTempPath(), "cissca_putpdf.pdf");
            platform.PutPdf(path, items);

            // Read as ASCII so the PDF markers can be searched as text.
            string pdf = Encoding.ASCII.GetString(File.ReadAllBytes(path));
            Assert.StartsWith("%PDF", pdf);
            // One newpage item splits the items into two pages.
            Assert.Contains("/Count 2", pdf);
            // the text is drawn as an image: page one holds the text and the logo, page two the text
            Assert.True(System.Text.RegularExpressions.Regex.Matches(pdf, "/Subtype ?/Image").Count >= 3);
        }
    }
}
