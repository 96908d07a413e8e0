using System;
using System.Drawing;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// 部屋の平面図(ROOMステップ)。取り込んだ背景画像の上に部屋を方眼で描きます。
	/// 横が奥行き(Y)、縦が幅(X)で、下に並ぶ断面図CisscaRoom2と横位置をそろえます。
	/// </summary>
	public class CisscaRoom1 : UserControl
	{
		/// <summary>画面の動作</summary>
		public enum RoomScreenMode
		{
			Loading,    //表示のみ
			Move,       //背景画像をドラッグで移動し、ホイールで拡大縮小する
		}

		#region 定数
		/// <summary>枠の左側に表示する投影線のサイズ(CisscaRoom2と同じ)</summary>
		private const int cLeftProjectionLineSize = 20;
		/// <summary>投影線幅</summary>
		private const int cProjectionWidth = 5;
		/// <summary>投影線余白幅</summary>
		private const int cProjectionMargin = 10;
		/// <summary>ホイール1目盛りの拡大率</summary>
		private const float cWheelScale = 1.1f;
		#endregion

		#region フィールド
		private Project _Project;
		private Cissca.Resources.Resources _Resources;
		private int _SquareSize = 20;
		private int _Room2Height = 300;
		private Color _TargetBackColor = Color.SkyBlue;
		private Color _LineColor = Color.Black;
		private int _LineWidth = 1;
		private Color _ProjectionLineColor = Color.Blue;
		private int _ProjectionLineWodth = 1;

		private Image _BackImage;
		private PointF _BackImageLocation = new PointF(0, 0);
		private float _BackImageScale = 1f;
		private bool _ImageVisible = true;
		private RoomScreenMode _ScreenMode = RoomScreenMode.Loading;
		/// <summary>背景画像の表示が変わり、BackImagePaintedをまだ知らせていないか</summary>
		private bool _BackImageChanged = false;

		/// <summary>描画部分</summary>
		private Rectangle _PaintRect;
		/// <summary>部屋の枠</summary>
		private Rectangle _TargetRect;
		/// <summary>ドラッグ開始時のマウス位置と画像位置</summary>
		private Point _DragStart;
		private PointF _DragLocation;
		private bool _Dragging = false;
		#endregion

		#region イベント
		/// <summary>背景画像が変わって描かれた</summary>
		public event EventHandler BackImagePainted;
		/// <summary>ホイールで背景画像の拡大率が変わった</summary>
		public event EventHandler ImageScaleChanged;
		/// <summary>部屋に合わせて方眼のサイズが変わった</summary>
		public event EventHandler SquareSizeChanged;
		#endregion

		public CisscaRoom1()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		#region プロパティ
		public Project Project { get { return _Project; } set { _Project = value; } }
		public Cissca.Resources.Resources Resources { get { return _Resources; } set { _Resources = value; } }
		/// <summary>四角紙のサイズ(1m/1ftのピクセル数)</summary>
		public int SquareSize { get { return _SquareSize; } set { _SquareSize = value; } }
		/// <summary>断面図の高さ。方眼のサイズは部屋の高さもこの高さに収まるように決めます。</summary>
		public int Room2Height { get { return _Room2Height; } set { _Room2Height = value; } }
		public Color TargetBackColor { get { return _TargetBackColor; } set { _TargetBackColor = value; } }
		public Color LineColor { get { return _LineColor; } set { _LineColor = value; } }
		public int LineWidth { get { return _LineWidth; } set { _LineWidth = value; } }
		public Color ProjectionLineColor { get { return _ProjectionLineColor; } set { _ProjectionLineColor = value; } }
		public int ProjectionLineWodth { get { return _ProjectionLineWodth; } set { _ProjectionLineWodth = value; } }

		/// <summary>背景画像(部屋の図面)</summary>
		public Image BackImage { get { return _BackImage; } set { _BackImage = value; ImageChanged(); } }
		/// <summary>背景画像の左上の、部屋の左上からの位置(部屋の単位。Xが横、Yが縦)</summary>
		public PointF BackImageLocation { get { return _BackImageLocation; } set { _BackImageLocation = value; ImageChanged(); } }
		/// <summary>背景画像の拡大率。1で画像の幅が部屋の奥行きに合います。</summary>
		public float BackImageScale { get { return _BackImageScale; } set { _BackImageScale = value; ImageChanged(); } }
		public bool ImageVisible { get { return _ImageVisible; } set { _ImageVisible = value; ImageChanged(); } }

		public RoomScreenMode ScreenMode
		{
			get { return _ScreenMode; }
			set
			{
				_ScreenMode = value;
				Cursor = value == RoomScreenMode.Move ? Cursors.SizeAll : Cursors.Default;
			}
		}
		#endregion

		#region 再描画
		/// <summary>
		/// 再描画を行います。
		/// </summary>
		public void PaintUpdate()
		{
			Invalidate();
		}

		private void ImageChanged()
		{
			_BackImageChanged = true;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (_Project != null)
			{
				FitSquareSize();
				RoomPaint(pe.Graphics);
				if (_BackImageChanged && _BackImage != null && _ImageVisible)
				{
					_BackImageChanged = false;
					BackImagePainted?.Invoke(this, EventArgs.Empty);
				}
			}
			base.OnPaint(pe);
		}

		/// <summary>
		/// 部屋の奥行きと幅がこのパネルに、高さが断面図に収まる方眼のサイズにします。
		/// </summary>
		private void FitSquareSize()
		{
			Room room = _Project.Room;
			_PaintRect = new Rectangle(cLeftProjectionLineSize, 0, Width - cLeftProjectionLineSize - 3, Height - 3);
			float size = Math.Min(_PaintRect.Width / room.Depth, _PaintRect.Height / room.Width);
			size = Math.Min(size, (_Room2Height - 3) / room.Height);
			int square = Math.Max(1, (int)size);
			if (square != _SquareSize)
			{
				_SquareSize = square;
				SquareSizeChanged?.Invoke(this, EventArgs.Empty);
			}
			int w = (int)(room.Depth * _SquareSize);
			int h = (int)(room.Width * _SquareSize);
			_TargetRect = new Rectangle(_PaintRect.X + (_PaintRect.Width - w) / 2, _PaintRect.Y + (_PaintRect.Height - h) / 2, w, h);
		}
		#endregion

		#region 描画
		private void RoomPaint(Graphics g)
		{
			using (Pen p = new Pen(_LineColor, _LineWidth))
			using (SolidBrush b = new SolidBrush(_TargetBackColor))
			{
				g.DrawRectangle(p, _PaintRect);
				g.FillRectangle(b, _TargetRect);
				if (_BackImage != null && _ImageVisible)
				{
					g.DrawImage(_BackImage, GetBackImageRect());
				}
				// 方眼は部屋の左上から
				for (int x = _TargetRect.X - (_TargetRect.X - _PaintRect.X) / _SquareSize * _SquareSize; x < _PaintRect.Right; x += _SquareSize)
				{
					g.DrawLine(p, x, _PaintRect.Top, x, _PaintRect.Bottom);
				}
				for (int y = _TargetRect.Y - (_TargetRect.Y - _PaintRect.Y) / _SquareSize * _SquareSize; y < _PaintRect.Bottom; y += _SquareSize)
				{
					g.DrawLine(p, _PaintRect.Left, y, _PaintRect.Right, y);
				}
				g.DrawRectangle(p, _TargetRect);
			}
			DrawProjectionLine(g);
		}

		/// <summary>
		/// 背景画像を描く位置と大きさ
		/// </summary>
		private RectangleF GetBackImageRect()
		{
			float w = _Project.Room.Depth * _BackImageScale * _SquareSize;
			float h = w * _BackImage.Height / _BackImage.Width;
			return new RectangleF(_TargetRect.X + _BackImageLocation.X * _SquareSize, _TargetRect.Y + _BackImageLocation.Y * _SquareSize, w, h);
		}

		/// <summary>
		/// 幅(X)の投影線を左側に描く
		/// </summary>
		private void DrawProjectionLine(Graphics g)
		{
			int x = cProjectionMargin;
			int top = _TargetRect.Top;
			int bottom = _TargetRect.Bottom;
			using (Pen p = new Pen(_ProjectionLineColor, _ProjectionLineWodth))
			using (SolidBrush b = new SolidBrush(_ProjectionLineColor))
			{
				g.FillPolygon(b, new Point[] { new Point(x - cProjectionWidth, top), new Point(x + cProjectionWidth, top), new Point(x, top + cProjectionWidth) });
				g.FillPolygon(b, new Point[] { new Point(x - cProjectionWidth, bottom + 1), new Point(x + cProjectionWidth, bottom + 1), new Point(x, bottom - cProjectionWidth) });
				g.DrawLine(p, x, top, x, bottom);
			}
		}
		#endregion

		#region マウス
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (_ScreenMode == RoomScreenMode.Move && _BackImage != null && e.Button == MouseButtons.Left)
			{
				_Dragging = true;
				_DragStart = e.Location;
				_DragLocation = _BackImageLocation;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_Dragging)
			{
				BackImageLocation = new PointF(_DragLocation.X + (float)(e.X - _DragStart.X) / _SquareSize,
					_DragLocation.Y + (float)(e.Y - _DragStart.Y) / _SquareSize);
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			_Dragging = false;
			base.OnMouseUp(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (_ScreenMode == RoomScreenMode.Move && _BackImage != null)
			{
				float scale = e.Delta > 0 ? _BackImageScale * cWheelScale : _BackImageScale / cWheelScale;
				BackImageScale = (float)Math.Round(scale, 2);
				ImageScaleChanged?.Invoke(this, EventArgs.Empty);
			}
			base.OnMouseWheel(e);
		}
		#endregion
	}
}
