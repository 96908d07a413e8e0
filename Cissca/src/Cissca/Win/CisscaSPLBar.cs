/*
 * Draws a vertical scale control: a stretched background image in a left strip, text labels for
 * chosen integer steps between SPLMin and SPLMax, and two picture-box pointers for a target and a
 * result value. Setting SPLMin or SPLMax rebuilds a top-down list of integer steps, highest first,
 * and requests a repaint. Each paint fills the area right of the strip with BackColor, writes the
 * labels, then moves the pointers to the row whose step equals the integer part of each value.
 * ResultSPL, TargetSPL and DisplayValues do not repaint on their own, so their changes show on the
 * next paint.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cissca.Resources;

namespace Cissca.Win
{
    public partial class CisscaSPLBar : UserControl
    {
        #region SPLItem class

        /// <summary>
        /// Row record shared by both maps; in the value map Seq is the 1-based row index counted
        /// from the top, which sets the vertical position of labels and pointers.
        /// </summary>
        private class SPLItem
        {
            private Color _BackColor = Color.White;
            public Color BackColor
            {
                set { _BackColor = value; }            
                get { return _BackColor; }             
            }

            private int _Value;
            public int Value
            {
                set { _Value = value; }
                get { return _Value; }
            }

            private int _Seq;
            public int Seq
            {
                set { _Seq = value; }
                get { return _Seq; }
            }
        }

        #endregion

        #region Literals

        /// <summary>
        /// Width in pixels of the left strip that SetBackColor leaves unpainted so the background
        /// image shows there; also the x where the result pointer's left edge sits and the target
        /// pointer is centered.
        /// </summary>
        private const int cBarWidth = 15;

        #endregion

        #region Variables

        /// <summary>
        /// Either bound can be set alone; the map is rebuilt with whatever the other bound holds at
        /// that moment.
        /// </summary>
        private int _SPLMax;
        private int _SPLMin;

        private float _ResultSPL;
        private float _TargetSPL;

        /// <summary>
        /// Steps whose value exactly equals one of these integers get a text label; steps not
        /// listed are left blank, and an empty list gives no labels.
        /// </summary>
        private List<int> _DosplayValues = new List<int>();

        private List<SPLItem> SPLCOLORMAP = new List<SPLItem>();
        private List<SPLItem> SPLVALUEMAP = new List<SPLItem>();

        /// <summary>
        /// Supplies the background and pointer images that the constructor puts in place of the
        /// designer images.
        /// </summary>
        private Resources.Resources _Resources = new Resources.Resources(Program.DPICoeff);

        #endregion

        #region Property

        public List<int> DisplayValues
        {
            get { return _DosplayValues; }
            set { _DosplayValues = value; }
        }

        public int SPLMax
        {
            get { return _SPLMax; }
            // Setting SPLMax to 100 while SPLMin is 0 builds 101 rows, from 100 at the top down to
            // 0.
            set { _SPLMax = value; CreateValueMap(_SPLMin, _SPLMax); }
        }

        public int SPLMin
        {
            get { return _SPLMin; }
            set { _SPLMin = value; CreateValueMap(_SPLMin, _SPLMax); }
        }

        public float ResultSPL
        {
            get { return _ResultSPL; }
            // Only stores the value; the result pointer moves when the control next paints.
            set { _ResultSPL = value; }
        }

        public float TargetSPL
        {
            get { return _TargetSPL; }
            set { _TargetSPL = value; }
        }


        /// <summary>
        /// Read during painting to show or hide both pointers.
        /// </summary>
        public bool IsDefaultFrequency { get; set; }

        #endregion

        #region Constructor

        public CisscaSPLBar()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these images replace the ones the designer loaded
            // from the resx.
            BackgroundImage = (Image)_Resources.GetObject("SPL_COLOR");
            picResultPointer.Image = (Image)_Resources.GetObject("Result_Pointer");
            picTargetPointer.Image = (Image)_Resources.GetObject("Target_Pointer");
        }

        #endregion

        #region Methods

        private void CreateColorMap()
        {
            SPLItem splColor = null;
            SPLCOLORMAP.Clear();
            for (int i = 1; i <= 21; i++)
            {
                splColor = new SPLItem();
                splColor.Value = 0;
                splColor.Seq = i;
                splColor.BackColor = GetColor(i);
                SPLCOLORMAP.Add(splColor);
            }
        }

        /// <summary>
        /// Maps 1 to 21 onto a fixed gradient from dark red through yellow and green to cyan; any
        /// other number gives black.
        /// </summary>
        private Color GetColor(int seq)
        {
            Color clr = Color.White;
            switch (seq)
            {
                case 1:
                    clr = Color.FromArgb(168, 0, 0);
                    break;
                case 2:
                    clr = Color.FromArgb(208, 0, 0);
                    break;
                case 3:
                    clr = Color.FromArgb(244, 1, 0);
                    break;
                case 4:
                    clr = Color.FromArgb(255, 25, 0);
                    break;
                case 5:
                    clr = Color.FromArgb(255, 62, 0);
                    break;
                case 6:
                    clr = Color.FromArgb(255, 101, 0);
                    break;
                case 7:
                    clr = Color.FromArgb(255, 137, 0);
                    break;
                case 8:
                    clr = Color.FromArgb(255, 172, 0);
                    break;
                case 9:
                    clr = Color.FromArgb(255, 203, 0);
                    break;
                case 10:
                    clr = Color.FromArgb(255, 230, 0);
                    break;
                case 11:
                    clr = Color.FromArgb(251, 253, 0);
                    break;
                case 12:
                    clr = Color.FromArgb(230, 255, 0);
                    break;
                case 13:
                    clr = Color.FromArgb(205, 255, 0);
                    break;
                case 14:
                    clr = Color.FromArgb(176, 255, 0);
                    break;
                case 15:
                    clr = Color.FromArgb(143, 255, 0);
                    break;
                case 16:
                    clr = Color.FromArgb(107, 255, 0);
                    break;
                case 17:
                    clr = Color.FromArgb(69, 255, 0);
                    break;
                case 18:
                    clr = Color.FromArgb(17, 255, 91);
                    break;
                case 19:
                    clr = Color.FromArgb(1, 255, 164);
                    break;
                case 20:
                    clr = Color.FromArgb(0, 244, 207);
                    break;
                case 21:
                    clr = Color.FromArgb(0, 250, 244);
                    break;
                default:
                    clr = Color.Black;
                    break;

            }

            return clr;

        }

        /// <summary>
        /// For min 40 and max 42 the list is (42, seq 1), (41, seq 2), (40, seq 3); if min is
        /// greater than max the loop never runs, the list is empty, and painting then skips labels
        /// and pointers.
        /// </summary>
        private void CreateValueMap(int min, int max)
        {
            SPLItem splMap = null;
            SPLVALUEMAP.Clear();
            int seq = 1;
            for (int i = max; i >= min; i--)
            {
                splMap = new SPLItem();

                splMap.Value = i;
                splMap.Seq = seq;
                splMap.BackColor = Color.White;

                SPLVALUEMAP.Add(splMap);

                seq++;
            }

            this.Invalidate();
        }


        /// <summary>
        /// Background fill comes first so labels are drawn over it; the two mark methods only move
        /// child picture boxes, which paint themselves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            SetBackColor(pe);
            SetSPLValue(pe);

            SetTargetMark(pe);
            SetResultMark(pe);
            base.OnPaint(pe);
        }

        private void SetBackColor(PaintEventArgs pe)
        {
            SolidBrush brush = new SolidBrush(this.BackColor);
            // The rectangle starts at cBarWidth but uses the full Width, so it runs past the right
            // edge and is clipped there.
            pe.Graphics.FillRectangle(brush, cBarWidth, 0, this.Width, this.Height);
        }

        private void SetSPLValue(PaintEventArgs pe)
        {
            if (SPLVALUEMAP.Count > 0)
            {
                // Height / Count is integer division before the float assignment: Height 360 with
                // 101 rows gives 3, so rows span y 0 to 300 and the area below stays unlabeled.
                float distance = this.Height / SPLVALUEMAP.Count;
                // Fixed text x just right of the 15-pixel strip.
                float x = 20;

                foreach (var item in SPLVALUEMAP)
                {
                    if (CheckDisplayValue(item.Value))
                    {
                        pe.Graphics.DrawString(item.Value.ToString(), this.Font, Brushes.Black, x, (item.Seq - 1) * distance);
                    }
                }
            }
        }

        private void SetResultMark(PaintEventArgs pe)
        {

            // Unlike the target pointer, visibility is set before the empty-map check, so it is
            // updated even when no rows exist.
            picResultPointer.Visible = IsDefaultFrequency;

            const int redCircleLineHeight = 13;
            const int redMarkHeight = 17;
            if (SPLVALUEMAP.Count > 0)
            {
                float distance = this.Height / SPLVALUEMAP.Count;
                bool isExist = false;
                int seq = 0;
                // Integer division; a 150-pixel-wide control gives a 50-pixel square pointer.
                float width = this.Width / 3;
                foreach (var item in SPLVALUEMAP)
                {
                    // The cast truncates toward zero, so 72.9 matches the 72 row.
                    if (item.Value == (int)_ResultSPL)
                    {
                        isExist = true;
                        seq = item.Seq;
                        break;
                    }
                }

                // Every integer from SPLMin to SPLMax is in the map, so no match means the value
                // lies outside the range: above the top step it goes to row 1, otherwise to Count
                // + 1, one row below the last.
                if (!isExist)
                {
                    if (SPLVALUEMAP[0].Value < _ResultSPL)
                    {
                        seq = 1;
                    }
                    else
                    {
                        seq = SPLVALUEMAP.Count + 1;
                    }
                }

                // With distance 3 and seq 31, y is 91; the clamps keep y no lower than 13 -
                // width/2, which is -12 for width 50, and no higher than Height - 17, which is 343
                // for Height 360.
                int y = (int)((seq - 1) * distance) + 1;
                if (y < redCircleLineHeight - width / 2)
                {
                    y = (int)(redCircleLineHeight - width / 2);
                }
                if (y > Height - redMarkHeight)
                {
                    y = Height - redMarkHeight;
                }

                picResultPointer.Location = new Point(cBarWidth, y);
                picResultPointer.Size = new Size((int)width, (int)width);
            }

        }

        private void SetTargetMark(PaintEventArgs pe)
        {
            const int redCircleLineHeight = 13;
            const int redMarkHeight = 20;
            if (SPLVALUEMAP.Count > 0)
            {
                float distance = this.Height / SPLVALUEMAP.Count;
                bool isExist = false;
                int seq = 0;
                // Half the width, so a 150-wide control gives a 75-pixel square target pointer.
                float width = this.Width / 2;
                
                // Inside the count check, so with an empty map this pointer keeps its previous
                // visibility.
                picTargetPointer.Visible = IsDefaultFrequency;

                foreach (var item in SPLVALUEMAP)
                {
                    if (item.Value == (int)_TargetSPL)
                    {
                        isExist = true;
                        seq = item.Seq;
                        break;
                    }
                }

                if (!isExist)
                {
                    if (SPLVALUEMAP[0].Value < _TargetSPL)
                    {
                        seq = 1;
                    }
                    else
                    {
                        seq = SPLVALUEMAP.Count + 1;
                    }
                }

                // Offset of -2 instead of the result pointer's +1, moving this pointer slightly
                // higher for the same row.
                int y = (int)((seq - 1) * distance) - 2;
                
                if (y < redCircleLineHeight - width / 2)
                {
                    y = (int)(redCircleLineHeight - width / 2);
                }

                if (y > Height - redMarkHeight)
                {
                    y = Height - redMarkHeight;
                }
                
                // Centers the pointer on x = cBarWidth; with width 75 its left edge is at 15 - 37
                // = -22, partly beyond the control's left side.
                picTargetPointer.Location = new Point(cBarWidth - (int)(width / 2), y);
                picTargetPointer.Size = new Size((int)width, (int)width);
            }
        }


        /// <summary>
        /// Linear scan of DisplayValues stopping at the first equal entry; duplicates in the list
        /// have no extra effect.
        /// </summary>
        private bool CheckDisplayValue(int value)
        {
            bool check = false;
            foreach (int checkValue in _DosplayValues)
            {
                if (checkValue == value)
                {
                    check = true;
                    break;
                }
            }
            return check;
        }

        #endregion
    }
}
