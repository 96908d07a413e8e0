/*
 * Draws the room's floor plan on a square grid, with an imported floor drawing as the background.
 * In Move mode the user can drag that drawing and zoom it with the wheel. Each paint fits the grid
 * size to this panel and to the section view's height, then draws the room through the shared
 * DrawRoom, whose DrawBackImage hook places the image between the room fill and the grid. Setting
 * any image property marks the image as changed, and the next paint that actually shows the image
 * reports it once through BackImagePainted. With no project, only the image is drawn.
 */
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
	public class CisscaRoom1 : CisscaRoomView
	{
		/// <summary>画面の動作</summary>
		public enum RoomScreenMode
		{
			Loading,    //表示のみ
			Move,       //背景画像をドラッグで移動し、ホイールで拡大縮小する
		}

		#region 定数
		/// <summary>ホイール1目盛りの拡大率</summary>
		private const float cWheelScale = 1.1f;
		#endregion

		#region フィールド
		/// <summary>
		/// Pixel height passed to FitSquareSize. The 300 default applies until the owner sets
		/// Room2Height.
		/// </summary>
		private int _Room2Height = 300;

		private Image _BackImage;
		private PointF _BackImageLocation = new PointF(0, 0);
		private float _BackImageScale = 1f;
		private bool _ImageVisible = true;
		private RoomScreenMode _ScreenMode = RoomScreenMode.Loading;
		/// <summary>背景画像の表示が変わり、BackImagePaintedをまだ知らせていないか</summary>
		private bool _BackImageChanged = false;

		/// <summary>ドラッグ開始時のマウス位置と画像位置</summary>
		private Point _DragStart;
		/// <summary>
		/// Image location when the drag started. Each move adds the whole offset since _DragStart
		/// to it, so rounding does not build up across many mouse moves.
		/// </summary>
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

		#region プロパティ
		public Project Project { get { return _Project; } set { _Project = value; } }
		/// <summary>断面図の高さ。方眼のサイズは部屋の高さもこの高さに収まるように決めます。</summary>
		public int Room2Height { get { return _Room2Height; } set { _Room2Height = value; } }

		/// <summary>背景画像(部屋の図面)</summary>
		public Image BackImage { get { return _BackImage; } set { _BackImage = value; ImageChanged(); } }
		/// <summary>背景画像の左上の、部屋の左上からの位置(メートル。Xが横、Yが縦)</summary>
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
				// Move mode shows the four-way cursor over the panel, and every other mode
				// restores the default cursor.
				Cursor = value == RoomScreenMode.Move ? Cursors.SizeAll : Cursors.Default;
			}
		}
		#endregion

		#region 再描画
		private void ImageChanged()
		{
			_BackImageChanged = true;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (_Project != null)
			{
				// 部屋の奥行きと幅がこのパネルに、高さが断面図に収まる方眼のサイズにし、方眼は部屋の左上から描く
				if (FitSquareSize(_Room2Height))
				{
					SquareSizeChanged?.Invoke(this, EventArgs.Empty);
				}
				DrawRoom(pe.Graphics, _TargetRect.Y);
				// The flag stays set while the image is null or hidden, so the event fires on the
				// first paint where the image really appears.
				if (_BackImageChanged && _BackImage != null && _ImageVisible)
				{
					_BackImageChanged = false;
					BackImagePainted?.Invoke(this, EventArgs.Empty);
				}
			}
			else if (_BackImage != null && _ImageVisible)
			{
				// 部屋がないときは画像だけを、幅をこのパネルに合わせて左上から描く
				float w = Width * _BackImageScale;
				// With no room, the width is the panel width times the scale and the height keeps
				// the image's aspect ratio. For example, a 400-pixel panel, scale 1.5 and a
				// 1200×900 image give 600×450 pixels.
				pe.Graphics.DrawImage(_BackImage, _BackImageLocation.X * _SquareSize, _BackImageLocation.Y * _SquareSize, w, w * _BackImage.Height / _BackImage.Width);
			}
			base.OnPaint(pe);
		}
		#endregion

		#region 描画
		/// <summary>
		/// 背景画像(部屋の図面)を描く
		/// </summary>
		protected override void DrawBackImage(Graphics g)
		{
			if (_BackImage != null && _ImageVisible)
			{
				g.DrawImage(_BackImage, GetBackImageRect(_BackImage, _BackImageLocation, _BackImageScale));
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
				// The pixel offset from the drag start is divided by the grid size to get display
				// units, which ToCalcSize converts to the stored unit. For example, with 40-pixel
				// squares an 80-pixel drag to the right is 2 display units. Assigning the property
				// marks the image as changed and repaints.
				BackImageLocation = new PointF(_DragLocation.X + _Project.Option.ToCalcSize((float)(e.X - _DragStart.X) / _SquareSize),
					_DragLocation.Y + _Project.Option.ToCalcSize((float)(e.Y - _DragStart.Y) / _SquareSize));
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Any button release ends the drag, even one whose press did not start it.
			_Dragging = false;
			base.OnMouseUp(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (_ScreenMode == RoomScreenMode.Move && _BackImage != null)
			{
				// A positive delta zooms in and zero or negative zooms out, by a factor of 1.1 per
				// step. The result is rounded to two decimals, so 1.0 becomes 1.1 going up, and
				// 0.909 becomes 0.91 going down.
				float scale = e.Delta > 0 ? _BackImageScale * cWheelScale : _BackImageScale / cWheelScale;
				BackImageScale = (float)Math.Round(scale, 2);
				ImageScaleChanged?.Invoke(this, EventArgs.Empty);
			}
			base.OnMouseWheel(e);
		}
		#endregion
	}
}
