/*
 * Plan view of the speaker layout, with depth across and width down. SetTargetRect fits the grid
 * to this panel and the section height, then always raises SquareSizeChanged so the section view
 * can take the grid size. ToScreen maps room X and Y with the axes swapped. DrawBackImage shows
 * either the imported drawing, placed by location and scale, or a sound pressure image transposed
 * and stretched onto the room frame. Coverage ellipses are rotated to lie along each aim, and
 * dragging moves a speaker in width and depth together with its aim points.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// スピーカー配置の平面図。部屋を方眼で描き、プロジェクトのスピーカーとその狙い・到達範囲を重ねます。
	/// 横が奥行き(Y)、縦が幅(X)で、下に並ぶ断面図CisscaSetting2と横位置をそろえます。
	/// 編集中(ToolEditing)はToolSpeakerの種類のスピーカーを選び、ToolActionに従って移動・削除します。
	/// </summary>
	public class CisscaSetting1 : CisscaSettingView
	{
		/// <summary>背景画像の種類</summary>
		public enum BackImageType
		{
			None,       //取り込んだ部屋の図面(BackImageLocation・BackImageScaleで配置、ImageVisibleで表示)
			SPLImage,   //音圧分布図(部屋の枠に合わせる)
		}

		#region フィールド
		private int _Room2Height = 300;

		/// <summary>
		/// Typed as object; DrawBackImage uses it only when it is an Image and draws nothing
		/// otherwise.
		/// </summary>
		private object _BackImage;
		private BackImageType _BackImageMode = BackImageType.None;
		private PointF _BackImageLocation = new PointF(0, 0);
		private float _BackImageScale = 1f;
		private bool _ImageVisible = true;
		#endregion

		#region イベント
		/// <summary>部屋に合わせて方眼のサイズを決めた(描くたび。断面図はこれで描き直します)</summary>
		public event EventHandler SquareSizeChanged;
		#endregion

		#region プロパティ
		/// <summary>断面図の高さ。方眼のサイズは部屋の高さもこの高さに収まるように決めます。</summary>
		public int Room2Height { get { return _Room2Height; } set { _Room2Height = value; } }

		/// <summary>背景画像(System.Drawing.Image)</summary>
		public object BackImage { get { return _BackImage; } set { _BackImage = value; Invalidate(); } }
		public BackImageType BackImageMode { get { return _BackImageMode; } set { _BackImageMode = value; Invalidate(); } }
		/// <summary>部屋の図面の左上の、部屋の左上からの位置(部屋の単位。Xが横、Yが縦)</summary>
		public PointF BackImageLocation { get { return _BackImageLocation; } set { _BackImageLocation = value; Invalidate(); } }
		/// <summary>部屋の図面の拡大率。1で画像の幅が部屋の奥行きに合います。</summary>
		public float BackImageScale { get { return _BackImageScale; } set { _BackImageScale = value; Invalidate(); } }
		public bool ImageVisible { get { return _ImageVisible; } set { _ImageVisible = value; Invalidate(); } }
		#endregion

		#region 再描画
		/// <summary>
		/// 画面に出さずに、背景画像の上に部屋とスピーカーを描きます(方眼のサイズと部屋の枠が今の大きさに合います)。
		/// 描いた画像はReportImageで受け取ります。
		/// </summary>
		public void SpeakerPaint()
		{
			ReportImage.Dispose();
		}

		/// <summary>
		/// 部屋の奥行きと幅がこのパネルに、高さが断面図に収まる方眼のサイズにします。
		/// 配置が変わっても方眼のサイズは変わらないことがあるので、毎回知らせます。
		/// </summary>
		protected override void SetTargetRect()
		{
			FitSquareSize(_Room2Height);
			SquareSizeChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// 部屋の位置(X,Y)の画面上の位置
		/// </summary>
		protected override PointF ToScreen(Vector3 pos)
		{
			// Depth gives the screen column and width gives the row. For example, X=2 and Y=3 with
			// grid 40 and the frame at (22, 27) give (142, 107).
			return new PointF(_TargetRect.X + pos.Y * _SquareSize, _TargetRect.Y + pos.X * _SquareSize);
		}
		#endregion

		#region 描画
		protected override void PaintRoom(Graphics g)
		{
			// 方眼は部屋の左上から
			DrawRoom(g, _TargetRect.Y);
		}

		/// <summary>
		/// 背景画像を描く。音圧分布図は横がX、縦がY(エンジンの書く向き)なので、縦横を入れ替えて部屋の枠に合わせる。
		/// </summary>
		protected override void DrawBackImage(Graphics g)
		{
			Image image = _BackImage as Image;
			if (image == null)
			{
				return;
			}
			if (_BackImageMode == BackImageType.SPLImage)
			{
				// The three points receive the image's top-left, top-right and bottom-left
				// corners. Sending top-right to the frame's bottom-left and bottom-left to the
				// frame's top-right transposes the image and stretches it over the whole frame,
				// ignoring location and scale.
				g.DrawImage(image, new Point[] { _TargetRect.Location, new Point(_TargetRect.Left, _TargetRect.Bottom), new Point(_TargetRect.Right, _TargetRect.Top) });
			}
			else if (_ImageVisible)
			{
				// ImageVisible, location and scale take effect only in None mode.
				g.DrawImage(image, GetBackImageRect(image, _BackImageLocation, _BackImageScale));
			}
		}

		/// <summary>
		/// 到達範囲(狙いの向きにRadiusX、横にRadiusYの楕円)を描く
		/// </summary>
		protected override void DrawCoverAreas(Graphics g, Pen p, PointF s, PointF t, SpeakerTarget target)
		{
			GraphicsState state = g.Save();
			g.TranslateTransform(t.X, t.Y);
			// Rotates the axes so each ellipse's X radius lies along the line from speaker to aim
			// point; Atan2 gives radians, converted here to degrees. If the two points coincide,
			// Atan2 returns 0 and the ellipses stay unrotated.
			g.RotateTransform((float)(Math.Atan2(t.Y - s.Y, t.X - s.X) * 180 / Math.PI));
			foreach (CoverArea area in target.CoverAreas)
			{
				// Radii are converted from room units to pixels. An area with a zero or negative
				// radius is skipped.
				float rx = area.RadiusX * _SquareSize;
				float ry = area.RadiusY * _SquareSize;
				if (rx > 0 && ry > 0)
				{
					g.DrawEllipse(p, -rx, -ry, rx * 2, ry * 2);
				}
			}
			// Restoring the state keeps this translation and rotation from affecting the next
			// target and the speaker markers.
			g.Restore(state);
		}
		#endregion

		#region 編集
		/// <summary>
		/// 選んだスピーカーの幅と奥行きを動かし、狙いの点も同じだけ動かします。
		/// </summary>
		protected override void MoveSpeaker(SpeakerItem item, Point point)
		{
			Vector3 pos = item.GlobalPos;
			// The inverse of ToScreen, clamped to the room. The screen row gives width X and the
			// column gives depth Y; for example, frame top 27, grid 40 and a mouse y of 147 give X
			// = 3.
			float x = Math.Max(0, Math.Min(_Project.Room.Width, (float)(point.Y - _TargetRect.Y) / _SquareSize));
			float y = Math.Max(0, Math.Min(_Project.Room.Depth, (float)(point.X - _TargetRect.X) / _SquareSize));
			foreach (SpeakerTarget target in item.Targets)
			{
				// Each target moves by the same delta as the speaker, so the aim's direction and
				// distance are kept. For example, moving from X=2 to X=3 adds 1 to every target's
				// X.
				target.TargetPoint.X += x - pos.X;
				target.TargetPoint.Y += y - pos.Y;
			}
			pos.X = x;
			pos.Y = y;
		}
		#endregion
	}
}
