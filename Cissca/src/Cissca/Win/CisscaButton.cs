/*
 * Draws a rounded rectangle or a per-state image as a clickable surface and lays text over it,
 * using enabled, selected and hover flags to choose the colours and images. Every appearance
 * property goes through SetValue, which stores the value and invalidates, so OnPaint always
 * recomputes from the current fields. The Selected setter makes grouped buttons behave like radio
 * buttons: it walks up to the topmost ancestor and uses UnSelectGroup to clear other buttons with
 * the same SelectGroup. OnPaint picks a back colour, an image and a text colour from the state,
 * then places the image and the text with the alignment helpers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cissca.Win
{
	/// <summary>
	/// 角丸ボタン。各ステップの角丸パネルとしても使い、子コントロールを持ちます。
	/// </summary>
	public class CisscaButton : Control
	{
		/// <summary>描画方法</summary>
		public enum DrawingModeType
		{
			PaintDrawing,   //状態の色で角丸四角形を描く
			ImageDrawing,   //状態の画像を描く
		}

		#region 定数
		/// <summary>水平方向の配置</summary>
		private const ContentAlignment cCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
		/// <summary>
		/// Each ContentAlignment value is a single flag, so one bitwise test against these masks
		/// covers a whole column: (align &amp; cRight) != 0 holds for TopRight, MiddleRight and
		/// BottomRight alike, and left is the fallback when neither mask matches.
		/// </summary>
		private const ContentAlignment cRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
		/// <summary>垂直方向の配置</summary>
		private const ContentAlignment cMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
		/// <summary>
		/// cMiddle and cBottom test rows the same way, and top is the fallback when neither
		/// matches.
		/// </summary>
		private const ContentAlignment cBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
		#endregion

		#region フィールド
		private DrawingModeType _DrawingMode = DrawingModeType.PaintDrawing;
		private bool _CisscaEnabled = true;
		/// <summary>
		/// UnSelectGroup writes this field directly on other buttons, which bypasses the group
		/// rules in the Selected setter.
		/// </summary>
		private bool _Selected = false;
		/// <summary>マウスが上にあるか</summary>
		private bool _Hover = false;
		/// <summary>
		/// Null or empty means the button belongs to no group, and Selected then changes freely.
		/// </summary>
		private string _SelectGroup = null;
		private bool _AllUnSelectedPermit = false;
		private ContentAlignment _TextAlign = ContentAlignment.MiddleCenter;
		private ContentAlignment _ImageAlign = ContentAlignment.MiddleCenter;
		/// <summary>
		/// Corner radii in pixels, read by GetRoundPath; a radius of 0 gives a square corner.
		/// </summary>
		private int _RadiusLeftUp = 0;
		private int _RadiusRightUp = 0;
		private int _RadiusLeftDown = 0;
		private int _RadiusRightDown = 0;

		private Color _ButtonEnableBackColor = Color.White;
		private Color _ButtonEnableForeColor = Color.Black;
		private Color _ButtonDisableBackColor = Color.Gray;
		private Color _ButtonDisableForeColor = Color.Black;
		private Color _SelectedEnableBackColor = Color.Gray;
		private Color _SelectedEnableForeColor = Color.Black;
		private Color _SelectedDisableBackColor = Color.DarkGray;
		private Color _SelectedDisableForeColor = Color.Black;
		private Color _HoverBackColor = Color.WhiteSmoke;
		private Color _HoverForeColor = Color.Black;

		/// <summary>
		/// Fallback image for both drawing modes when the image for the current state is null.
		/// </summary>
		private Image _Image = null;
		private Image _ButtonEnableImage = null;
		private Image _ButtonDisableImage = null;
		private Image _SelectedEnableImage = null;
		private Image _SelectedDisableImage = null;
		private Image _HoverImage = null;
		private Image _SelectedImage = null;
		private Image _UnSelectedImage = null;
		#endregion

		public CisscaButton()
		{
			// UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw each
			// frame into a buffer. ResizeRedraw repaints on every size change so the rounded path
			// follows the new ClientRectangle, and SupportsTransparentBackColor allows a
			// transparent BackColor outside the rounded path.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		#region プロパティ
		public DrawingModeType DrawingMode { get { return _DrawingMode; } set { SetValue(ref _DrawingMode, value); } }

		/// <summary>
		/// 論理的な有効状態。Control.Enabledとは別で、falseの間は無効の色で描き、クリックに反応しません。
		/// </summary>
		public bool CisscaEnabled { get { return _CisscaEnabled; } set { SetValue(ref _CisscaEnabled, value); } }

		/// <summary>
		/// 選択状態。クリックでは変わらず、呼び出し側が設定します。SelectGroupのボタンを選択すると、
		/// 同じフォームの同じグループの他のボタンは選択を外れます。AllUnSelectedPermitがfalseのグループは
		/// 選択なしにできません。
		/// </summary>
		public bool Selected
		{
			get { return _Selected; }
			set
			{
				// Returning early on an unchanged value means re-selecting a selected button does
				// not clear the rest of its group.
				if (_Selected == value)
				{
					return;
				}
				if (!string.IsNullOrEmpty(_SelectGroup))
				{
					// In a group that forbids an empty selection, a request to deselect is
					// silently ignored; such a button only loses its selection when another member
					// is selected.
					if (!value && !_AllUnSelectedPermit)
					{
						return;
					}
					if (value)
					{
						// The search starts at the topmost ancestor, so group members in any
						// container of the same window are found, not only siblings.
						Control root = this;
						while (root.Parent != null)
						{
							root = root.Parent;
						}
						UnSelectGroup(root);
					}
				}
				// This is set after the others are cleared, so this button ends as the only
				// selected member of its group within that control tree.
				SetValue(ref _Selected, value);
			}
		}

		/// <summary>
		/// Changing the group or the permit flag does not repaint or alter current selections; the
		/// rules apply from the next Selected assignment.
		/// </summary>
		public string SelectGroup { get { return _SelectGroup; } set { _SelectGroup = value; } }
		public bool AllUnSelectedPermit { get { return _AllUnSelectedPermit; } set { _AllUnSelectedPermit = value; } }

		public ContentAlignment TextAlign { get { return _TextAlign; } set { SetValue(ref _TextAlign, value); } }
		public ContentAlignment ImageAlign { get { return _ImageAlign; } set { SetValue(ref _ImageAlign, value); } }

		/// <summary>角の半径</summary>
		public int RadiusLeftUp { get { return _RadiusLeftUp; } set { SetValue(ref _RadiusLeftUp, value); } }
		public int RadiusRightUp { get { return _RadiusRightUp; } set { SetValue(ref _RadiusRightUp, value); } }
		public int RadiusLeftDown { get { return _RadiusLeftDown; } set { SetValue(ref _RadiusLeftDown, value); } }
		public int RadiusRightDown { get { return _RadiusRightDown; } set { SetValue(ref _RadiusRightDown, value); } }

		/// <summary>PaintDrawingの状態ごとの色</summary>
		public Color ButtonEnableBackColor { get { return _ButtonEnableBackColor; } set { SetValue(ref _ButtonEnableBackColor, value); } }
		public Color ButtonEnableForeColor { get { return _ButtonEnableForeColor; } set { SetValue(ref _ButtonEnableForeColor, value); } }
		public Color ButtonDisableBackColor { get { return _ButtonDisableBackColor; } set { SetValue(ref _ButtonDisableBackColor, value); } }
		public Color ButtonDisableForeColor { get { return _ButtonDisableForeColor; } set { SetValue(ref _ButtonDisableForeColor, value); } }
		public Color SelectedEnableBackColor { get { return _SelectedEnableBackColor; } set { SetValue(ref _SelectedEnableBackColor, value); } }
		public Color SelectedEnableForeColor { get { return _SelectedEnableForeColor; } set { SetValue(ref _SelectedEnableForeColor, value); } }
		public Color SelectedDisableBackColor { get { return _SelectedDisableBackColor; } set { SetValue(ref _SelectedDisableBackColor, value); } }
		public Color SelectedDisableForeColor { get { return _SelectedDisableForeColor; } set { SetValue(ref _SelectedDisableForeColor, value); } }
		public Color HoverBackColor { get { return _HoverBackColor; } set { SetValue(ref _HoverBackColor, value); } }
		public Color HoverForeColor { get { return _HoverForeColor; } set { SetValue(ref _HoverForeColor, value); } }

		/// <summary>PaintDrawingではImage(選択時SelectedImage、非選択時UnSelectedImageが優先)をImageAlignに描きます。</summary>
		public Image Image { get { return _Image; } set { SetValue(ref _Image, value); } }
		public Image SelectedImage { get { return _SelectedImage; } set { SetValue(ref _SelectedImage, value); } }
		public Image UnSelectedImage { get { return _UnSelectedImage; } set { SetValue(ref _UnSelectedImage, value); } }

		/// <summary>ImageDrawingの状態ごとの画像。無い状態はImageを描きます。</summary>
		public Image ButtonEnableImage { get { return _ButtonEnableImage; } set { SetValue(ref _ButtonEnableImage, value); } }
		public Image ButtonDisableImage { get { return _ButtonDisableImage; } set { SetValue(ref _ButtonDisableImage, value); } }
		public Image SelectedEnableImage { get { return _SelectedEnableImage; } set { SetValue(ref _SelectedEnableImage, value); } }
		public Image SelectedDisableImage { get { return _SelectedDisableImage; } set { SetValue(ref _SelectedDisableImage, value); } }
		public Image HoverImage { get { return _HoverImage; } set { SetValue(ref _HoverImage, value); } }
		#endregion

		/// <summary>
		/// 値を設定して再描画します。
		/// </summary>
		private void SetValue<T>(ref T field, T value)
		{
			// There is no equality check, so every assignment repaints, even when the value is the
			// same.
			field = value;
			Invalidate();
		}

		/// <summary>
		/// 同じグループの他のボタンの選択を外します。
		/// </summary>
		private void UnSelectGroup(Control parent)
		{
			// This recurses into every child at every depth, so buttons inside nested panels are
			// found as well.
			foreach (Control ctrl in parent.Controls)
			{
				CisscaButton button = ctrl as CisscaButton;
				if (button != null && button != this && button._SelectGroup == _SelectGroup && button._Selected)
				{
					// Writing the field instead of the Selected property keeps the cleared button
					// from rerunning the group logic and the AllUnSelectedPermit check.
					button._Selected = false;
					button.Invalidate();
				}
				UnSelectGroup(ctrl);
			}
		}

		#region イベント
		protected override void OnClick(EventArgs e)
		{
			//論理的に無効な間はクリックしても何もしない
			if (_CisscaEnabled)
			{
				// Click handlers are raised by base.OnClick, so skipping the call keeps them from
				// running; mouse-down and mouse-up events still fire.
				base.OnClick(e);
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			// Hover is tracked even while logically disabled, but OnPaint ignores it in that
			// state.
			_Hover = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_Hover = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// OnPaint draws the text itself, so a text change needs an explicit repaint.
			Invalidate();
			base.OnTextChanged(e);
		}
		#endregion

		#region 描画
		protected override void OnPaint(PaintEventArgs pe)
		{
			Graphics g = pe.Graphics;
			Rectangle r = ClientRectangle;
			Image image;
			// ホバーの色と画像は有効な間だけ使う
			bool hover = _Hover && _CisscaEnabled;
			if (_DrawingMode == DrawingModeType.PaintDrawing)
			{
				// Disabled takes priority over hover and selection, and when enabled, hover takes
				// priority over selection. For example, an enabled, selected and hovered button
				// gets HoverBackColor.
				Color back = !_CisscaEnabled ? (_Selected ? _SelectedDisableBackColor : _ButtonDisableBackColor)
					: hover ? _HoverBackColor : (_Selected ? _SelectedEnableBackColor : _ButtonEnableBackColor);
				// Anti-aliasing smooths only the curved outline; it is reset afterwards, so the
				// image and text are drawn in the default mode.
				g.SmoothingMode = SmoothingMode.AntiAlias;
				using (GraphicsPath path = GetRoundPath(r))
				using (SolidBrush b = new SolidBrush(back))
				{
					g.FillPath(b, path);
				}
				g.SmoothingMode = SmoothingMode.Default;
				// A null SelectedImage or UnSelectedImage falls back to Image.
				image = (_Selected ? _SelectedImage : _UnSelectedImage) ?? _Image;
			}
			else
			{
				// HoverImage is used only when one is set; otherwise the enabled selected or
				// unselected image is taken, and a still-null result falls back to Image on the
				// next line. No rounded fill is drawn in this mode.
				image = !_CisscaEnabled ? (_Selected ? _SelectedDisableImage : _ButtonDisableImage)
					: hover && _HoverImage != null ? _HoverImage : (_Selected ? _SelectedEnableImage : _ButtonEnableImage);
				image = image ?? _Image;
			}

			if (image != null)
			{
				// The image is drawn at its own size without scaling, at the top-left corner given
				// by GetAlignedLocation.
				g.DrawImage(image, new Rectangle(GetAlignedLocation(_ImageAlign, r, image.Size), image.Size));
			}
			// The text colour follows the same priority as the back colour, and the text is drawn
			// in both modes on top of the image.
			Color fore = !_CisscaEnabled ? (_Selected ? _SelectedDisableForeColor : _ButtonDisableForeColor)
				: hover ? _HoverForeColor : (_Selected ? _SelectedEnableForeColor : _ButtonEnableForeColor);
			// GetTextFlags always adds WordBreak, so long text wraps within the client area.
			TextRenderer.DrawText(g, Text, Font, r, fore, GetTextFlags(_TextAlign));
			base.OnPaint(pe);
		}

		/// <summary>
		/// 角ごとの半径で角丸四角形のパスを作ります。半径0の角は直角です。
		/// </summary>
		private GraphicsPath GetRoundPath(Rectangle r)
		{
			GraphicsPath path = new GraphicsPath();
			// Right and Bottom lie one pixel outside the client area, so stepping in by one keeps
			// the right and bottom edges of the shape visible.
			int right = r.Right - 1;
			int bottom = r.Bottom - 1;
			// Corners are added clockwise from top-left, each arc sweeping 90 degrees from its
			// start angle, and GraphicsPath joins consecutive segments with straight edges. For
			// example, a 100x40 control with RadiusRightUp 10 gets right = 99 and a 20x20 arc box
			// at (79, 0) starting at 270 degrees.
			AddCorner(path, r.Left, r.Top, _RadiusLeftUp, 180);
			AddCorner(path, right - _RadiusRightUp * 2, r.Top, _RadiusRightUp, 270);
			AddCorner(path, right - _RadiusRightDown * 2, bottom - _RadiusRightDown * 2, _RadiusRightDown, 0);
			AddCorner(path, r.Left, bottom - _RadiusLeftDown * 2, _RadiusLeftDown, 90);
			// CloseFigure adds the left edge, running from the bottom-left corner back up to the
			// start.
			path.CloseFigure();
			return path;
		}

		private static void AddCorner(GraphicsPath path, int x, int y, int radius, float angle)
		{
			// With radius 0 the corner point itself is added as a zero-length line, so the outline
			// turns at that point and the corner stays square.
			if (radius > 0)
			{
				path.AddArc(x, y, radius * 2, radius * 2, angle, 90);
			}
			else
			{
				path.AddLine(x, y, x, y);
			}
		}

		/// <summary>
		/// 配置に従った左上の位置
		/// </summary>
		private static Point GetAlignedLocation(ContentAlignment align, Rectangle r, Size size)
		{
			int x = r.Left;
			int y = r.Top;
			if ((align & cCenter) != 0)
			{
				// Integer division centres to the pixel, and an image wider than the area gets a
				// negative offset and overhangs both sides. For example, a width of 100 and an
				// image width of 20 give x = Left + 40.
				x += (r.Width - size.Width) / 2;
			}
			else if ((align & cRight) != 0)
			{
				// Right alignment is measured from r.Right, so the image ends exactly at the
				// area's right edge.
				x = r.Right - size.Width;
			}
			if ((align & cMiddle) != 0)
			{
				y += (r.Height - size.Height) / 2;
			}
			else if ((align & cBottom) != 0)
			{
				y = r.Bottom - size.Height;
			}
			return new Point(x, y);
		}

		private static TextFormatFlags GetTextFlags(ContentAlignment align)
		{
			// WordBreak is always set, while Left and Top are the zero defaults of
			// TextFormatFlags, so left and top alignments need no flag.
			TextFormatFlags flags = TextFormatFlags.WordBreak;
			if ((align & cCenter) != 0)
			{
				flags |= TextFormatFlags.HorizontalCenter;
			}
			else if ((align & cRight) != 0)
			{
				flags |= TextFormatFlags.Right;
			}
			if ((align & cMiddle) != 0)
			{
				flags |= TextFormatFlags.VerticalCenter;
			}
			else if ((align & cBottom) != 0)
			{
				flags |= TextFormatFlags.Bottom;
			}
			return flags;
		}
		#endregion
	}
}
