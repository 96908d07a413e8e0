/*
 * Implements the program's platform interface for Windows: it resolves data, parameter and
 * document folders, reads and writes text and images, assembles a composite image from eight
 * engine bitmaps, renders reports to PDF (through PDFsharp) or to page images (through
 * System.Drawing), and forwards calls to native editor and simulator libraries. Both report
 * renderers walk the same item list with a running cursor `y` and a reference line `y_ref` on a
 * 2000×2828 page. Each item either starts a page, sets the reference line, or draws text, an image
 * or a line and moves the cursor down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using PdfSharp.Drawing;

using CisscaLogic;

namespace CisscaPlatform
{
	/// <summary>
	/// The interface is implemented explicitly, so callers reach these members only through an
	/// IPlatform reference.
	/// </summary>
	public class Win32Platform : IPlatform
	{
		/// <summary>
		/// Native entry points use the Cdecl convention and default string marshalling; the DLLs
		/// must be findable by the loader when first called.
		/// </summary>
		[DllImport("editor.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern int EditFunc(int editId, string dllFolderPath, string dataFolderPath, int preFlag);

		[DllImport("editor.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern int EditSimFunc(int editId, string jsonText, int preFlag);

		[DllImport("simulator.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern int SimuFunc(int simuId, string dllFolderPath, string dataFolderPath);

		[DllImport("simulator.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern int SimulatorFunc(int simuId, string jsonText);

		/// <summary>
		/// Prefers a "data" folder beside the executing assembly and otherwise uses one three
		/// levels up, without checking that it exists; the result always ends with a backslash.
		/// </summary>
		string IPlatform.DataFolderPath()
		{
			string folderPath = Assembly.GetExecutingAssembly().Location;
			folderPath = Path.GetDirectoryName(folderPath);
			string f = Path.Combine(folderPath, "data");
			if (Directory.Exists(f))
			{
				folderPath = f;
			}
			else
			{
				folderPath = Path.Combine(folderPath, "..\\..\\..\\data");
			}
			return folderPath + "\\";
		}

		string IPlatform.ParamFolderPath()
		{
			string folderPath = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				"RALLERIA\\Cissca\\Param");
			// CreateDirectory does nothing if the folder already exists, so each call also ensures
			// the folder is there.
			Directory.CreateDirectory(folderPath);
			return folderPath + "\\";
		}

		string IPlatform.DocumentFolderPath()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
		}

		bool IPlatform.FileExists(string path)
		{
			return File.Exists(path);
		}

		string IPlatform.ChangeExtension(string path, string extension)
		{
			return Path.ChangeExtension(path, extension);
		}

		/// <summary>
		/// Only FileNotFoundException is turned into a false result; any other exception from
		/// File.Delete reaches the caller.
		/// </summary>
		bool IPlatform.DeleteFile(string path)
		{
			bool result = false;
			try
			{
				File.Delete(path);
				result = true;
			}
			catch (FileNotFoundException)
			{
			}
			return result;
		}

		string IPlatform.LoadString(string path, string encoding)
		{
			StreamReader sr = new StreamReader(path, Encoding.GetEncoding(encoding));
			string result = sr.ReadToEnd();
			sr.Close();
			return result;
		}

		void IPlatform.SaveString(string path, string encoding, string text)
		{
			Encoding enc;
			// The name match is exact, so "utf-8" goes through Encoding.GetEncoding instead; an
			// unknown encoding name throws there.
			if (encoding == "UTF-8")
			{
				// BOM無し(Windowsのデフォルト)
				enc = new UTF8Encoding(false);
			}
			else
			{
				enc = Encoding.GetEncoding(encoding);
			}
			// Creates missing parent folders before writing; the file is overwritten, not appended
			// to.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			StreamWriter sw = new StreamWriter(path, false, enc);
			sw.Write(text);
			sw.Close();
		}

		CLImage IPlatform.ResourceImage(string name)
		{
			return new CLImage((Image)Properties.Resources.ResourceManager.GetObject(name));
		}

		/// <summary>
		/// Returns null instead of throwing when the file is missing or cannot be read.
		/// </summary>
		CLImage IPlatform.LoadBitmap(string path)
		{
			CLImage result = null;
			try
			{
				// GDI+ reads from the stream for the image's whole life, so the image keeps a
				// stream of its own in memory and the file itself is not held open.
				Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
				result = new CLImage(image);
			}
			catch (FileNotFoundException)
			{
			}
			catch (IOException)
			{
			}
			return result;
		}

		/// <summary>
		/// Reads test_SPL2_0.bmp to test_SPL2_7.bmp and overlays them pairwise into a 2×2 grid
		/// whose size comes from the first image.
		/// </summary>
		CLImage IPlatform.GetSPLImage(string paramFolder)
		{
			// The map places each pair in one quadrant: i=0,1 → bottom-left, 2,3 → bottom-right,
			// 4,5 → top-right, 6,7 → top-left, e.g. indexMap[2]=6 gives x=(6%4)/2·w=w and
			// y=6/4·h=h.
			int[] indexMap = new int[] { 4, 5, 6, 7, 2, 3, 0, 1 };
			Bitmap imageAll = null;
			Graphics gr = null;
			int imageHeight = 0;
			for (int i = 0; i < 8; i++)
			{
				string path = Path.Combine(paramFolder, string.Format("test_SPL2_{0}.bmp", i));
				// A missing file throws here, unlike LoadBitmap, which returns null. The file is
				// read through File, so the engine can write it again at the next simulation.
				Bitmap image = new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
				if (imageAll == null)
				{
					int imageWidth = image.Width * 2;
					imageHeight = image.Height * 2;
					imageAll = new Bitmap(imageWidth, imageHeight);
					gr = Graphics.FromImage(imageAll);
				}
				// Keying out this background colour lets the second image of each pair show the
				// first one beneath it.
				image.MakeTransparent(Color.FromArgb(0x00, 0x00, 0xd1));
				int x = (indexMap[i] % 4) / 2 * image.Width;
				int y = indexMap[i] / 4 * image.Height;
				gr.DrawImage(image, new Point(x, y));
				image.Dispose();
			}
			gr.Dispose();
			return new CLImage(imageAll);
		}

		/// <summary>
		/// Makes one PDF page per image, with each page sized to its image.
		/// </summary>
		void IPlatform.PutPdf(string pdfPath, CLImage[] pageImages)
		{
			using (PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument())
			{
				foreach (CLImage pageImage in pageImages)
				{
					setPageImage(pdf.AddPage(), pageImage);
				}
				pdf.Save(pdfPath);
			}
		}

		private static void setPageImage(PdfSharp.Pdf.PdfPage page, CLImage img)
		{
			using (XImage ximg = FromImage(img.image as System.Drawing.Image))
			{
				page.Width = ximg.PointWidth;
				page.Height = ximg.PointHeight;
				using (XGraphics gr = XGraphics.FromPdfPage(page))
				{
					gr.DrawImage(ximg, 0, 0);
				}
			}
		}

		/// <summary>
		/// PDFsharp reads the image from a PNG stream; the caller's image is left intact.
		/// </summary>
		private static XImage FromImage(Image image)
		{
			MemoryStream ms = new MemoryStream();
			image.Save(ms, ImageFormat.Png);
			ms.Position = 0;
			return XImage.FromStream(ms);
		}

		void IPlatform.PutPdf(string pdfPath, CisscaLogic.Rpt.Item[] items)
		{
			using (PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument())
			{
				float paperWidth = 2000;
				float paperHeight = 2828;

				// The margin is 7.5% of the width: 150 units, leaving a 1700×2528 content area.
				float paperMargin = paperWidth * 0.075f;
				RectangleF contentBounds = new RectangleF(
					paperMargin, paperMargin, paperWidth - paperMargin * 2, paperHeight - paperMargin * 2);

				// With a 1700-unit content width, X is 17, so a MarginTop of 2 moves the cursor
				// down 34 units.
				float X = contentBounds.Width / 100f;//レイアウトの基準長
				float Y = 2.2f;//縦方向の比率(ＭＳゴシックの比率)

				float y_ref = contentBounds.Y;
				float y = contentBounds.Y;

				PdfSharp.Pdf.PdfPage page = pdf.AddPage();
				page.Width = paperWidth;
				page.Height = paperHeight;
				XGraphics gr = XGraphics.FromPdfPage(page);

				foreach (CisscaLogic.Rpt.Item item in items)
				{
					// A new page resets the cursor to the top margin; reference, text, image and
					// line items are mutually exclusive, checked in this order.
					if (item.NewPage)
					{
						page = pdf.AddPage();
						page.Width = paperWidth;
						page.Height = paperHeight;
						y_ref = 0;
						y = contentBounds.Y;
						gr = XGraphics.FromPdfPage(page);
					}
					else if (item.IsReference)
					{
						// Only records the reference line; relative items later jump the cursor
						// back to it.
						y_ref = contentBounds.Y + item.ReferenceY * X;
					}
					else if (item.Text != null)
					{
						if (item.IsRelative)
						{
							y = y_ref;
						}
						y += item.MarginTop * X;

						if (item.Text.Length > 0)
						{
							// GenTextImage renders at twice the needed size; halving the pixel
							// size when drawing keeps the text sharp in the PDF.
							Image image = GenTextImage(item.Text, item.FontSize * Y);
							int image_width = image.Width / 2;
							int image_height = image.Height / 2;
							float x = item.CalcLeft(image_width, contentBounds.Width) + item.MarginLeft * X;
							gr.DrawImage(FromImage(image), new XRect(contentBounds.X + x, y, image_width, image_height));
							y += image_height;
						}
					}
					else if (item.Image != null)
					{
						if (item.IsRelative)
						{
							y = y_ref;
						}
						y += item.MarginTop * X;

						using (XImage image = FromImage(item.Image.image as System.Drawing.Image))
						{
							float width, height;

							// A nonzero ImageHeight wins and the width follows the aspect ratio,
							// e.g. ImageHeight 10 gives height 170 and a 400×200 image becomes 340
							// wide; otherwise ImageWidth drives the height.
							if (item.ImageHeight != 0)
							{
								height = item.ImageHeight * X;
								width = image.PixelWidth * height / image.PixelHeight;
							}
							else
							{
								width = item.ImageWidth * X;
								height = image.PixelHeight * width / image.PixelWidth;
							}
							float x = item.CalcLeft(width, contentBounds.Width) + item.MarginLeft * X;

							try
							{
								gr.DrawImage(image, contentBounds.X + x, y, width, height);
							}
							catch
							{
								throw;
							}
							
							y += height;
						}
					}
					else if (item.LineWidth > 0)
					{
						if (item.IsRelative)
						{
							y = y_ref;
						}
						y += item.MarginTop * X;

						float x1 = contentBounds.X + item.X1 * X;
						float y1 = item.Y1 * X + y;
						float x2 = contentBounds.X + item.X2 * X;
						float y2 = item.Y2 * X + y;
						gr.DrawLine(new PdfSharp.Drawing.XPen(XColors.Black, item.LineWidth * X), x1, y1, x2, y2);
						// The cursor moves to the lower endpoint of the line so that following
						// items start below it.
						y = Math.Max(y1, y2);
					}
				}

				pdf.Save(pdfPath);
			}
		}

		void IPlatform.PutImage(string imagePath, CLImage image)
		{
			SaveImage(image.image as System.Drawing.Image, imagePath);
		}

		void IPlatform.PutImage(string imagePath, CisscaLogic.Rpt.Item[] items)
		{
			// Pages are written as numbered files beside the target, e.g. "out.png" becomes
			// "out_1.png", "out_2.png".
			string imagePathBase = Path.Combine(Path.GetDirectoryName(imagePath), Path.GetFileNameWithoutExtension(imagePath) + "_");
			string ext = Path.GetExtension(imagePath);
			float paperWidth = 2000;
			float paperHeight = 2828;

			float paperMargin = paperWidth * 0.075f;
			RectangleF contentBounds = new RectangleF(
				paperMargin, paperMargin, paperWidth - paperMargin * 2, paperHeight - paperMargin * 2);

			float X = contentBounds.Width / 100f;//レイアウトの基準長
			float Y = 2.2f;//縦方向の比率(ＭＳゴシックの比率)

			float y_ref = contentBounds.Y;
			float y = contentBounds.Y;

			// Same page geometry as the PDF path, in pixels on a white bitmap.
			Bitmap image = new Bitmap((int)paperWidth, (int)paperHeight);
			Graphics gr = Graphics.FromImage(image);
			gr.Clear(Color.White);

			int pageNum = 1;
			foreach (CisscaLogic.Rpt.Item item in items)
			{
				if (item.NewPage)
				{
					SaveImage(image, imagePathBase + pageNum + ext);
					++pageNum;
					image = new Bitmap((int)paperWidth, (int)paperHeight);
					gr = Graphics.FromImage(image);
					gr.Clear(Color.White);
					y_ref = 0;
					y = contentBounds.Y;
				}
				else if (item.IsReference)
				{
					y_ref = contentBounds.Y + item.ReferenceY * X;
				}
				else if (item.Text != null)
				{
					if (item.IsRelative)
					{
						y = y_ref;
					}
					y += item.MarginTop * X;

					// The text's own measured height, not a fixed line height, decides how far the
					// cursor moves.
					Font font = new Font("ＭＳ ゴシック", item.FontSize * Y);
					Brush brush = new SolidBrush(Color.Black);
					SizeF strSize = gr.MeasureString(item.Text, font);
					float height = strSize.Height;
					float x = item.CalcLeft(strSize.Width, contentBounds.Width) + item.MarginLeft * X;
					gr.DrawString(item.Text, font, brush, new PointF(contentBounds.X + x, y));
					y += height;
				}
				else if (item.Image != null)
				{
					if (item.IsRelative)
					{
						y = y_ref;
					}
					y += item.MarginTop * X;

					Image img = (item.Image.image as System.Drawing.Image).Clone() as System.Drawing.Image;
					float width, height;
					if (item.ImageHeight != 0)
					{
						height = item.ImageHeight * X;
						width = img.Width * height / img.Height;
					}
					else
					{
						width = item.ImageWidth * X;
						height = img.Height * width / img.Width;
					}
					float x = item.CalcLeft(width, contentBounds.Width) + item.MarginLeft * X;
					gr.DrawImage(img, contentBounds.X + x, y, width, height);
					y += height;
				}
				else if (item.LineWidth > 0)
				{
					if (item.IsRelative)
					{
						y = y_ref;
					}
					y += item.MarginTop * X;

					float x1 = contentBounds.X + item.X1 * X;
					float y1 = item.Y1 * X + y;
					float x2 = contentBounds.X + item.X2 * X;
					float y2 = item.Y2 * X + y;
					gr.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, item.LineWidth * X), x1, y1, x2, y2);
					y = Math.Max(y1, y2);
				}
			}

			// The last page is saved after the loop, so one file is written even for an empty item
			// list.
			SaveImage(image, imagePathBase + pageNum + ext);
		}

		/// <summary>
		/// Only .jpg or .jpeg, in any case, selects JPEG; every other extension is written as PNG
		/// data.
		/// </summary>
		private void SaveImage(Image image, string path)
		{
			ImageFormat imageFormat = ImageFormat.Png;
			string ext = Path.GetExtension(path).ToLower();
			if (ext == ".jpg" || ext == ".jpeg")
			{
				imageFormat = ImageFormat.Jpeg;
			}
			image.Save(path, imageFormat);
		}

		/// <summary>
		/// Returns a bitmap sized exactly to the measured text, drawn in black on a transparent
		/// background.
		/// </summary>
		private Image GenTextImage(string text, float fontSize)
		{
			// Example: fontSize 22 (FontSize 10 × 2.2) doubles to 44 points, then at 96/72 becomes
			// about 58.7 pixels.
			float pt = fontSize * 2;//●ポイントを縦の高さにしている(２バイト文字の高さ)
			pt = pt * 96 / 72;//PointからPixelに変換
			Font font = new Font("ＭＳ ゴシック", pt, FontStyle.Regular, GraphicsUnit.Pixel);
			Brush brush = new SolidBrush(Color.Black);
			// A small scratch bitmap supplies a Graphics object only to measure the text before
			// the real bitmap is sized.
			SizeF size = Graphics.FromImage(new Bitmap(16, 16)).MeasureString(text, font);

			Bitmap image = new Bitmap((int)size.Width, (int)size.Height);
			Graphics gr = Graphics.FromImage(image);
			gr.DrawString(text, font, brush, new PointF(0, 0));
			return image;
		}

		void IPlatform.SendMail(string subject, string body, string[] attachPaths)
		{
		}

		void IPlatform.Debug(string text)
		{
			Trace.WriteLine(text);
		}

		int IPlatform.EditFunc(int editId, string dllFolderPath, string dataFolderPath, int preFlag)
		{
			return EditFunc(editId, dllFolderPath, dataFolderPath, 0);
		}

		int IPlatform.SimuFunc(int editId, string dllFolderPath, string dataFolderPath)
		{
			return SimuFunc(editId, dllFolderPath, dataFolderPath);
		}
	}
}
