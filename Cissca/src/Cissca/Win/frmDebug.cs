/*
 * A debug bench form that builds one CisscaData project on load, fills the room text boxes and
 * speaker combo boxes from it, and writes the room and speaker edits back into that project. Each
 * edit handler sets a single property on _cisscaData.Project and then calls Update; onUpdateDone
 * is attached as the project's OnUpdateResult delegate, stores the project it receives and
 * repaints cisscaSetting11. Both setting views are given the same Project object, and
 * cisscaSetting21 follows cisscaSetting11's square size through SquareSizeChanged. Other buttons
 * toggle the item panel x's states, set the SPL bar's range and load a background image into the
 * room view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CisscaPlatform;
using CisscaLogic;
using Cissca.Resources;
using System.Drawing.Imaging;

namespace Cissca.Win
{
    public partial class frmDebug : Form
    {
        public frmDebug()
        {
            InitializeComponent();
        }
        CisscaData _cisscaData;
        /// <summary>
        /// Built in a field initializer with Program.DPICoeff, so it exists before the constructor
        /// body runs; Load uses it for the ear icon and button5_Click for its error message.
        /// </summary>
        Cissca.Resources.Resources _Resources = new Cissca.Resources.Resources(Program.DPICoeff);

        /// <summary>
        /// Runs after InitializeComponent has wired the handlers, so each SelectedIndex assignment
        /// below that changes the index raises the matching SelectedIndexChanged handler, which
        /// writes the value back into the project and calls Update before the final Update at the
        /// end.
        /// </summary>
        private void frmDebug_Load(object sender, EventArgs e)
        {
            // These replace the hover colours and tag width the designer gave x.
            x.HoverPanelBackColor = Color.Blue;
            x.HoverPanelForeColor = Color.White; ;
            x.HoverTagBackColor = Color.Red;
            x.TagWidth = 20;

            // The static Project.Platform is set before any CisscaData or Project is created here.
            Project.Platform = new Win32Platform();
            //Windows用
            Cursor = Cursors.WaitCursor;
            _cisscaData = new CisscaData();
            // Attached before any Update call in this form, so an update result delivered through
            // OnUpdateResult reaches onUpdateDone.
            _cisscaData.Project.OnUpdateResult = new OnUpdateResultDelegate(onUpdateDone);
            _cisscaData.Project.OnSimulationResult = new OnSimulationResultDelegate(onSimulationDone);
            Cursor = Cursors.Default;

            // Both setting views are handed the same Project object that the handlers below
            // modify.
            cisscaSetting11.Project = _cisscaData.Project;
            cisscaSetting21.Project = _cisscaData.Project;
            // Room2Height takes cisscaSetting21's pixel height, 83 from the designer, not a room
            // dimension.
            cisscaSetting11.Room2Height = cisscaSetting21.Height;
            cisscaSetting21.EarIcon = (System.Drawing.Image)_Resources.GetObject("cis_icon_ear_on");

            txtWidth.Text = _cisscaData.Project.Room.Width.ToString();
            txtDepth.Text = _cisscaData.Project.Room.Depth.ToString();
            txtHeight.Text = _cisscaData.Project.Room.Height.ToString();
            txtEar.Text = _cisscaData.Project.Room.ListeningHeight.ToString();

            cmbCelingId.Items.Clear();
            foreach (var v in _cisscaData.Project.Speaker.CeilingSpeaker.Models)
            {
                cmbCelingId.Items.Add(v.ModelName);
            }
            cmbCelingId.SelectedIndex = _cisscaData.Project.Speaker.CeilingSpeaker.IndexOfCurrentModel();

            cmbCeilingDensity.Items.Clear();
            foreach(var v in _cisscaData.Project.Speaker.CeilingSpeaker.DensityTexts)
            {
                cmbCeilingDensity.Items.Add(v);
            }
            // DensityId is zero-based and maps straight to the combo index; a negative id leaves
            // the combo with no selection.
            if (_cisscaData.Project.Speaker.CeilingSpeaker.DensityId >= 0)
            {
                cmbCeilingDensity.SelectedIndex = _cisscaData.Project.Speaker.CeilingSpeaker.DensityId;
            }
            cmbCeilingLayout.Items.Clear();
            foreach (var v in _cisscaData.Project.Speaker.CeilingSpeaker.PatternTexts)
            {
                cmbCeilingLayout.Items.Add(v);
            }
            // PatternId is one-based: PatternId 3 selects item index 2, and 0 or less leaves
            // nothing selected. cmbCeilingLayout_SelectedIndexChanged adds the 1 back.
            if (_cisscaData.Project.Speaker.CeilingSpeaker.PatternId > 0)
            {
                cmbCeilingLayout.SelectedIndex = _cisscaData.Project.Speaker.CeilingSpeaker.PatternId - 1;
            }
            cmbSurfaceId.Items.Clear();
            foreach (var v in _cisscaData.Project.Speaker.SurfaceSpeaker.Models)
            {
                cmbSurfaceId.Items.Add(v.ModelName);
            }
            // A new project has no surface speaker or subwoofer (-1); the bench takes the first model, since
            // their layouts below need one.
            cmbSurfaceId.SelectedIndex = Math.Max(0, _cisscaData.Project.Speaker.SurfaceSpeaker.IndexOfCurrentModel());
            cmbSurfacePattern.Items.Clear();
            foreach(var v in _cisscaData.Project.Speaker.SurfaceSpeaker.LayoutTexts)
            {
                cmbSurfacePattern.Items.Add(v);
            }
            if (_cisscaData.Project.Speaker.SurfaceSpeaker.LayoutType >= 0)
            {
                cmbSurfacePattern.SelectedIndex = _cisscaData.Project.Speaker.SurfaceSpeaker.LayoutType;
            }
            // F2 rounds to two decimals, so a pan of 12.345 shows as 12.35 and is stored as 12.35
            // if the box later loses focus and validates.
            txtPan.Text = _cisscaData.Project.Speaker.SurfaceSpeaker.Pan.ToString("F2");
            txtTilt.Text = _cisscaData.Project.Speaker.SurfaceSpeaker.Tilt.ToString("F2");
            txtSurfaceHeight.Text = _cisscaData.Project.Speaker.SurfaceSpeaker.Height.ToString("F2");


            cmbSubwooferId.Items.Clear();
            foreach (var v in _cisscaData.Project.Speaker.Subwoofer.Models)
            {
                cmbSubwooferId.Items.Add(v.ModelName);
            }
            cmbSubwooferId.SelectedIndex = Math.Max(0, _cisscaData.Project.Speaker.Subwoofer.IndexOfCurrentModel());
            // LayoutTypeH is shown as a raw integer and edited by typing, while LayoutTypeV uses
            // the one-based combo mapping below.
            txtSubwooferPattern.Text = _cisscaData.Project.Speaker.Subwoofer.LayoutTypeH.ToString();
            cmbSubwooferHeight.Items.Clear();
            foreach (var v in _cisscaData.Project.Speaker.Subwoofer.LayoutTexts)
            {
                cmbSubwooferHeight.Items.Add(v);
            }
            // LayoutTypeV 2 selects index 1; cmbSubwooferHeight_SelectedIndexChanged maps back by
            // adding 1.
            if (_cisscaData.Project.Speaker.Subwoofer.LayoutTypeV >= 0)
            {
                cmbSubwooferHeight.SelectedIndex = _cisscaData.Project.Speaker.Subwoofer.LayoutTypeV - 1;
            }
            // One Update after every control is filled, which also covers values such as the room
            // size that raised no handler.
            _cisscaData.Project.Update();
            
        }

        private void x_Click(object sender, EventArgs e)
        {
            MessageBox.Show("CLICK");
        }

        /// <summary>
        /// Flips x.Selected; button2 and button3 do the same for Enabled and CisscaEnabled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (x.Selected)
            {
                x.Selected = false;
            }
            else
            {
                x.Selected = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (x.Enabled)
            {
                x.Enabled = false;
            }
            else
            {
                x.Enabled = true;
            }

        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (x.CisscaEnabled)
            {
                x.CisscaEnabled = false;
            }
            else
            {
                x.CisscaEnabled = true;
            }

        }

        private void cisscaButton1_Click(object sender, EventArgs e)
        {
            // This local x shadows the panel field, so only the clicked CisscaButton is toggled.
            CisscaButton x = (CisscaButton)sender;
            if (x.Selected)
            {
                x.Selected = false;
            }
            else
            {
                x.Selected = true;
            }
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
            
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Replaces the held project with the one passed in and repaints cisscaSetting11 only;
        /// cisscaSetting21 is repainted from cisscaSetting11_SquareSizeChanged.
        /// </summary>
        void onUpdateDone(Project proj)
        {
            _cisscaData.Project = proj;
            cisscaSetting11.PaintUpdate();
        }

        void onSimulationDone(Project proj)
        {

        }

        /// <summary>
        /// Validated fires once focus leaves the box; text that does not parse as a float in the
        /// current culture, such as an empty box, leaves Width and the project untouched. The
        /// depth, height and ear handlers below follow the same pattern.
        /// </summary>
        private void txtWidth_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            if (Single.TryParse(txt.Text, out retVal))
            {
                _cisscaData.Project.Room.Width = retVal;
                _cisscaData.Project.Update();
            }
        }

        private void txtDepth_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            if (Single.TryParse(txt.Text, out retVal))
            {
                _cisscaData.Project.Room.Depth = retVal;
                _cisscaData.Project.Update();
            }
        }

        private void txtHeight_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            if (Single.TryParse(txt.Text, out retVal))
            {
                _cisscaData.Project.Room.Height = retVal;
                _cisscaData.Project.Update();
            }
        }

        private void txtEar_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            if (Single.TryParse(txt.Text, out retVal))
            {
                _cisscaData.Project.Room.ListeningHeight = retVal;
                _cisscaData.Project.Update();
            }

        }

        /// <summary>
        /// Keeps the lower view's grid scale equal to the upper one's, then repaints it so the new
        /// scale shows.
        /// </summary>
        private void cisscaSetting11_SquareSizeChanged(object sender, EventArgs e)
        {
            CisscaSetting1 x = (CisscaSetting1)sender;
            cisscaSetting21.SquareSize = x.SquareSize;
            cisscaSetting21.PaintUpdate();
        }

        private void cmbCelingId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // The combo items were added in the same order as Models, so the selected index picks
            // the matching model; the project is then keyed by its ModelId, not by the index.
            SpeakerModel model = _cisscaData.Project.Speaker.CeilingSpeaker.Models[cmb.SelectedIndex];
            _cisscaData.Project.Speaker.CeilingSpeaker.ModelId = model.ModelId;
            _cisscaData.Project.Update();
        }

        private void cmbCeilingDensity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            _cisscaData.Project.Speaker.CeilingSpeaker.DensityId = cmb.SelectedIndex;
            _cisscaData.Project.Update();
        }

        private void cmbCeilingLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // Index 0 becomes PatternId 1, the inverse of the mapping in frmDebug_Load.
            _cisscaData.Project.Speaker.CeilingSpeaker.PatternId = cmb.SelectedIndex + 1;
            _cisscaData.Project.Update();
        }

        private void cmbSubwooferId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            SpeakerModel model = _cisscaData.Project.Speaker.Subwoofer.Models[cmb.SelectedIndex];
            _cisscaData.Project.Speaker.Subwoofer.ModelId = model.ModelId;
            _cisscaData.Project.Update();
        }

        private void cmbSurfaceId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            SpeakerModel v = _cisscaData.Project.Speaker.SurfaceSpeaker.Models[cmb.SelectedIndex];
            _cisscaData.Project.Speaker.SurfaceSpeaker.ModelId = v.ModelId;
            _cisscaData.Project.Update();
        }

        private void cmbSurfacePattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // LayoutType is zero-based and equals the combo index.
            _cisscaData.Project.Speaker.SurfaceSpeaker.LayoutType = cmb.SelectedIndex;
            _cisscaData.Project.Update();
        }

        private void txtSubwooferPattern_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int retVal = 0;
            if (Int32.TryParse(txt.Text, out retVal))
            {
                // An exception from the LayoutTypeH setter or from Update is shown in a message
                // box instead of leaving the handler.
                try
                {
                    _cisscaData.Project.Speaker.Subwoofer.LayoutTypeH = retVal;
                    _cisscaData.Project.Update();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }
        
        private void txtPan_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            // TryParse itself does not throw, so the catch only sees errors from the Pan setter or
            // Update; unparsable text is skipped without a message.
            try
            {
                if (Single.TryParse(txt.Text, out retVal))
                {
                    _cisscaData.Project.Speaker.SurfaceSpeaker.Pan = retVal;
                    _cisscaData.Project.Update();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void txtTilt_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            try
            {
                if (Single.TryParse(txt.Text, out retVal))
                {
                    _cisscaData.Project.Speaker.SurfaceSpeaker.Tilt = retVal;
                    _cisscaData.Project.Update();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtSurfaceHeight_Validated(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float retVal = 0;
            try
            {
                if (Single.TryParse(txt.Text, out retVal))
                {
                    _cisscaData.Project.Speaker.SurfaceSpeaker.Height = retVal;
                    _cisscaData.Project.Update();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbSubwooferHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            try
            {
                // Index 0 becomes LayoutTypeV 1; a value the setter or Update rejects is reported
                // in a message box.
                _cisscaData.Project.Speaker.Subwoofer.LayoutTypeV = cmb.SelectedIndex + 1;
                _cisscaData.Project.Update();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each bound is parsed as a float and truncated toward zero, so 85.7 gives 85 and -3.9
        /// gives -3; a box that fails to parse keeps that bound's previous value.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            float max = 0;
            float min = 0;
            if (Single.TryParse(textBox1.Text, out max))
            {
                cisscaSPLBar1.SPLMax =(int)max;
            }
            if (Single.TryParse(textBox2.Text, out min))
            {
                cisscaSPLBar1.SPLMin = (int)min;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal); //デフォルトディレクトリ
            //[ファイルの種類]ボックスに表示される選択肢を指定する
            openFileDialog.Filter =
                "image file (*.*)|*.*";
            //[ファイルの種類]ボックスの最初に表示する選択肢を指定
            openFileDialog.FilterIndex = 1;
            //タイトルを設定する
            openFileDialog.Title = "Choose File";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            openFileDialog.RestoreDirectory = true;
            // Clearing FileName drops the designer's default name and any earlier pick, so the
            // dialog opens with an empty name box.
            openFileDialog.FileName = null;
            //ダイアログを表示する
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // The filter accepts any file, so Image.FromFile can fail on a non-image or
                    // unreadable file; the catch shows the localized IMAGE_INPORT_ERROR text with
                    // the form title as caption and leaves the previous BackImage in place.
                    cisscaRoom11.BackImage =
                        Image.FromFile(openFileDialog.FileName);
                }
                catch
                {
                    MessageBox.Show(
                        _Resources.GetString("IMAGE_INPORT_ERROR"),
                        Text);
                }



            }
        }
    }
}
