// Stand-in for Dotnetrix.Controls (TabControlEX, TabPageEX, TabAppearanceEX), a third-party tab
// control that can't be had. It keeps only the members that frmMain and frmDebug set: the tabs are
// owner-drawn in TabColor/SelectedTabColor, and the theme switches are kept but draw nothing.
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
	/// <summary>Bispoke draws each tab flat, inside a one-pixel frame.</summary>
	public enum TabAppearanceEX
	{
		Normal,
		Bispoke,
	}

	public class TabControlEX : TabControl
	{
		public TabControlEX()
		{
			DrawMode = TabDrawMode.OwnerDrawFixed;
		}

		public new TabAppearanceEX Appearance { get; set; } = TabAppearanceEX.Normal;

		/// <summary>Back colour of the tabs that are not selected.</summary>
		public Color TabColor { get; set; } = SystemColors.Control;

		public Color SelectedTabColor { get; set; } = SystemColors.Window;

		public FontStyle SelectedTabFontStyle { get; set; } = FontStyle.Regular;

		/// <summary>The stand-in has no themed drawing, so these only keep their value.</summary>
		public bool UseVisualStyles { get; set; }
		public bool AutoLoadTabPages { get; set; }
		public bool RotateThemedTabPageTexture { get; set; }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			bool selected = e.Index == SelectedIndex;
			Rectangle r = e.Bounds;
			using (SolidBrush b = new SolidBrush(selected ? SelectedTabColor : TabColor))
			{
				e.Graphics.FillRectangle(b, r);
			}
			if (Appearance == TabAppearanceEX.Bispoke)
			{
				e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
			}
			using (Font f = new Font(Font, selected ? SelectedTabFontStyle : Font.Style))
			{
				TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, f, r, ForeColor,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
			}
			base.OnDrawItem(e);
		}
	}

	public class TabPageEX : TabPage
	{
	}
}
