/*
 * Paints a step tile as a full-size panel colour with a TagWidth-wide tag strip along its left
 * edge, both chosen from the enabled, selected and hover flags. Every property setter goes through
 * SetValue, which reapplies the state colours to the child controls and repaints, so children
 * match the panel. Each added child is wired to forward its clicks as the tile's Click and to
 * recheck hover, so labels inside the tile act as part of it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cissca.Win
{
	/// <summary>
	/// 左列のステップのタイル。左端にTagWidth幅のタグ、その右にパネルを状態の色で描きます。
	/// 子コントロール(要約のラベル)はパネルの色になり、そのクリックはタイルのクリックになります。
	/// </summary>
	public class CisscaItemPanel : UserControl
	{
		#region フィールド
		private bool _CisscaEnabled = true;
		private bool _Selected = false;
		/// <summary>マウスが上にあるか</summary>
		private bool _Hover = false;
		private int _TagWidth = 10;

		/// <summary>
		/// Panel and tag colours for each state; GetStateColors chooses among them.
		/// </summary>
		private Color _PanelEnableBackColor = Color.LightGray;
		private Color _PanelEnableForeColor = Color.Black;
		private Color _PanelDisableBackColor = Color.Gray;
		private Color _PanelDisableForeColor = Color.Black;
		private Color _SelectedPanelEnableBackColor = Color.Black;
		private Color _SelectedPanelEnableForeColor = Color.White;
		private Color _SelectedPanelDisableBackColor = Color.DarkGray;
		private Color _SelectedPanelDisableForeColor = Color.Black;
		private Color _TagEnableBackColor = Color.LightGray;
		private Color _TagDisableBackColor = Color.Gray;
		private Color _SelectedTagEnableBackColor = Color.Red;
		private Color _SelectedTagDisableBackColor = Color.DarkGray;
		private Color _HoverPanelBackColor = Color.DarkCyan;
		private Color _HoverPanelForeColor = Color.White;
		private Color _HoverTagBackColor = Color.DarkCyan;
		#endregion

		public CisscaItemPanel()
		{
			// ResizeRedraw repaints on every resize, so the tag strip keeps the full height.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw, true);
		}

		#region プロパティ
		/// <summary>ステップに進めるか</summary>
		public bool CisscaEnabled { get { return _CisscaEnabled; } set { SetValue(ref _CisscaEnabled, value); } }
		/// <summary>現在のステップか</summary>
		public bool Selected { get { return _Selected; } set { SetValue(ref _Selected, value); } }
		public int TagWidth { get { return _TagWidth; } set { SetValue(ref _TagWidth, value); } }

		public Color PanelEnableBackColor { get { return _PanelEnableBackColor; } set { SetValue(ref _PanelEnableBackColor, value); } }
		public Color PanelEnableForeColor { get { return _PanelEnableForeColor; } set { SetValue(ref _PanelEnableForeColor, value); } }
		public Color PanelDisableBackColor { get { return _PanelDisableBackColor; } set { SetValue(ref _PanelDisableBackColor, value); } }
		public Color PanelDisableForeColor { get { return _PanelDisableForeColor; } set { SetValue(ref _PanelDisableForeColor, value); } }
		public Color SelectedPanelEnableBackColor { get { return _SelectedPanelEnableBackColor; } set { SetValue(ref _SelectedPanelEnableBackColor, value); } }
		public Color SelectedPanelEnableForeColor { get { return _SelectedPanelEnableForeColor; } set { SetValue(ref _SelectedPanelEnableForeColor, value); } }
		public Color SelectedPanelDisableBackColor { get { return _SelectedPanelDisableBackColor; } set { SetValue(ref _SelectedPanelDisableBackColor, value); } }
		public Color SelectedPanelDisableForeColor { get { return _SelectedPanelDisableForeColor; } set { SetValue(ref _SelectedPanelDisableForeColor, value); } }
		public Color TagEnableBackColor { get { return _TagEnableBackColor; } set { SetValue(ref _TagEnableBackColor, value); } }
		public Color TagDisableBackColor { get { return _TagDisableBackColor; } set { SetValue(ref _TagDisableBackColor, value); } }
		public Color SelectedTagEnableBackColor { get { return _SelectedTagEnableBackColor; } set { SetValue(ref _SelectedTagEnableBackColor, value); } }
		public Color SelectedTagDisableBackColor { get { return _SelectedTagDisableBackColor; } set { SetValue(ref _SelectedTagDisableBackColor, value); } }
		public Color HoverPanelBackColor { get { return _HoverPanelBackColor; } set { SetValue(ref _HoverPanelBackColor, value); } }
		public Color HoverPanelForeColor { get { return _HoverPanelForeColor; } set { SetValue(ref _HoverPanelForeColor, value); } }
		public Color HoverTagBackColor { get { return _HoverTagBackColor; } set { SetValue(ref _HoverTagBackColor, value); } }
		#endregion

		/// <summary>
		/// 値を設定して、子コントロールの色を合わせ再描画します。
		/// </summary>
		private void SetValue<T>(ref T field, T value)
		{
			// SetHover also goes through here for _Hover, so any state change recolours the
			// children before the repaint.
			field = value;
			ApplyColors();
		}

		/// <summary>
		/// 状態のタグの色、パネルの背景色と文字色
		/// </summary>
		private void GetStateColors(out Color tag, out Color back, out Color fore)
		{
			// Disabled ignores hover, and when enabled, hover replaces both the selected and
			// unselected colours.
			if (!_CisscaEnabled)
			{
				tag = _Selected ? _SelectedTagDisableBackColor : _TagDisableBackColor;
				back = _Selected ? _SelectedPanelDisableBackColor : _PanelDisableBackColor;
				fore = _Selected ? _SelectedPanelDisableForeColor : _PanelDisableForeColor;
			}
			else if (_Hover)
			{
				tag = _HoverTagBackColor;
				back = _HoverPanelBackColor;
				fore = _HoverPanelForeColor;
			}
			else
			{
				tag = _Selected ? _SelectedTagEnableBackColor : _TagEnableBackColor;
				back = _Selected ? _SelectedPanelEnableBackColor : _PanelEnableBackColor;
				fore = _Selected ? _SelectedPanelEnableForeColor : _PanelEnableForeColor;
			}
		}

		private void ApplyColors()
		{
			Color tag, back, fore;
			GetStateColors(out tag, out back, out fore);
			// Only direct children are recoloured; controls nested deeper keep their own colours.
			foreach (Control ctrl in Controls)
			{
				ctrl.BackColor = back;
				ctrl.ForeColor = fore;
			}
			Invalidate();
		}

		#region イベント
		/// <summary>
		/// 子コントロールは色をパネルに合わせ、クリックとマウスの出入りをタイルに伝えます。
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			// Children cover parts of the tile, so a new handler on each added control raises the
			// child's clicks as the tile's own Click.
			e.Control.Click += delegate { OnClick(EventArgs.Empty); };
			e.Control.MouseEnter += delegate { SetHover(); };
			e.Control.MouseLeave += delegate { SetHover(); };
			// Gives the new child the current state colours immediately.
			ApplyColors();
			base.OnControlAdded(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			SetHover();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			SetHover();
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// マウスがタイルの上にあるかを調べ直します。
		/// </summary>
		private void SetHover()
		{
			// MousePosition is in screen coordinates, so it is converted first. Because the real
			// cursor position is checked, moving from the tile onto a child raises the tile's
			// MouseLeave but still keeps hover on.
			bool hover = ClientRectangle.Contains(PointToClient(MousePosition));
			if (hover != _Hover)
			{
				// Only an actual change calls SetValue, so repeated enter and leave events neither
				// recolour nor repaint.
				SetValue(ref _Hover, hover);
			}
		}
		#endregion

		protected override void OnPaint(PaintEventArgs pe)
		{
			Color tag, back, fore;
			GetStateColors(out tag, out back, out fore);
			using (SolidBrush b = new SolidBrush(back))
			{
				// The panel colour fills the whole client area first, then the tag strip is drawn
				// over the left TagWidth pixels at full height.
				pe.Graphics.FillRectangle(b, ClientRectangle);
			}
			using (SolidBrush b = new SolidBrush(tag))
			{
				pe.Graphics.FillRectangle(b, 0, 0, _TagWidth, Height);
			}
			base.OnPaint(pe);
		}
	}
}
