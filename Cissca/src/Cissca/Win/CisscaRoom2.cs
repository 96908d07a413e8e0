/*
 * Draws a side view of a room in a Windows Forms control, on a grid of squares: a framed panel, a
 * filled rectangle sized from the project's room depth and height, grid lines, a vertical height
 * marker with arrowheads in the left strip, and a horizontal line at the listening height with an
 * optional icon. Each OnPaint first recomputes the layout fields in a fixed order, because later
 * getters read fields set by earlier ones. RoomPaint then draws everything from those fields.
 * Where the project or room cannot be read, fixed default dimensions are used instead.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// CisscaRoom2コントロールのためのデザイナクラスです。
	/// </summary>
	public class CisscaRoom2 : UserControl
	{
		#region 定数
		/// <summary>枠の左側に表示する投影線のサイズ</summary>
		private const int cLeftProjectionLineSize = 20;
		/// <summary>最小高さ線高さ</summary>
		private const float cMinLineHeight = 3.2f;
		/// <summary>最小耳線高さ</summary>
		private const float cMinLineEar = 0;
		/// <summary>投影線幅</summary>
		private const int cProjectionWidth = 5;
		/// <summary>投影線余白幅</summary>
		private const int cProjectionMargin = 10;
		#endregion

		#region メンバ変数
		/// <summary>対象プロジェクト</summary>
		private Project _Project;

		/// <summary>
		/// 耳の位置を知らせるアイコン
		/// </summary>
		private object _EarIcon;

		/// <summary>描画部分の幅</summary>
		private float _PaintWidth;
		/// <summary>描画部分の奥行き</summary>
		private float _PaintDepth;

		/// <summary>高さの描画上の余り</summary>
		private int _HeightFraction;
		/// <summary>奥行きの描画上の余り</summary>
		private int _DepthFraction;
		#endregion

		#region プロパティ

		/// <summary>対象プロジェクト</summary>
		public Project Project
		{
			// Setting the project does not repaint; callers use PaintUpdate afterwards.
			get { return _Project; }
			set { _Project = value; }
		}

		/// <summary>
		/// 四角紙のサイズ
		/// </summary>
		public int SquareSize
		{
			// Pixels per unit of room measure; GetPaintHeight and GetPaintDepth divide by it, so
			// zero makes painting throw a DivideByZeroException.
			get { return _SquareSize; }
			set { _SquareSize = value; }
		}
		/// <summary>
		/// 四角紙の背景色
		/// </summary>
		public System.Drawing.Color TargetBackColor
		{
			get { return _TargetBackColor; }
			set { _TargetBackColor = value; }
		}
		/// <summary>
		/// 四角紙枠線色
		/// </summary>
		public System.Drawing.Color LineColor
		{
			get { return _LineColor; }
			set { _LineColor = value; }
		}
		/// <summary>
		/// 四角紙領線幅
		/// </summary>
		public int LineWidth
		{
			get { return _LineWidth; }
			set { _LineWidth = value; }
		}

		/// <summary>
		/// 高さの線の色
		/// </summary>
		public System.Drawing.Color ProjectionLineColor
		{
			get { return _ProjectionLineColor; }
			set { _ProjectionLineColor = value; }
		}
		/// <summary>
		/// 高さの線の幅
		/// </summary>
		public int ProjectionLineWodth
		{
			get { return _ProjectionLineWodth; }
			set { _ProjectionLineWodth = value; }
		}

		/// <summary>
		/// 耳の高さの線の色
		/// </summary>
		public System.Drawing.Color EarLineColor
		{
			get { return _EarLineColor; }
			set { _EarLineColor = value; }
		}
		/// <summary>
		/// 耳の高さの線の幅
		/// </summary>
		public int EarLineWidth
		{
			get { return _EarLineWidth; }
			set { _EarLineWidth = value; }
		}
		/// <summary>
		/// 耳の位置を示すアイコン
		/// </summary>
		public object EarIcon
		{
			// Kept as object but cast to Image in DrawEarLine, so any non-null value that is not
			// an Image throws when painted.
			get { return _EarIcon; }
			set { _EarIcon = value; }
		}

		#endregion
		/// <summary>
		/// ペイントサイズ
		/// </summary>
		private Size _PaintSize = new Size(0, 0);
		/// <summary>
		/// ペイント開始位置
		/// </summary>
		private Point _PaintLocation = new Point(0, 0);

		/// <summary>
		/// ターゲット枠の大きさ
		/// </summary>
		private Size _TargetSize = new Size(0, 0);
		/// <summary>
		/// ターゲット枠の位置
		/// </summary>
		private Point _TargetLocation = new Point(0, 0);


		/// <summary>
		/// デザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region フィールド
		/// <summary>
		/// 四角紙のサイズ
		/// </summary>
		private int _SquareSize = 20;
		/// <summary>
		/// 四角紙の背景色
		/// </summary>
		private System.Drawing.Color _TargetBackColor = System.Drawing.Color.SkyBlue;
		/// <summary>
		/// 四角紙枠線色
		/// </summary>
		private System.Drawing.Color _LineColor = System.Drawing.Color.Black;
		/// <summary>
		/// 四角紙領線幅
		/// </summary>
		private int _LineWidth = 1;

		/// <summary>
		/// 投影線の色
		/// </summary>
		private System.Drawing.Color _ProjectionLineColor = System.Drawing.Color.Blue;
		/// <summary>
		/// 投影線の幅
		/// </summary>
		private int _ProjectionLineWodth = 1;

		/// <summary>
		/// 耳線の色
		/// </summary>
		private System.Drawing.Color _EarLineColor = System.Drawing.Color.Orange;
		/// <summary>
		/// 耳線の幅
		/// </summary>
		private int _EarLineWidth = 1;
		#endregion

		public CisscaRoom2()
		{
			// この呼び出しは Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();
			// Double buffering paints into an off-screen buffer first, so the many separate draw
			// calls do not flicker.
			DoubleBuffered = true;

		}

		#region 再描画
		/// <summary>
		/// 再描画を行います。
		/// </summary>
		public void PaintUpdate()
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Order matters: target size must precede both fractions, and the depth fraction must
			// precede the target location, which reads it.
			_PaintSize = GetPaintSize();
			_PaintLocation = GetPaintLocation();
			_PaintWidth = GetPaintHeight();
			_PaintDepth = GetPaintDepth();
			_TargetSize = GetTargetSize();
			_HeightFraction = GetHeightFraction();
			_DepthFraction = GetDepthFraction();
			_TargetLocation = GetTargetLocation();
			RoomPaint(pe.Graphics);
			base.OnPaint(pe);
		}
		#endregion

		#region ペイント
		/// <summary>
		/// パネルのペイントサイズ
		/// </summary>
		private Size GetPaintSize()
		{
			Size result = new Size(0, 0);
			int width = Width;
			int height = Height;

			// The left strip (20 px plus a 3 px gap) is reserved only when the control is wider
			// than the strip; e.g. Width 200 gives 177, Height 100 gives 97.
			if (width > cLeftProjectionLineSize)
			{
				width -= cLeftProjectionLineSize + 3;
			}
			height -= 3;

			result.Width = width;
			result.Height = height;

			return result;
		}
		/// <summary>
		/// パネルのペイント位置
		/// </summary>
		private Point GetPaintLocation()
		{
			Point result = new Point(0, 0);
			int x = cLeftProjectionLineSize;
			int y = 0;
			//パネルが想定以下の大きさであれば無い物として処理する
			if (x > Width)
			{
				// A control narrower than the strip gets no strip, and painting starts at x 0.
				x = 0;
			}
			if (y > Height)
			{
				y = 0;
			}
			result.X = x;
			result.Y = y;

			return result;
		}


		/// <summary>
		/// 1マスの大きさを取得します。
		/// </summary>
		private int GetSquareSize()
		{
			return _SquareSize;
		}
		/// <summary>
		/// 描画部分の高さを取得します。
		/// </summary>
		private float GetPaintHeight()
		{
			// Integer division happens before the conversion to float, so 97 / 20 gives 4, not
			// 4.85.
			return _PaintSize.Height / _SquareSize;
		}
		/// <summary>
		/// 描画部分の奥行きを取得します。
		/// </summary>
		private float GetPaintDepth()
		{
			return _PaintSize.Width / _SquareSize;
		}

		/// <summary>
		/// ターゲットのサイズを取得する
		/// </summary>
		private Size GetTargetSize()
		{
			Size result = new Size(0, 0);
			float depth = 0;
			try
			{
				// Any failure here, including a null project or room, falls back to a depth of 10.
				depth = _Project.Room.Depth;
			}
			catch
			{
				depth = 10;
			}

			// A depth of 8 with 20 px squares gives a 160 px wide target; the fraction is
			// truncated by the cast.
			int width = (int)(depth * _SquareSize);
			float height = 0;
			try
			{
				height = _Project.Room.Height;
			}
			catch
			{
				height = 3.5f;
			}
			int depthHeight = (int)(height * _SquareSize);

			result.Width = width;
			result.Height = depthHeight;

			return result;
		}
		/// <summary>
		/// 高さの描画上の余りを取得します。
		/// </summary>
		private int GetHeightFraction()
		{
			// Half of the spare height, e.g. (97 - 70) / 2 = 13; it is negative when the target is
			// taller than the paint area.
			return (_PaintSize.Height - _TargetSize.Height) / 2;
		}
		/// <summary>
		/// 奥行きの描画上の余りを取得します。
		/// </summary>
		private int GetDepthFraction()
		{
			return (_PaintSize.Width - _TargetSize.Width) / 2;
		}

		/// <summary>
		/// ターゲットの位置を取得する
		/// </summary>
		private Point GetTargetLocation()
		{
			Point result = new Point(0, 0);
			int x = _PaintLocation.X;
			int y = _PaintLocation.Y;
			x += _DepthFraction;
			// The target is aligned to the bottom of the paint area, not centred: 0 + 97 - 70 =
			// 27, clamped to 0 if the target is too tall.
			y += _PaintSize.Height - _TargetSize.Height;
			if (y < 0)
			{
				y = 0;
			}
			result.X = x;
			result.Y = y;
			return result;
		}
		#endregion

		#region 描画
		/// <summary>
		/// スタジオ・リスニングルーム設定のペイント
		/// </summary>
		private void RoomPaint(Graphics g)
		{

			// Later calls paint over earlier ones, so the grid lies on top of the filled target
			// and both markers on top of the grid.
			DrawFrame(g);
			DrawTarget(g);
			DrawLines(g);

			DrawProjectionLine(g);
			DrawEarLine(g);
		}
		/// <summary>
		/// パネルを描きます。
		/// </summary>
		private void DrawFrame(Graphics g)
		{
			Pen p = new Pen(_LineColor, _LineWidth);
			g.DrawRectangle(p, _PaintLocation.X, _PaintLocation.Y, _PaintSize.Width, _PaintSize.Height);
		}
		/// <summary>
		/// 四角紙を描きます。
		/// </summary>
		private void DrawTarget(Graphics g)
		{
			SolidBrush b = new SolidBrush(_TargetBackColor);
			g.FillRectangle(b, _TargetLocation.X, _TargetLocation.Y, _TargetSize.Width, _TargetSize.Height);
		}

		/// <summary>
		/// 枠線を描きます。
		/// </summary>
		private void DrawLines(Graphics g)
		{
			Pen p = new Pen(_LineColor, _LineWidth);
			int defX = _TargetLocation.X;

			//左端の線を描く位置まで移動する
			for (; defX - _SquareSize > cLeftProjectionLineSize; defX -= _SquareSize) ;

			int ypos = _PaintLocation.Y;
			int topX = defX;
			// Despite its name this holds the bottom y of each vertical line.
			int botX = _PaintLocation.Y + _PaintSize.Height;
			int lastX = 0;
			int lastY = 0;

			//縦線を描く
			while (defX < _PaintLocation.X + _PaintSize.Width)
			{
				// A line is skipped when it falls within one pixel of the last one drawn; lastX
				// starts at 0.
				if (lastX + 1 < defX)
				{
					g.DrawLine(p, defX, ypos, topX, botX);
					lastX = defX;
				}
				defX += _SquareSize;
				topX += _SquareSize;
			}
			//横線を描く
			ypos = _TargetLocation.Y + _TargetSize.Height;

			//上端の線を描く位置まで移動する
			for (; ypos - _SquareSize > 0; ypos -= _SquareSize) ;

			defX = _PaintLocation.X;
			topX = _PaintLocation.X + _PaintSize.Width;
			// Here botX is the end y of each horizontal line, kept equal to ypos.
			botX = ypos;
			while (ypos < _PaintLocation.Y + _PaintSize.Height)
			{
				if (lastY + 1 < ypos)
				{
					g.DrawLine(p, defX, ypos, topX, botX);
					lastY = ypos;
				}
				ypos += _SquareSize;
				botX += _SquareSize;
			}
		}

		/// <summary>
		/// 高さの投影線を描く
		/// </summary>
		private void DrawProjectionLine(Graphics g)
		{
			Pen p = new Pen(_ProjectionLineColor, _ProjectionLineWodth);
			SolidBrush b = new SolidBrush(_ProjectionLineColor);
			// The marker sits at a fixed x of 10 inside the left strip, independent of the control
			// width.
			int x = cProjectionMargin;

			//三角を書く
			Point[] p1 = {	new Point(x + CisscaRoom2.cProjectionWidth * -1, _TargetLocation.Y),
							new Point(x + CisscaRoom2.cProjectionWidth, _TargetLocation.Y),
							new Point(x, _TargetLocation.Y + CisscaRoom2.cProjectionWidth)};
			g.FillPolygon(b, p1);

			//三角を書く
			Point[] p2 = {	new Point(x + CisscaRoom2.cProjectionWidth * -1,  _TargetLocation.Y + _TargetSize.Height + 1),
							new Point(x + CisscaRoom2.cProjectionWidth ,  _TargetLocation.Y + _TargetSize.Height + 1),
							new Point(x,  _TargetLocation.Y + _TargetSize.Height - CisscaRoom2.cProjectionWidth)};
			g.FillPolygon(b, p2);

			// The line joins the two triangles, spanning the full drawn room height.
			g.DrawLine(p, x,
					_TargetLocation.Y,
					x,
					_TargetLocation.Y + _TargetSize.Height);

		}

		/// <summary>
		/// 耳の高さの線を描く
		/// </summary>
		private void DrawEarLine(Graphics g)
		{
			float heigth = 0;
			try
			{
				// Falls back to 3.5 when the listening height cannot be read.
				heigth = _Project.Room.ListeningHeight;
			}
			catch
			{
				heigth = 3.5f;
			}

			// Measured upward from the paint area's bottom; e.g. 97 - (int)(1.2 * 20) = 73.
			int calPos = _PaintSize.Height - (int)(heigth * _SquareSize);
			Pen p = new Pen(_EarLineColor, _EarLineWidth);
			g.DrawLine(p,
						_TargetLocation.X,
						calPos,
						_TargetLocation.X + _TargetSize.Width,
						calPos);

			if (_EarIcon != null)
			{
				Rectangle r = new Rectangle(_TargetLocation, _TargetSize);
				// The icon goes to the right of the target by the margin, drawn 15 px above the
				// line's y.
				g.DrawImage((Image)_EarIcon, new Point(_TargetLocation.X + _TargetSize.Width + cProjectionMargin, calPos - 15));
			}
		}

		#endregion
		/// <summary>
		/// デバック描画
		/// </summary>
		private void DrawDebug(Graphics g)
		{
			// Writes the paint location and size in red at the control's top-left corner.
			Font f = new Font(Font.FontFamily, Font.Size);
			SolidBrush b = new SolidBrush(Color.Red);
			string s = "Paint Location(" + _PaintLocation.X + ":" + _PaintLocation.Y + ")";
			s += " Size(" + _PaintSize.Width + ":" + _PaintSize.Height + ")";
			g.DrawString(s, f, b, new Point(0, 0));
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
