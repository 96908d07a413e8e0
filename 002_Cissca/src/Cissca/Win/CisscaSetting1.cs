using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// スピーカー配置の平面図。部屋を方眼で描き、プロジェクトのスピーカーとその狙い・到達範囲を重ねます。
	/// 横が奥行き(Y)、縦が幅(X)で、下に並ぶ断面図CisscaSetting2と横位置をそろえます。
	/// 編集中(ToolEditing)はToolSpeakerの種類のスピーカーを選び、ToolActionに従って移動・削除します。
	/// </summary>
	public class CisscaSetting1 : UserControl
	{
		/// <summary>背景画像の種類</summary>
		public enum BackImageType
		{
			None,       //取り込んだ部屋の図面(BackImageLocation・BackImageScaleで配置、ImageVisibleで表示)
			SPLImage,   //音圧分布図(部屋の枠に合わせる)
		}

		#region 定数
		/// <summary>枠の左側に表示する投影線のサイズ(CisscaRoom2と同じ)</summary>
		private const int cLeftProjectionLineSize = 20;
		/// <summary>投影線幅</summary>
		private const int cProjectionWidth = 5;
		/// <summary>投影線余白幅</summary>
		private const int cProjectionMargin = 10;
		/// <summary>スピーカーの印の半径</summary>
		private const int cSpeakerSize = 6;
		/// <summary>スピーカーの種類ごとの色(天井、壁面、サブウーファー)</summary>
		private static readonly Color cCeilingColor = Color.RoyalBlue;
		private static readonly Color cSurfaceColor = Color.DarkOrange;
		private static readonly Color cSubwooferColor = Color.Purple;
		/// <summary>選んだスピーカーの色</summary>
		private static readonly Color cPickColor = Color.Red;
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
		private Color _ResultLineColor = Color.LightGreen;
		private int _ResultLineWidth = 1;
		private double _ResultPointerSize = 0.2;

		private object _BackImage;
		private BackImageType _BackImageMode = BackImageType.None;
		private PointF _BackImageLocation = new PointF(0, 0);
		private float _BackImageScale = 1f;
		private bool _ImageVisible = true;

		private bool _ToolEditing = false;
		private ToolSpeakers _ToolSpeaker = ToolSpeakers.None;
		private ToolAction _ToolAction = ToolAction.None;

		/// <summary>SpeakerPaintで描いた画像</summary>
		private Image _ReportImage;

		/// <summary>描画部分</summary>
		private Rectangle _PaintRect;
		/// <summary>部屋の枠</summary>
		private Rectangle _TargetRect;

		/// <summary>選んだスピーカー</summary>
		private SpeakerItem _PickItem;
		/// <summary>編集中にボタンを押しているか、押してから動かしたか</summary>
		private bool _Dragging = false;
		private bool _Moved = false;
		#endregion

		#region イベント
		/// <summary>部屋に合わせて方眼のサイズが変わった</summary>
		public event EventHandler SquareSizeChanged;
		/// <summary>スピーカーを選んだ</summary>
		public event EventHandler SpeakerChanged;
		/// <summary>スピーカーの移動・削除を終えた</summary>
		public event EventHandler SpeakerOperationComplete;
		#endregion

		public CisscaSetting1()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		#region プロパティ
		public Project Project { get { return _Project; } set { _Project = value; _PickItem = null; } }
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
		/// <summary>狙いの線と到達範囲の色と幅</summary>
		public Color ResultLineColor { get { return _ResultLineColor; } set { _ResultLineColor = value; } }
		public int ResultLineWidth { get { return _ResultLineWidth; } set { _ResultLineWidth = value; } }
		/// <summary>狙いの点の半径(部屋の単位)</summary>
		public double ResultPointerSize { get { return _ResultPointerSize; } set { _ResultPointerSize = value; } }

		/// <summary>背景画像(System.Drawing.Image)</summary>
		public object BackImage { get { return _BackImage; } set { _BackImage = value; Invalidate(); } }
		public BackImageType BackImageMode { get { return _BackImageMode; } set { _BackImageMode = value; Invalidate(); } }
		/// <summary>部屋の図面の左上の、部屋の左上からの位置(部屋の単位。Xが横、Yが縦)</summary>
		public PointF BackImageLocation { get { return _BackImageLocation; } set { _BackImageLocation = value; Invalidate(); } }
		/// <summary>部屋の図面の拡大率。1で画像の幅が部屋の奥行きに合います。</summary>
		public float BackImageScale { get { return _BackImageScale; } set { _BackImageScale = value; Invalidate(); } }
		public bool ImageVisible { get { return _ImageVisible; } set { _ImageVisible = value; Invalidate(); } }

		public bool ToolEditing { get { return _ToolEditing; } set { _ToolEditing = value; ClearPick(); } }
		public ToolSpeakers ToolSpeaker { get { return _ToolSpeaker; } set { _ToolSpeaker = value; ClearPick(); } }
		public ToolAction ToolAction { get { return _ToolAction; } set { _ToolAction = value; } }

		/// <summary>
		/// レポート用の画像。読むたびに今の状態を新しい画像に描きます(レポートは受け取った画像を持ち続けます)。
		/// </summary>
		public Image ReportImage
		{
			get
			{
				SpeakerPaint();
				return _ReportImage;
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

		/// <summary>
		/// 画面に出さずに、背景画像の上に部屋とスピーカーを描いた画像を作ります(ReportImage)。
		/// </summary>
		public void SpeakerPaint()
		{
			Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				RoomPaint(g);
			}
			_ReportImage = bitmap;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			RoomPaint(pe.Graphics);
			base.OnPaint(pe);
		}

		private void ClearPick()
		{
			_PickItem = null;
			_Dragging = false;
			Invalidate();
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

		/// <summary>
		/// 部屋の位置(X,Y)の画面上の位置
		/// </summary>
		private PointF ToScreen(Vector3 pos)
		{
			return new PointF(_TargetRect.X + pos.Y * _SquareSize, _TargetRect.Y + pos.X * _SquareSize);
		}
		#endregion

		#region 描画
		private void RoomPaint(Graphics g)
		{
			if (_Project == null)
			{
				return;
			}
			FitSquareSize();
			using (Pen p = new Pen(_LineColor, _LineWidth))
			using (SolidBrush b = new SolidBrush(_TargetBackColor))
			{
				g.DrawRectangle(p, _PaintRect);
				g.FillRectangle(b, _TargetRect);
				DrawBackImage(g);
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

			// 狙いと到達範囲を先に、スピーカーをその上に描く
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Pen p = new Pen(_ResultLineColor, _ResultLineWidth))
			{
				_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) => DrawTargets(g, p, item));
			}
			_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) => DrawSpeaker(g, type, item));
			g.SmoothingMode = SmoothingMode.Default;
		}

		/// <summary>
		/// 背景画像を描く。音圧分布図は横がX、縦がY(エンジンの書く向き)なので、縦横を入れ替えて部屋の枠に合わせる。
		/// </summary>
		private void DrawBackImage(Graphics g)
		{
			Image image = _BackImage as Image;
			if (image == null)
			{
				return;
			}
			if (_BackImageMode == BackImageType.SPLImage)
			{
				g.DrawImage(image, new Point[] { _TargetRect.Location, new Point(_TargetRect.Left, _TargetRect.Bottom), new Point(_TargetRect.Right, _TargetRect.Top) });
			}
			else if (_ImageVisible)
			{
				float w = _Project.Room.Depth * _BackImageScale * _SquareSize;
				g.DrawImage(image, _TargetRect.X + _BackImageLocation.X * _SquareSize, _TargetRect.Y + _BackImageLocation.Y * _SquareSize,
					w, w * image.Height / image.Width);
			}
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

		/// <summary>
		/// スピーカーから狙いの点への線、狙いの点、到達範囲(狙いの向きにRadiusX、横にRadiusYの楕円)を描く
		/// </summary>
		private void DrawTargets(Graphics g, Pen p, SpeakerItem item)
		{
			PointF s = ToScreen(item.GlobalPos);
			float r = (float)(_ResultPointerSize * _SquareSize);
			foreach (SpeakerTarget target in item.Targets)
			{
				if (!target.Enabled)
				{
					continue;
				}
				PointF t = ToScreen(target.TargetPoint);
				g.DrawLine(p, s, t);
				g.DrawEllipse(p, t.X - r, t.Y - r, r * 2, r * 2);
				GraphicsState state = g.Save();
				g.TranslateTransform(t.X, t.Y);
				g.RotateTransform((float)(Math.Atan2(t.Y - s.Y, t.X - s.X) * 180 / Math.PI));
				foreach (CoverArea area in target.CoverAreas)
				{
					float rx = area.RadiusX * _SquareSize;
					float ry = area.RadiusY * _SquareSize;
					if (rx > 0 && ry > 0)
					{
						g.DrawEllipse(p, -rx, -ry, rx * 2, ry * 2);
					}
				}
				g.Restore(state);
			}
		}

		private void DrawSpeaker(Graphics g, int type, SpeakerItem item)
		{
			PointF s = ToScreen(item.GlobalPos);
			Color color = type == SpeakerGenre.CeilingType ? cCeilingColor : type == SpeakerGenre.SurfaceType ? cSurfaceColor : cSubwooferColor;
			using (SolidBrush b = new SolidBrush(color))
			{
				g.FillEllipse(b, s.X - cSpeakerSize, s.Y - cSpeakerSize, cSpeakerSize * 2, cSpeakerSize * 2);
			}
			using (Pen p = new Pen(item == _PickItem ? cPickColor : Color.Black, item == _PickItem ? 3 : 1))
			{
				g.DrawEllipse(p, s.X - cSpeakerSize, s.Y - cSpeakerSize, cSpeakerSize * 2, cSpeakerSize * 2);
			}
		}
		#endregion

		#region 編集
		/// <summary>
		/// ToolSpeakerの種類で、点から印の半径以内にある一番近いスピーカー
		/// </summary>
		private SpeakerItem FindSpeaker(Point point)
		{
			int toolType = _ToolSpeaker == ToolSpeakers.Ceiling ? SpeakerGenre.CeilingType
				: _ToolSpeaker == ToolSpeakers.Surface ? SpeakerGenre.SurfaceType
				: _ToolSpeaker == ToolSpeakers.Subwoofer ? SpeakerGenre.SubwooferType : 0;
			SpeakerItem found = null;
			double nearest = cSpeakerSize + 1;
			_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) =>
			{
				PointF s = ToScreen(item.GlobalPos);
				double distance = Math.Sqrt((s.X - point.X) * (s.X - point.X) + (s.Y - point.Y) * (s.Y - point.Y));
				if (type == toolType && distance < nearest)
				{
					found = item;
					nearest = distance;
				}
			});
			return found;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (_ToolEditing && _ToolSpeaker != ToolSpeakers.None && _Project != null && e.Button == MouseButtons.Left)
			{
				FitSquareSize();
				SpeakerItem item = FindSpeaker(e.Location);
				if (item != _PickItem)
				{
					_PickItem = item;
					Invalidate();
					if (item != null)
					{
						SpeakerChanged?.Invoke(this, EventArgs.Empty);
					}
				}
				_Dragging = true;
				_Moved = false;
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// 移動では選んだスピーカーを部屋の中でマウスに付いて動かし、狙いの点も同じだけ動かします。
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_Dragging && _ToolAction == ToolAction.Move && _PickItem != null)
			{
				Vector3 pos = _PickItem.GlobalPos;
				float x = Math.Max(0, Math.Min(_Project.Room.Width, (float)(e.Y - _TargetRect.Y) / _SquareSize));
				float y = Math.Max(0, Math.Min(_Project.Room.Depth, (float)(e.X - _TargetRect.X) / _SquareSize));
				foreach (SpeakerTarget target in _PickItem.Targets)
				{
					target.TargetPoint.X += x - pos.X;
					target.TargetPoint.Y += y - pos.Y;
				}
				pos.X = x;
				pos.Y = y;
				_Moved = true;
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// 削除では選んだスピーカーの上で離すと、高さを0にします(ForEachItemとCountSpeakerから外れます)。
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (_Dragging && _PickItem != null)
			{
				if (_ToolAction == ToolAction.Delete && FindSpeaker(e.Location) == _PickItem)
				{
					_PickItem.GlobalPos.Z = 0;
					_PickItem = null;
					Invalidate();
					SpeakerOperationComplete?.Invoke(this, EventArgs.Empty);
				}
				else if (_ToolAction == ToolAction.Move && _Moved)
				{
					SpeakerOperationComplete?.Invoke(this, EventArgs.Empty);
				}
			}
			_Dragging = false;
			base.OnMouseUp(e);
		}
		#endregion
	}
}
