using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// スピーカー配置の断面図。CisscaRoom2と同じく横が奥行き(Y)、縦が高さ(Z)で、部屋の高さ、耳の高さの線と
	/// アイコン、スピーカーとその狙いを描きます。方眼のサイズは平面図CisscaSetting1から受け取ります。
	/// 編集中(ToolEditing)はToolSpeakerの種類のスピーカーを選び、ToolActionに従って移動・削除します。
	/// </summary>
	public class CisscaSetting2 : UserControl
	{
		#region 定数
		/// <summary>枠の左側に表示する投影線のサイズ</summary>
		private const int cLeftProjectionLineSize = 20;
		/// <summary>投影線幅</summary>
		private const int cProjectionWidth = 5;
		/// <summary>投影線余白幅</summary>
		private const int cProjectionMargin = 10;
		/// <summary>スピーカーの印の半径</summary>
		private const int cSpeakerSize = 6;
		/// <summary>移動で下げられる最低の高さ(0以下は削除の印)</summary>
		private const float cMinHeight = 0.01f;
		/// <summary>スピーカーの種類ごとの色(CisscaSetting1と同じ)</summary>
		private static readonly Color cCeilingColor = Color.RoyalBlue;
		private static readonly Color cSurfaceColor = Color.DarkOrange;
		private static readonly Color cSubwooferColor = Color.Purple;
		private static readonly Color cPickColor = Color.Red;
		#endregion

		#region フィールド
		private Project _Project;
		private Cissca.Resources.Resources _Resources;
		private int _SquareSize = 20;
		private Color _TargetBackColor = Color.SkyBlue;
		private Color _LineColor = Color.Black;
		private int _LineWidth = 1;
		private Color _ProjectionLineColor = Color.Blue;
		private int _ProjectionLineWodth = 1;
		private Color _EarLineColor = Color.Orange;
		private int _EarLineWidth = 1;
		private object _EarIcon;
		private Color _ResultLineColor = Color.LightGreen;
		private int _ResultLineWidth = 1;
		private double _ResultPointerSize = 0.2;

		private bool _ToolEditing = false;
		private ToolSpeakers _ToolSpeaker = ToolSpeakers.None;
		private ToolAction _ToolAction = ToolAction.None;

		/// <summary>描画部分</summary>
		private Rectangle _PaintRect;
		/// <summary>部屋の断面の枠</summary>
		private Rectangle _TargetRect;

		/// <summary>選んだスピーカー</summary>
		private SpeakerItem _PickItem;
		/// <summary>編集中にボタンを押しているか、押してから動かしたか</summary>
		private bool _Dragging = false;
		private bool _Moved = false;
		#endregion

		#region イベント
		/// <summary>スピーカーを選んだ</summary>
		public event EventHandler SpeakerChanged;
		/// <summary>スピーカーの移動・削除を終えた</summary>
		public event EventHandler SpeakerOperationComplete;
		#endregion

		public CisscaSetting2()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		#region プロパティ
		public Project Project { get { return _Project; } set { _Project = value; _PickItem = null; } }
		public Cissca.Resources.Resources Resources { get { return _Resources; } set { _Resources = value; } }
		/// <summary>四角紙のサイズ(1m/1ftのピクセル数)</summary>
		public int SquareSize { get { return _SquareSize; } set { _SquareSize = value; } }
		public Color TargetBackColor { get { return _TargetBackColor; } set { _TargetBackColor = value; } }
		public Color LineColor { get { return _LineColor; } set { _LineColor = value; } }
		public int LineWidth { get { return _LineWidth; } set { _LineWidth = value; } }
		public Color ProjectionLineColor { get { return _ProjectionLineColor; } set { _ProjectionLineColor = value; } }
		public int ProjectionLineWodth { get { return _ProjectionLineWodth; } set { _ProjectionLineWodth = value; } }
		public Color EarLineColor { get { return _EarLineColor; } set { _EarLineColor = value; } }
		public int EarLineWidth { get { return _EarLineWidth; } set { _EarLineWidth = value; } }
		/// <summary>耳の位置を示すアイコン(System.Drawing.Image)</summary>
		public object EarIcon { get { return _EarIcon; } set { _EarIcon = value; Invalidate(); } }
		/// <summary>狙いの線の色と幅</summary>
		public Color ResultLineColor { get { return _ResultLineColor; } set { _ResultLineColor = value; } }
		public int ResultLineWidth { get { return _ResultLineWidth; } set { _ResultLineWidth = value; } }
		/// <summary>狙いの点の半径(部屋の単位)</summary>
		public double ResultPointerSize { get { return _ResultPointerSize; } set { _ResultPointerSize = value; } }

		public bool ToolEditing { get { return _ToolEditing; } set { _ToolEditing = value; ClearPick(); } }
		public ToolSpeakers ToolSpeaker { get { return _ToolSpeaker; } set { _ToolSpeaker = value; ClearPick(); } }
		public ToolAction ToolAction { get { return _ToolAction; } set { _ToolAction = value; } }

		/// <summary>
		/// レポート用の画像。読むたびに今の状態を新しい画像に描きます。
		/// </summary>
		public Image ReportImage
		{
			get
			{
				Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(Color.White);
					RoomPaint(g);
				}
				return bitmap;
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
		/// 断面を横は中央に、縦は床を描画部分の下にそろえて置きます(CisscaRoom2と同じ)。
		/// </summary>
		private void SetTargetRect()
		{
			_PaintRect = new Rectangle(cLeftProjectionLineSize, 0, Width - cLeftProjectionLineSize - 3, Height - 3);
			int w = (int)(_Project.Room.Depth * _SquareSize);
			int h = (int)(_Project.Room.Height * _SquareSize);
			_TargetRect = new Rectangle(_PaintRect.X + (_PaintRect.Width - w) / 2, Math.Max(0, _PaintRect.Bottom - h), w, h);
		}

		/// <summary>
		/// 部屋の位置(Y,Z)の画面上の位置
		/// </summary>
		private PointF ToScreen(Vector3 pos)
		{
			return new PointF(_TargetRect.X + pos.Y * _SquareSize, _TargetRect.Bottom - pos.Z * _SquareSize);
		}
		#endregion

		#region 描画
		private void RoomPaint(Graphics g)
		{
			if (_Project == null)
			{
				return;
			}
			SetTargetRect();
			using (Pen p = new Pen(_LineColor, _LineWidth))
			using (SolidBrush b = new SolidBrush(_TargetBackColor))
			{
				g.DrawRectangle(p, _PaintRect);
				g.FillRectangle(b, _TargetRect);
				// 方眼は部屋の左下から
				for (int x = _TargetRect.X - (_TargetRect.X - _PaintRect.X) / _SquareSize * _SquareSize; x < _PaintRect.Right; x += _SquareSize)
				{
					g.DrawLine(p, x, _PaintRect.Top, x, _PaintRect.Bottom);
				}
				for (int y = _TargetRect.Bottom - (_TargetRect.Bottom - _PaintRect.Y) / _SquareSize * _SquareSize; y < _PaintRect.Bottom; y += _SquareSize)
				{
					g.DrawLine(p, _PaintRect.Left, y, _PaintRect.Right, y);
				}
				g.DrawRectangle(p, _TargetRect);
			}
			DrawProjectionLine(g);
			DrawEarLine(g);

			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Pen p = new Pen(_ResultLineColor, _ResultLineWidth))
			{
				_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) => DrawTargets(g, p, item));
			}
			_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) => DrawSpeaker(g, type, item));
			g.SmoothingMode = SmoothingMode.Default;
		}

		/// <summary>
		/// 高さ(Z)の投影線を左側に描く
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
		/// 耳の高さの線と、その右にアイコンを描く
		/// </summary>
		private void DrawEarLine(Graphics g)
		{
			int y = _TargetRect.Bottom - (int)(_Project.Room.ListeningHeight * _SquareSize);
			using (Pen p = new Pen(_EarLineColor, _EarLineWidth))
			{
				g.DrawLine(p, _TargetRect.Left, y, _TargetRect.Right, y);
			}
			if (_EarIcon != null)
			{
				g.DrawImage((Image)_EarIcon, new Point(_TargetRect.Right + cProjectionMargin, y - 15));
			}
		}

		/// <summary>
		/// スピーカーから狙いの点への線と狙いの点を描く
		/// </summary>
		private void DrawTargets(Graphics g, Pen p, SpeakerItem item)
		{
			PointF s = ToScreen(item.GlobalPos);
			float r = (float)(_ResultPointerSize * _SquareSize);
			foreach (SpeakerTarget target in item.Targets)
			{
				if (target.Enabled)
				{
					PointF t = ToScreen(target.TargetPoint);
					g.DrawLine(p, s, t);
					g.DrawEllipse(p, t.X - r, t.Y - r, r * 2, r * 2);
				}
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
				SetTargetRect();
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
		/// 移動では選んだスピーカーの奥行きと高さを部屋の中でマウスに付いて動かし、狙いの点も同じ奥行きだけ動かします。
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_Dragging && _ToolAction == ToolAction.Move && _PickItem != null)
			{
				Vector3 pos = _PickItem.GlobalPos;
				float y = Math.Max(0, Math.Min(_Project.Room.Depth, (float)(e.X - _TargetRect.X) / _SquareSize));
				float z = Math.Max(cMinHeight, Math.Min(_Project.Room.Height, (float)(_TargetRect.Bottom - e.Y) / _SquareSize));
				foreach (SpeakerTarget target in _PickItem.Targets)
				{
					target.TargetPoint.Y += y - pos.Y;
				}
				pos.Y = y;
				pos.Z = z;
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
