/*
 * Base class for the plan and section views of the speaker layout. It draws the room first, then
 * each speaker's aim lines, aim points and coverage areas, then the speaker markers on top. The
 * same drawing runs for the screen and for ReportImage, and each run recomputes the layout through
 * the subclass's SetTargetRect before ToScreen is used. In editing mode, a left press picks the
 * nearest speaker of the chosen kind. Moving with the button held moves it through the subclass's
 * MoveSpeaker, and releasing ends the move or, for Delete, sets the speaker's height to 0.
 * SpeakerChanged and SpeakerOperationComplete report these steps.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// スピーカー配置の図(平面図CisscaSetting1、断面図CisscaSetting2)の共通部分。部屋の上にプロジェクトのスピーカーとその狙いを描きます。
	/// 編集中(ToolEditing)はToolSpeakerの種類のスピーカーを選び、ToolActionに従って移動・削除します。
	/// </summary>
	public abstract class CisscaSettingView : CisscaRoomView
	{
		#region 定数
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
		private Color _ResultLineColor = Color.LightGreen;
		private int _ResultLineWidth = 1;
		private double _ResultPointerSize = 0.2;

		private bool _ToolEditing = false;
		private ToolSpeakers _ToolSpeaker = ToolSpeakers.None;
		private ToolAction _ToolAction = ToolAction.None;

		/// <summary>選んだスピーカー</summary>
		private SpeakerItem _PickItem;
		/// <summary>編集中にボタンを押しているか、押してから動かしたか</summary>
		private bool _Dragging = false;
		/// <summary>
		/// Set on the first move of a drag, so OnMouseUp reports completion only when the speaker
		/// actually moved.
		/// </summary>
		private bool _Moved = false;
		#endregion

		#region イベント
		/// <summary>スピーカーを選んだ</summary>
		public event EventHandler SpeakerChanged;
		/// <summary>スピーカーの移動・削除を終えた</summary>
		public event EventHandler SpeakerOperationComplete;
		#endregion

		#region プロパティ
		/// <summary>
		/// A new project drops the pick, since the picked item belongs to the old project.
		/// </summary>
		public Project Project { get { return _Project; } set { _Project = value; _PickItem = null; } }
		/// <summary>狙いの線と到達範囲の色と幅</summary>
		public Color ResultLineColor { get { return _ResultLineColor; } set { _ResultLineColor = value; } }
		public int ResultLineWidth { get { return _ResultLineWidth; } set { _ResultLineWidth = value; } }
		/// <summary>狙いの点の半径(部屋の単位)</summary>
		public double ResultPointerSize { get { return _ResultPointerSize; } set { _ResultPointerSize = value; } }

		/// <summary>
		/// Changing the editing mode or the speaker kind drops the pick and any drag in progress,
		/// then repaints.
		/// </summary>
		public bool ToolEditing { get { return _ToolEditing; } set { _ToolEditing = value; ClearPick(); } }
		public ToolSpeakers ToolSpeaker { get { return _ToolSpeaker; } set { _ToolSpeaker = value; ClearPick(); } }
		/// <summary>
		/// Changing the action keeps the pick, so a picked speaker can be switched between move and
		/// delete.
		/// </summary>
		public ToolAction ToolAction { get { return _ToolAction; } set { _ToolAction = value; } }

		/// <summary>
		/// レポート用の画像。読むたびに今の状態を新しい画像に描きます(レポートは受け取った画像を持ち続けます)。
		/// </summary>
		public Image ReportImage
		{
			get
			{
				// Each side is at least 1 pixel, because Bitmap can't be created with zero size.
				// The caller owns the returned bitmap.
				Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					// The control's own background is not painted here, so the report image starts
					// from white.
					g.Clear(Color.White);
					RoomPaint(g);
				}
				return bitmap;
			}
		}
		#endregion

		#region 再描画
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
		/// 方眼のサイズと部屋の枠を今の大きさに合わせます。
		/// </summary>
		protected abstract void SetTargetRect();

		/// <summary>
		/// 部屋の位置の画面上の位置
		/// </summary>
		protected abstract PointF ToScreen(Vector3 pos);
		#endregion

		#region 描画
		private void RoomPaint(Graphics g)
		{
			if (_Project == null)
			{
				return;
			}
			// The layout is recomputed on every draw, so a resize or a new grid size from the plan
			// is in place before ToScreen runs.
			SetTargetRect();
			PaintRoom(g);

			// 狙いと到達範囲を先に、スピーカーをその上に描く
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Pen p = new Pen(_ResultLineColor, _ResultLineWidth))
			{
				// Two passes over all items ensure every marker is drawn above every line. One pen
				// is shared by all targets.
				_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) => DrawTargets(g, p, item));
			}
			_Project.Speaker.ForEachItem((int type, int group, int index, SpeakerItem item) => DrawSpeaker(g, type, item));
			// Restores the default so any later drawing on this Graphics is not antialiased.
			g.SmoothingMode = SmoothingMode.Default;
		}

		/// <summary>
		/// スピーカーの下になる部屋の図(DrawRoomなど)を描く
		/// </summary>
		protected abstract void PaintRoom(Graphics g);

		/// <summary>
		/// スピーカーから狙いの点への線と狙いの点を描く
		/// </summary>
		private void DrawTargets(Graphics g, Pen p, SpeakerItem item)
		{
			PointF s = ToScreen(item.GlobalPos);
			// The aim point radius is in room units. For example, 0.2 with a 40-pixel grid gives 8
			// pixels.
			float r = (float)(_ResultPointerSize * _SquareSize);
			foreach (SpeakerTarget target in item.Targets)
			{
				// A disabled target draws nothing, including its coverage areas.
				if (target.Enabled)
				{
					PointF t = ToScreen(target.TargetPoint);
					g.DrawLine(p, s, t);
					g.DrawEllipse(p, t.X - r, t.Y - r, r * 2, r * 2);
					DrawCoverAreas(g, p, s, t, target);
				}
			}
		}

		/// <summary>
		/// 狙いの点(画面上のt、スピーカーはs)の到達範囲を描く
		/// </summary>
		protected virtual void DrawCoverAreas(Graphics g, Pen p, PointF s, PointF t, SpeakerTarget target)
		{
		}

		private void DrawSpeaker(Graphics g, int type, SpeakerItem item)
		{
			PointF s = ToScreen(item.GlobalPos);
			// Any type that is neither ceiling nor surface gets the subwoofer colour.
			Color color = type == SpeakerGenre.CeilingType ? cCeilingColor : type == SpeakerGenre.SurfaceType ? cSurfaceColor : cSubwooferColor;
			using (SolidBrush b = new SolidBrush(color))
			{
				g.FillEllipse(b, s.X - cSpeakerSize, s.Y - cSpeakerSize, cSpeakerSize * 2, cSpeakerSize * 2);
			}
			// The picked speaker gets a red outline 3 pixels wide, and all others get a thin black
			// one.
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
			// ToolSpeakers.None maps to type 0, but OnMouseDown never searches in that case.
			int toolType = _ToolSpeaker == ToolSpeakers.Ceiling ? SpeakerGenre.CeilingType
				: _ToolSpeaker == ToolSpeakers.Surface ? SpeakerGenre.SurfaceType
				: _ToolSpeaker == ToolSpeakers.Subwoofer ? SpeakerGenre.SubwooferType : 0;
			SpeakerItem found = null;
			// Only speakers closer than 7 pixels (marker radius plus one) count. A strictly closer
			// one replaces the current match, so on a tie the first in ForEachItem order wins. For
			// example, of speakers at 3 and 5 pixels, the one at 3 is picked.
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
				// Refreshes the layout before the hit test, so ToScreen matches the current size
				// even before the next paint.
				SetTargetRect();
				SpeakerItem item = FindSpeaker(e.Location);
				// Clicking empty space clears the pick without raising SpeakerChanged. Clicking
				// the picked speaker again changes nothing.
				if (item != _PickItem)
				{
					_PickItem = item;
					Invalidate();
					if (item != null)
					{
						SpeakerChanged?.Invoke(this, EventArgs.Empty);
					}
				}
				// The drag starts even when nothing was found; the move and release handlers check
				// _PickItem themselves.
				_Dragging = true;
				_Moved = false;
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// 移動では選んだスピーカーを部屋の中でマウスに付いて動かします。
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_Dragging && _ToolAction == ToolAction.Move && _PickItem != null)
			{
				// Passes the raw mouse position, so the speaker's centre follows the pointer, kept
				// inside the room by MoveSpeaker.
				MoveSpeaker(_PickItem, e.Location);
				_Moved = true;
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// スピーカーを画面上の点の位置へ、部屋の中で動かします。
		/// </summary>
		protected abstract void MoveSpeaker(SpeakerItem item, Point point);

		/// <summary>
		/// 削除では選んだスピーカーの上で離すと、高さを0にします(ForEachItemとCountSpeakerから外れます)。
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (_Dragging && _PickItem != null)
			{
				// Deletion needs the release over the same speaker that was pressed, so sliding
				// off before releasing cancels it.
				if (_ToolAction == ToolAction.Delete && FindSpeaker(e.Location) == _PickItem)
				{
					// The pick is cleared because a speaker with height 0 is no longer listed.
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
			// Any release ends the drag, whether or not an action was completed.
			_Dragging = false;
			base.OnMouseUp(e);
		}
		#endregion
	}
}
