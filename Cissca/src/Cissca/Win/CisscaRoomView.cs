/*
 * Base control for the room drawings that share one grid. It fits the grid size to the room,
 * centres the room frame in the drawing area to the right of a 20-pixel strip, and draws the
 * frame, the grid and a projection arrow in that strip. Subclasses set _PaintRect and _TargetRect,
 * either through FitSquareSize or on their own, before calling DrawRoom. They supply a background
 * image through the DrawBackImage hook, which DrawRoom calls after filling the room and before the
 * grid lines. GetBackImageRect turns an image's location and scale into a pixel rectangle measured
 * from the room frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// 部屋を方眼で描く図(CisscaRoom1、CisscaSetting1、CisscaSetting2)の共通部分。
	/// 左側に投影線を、その右の描画部分に部屋の枠と方眼を描きます。
	/// </summary>
	public abstract class CisscaRoomView : UserControl
	{
		#region 定数
		/// <summary>枠の左側に表示する投影線のサイズ(CisscaRoom2と同じ)</summary>
		protected const int cLeftProjectionLineSize = 20;
		/// <summary>投影線幅</summary>
		private const int cProjectionWidth = 5;
		/// <summary>投影線余白幅</summary>
		protected const int cProjectionMargin = 10;
		#endregion

		#region フィールド
		protected Project _Project;
		private Cissca.Resources.Resources _Resources;
		/// <summary>
		/// Pixels per room unit and the multiplier in every room-to-screen conversion. It is 20
		/// until FitSquareSize or the owner changes it.
		/// </summary>
		protected int _SquareSize = 20;
		private Color _TargetBackColor = Color.SkyBlue;
		private Color _LineColor = Color.Black;
		private int _LineWidth = 1;
		private Color _ProjectionLineColor = Color.Blue;
		private int _ProjectionLineWodth = 1;

		/// <summary>描画部分</summary>
		protected Rectangle _PaintRect;
		/// <summary>部屋の枠</summary>
		protected Rectangle _TargetRect;
		#endregion

		protected CisscaRoomView()
		{
			// Double buffering lets the whole grid be repainted without flicker. ResizeRedraw
			// repaints the full control on each resize, because the layout is derived from Width
			// and Height.
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		#region プロパティ
		public Cissca.Resources.Resources Resources { get { return _Resources; } set { _Resources = value; } }
		/// <summary>四角紙のサイズ(1m/1ftのピクセル数)</summary>
		public int SquareSize { get { return _SquareSize; } set { _SquareSize = value; } }
		public Color TargetBackColor { get { return _TargetBackColor; } set { _TargetBackColor = value; } }
		public Color LineColor { get { return _LineColor; } set { _LineColor = value; } }
		public int LineWidth { get { return _LineWidth; } set { _LineWidth = value; } }
		public Color ProjectionLineColor { get { return _ProjectionLineColor; } set { _ProjectionLineColor = value; } }
		public int ProjectionLineWodth { get { return _ProjectionLineWodth; } set { _ProjectionLineWodth = value; } }
		#endregion

		#region 再描画
		/// <summary>
		/// 再描画を行います。
		/// </summary>
		public void PaintUpdate()
		{
			Invalidate();
		}

		/// <summary>
		/// 部屋の奥行きと幅がこのパネルに、高さが断面図(高さroom2Height)に収まる方眼のサイズにし、
		/// 部屋の枠を描画部分の中央に置きます。方眼のサイズが変わったときはtrueを返します。
		/// </summary>
		protected bool FitSquareSize(int room2Height)
		{
			Room room = _Project.Room;
			// The drawing area starts after the projection strip and leaves 3 pixels on the right
			// and bottom, so the rectangle drawn around it stays inside the control.
			_PaintRect = new Rectangle(cLeftProjectionLineSize, 0, Width - cLeftProjectionLineSize - 3, Height - 3);
			// The grid size is the largest that fits depth across, width down and height into the
			// section. For example, a 420×303 panel gives a 397×300 area; a room 8 deep, 5 wide
			// and 3 high with room2Height 300 gives min(49.6, 60, 99), which becomes 49.
			float size = Math.Min(_PaintRect.Width / room.Depth, _PaintRect.Height / room.Width);
			size = Math.Min(size, (room2Height - 3) / room.Height);
			// Truncation keeps grid lines on whole pixels. The floor of 1 keeps a huge room or
			// tiny panel from producing a zero size, which DrawRoom divides by.
			int square = Math.Max(1, (int)size);
			bool changed = square != _SquareSize;
			_SquareSize = square;
			int w = (int)(room.Depth * _SquareSize);
			int h = (int)(room.Width * _SquareSize);
			// Centres the frame in the area. In the example above, a 392×245 frame lands at (22,
			// 27).
			_TargetRect = new Rectangle(_PaintRect.X + (_PaintRect.Width - w) / 2, _PaintRect.Y + (_PaintRect.Height - h) / 2, w, h);
			return changed;
		}
		#endregion

		#region 描画
		/// <summary>
		/// 描画部分の枠、部屋の枠と背景画像、方眼、投影線を描く。方眼は横は部屋の左から、縦はgridYから
		/// </summary>
		protected void DrawRoom(Graphics g, int gridY)
		{
			using (Pen p = new Pen(_LineColor, _LineWidth))
			using (SolidBrush b = new SolidBrush(_TargetBackColor))
			{
				g.DrawRectangle(p, _PaintRect);
				g.FillRectangle(b, _TargetRect);
				DrawBackImage(g);
				// Starts at the leftmost position inside the area that is a whole number of
				// squares from the room's left edge. For example, with the room left at 120, the
				// area left at 20 and a 40-pixel grid, 100/40 = 2, so lines fall at 40, 80, 120
				// and so on.
				for (int x = _TargetRect.X - (_TargetRect.X - _PaintRect.X) / _SquareSize * _SquareSize; x < _PaintRect.Right; x += _SquareSize)
				{
					g.DrawLine(p, x, _PaintRect.Top, x, _PaintRect.Bottom);
				}
				// Rows work the same way but align to gridY: the room top in a plan, the floor in
				// a section.
				for (int y = gridY - (gridY - _PaintRect.Y) / _SquareSize * _SquareSize; y < _PaintRect.Bottom; y += _SquareSize)
				{
					g.DrawLine(p, _PaintRect.Left, y, _PaintRect.Right, y);
				}
				// The frame is drawn after the grid so grid lines never cover it.
				g.DrawRectangle(p, _TargetRect);
			}
			DrawProjectionLine(g);
		}

		/// <summary>
		/// 背景画像を部屋の枠の上、方眼の下に描く
		/// </summary>
		protected virtual void DrawBackImage(Graphics g)
		{
		}

		/// <summary>
		/// 部屋の図面を描く位置と大きさ。locationは部屋の左上からの位置(メートル。表示の単位の方眼に直して描く)、scaleが1で画像の幅が部屋の奥行きに合います。
		/// </summary>
		protected RectangleF GetBackImageRect(Image image, PointF location, float scale)
		{
			// At scale 1 the image is as wide as the room depth in pixels, and its height keeps
			// the aspect ratio. For example, depth 8, grid 40 and a 1200×900 image give 320×240.
			float w = _Project.Room.Depth * scale * _SquareSize;
			float h = w * image.Height / image.Width;
			// The location goes through ToDispSize before being multiplied by the grid size. This
			// is the reverse of the ToCalcSize step used when dragging in CisscaRoom1.
			return new RectangleF(_TargetRect.X + _Project.Option.ToDispSize(location.X) * _SquareSize, _TargetRect.Y + _Project.Option.ToDispSize(location.Y) * _SquareSize, w, h);
		}

		/// <summary>
		/// 部屋の枠の縦(平面図は幅、断面図は高さ)の投影線を左側に描く
		/// </summary>
		private void DrawProjectionLine(Graphics g)
		{
			// The arrow runs 10 pixels from the left edge inside the strip, spanning the frame's
			// vertical extent.
			int x = cProjectionMargin;
			int top = _TargetRect.Top;
			int bottom = _TargetRect.Bottom;
			using (Pen p = new Pen(_ProjectionLineColor, _ProjectionLineWodth))
			using (SolidBrush b = new SolidBrush(_ProjectionLineColor))
			{
				// Two 10-pixel-wide, 5-pixel-deep triangles mark the ends. The top one points down
				// from the frame top, and the bottom one points up from one pixel below the frame
				// bottom, where DrawRectangle places the bottom edge.
				g.FillPolygon(b, new Point[] { new Point(x - cProjectionWidth, top), new Point(x + cProjectionWidth, top), new Point(x, top + cProjectionWidth) });
				g.FillPolygon(b, new Point[] { new Point(x - cProjectionWidth, bottom + 1), new Point(x + cProjectionWidth, bottom + 1), new Point(x, bottom - cProjectionWidth) });
				g.DrawLine(p, x, top, x, bottom);
			}
		}
		#endregion
	}
}
