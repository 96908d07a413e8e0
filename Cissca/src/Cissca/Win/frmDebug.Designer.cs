namespace Cissca.Win
{
    partial class frmDebug
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDebug));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImage = new System.Windows.Forms.Button();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.txtDepth = new System.Windows.Forms.TextBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtEar = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.aaaa = new System.Windows.Forms.Label();
            this.bbbbb = new System.Windows.Forms.Label();
            this.ccccc = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cisscaSetting21 = new CisscaSetting2();
            this.cisscaSetting11 = new CisscaSetting1();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cisscaRoom11 = new CisscaRoom1();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCeilingLayout = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCeilingDensity = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCelingId = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSurfaceHeight = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTilt = new System.Windows.Forms.TextBox();
            this.txtPan = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbSurfacePattern = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSurfaceId = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbSubwooferHeight = new System.Windows.Forms.ComboBox();
            this.txtSubwooferPattern = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSubwooferId = new System.Windows.Forms.ComboBox();
            this.tabControlEX1 = new Dotnetrix.Controls.TabControlEX();
            this.tabPageEX1 = new Dotnetrix.Controls.TabPageEX();
            this.tabPageEX2 = new Dotnetrix.Controls.TabPageEX();
            this.tabControlEX2 = new Dotnetrix.Controls.TabControlEX();
            this.tabPageEX3 = new Dotnetrix.Controls.TabPageEX();
            this.tabPageEX4 = new Dotnetrix.Controls.TabPageEX();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.cisscaSPLBar1 = new CisscaSPLBar();
            this.cisscaItemPanel1 = new CisscaItemPanel();
            this.cisscaButton2 = new CisscaButton();
            this.cisscaButton1 = new CisscaButton();
            this.x = new CisscaItemPanel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControlEX1.SuspendLayout();
            this.tabControlEX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(673, 421);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Selected";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(673, 450);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Enabled";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(668, 479);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(149, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "CisscaEnabled";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Location = new System.Drawing.Point(162, 421);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 71);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(668, 412);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(114, 23);
            this.btnImage.TabIndex = 8;
            this.btnImage.Text = "Image On/Off";
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(648, 37);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(100, 19);
            this.txtWidth.TabIndex = 9;
            this.txtWidth.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtWidth.Validated += new System.EventHandler(this.txtWidth_Validated);
            // 
            // txtDepth
            // 
            this.txtDepth.Location = new System.Drawing.Point(648, 63);
            this.txtDepth.Name = "txtDepth";
            this.txtDepth.Size = new System.Drawing.Size(100, 19);
            this.txtDepth.TabIndex = 10;
            this.txtDepth.Validated += new System.EventHandler(this.txtDepth_Validated);
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(648, 89);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(100, 19);
            this.txtHeight.TabIndex = 11;
            this.txtHeight.Validated += new System.EventHandler(this.txtHeight_Validated);
            // 
            // txtEar
            // 
            this.txtEar.Location = new System.Drawing.Point(648, 115);
            this.txtEar.Name = "txtEar";
            this.txtEar.Size = new System.Drawing.Size(100, 19);
            this.txtEar.TabIndex = 12;
            this.txtEar.Validated += new System.EventHandler(this.txtEar_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(587, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "Width";
            // 
            // aaaa
            // 
            this.aaaa.AutoSize = true;
            this.aaaa.Location = new System.Drawing.Point(587, 66);
            this.aaaa.Name = "aaaa";
            this.aaaa.Size = new System.Drawing.Size(35, 12);
            this.aaaa.TabIndex = 14;
            this.aaaa.Text = "Depth";
            // 
            // bbbbb
            // 
            this.bbbbb.AutoSize = true;
            this.bbbbb.Location = new System.Drawing.Point(587, 94);
            this.bbbbb.Name = "bbbbb";
            this.bbbbb.Size = new System.Drawing.Size(38, 12);
            this.bbbbb.TabIndex = 15;
            this.bbbbb.Text = "Height";
            // 
            // ccccc
            // 
            this.ccccc.AutoSize = true;
            this.ccccc.Location = new System.Drawing.Point(587, 118);
            this.ccccc.Name = "ccccc";
            this.ccccc.Size = new System.Drawing.Size(22, 12);
            this.ccccc.TabIndex = 16;
            this.ccccc.Text = "Ear";
            this.ccccc.Click += new System.EventHandler(this.label5_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(559, 375);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cisscaSetting21);
            this.tabPage1.Controls.Add(this.cisscaSetting11);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(551, 349);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cisscaSetting21
            // 
            this.cisscaSetting21.EarIcon = null;
            this.cisscaSetting21.EarLineColor = System.Drawing.Color.Orange;
            this.cisscaSetting21.EarLineWidth = 1;
            this.cisscaSetting21.LineColor = System.Drawing.Color.Silver;
            this.cisscaSetting21.LineWidth = 1;
            this.cisscaSetting21.Location = new System.Drawing.Point(36, 248);
            this.cisscaSetting21.Name = "cisscaSetting21";
            this.cisscaSetting21.Project = null;
            this.cisscaSetting21.ProjectionLineColor = System.Drawing.Color.Blue;
            this.cisscaSetting21.ProjectionLineWodth = 1;
            this.cisscaSetting21.Resources = null;
            this.cisscaSetting21.ResultLineColor = System.Drawing.Color.LightGreen;
            this.cisscaSetting21.ResultLineWidth = 2;
            this.cisscaSetting21.ResultPointerSize = 0.1D;
            this.cisscaSetting21.Size = new System.Drawing.Size(438, 83);
            this.cisscaSetting21.SquareSize = 20;
            this.cisscaSetting21.TabIndex = 19;
            this.cisscaSetting21.TargetBackColor = System.Drawing.Color.Gray;
            this.cisscaSetting21.ToolAction = ToolAction.None;
            this.cisscaSetting21.ToolEditing = false;
            this.cisscaSetting21.ToolSpeaker = ToolSpeakers.None;
            // 
            // cisscaSetting11
            // 
            this.cisscaSetting11.BackImage = null;
            this.cisscaSetting11.BackImageLocation = ((System.Drawing.PointF)(resources.GetObject("cisscaSetting11.BackImageLocation")));
            this.cisscaSetting11.BackImageScale = 1F;
            this.cisscaSetting11.ImageVisible = true;
            this.cisscaSetting11.LineColor = System.Drawing.Color.Silver;
            this.cisscaSetting11.LineWidth = 1;
            this.cisscaSetting11.Location = new System.Drawing.Point(36, 23);
            this.cisscaSetting11.Name = "cisscaSetting11";
            this.cisscaSetting11.Project = null;
            this.cisscaSetting11.ProjectionLineColor = System.Drawing.Color.Black;
            this.cisscaSetting11.ProjectionLineWodth = 1;
            this.cisscaSetting11.Resources = null;
            this.cisscaSetting11.ResultLineColor = System.Drawing.Color.LightGreen;
            this.cisscaSetting11.ResultLineWidth = 2;
            this.cisscaSetting11.ResultPointerSize = 0.2D;
            this.cisscaSetting11.Room2Height = 300;
            this.cisscaSetting11.Size = new System.Drawing.Size(438, 199);
            this.cisscaSetting11.SquareSize = 27;
            this.cisscaSetting11.TabIndex = 18;
            this.cisscaSetting11.TargetBackColor = System.Drawing.Color.Gray;
            this.cisscaSetting11.ToolAction = ToolAction.None;
            this.cisscaSetting11.ToolEditing = false;
            this.cisscaSetting11.ToolSpeaker = ToolSpeakers.None;
            this.cisscaSetting11.SquareSizeChanged += new System.EventHandler(this.cisscaSetting11_SquareSizeChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.cisscaRoom11);
            this.tabPage2.Controls.Add(this.button5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(551, 349);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // cisscaRoom11
            // 
            this.cisscaRoom11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cisscaRoom11.BackImage = null;
            this.cisscaRoom11.BackImageLocation = ((System.Drawing.PointF)(resources.GetObject("cisscaRoom11.BackImageLocation")));
            this.cisscaRoom11.BackImageScale = 1F;
            this.cisscaRoom11.ImageVisible = true;
            this.cisscaRoom11.LineColor = System.Drawing.Color.Black;
            this.cisscaRoom11.LineWidth = 1;
            this.cisscaRoom11.Location = new System.Drawing.Point(6, 51);
            this.cisscaRoom11.Name = "cisscaRoom11";
            this.cisscaRoom11.Project = null;
            this.cisscaRoom11.ProjectionLineColor = System.Drawing.Color.Blue;
            this.cisscaRoom11.ProjectionLineWodth = 1;
            this.cisscaRoom11.Resources = null;
            this.cisscaRoom11.Room2Height = 300;
            this.cisscaRoom11.ScreenMode = CisscaRoom1.RoomScreenMode.Loading;
            this.cisscaRoom11.Size = new System.Drawing.Size(537, 280);
            this.cisscaRoom11.SquareSize = 39;
            this.cisscaRoom11.TabIndex = 1;
            this.cisscaRoom11.TargetBackColor = System.Drawing.Color.SkyBlue;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(414, 18);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(115, 23);
            this.button5.TabIndex = 0;
            this.button5.Text = "IMG IMPORT";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCeilingLayout);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbCeilingDensity);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbCelingId);
            this.groupBox1.Location = new System.Drawing.Point(577, 153);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 126);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ceiling";
            // 
            // cmbCeilingLayout
            // 
            this.cmbCeilingLayout.FormattingEnabled = true;
            this.cmbCeilingLayout.Location = new System.Drawing.Point(63, 92);
            this.cmbCeilingLayout.Name = "cmbCeilingLayout";
            this.cmbCeilingLayout.Size = new System.Drawing.Size(121, 20);
            this.cmbCeilingLayout.TabIndex = 27;
            this.cmbCeilingLayout.SelectedIndexChanged += new System.EventHandler(this.cmbCeilingLayout_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "Layout";
            // 
            // cmbCeilingDensity
            // 
            this.cmbCeilingDensity.FormattingEnabled = true;
            this.cmbCeilingDensity.Location = new System.Drawing.Point(63, 61);
            this.cmbCeilingDensity.Name = "cmbCeilingDensity";
            this.cmbCeilingDensity.Size = new System.Drawing.Size(121, 20);
            this.cmbCeilingDensity.TabIndex = 25;
            this.cmbCeilingDensity.SelectedIndexChanged += new System.EventHandler(this.cmbCeilingDensity_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "Density";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "Id";
            // 
            // cmbCelingId
            // 
            this.cmbCelingId.FormattingEnabled = true;
            this.cmbCelingId.Location = new System.Drawing.Point(64, 32);
            this.cmbCelingId.Name = "cmbCelingId";
            this.cmbCelingId.Size = new System.Drawing.Size(121, 20);
            this.cmbCelingId.TabIndex = 22;
            this.cmbCelingId.SelectedIndexChanged += new System.EventHandler(this.cmbCelingId_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSurfaceHeight);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtTilt);
            this.groupBox2.Controls.Add(this.txtPan);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cmbSurfacePattern);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmbSurfaceId);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(577, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(398, 100);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Surface";
            // 
            // txtSurfaceHeight
            // 
            this.txtSurfaceHeight.Location = new System.Drawing.Point(262, 73);
            this.txtSurfaceHeight.Name = "txtSurfaceHeight";
            this.txtSurfaceHeight.Size = new System.Drawing.Size(100, 19);
            this.txtSurfaceHeight.TabIndex = 33;
            this.txtSurfaceHeight.Validated += new System.EventHandler(this.txtSurfaceHeight_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(208, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 12);
            this.label13.TabIndex = 32;
            this.label13.Text = "Height";
            // 
            // txtTilt
            // 
            this.txtTilt.Location = new System.Drawing.Point(262, 47);
            this.txtTilt.Name = "txtTilt";
            this.txtTilt.Size = new System.Drawing.Size(100, 19);
            this.txtTilt.TabIndex = 31;
            this.txtTilt.Validated += new System.EventHandler(this.txtTilt_Validated);
            // 
            // txtPan
            // 
            this.txtPan.Location = new System.Drawing.Point(262, 18);
            this.txtPan.Name = "txtPan";
            this.txtPan.Size = new System.Drawing.Size(100, 19);
            this.txtPan.TabIndex = 30;
            this.txtPan.Validated += new System.EventHandler(this.txtPan_Validated);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(208, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 12);
            this.label12.TabIndex = 29;
            this.label12.Text = "tilt";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 28;
            this.label11.Text = "pan";
            // 
            // cmbSurfacePattern
            // 
            this.cmbSurfacePattern.FormattingEnabled = true;
            this.cmbSurfacePattern.Location = new System.Drawing.Point(64, 58);
            this.cmbSurfacePattern.Name = "cmbSurfacePattern";
            this.cmbSurfacePattern.Size = new System.Drawing.Size(121, 20);
            this.cmbSurfacePattern.TabIndex = 27;
            this.cmbSurfacePattern.SelectedIndexChanged += new System.EventHandler(this.cmbSurfacePattern_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "Pattern";
            // 
            // cmbSurfaceId
            // 
            this.cmbSurfaceId.FormattingEnabled = true;
            this.cmbSurfaceId.Location = new System.Drawing.Point(64, 26);
            this.cmbSurfaceId.Name = "cmbSurfaceId";
            this.cmbSurfaceId.Size = new System.Drawing.Size(121, 20);
            this.cmbSurfaceId.TabIndex = 25;
            this.cmbSurfaceId.SelectedIndexChanged += new System.EventHandler(this.cmbSurfaceId_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "Id";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmbSubwooferHeight);
            this.groupBox3.Controls.Add(this.txtSubwooferPattern);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cmbSubwooferId);
            this.groupBox3.Location = new System.Drawing.Point(775, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 126);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Subwoofer";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 12);
            this.label10.TabIndex = 29;
            this.label10.Text = "Height";
            // 
            // cmbSubwooferHeight
            // 
            this.cmbSubwooferHeight.FormattingEnabled = true;
            this.cmbSubwooferHeight.Location = new System.Drawing.Point(64, 95);
            this.cmbSubwooferHeight.Name = "cmbSubwooferHeight";
            this.cmbSubwooferHeight.Size = new System.Drawing.Size(121, 20);
            this.cmbSubwooferHeight.TabIndex = 28;
            this.cmbSubwooferHeight.SelectedIndexChanged += new System.EventHandler(this.cmbSubwooferHeight_SelectedIndexChanged);
            // 
            // txtSubwooferPattern
            // 
            this.txtSubwooferPattern.Location = new System.Drawing.Point(64, 64);
            this.txtSubwooferPattern.Name = "txtSubwooferPattern";
            this.txtSubwooferPattern.Size = new System.Drawing.Size(100, 19);
            this.txtSubwooferPattern.TabIndex = 27;
            this.txtSubwooferPattern.Validated += new System.EventHandler(this.txtSubwooferPattern_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "Pattern";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "Id";
            // 
            // cmbSubwooferId
            // 
            this.cmbSubwooferId.FormattingEnabled = true;
            this.cmbSubwooferId.Location = new System.Drawing.Point(64, 32);
            this.cmbSubwooferId.Name = "cmbSubwooferId";
            this.cmbSubwooferId.Size = new System.Drawing.Size(121, 20);
            this.cmbSubwooferId.TabIndex = 24;
            this.cmbSubwooferId.SelectedIndexChanged += new System.EventHandler(this.cmbSubwooferId_SelectedIndexChanged);
            // 
            // tabControlEX1
            // 
            this.tabControlEX1.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bispoke;
            this.tabControlEX1.AutoLoadTabPages = true;
            this.tabControlEX1.Controls.Add(this.tabPageEX1);
            this.tabControlEX1.Controls.Add(this.tabPageEX2);
            this.tabControlEX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabControlEX1.Location = new System.Drawing.Point(648, 509);
            this.tabControlEX1.Name = "tabControlEX1";
            this.tabControlEX1.SelectedIndex = 0;
            this.tabControlEX1.SelectedTabColor = System.Drawing.Color.Lime;
            this.tabControlEX1.SelectedTabFontStyle = System.Drawing.FontStyle.Bold;
            this.tabControlEX1.Size = new System.Drawing.Size(200, 100);
            this.tabControlEX1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlEX1.TabIndex = 26;
            this.tabControlEX1.UseVisualStyles = false;
            // 
            // tabPageEX1
            // 
            this.tabPageEX1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageEX1.Location = new System.Drawing.Point(4, 28);
            this.tabPageEX1.Name = "tabPageEX1";
            this.tabPageEX1.Size = new System.Drawing.Size(192, 68);
            this.tabPageEX1.TabIndex = 0;
            this.tabPageEX1.Text = "tabPageEX1";
            // 
            // tabPageEX2
            // 
            this.tabPageEX2.BackColor = System.Drawing.Color.Lime;
            this.tabPageEX2.Location = new System.Drawing.Point(4, 28);
            this.tabPageEX2.Name = "tabPageEX2";
            this.tabPageEX2.Size = new System.Drawing.Size(192, 68);
            this.tabPageEX2.TabIndex = 1;
            this.tabPageEX2.Text = "tabPageEX2";
            // 
            // tabControlEX2
            // 
            this.tabControlEX2.AutoLoadTabPages = true;
            this.tabControlEX2.Controls.Add(this.tabPageEX3);
            this.tabControlEX2.Controls.Add(this.tabPageEX4);
            this.tabControlEX2.ForeColor = System.Drawing.Color.Black;
            this.tabControlEX2.Location = new System.Drawing.Point(177, 509);
            this.tabControlEX2.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlEX2.Name = "tabControlEX2";
            this.tabControlEX2.Padding = new System.Drawing.Point(0, 0);
            this.tabControlEX2.RotateThemedTabPageTexture = false;
            this.tabControlEX2.SelectedIndex = 0;
            this.tabControlEX2.SelectedTabColor = System.Drawing.Color.Lime;
            this.tabControlEX2.SelectedTabFontStyle = System.Drawing.FontStyle.Bold;
            this.tabControlEX2.Size = new System.Drawing.Size(200, 100);
            this.tabControlEX2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlEX2.TabColor = System.Drawing.SystemColors.Control;
            this.tabControlEX2.TabIndex = 27;
            this.tabControlEX2.UseVisualStyles = false;
            // 
            // tabPageEX3
            // 
            this.tabPageEX3.BackColor = System.Drawing.Color.Lime;
            this.tabPageEX3.Location = new System.Drawing.Point(4, 28);
            this.tabPageEX3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageEX3.Name = "tabPageEX3";
            this.tabPageEX3.Size = new System.Drawing.Size(192, 68);
            this.tabPageEX3.TabIndex = 0;
            this.tabPageEX3.Text = "tabPageEX3";
            // 
            // tabPageEX4
            // 
            this.tabPageEX4.BackColor = System.Drawing.Color.Lime;
            this.tabPageEX4.Location = new System.Drawing.Point(4, 28);
            this.tabPageEX4.Name = "tabPageEX4";
            this.tabPageEX4.Size = new System.Drawing.Size(192, 68);
            this.tabPageEX4.TabIndex = 1;
            this.tabPageEX4.Text = "tabPageEX4";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(837, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 12);
            this.label14.TabIndex = 30;
            this.label14.Text = "SPLMAX";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(892, 18);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(49, 19);
            this.textBox1.TabIndex = 29;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(837, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 12);
            this.label15.TabIndex = 32;
            this.label15.Text = "SPLMIN";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(892, 42);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(49, 19);
            this.textBox2.TabIndex = 31;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(839, 107);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 33;
            this.button4.Text = "色表示";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // cisscaSPLBar1
            // 
            this.cisscaSPLBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cisscaSPLBar1.BackgroundImage")));
            this.cisscaSPLBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cisscaSPLBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cisscaSPLBar1.DisplayValues = ((System.Collections.Generic.List<int>)(resources.GetObject("cisscaSPLBar1.DisplayValues")));
            this.cisscaSPLBar1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cisscaSPLBar1.Location = new System.Drawing.Point(779, 12);
            this.cisscaSPLBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cisscaSPLBar1.Name = "cisscaSPLBar1";
            this.cisscaSPLBar1.ResultSPL = 0F;
            this.cisscaSPLBar1.Size = new System.Drawing.Size(38, 122);
            this.cisscaSPLBar1.SPLMax = 0;
            this.cisscaSPLBar1.SPLMin = 0;
            this.cisscaSPLBar1.TabIndex = 28;
            this.cisscaSPLBar1.TargetSPL = 0F;
            // 
            // cisscaItemPanel1
            // 
            this.cisscaItemPanel1.CisscaEnabled = true;
            this.cisscaItemPanel1.HoverPanelBackColor = System.Drawing.Color.DarkCyan;
            this.cisscaItemPanel1.HoverPanelForeColor = System.Drawing.Color.White;
            this.cisscaItemPanel1.HoverTagBackColor = System.Drawing.Color.DarkCyan;
            this.cisscaItemPanel1.Location = new System.Drawing.Point(32, 518);
            this.cisscaItemPanel1.Name = "cisscaItemPanel1";
            this.cisscaItemPanel1.PanelDisableBackColor = System.Drawing.Color.Gray;
            this.cisscaItemPanel1.PanelDisableForeColor = System.Drawing.Color.Black;
            this.cisscaItemPanel1.PanelEnableBackColor = System.Drawing.Color.LightGray;
            this.cisscaItemPanel1.PanelEnableForeColor = System.Drawing.Color.Black;
            this.cisscaItemPanel1.Selected = true;
            this.cisscaItemPanel1.SelectedPanelDisableBackColor = System.Drawing.Color.DarkGray;
            this.cisscaItemPanel1.SelectedPanelDisableForeColor = System.Drawing.Color.Black;
            this.cisscaItemPanel1.SelectedPanelEnableBackColor = System.Drawing.Color.Black;
            this.cisscaItemPanel1.SelectedPanelEnableForeColor = System.Drawing.Color.White;
            this.cisscaItemPanel1.SelectedTagDisableBackColor = System.Drawing.Color.DarkGray;
            this.cisscaItemPanel1.SelectedTagEnableBackColor = System.Drawing.Color.Red;
            this.cisscaItemPanel1.Size = new System.Drawing.Size(124, 71);
            this.cisscaItemPanel1.TabIndex = 25;
            this.cisscaItemPanel1.TagDisableBackColor = System.Drawing.Color.Gray;
            this.cisscaItemPanel1.TagEnableBackColor = System.Drawing.Color.Red;
            this.cisscaItemPanel1.TagWidth = 10;
            // 
            // cisscaButton2
            // 
            this.cisscaButton2.AllUnSelectedPermit = false;
            this.cisscaButton2.BackColor = System.Drawing.Color.Transparent;
            this.cisscaButton2.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.cisscaButton2.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.cisscaButton2.ButtonDisableImage = null;
            this.cisscaButton2.ButtonEnableBackColor = System.Drawing.Color.Gainsboro;
            this.cisscaButton2.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.cisscaButton2.ButtonEnableImage = null;
            this.cisscaButton2.CisscaEnabled = true;
            this.cisscaButton2.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.cisscaButton2.ForeColor = System.Drawing.Color.Black;
            this.cisscaButton2.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.cisscaButton2.HoverForeColor = System.Drawing.Color.White;
            this.cisscaButton2.HoverImage = null;
            this.cisscaButton2.Location = new System.Drawing.Point(459, 524);
            this.cisscaButton2.Name = "cisscaButton2";
            this.cisscaButton2.RadiusLeftDown = 5;
            this.cisscaButton2.RadiusLeftUp = 5;
            this.cisscaButton2.RadiusRightDown = 5;
            this.cisscaButton2.RadiusRightUp = 5;
            this.cisscaButton2.Selected = false;
            this.cisscaButton2.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.cisscaButton2.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.cisscaButton2.SelectedDisableImage = null;
            this.cisscaButton2.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.cisscaButton2.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.cisscaButton2.SelectedEnableImage = null;
            this.cisscaButton2.SelectedImage = null;
            this.cisscaButton2.SelectGroup = null;
            this.cisscaButton2.Size = new System.Drawing.Size(100, 57);
            this.cisscaButton2.TabIndex = 5;
            this.cisscaButton2.UnSelectedImage = null;
            // 
            // cisscaButton1
            // 
            this.cisscaButton1.AllUnSelectedPermit = false;
            this.cisscaButton1.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.cisscaButton1.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.cisscaButton1.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("cisscaButton1.ButtonDisableImage")));
            this.cisscaButton1.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.cisscaButton1.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.cisscaButton1.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("cisscaButton1.ButtonEnableImage")));
            this.cisscaButton1.CisscaEnabled = true;
            this.cisscaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cisscaButton1.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.cisscaButton1.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.cisscaButton1.HoverForeColor = System.Drawing.Color.White;
            this.cisscaButton1.HoverImage = null;
            this.cisscaButton1.Image = ((System.Drawing.Image)(resources.GetObject("cisscaButton1.Image")));
            this.cisscaButton1.Location = new System.Drawing.Point(115, 440);
            this.cisscaButton1.Name = "cisscaButton1";
            this.cisscaButton1.RadiusLeftDown = 0;
            this.cisscaButton1.RadiusLeftUp = 0;
            this.cisscaButton1.RadiusRightDown = 0;
            this.cisscaButton1.RadiusRightUp = 0;
            this.cisscaButton1.Selected = false;
            this.cisscaButton1.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.cisscaButton1.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.cisscaButton1.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("cisscaButton1.SelectedDisableImage")));
            this.cisscaButton1.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.cisscaButton1.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.cisscaButton1.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("cisscaButton1.SelectedEnableImage")));
            this.cisscaButton1.SelectedImage = null;
            this.cisscaButton1.SelectGroup = null;
            this.cisscaButton1.Size = new System.Drawing.Size(41, 33);
            this.cisscaButton1.TabIndex = 4;
            this.cisscaButton1.UnSelectedImage = null;
            this.cisscaButton1.Click += new System.EventHandler(this.cisscaButton1_Click);
            // 
            // x
            // 
            this.x.CisscaEnabled = true;
            this.x.HoverPanelBackColor = System.Drawing.Color.DarkCyan;
            this.x.HoverPanelForeColor = System.Drawing.Color.White;
            this.x.HoverTagBackColor = System.Drawing.Color.DarkCyan;
            this.x.Location = new System.Drawing.Point(381, 417);
            this.x.Name = "x";
            this.x.PanelDisableBackColor = System.Drawing.Color.Gray;
            this.x.PanelDisableForeColor = System.Drawing.Color.Black;
            this.x.PanelEnableBackColor = System.Drawing.Color.LightGray;
            this.x.PanelEnableForeColor = System.Drawing.Color.Black;
            this.x.Selected = false;
            this.x.SelectedPanelDisableBackColor = System.Drawing.Color.DarkGray;
            this.x.SelectedPanelDisableForeColor = System.Drawing.Color.Black;
            this.x.SelectedPanelEnableBackColor = System.Drawing.Color.Gray;
            this.x.SelectedPanelEnableForeColor = System.Drawing.Color.Black;
            this.x.SelectedTagDisableBackColor = System.Drawing.Color.DarkGray;
            this.x.SelectedTagEnableBackColor = System.Drawing.Color.Gray;
            this.x.Size = new System.Drawing.Size(257, 172);
            this.x.TabIndex = 0;
            this.x.TagDisableBackColor = System.Drawing.Color.Gray;
            this.x.TagEnableBackColor = System.Drawing.Color.LightGray;
            this.x.TagWidth = 10;
            this.x.Click += new System.EventHandler(this.x_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(233, 12);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(103, 19);
            this.textBox3.TabIndex = 34;
            // 
            // frmDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 619);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cisscaSPLBar1);
            this.Controls.Add(this.tabControlEX2);
            this.Controls.Add(this.tabControlEX1);
            this.Controls.Add(this.cisscaItemPanel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ccccc);
            this.Controls.Add(this.bbbbb);
            this.Controls.Add(this.aaaa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEar);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtDepth);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cisscaButton2);
            this.Controls.Add(this.cisscaButton1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.x);
            this.Name = "frmDebug";
            this.Text = "frmDebug";
            this.Load += new System.EventHandler(this.frmDebug_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControlEX1.ResumeLayout(false);
            this.tabControlEX2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CisscaItemPanel x;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private CisscaButton cisscaButton1;
        private CisscaButton cisscaButton2;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtDepth;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.TextBox txtEar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label aaaa;
        private System.Windows.Forms.Label bbbbb;
        private System.Windows.Forms.Label ccccc;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private CisscaSetting2 cisscaSetting21;
        private CisscaSetting1 cisscaSetting11;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbCeilingLayout;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCeilingDensity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCelingId;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbSurfaceId;
        private System.Windows.Forms.ComboBox cmbSurfacePattern;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSubwooferId;
        private System.Windows.Forms.TextBox txtSubwooferPattern;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbSubwooferHeight;
        private System.Windows.Forms.TextBox txtTilt;
        private System.Windows.Forms.TextBox txtPan;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSurfaceHeight;
        private System.Windows.Forms.Label label13;
        private CisscaItemPanel cisscaItemPanel1;
        private Dotnetrix.Controls.TabControlEX tabControlEX1;
        private Dotnetrix.Controls.TabPageEX tabPageEX1;
        private Dotnetrix.Controls.TabPageEX tabPageEX2;
        private Dotnetrix.Controls.TabControlEX tabControlEX2;
        private Dotnetrix.Controls.TabPageEX tabPageEX3;
        private Dotnetrix.Controls.TabPageEX tabPageEX4;
        private CisscaSPLBar cisscaSPLBar1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private CisscaRoom1 cisscaRoom11;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox textBox3;
    }
}
