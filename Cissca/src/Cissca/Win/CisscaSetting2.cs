/*
 * Section view of the speaker layout, drawing depth across and height upward, with the floor on
 * the bottom of the drawing area. It uses the grid size set from outside instead of fitting its
 * own, and places the frame with the plan's horizontal formula so both views line up. It adds the
 * listening-height line and icon. Dragging changes a speaker's depth and height but keeps the
 * height above zero, because zero marks deletion.
 */
using System;
using System.Drawing;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// スピーカー配置の断面図。CisscaRoom2と同じく横が奥行き(Y)、縦が高さ(Z)で、部屋の高さ、耳の高さの線と
	/// アイコン、スピーカーとその狙いを描きます。方眼のサイズは平面図CisscaSetting1から受け取ります。
	/// 編集中(ToolEditing)はToolSpeakerの種類のスピーカーを選び、ToolActionに従って移動・削除します。
	/// </summary>
	public class CisscaSetting2 : CisscaSettingView
	{
		#region 定数
		/// <summary>移動で下げられる最低の高さ(0以下は削除の印)</summary>
		private const float cMinHeight = 0.01f;
		#endregion

		#region フィールド
		private Color _EarLineColor = Color.Orange;
		private int _EarLineWidth = 1;
		private object _EarIcon;
		#endregion

		#region プロパティ
		public Color EarLineColor { get { return _EarLineColor; } set { _EarLineColor = value; } }
		public int EarLineWidth { get { return _EarLineWidth; } set { _EarLineWidth = value; } }
		/// <summary>耳の位置を示すアイコン(System.Drawing.Image)</summary>
		public object EarIcon { get { return _EarIcon; } set { _EarIcon = value; Invalidate(); } }
		#endregion

		#region 再描画
		/// <summary>
		/// 断面を横は中央に、縦は床を描画部分の下にそろえて置きます(CisscaRoom2と同じ)。
		/// </summary>
		protected override void SetTargetRect()
		{
			_PaintRect = new Rectangle(cLeftProjectionLineSize, 0, Width - cLeftProjectionLineSize - 3, Height - 3);
			int w = (int)(_Project.Room.Depth * _SquareSize);
			int h = (int)(_Project.Room.Height * _SquareSize);
			// Horizontal placement uses the same centring as FitSquareSize, so x positions match
			// the plan above. If the room is taller than the area, the top is held at 0.
			_TargetRect = new Rectangle(_PaintRect.X + (_PaintRect.Width - w) / 2, Math.Max(0, _PaintRect.Bottom - h), w, h);
		}

		/// <summary>
		/// 部屋の位置(Y,Z)の画面上の位置
		/// </summary>
		protected override PointF ToScreen(Vector3 pos)
		{
			// Z grows upward from the frame bottom. For example, with grid 40, Z = 2.5 lands 100
			// pixels above the floor line.
			return new PointF(_TargetRect.X + pos.Y * _SquareSize, _TargetRect.Bottom - pos.Z * _SquareSize);
		}
		#endregion

		#region 描画
		protected override void PaintRoom(Graphics g)
		{
			// 方眼は部屋の左下から
			DrawRoom(g, _TargetRect.Bottom);
			DrawEarLine(g);
		}

		/// <summary>
		/// 耳の高さの線と、その右にアイコンを描く
		/// </summary>
		private void DrawEarLine(Graphics g)
		{
			// ListeningHeight is in room units above the floor, converted to pixels like any Z.
			int y = _TargetRect.Bottom - (int)(_Project.Room.ListeningHeight * _SquareSize);
			using (Pen p = new Pen(_EarLineColor, _EarLineWidth))
			{
				g.DrawLine(p, _TargetRect.Left, y, _TargetRect.Right, y);
			}
			if (_EarIcon != null)
			{
				// EarIcon must hold an Image, since it is cast directly. The icon sits right of
				// the frame, its top 15 pixels above the line.
				g.DrawImage((Image)_EarIcon, new Point(_TargetRect.Right + cProjectionMargin, y - 15));
			}
		}
		#endregion

		#region 編集
		/// <summary>
		/// 選んだスピーカーの奥行きと高さを動かし、狙いの点も同じ奥行きだけ動かします。
		/// </summary>
		protected override void MoveSpeaker(SpeakerItem item, Point point)
		{
			Vector3 pos = item.GlobalPos;
			float y = Math.Max(0, Math.Min(_Project.Room.Depth, (float)(point.X - _TargetRect.X) / _SquareSize));
			// Height is measured upward from the floor and clamped between cMinHeight and the room
			// height, so a drag to the floor never sets Z to 0, the value OnMouseUp uses to
			// delete.
			float z = Math.Max(cMinHeight, Math.Min(_Project.Room.Height, (float)(_TargetRect.Bottom - point.Y) / _SquareSize));
			foreach (SpeakerTarget target in item.Targets)
			{
				// Only the targets' depth follows the speaker; their heights stay, so a height
				// change tilts the aim.
				target.TargetPoint.Y += y - pos.Y;
			}
			pos.Y = y;
			pos.Z = z;
		}
		#endregion
	}
}
