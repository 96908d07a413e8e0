#pragma warning disable 1591

namespace Cissca.Win {
    partial class frmMain {
		private void InitializeComponentPart10()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.inpSetting_Woofer_Position_9.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_9.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_9.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_9.HoverImage = null;
			this.inpSetting_Woofer_Position_9.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_9.Image")));
			this.inpSetting_Woofer_Position_9.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_9.Name = "inpSetting_Woofer_Position_9";
			this.inpSetting_Woofer_Position_9.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_9.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_9.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_9.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_9.Selected = false;
			this.inpSetting_Woofer_Position_9.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_9.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_9.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_9.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_9.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_9.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_9.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_9.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_9.SelectedImage = null;
			this.inpSetting_Woofer_Position_9.SelectGroup = null;
			this.inpSetting_Woofer_Position_9.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_9.TabIndex = 35;
			this.inpSetting_Woofer_Position_9.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_9.Click += new System.EventHandler(this.inpSetting_Woofer_Position_9_Click);
			// 
			// inpSetting_Woofer_Position_8
			// 
			this.inpSetting_Woofer_Position_8.AllUnSelectedPermit = false;
			this.inpSetting_Woofer_Position_8.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_8.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_8.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_8.ButtonDisableImage")));
			this.inpSetting_Woofer_Position_8.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.inpSetting_Woofer_Position_8.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_8.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_8.ButtonEnableImage")));
			this.inpSetting_Woofer_Position_8.CisscaEnabled = true;
			this.inpSetting_Woofer_Position_8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Woofer_Position_8.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_8.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_8.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_8.HoverImage = null;
			this.inpSetting_Woofer_Position_8.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_8.Image")));
			this.inpSetting_Woofer_Position_8.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_8.Name = "inpSetting_Woofer_Position_8";
			this.inpSetting_Woofer_Position_8.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_8.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_8.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_8.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_8.Selected = false;
			this.inpSetting_Woofer_Position_8.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_8.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_8.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_8.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_8.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_8.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_8.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_8.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_8.SelectedImage = null;
			this.inpSetting_Woofer_Position_8.SelectGroup = null;
			this.inpSetting_Woofer_Position_8.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_8.TabIndex = 34;
			this.inpSetting_Woofer_Position_8.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_8.Click += new System.EventHandler(this.inpSetting_Woofer_Position_8_Click);
			// 
			// inpSetting_Woofer_Position_7
			// 
			this.inpSetting_Woofer_Position_7.AllUnSelectedPermit = false;
			this.inpSetting_Woofer_Position_7.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_7.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_7.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_7.ButtonDisableImage")));
			this.inpSetting_Woofer_Position_7.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.inpSetting_Woofer_Position_7.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_7.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_7.ButtonEnableImage")));
			this.inpSetting_Woofer_Position_7.CisscaEnabled = true;
			this.inpSetting_Woofer_Position_7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Woofer_Position_7.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_7.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_7.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_7.HoverImage = null;
			this.inpSetting_Woofer_Position_7.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_7.Image")));
			this.inpSetting_Woofer_Position_7.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_7.Name = "inpSetting_Woofer_Position_7";
			this.inpSetting_Woofer_Position_7.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_7.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_7.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_7.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_7.Selected = false;
			this.inpSetting_Woofer_Position_7.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_7.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_7.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_7.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_7.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_7.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_7.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_7.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_7.SelectedImage = null;
			this.inpSetting_Woofer_Position_7.SelectGroup = null;
			this.inpSetting_Woofer_Position_7.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_7.TabIndex = 33;
			this.inpSetting_Woofer_Position_7.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_7.Click += new System.EventHandler(this.inpSetting_Woofer_Position_7_Click);
			// 
			// inpSetting_Woofer_Position_5
			// 
			this.inpSetting_Woofer_Position_5.AllUnSelectedPermit = false;
			this.inpSetting_Woofer_Position_5.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_5.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_5.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_5.ButtonDisableImage")));
			this.inpSetting_Woofer_Position_5.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.inpSetting_Woofer_Position_5.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_5.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_5.ButtonEnableImage")));
			this.inpSetting_Woofer_Position_5.CisscaEnabled = true;
			this.inpSetting_Woofer_Position_5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Woofer_Position_5.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_5.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_5.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_5.HoverImage = null;
			this.inpSetting_Woofer_Position_5.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_5.Image")));
			this.inpSetting_Woofer_Position_5.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_5.Name = "inpSetting_Woofer_Position_5";
			this.inpSetting_Woofer_Position_5.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_5.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_5.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_5.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_5.Selected = false;
			this.inpSetting_Woofer_Position_5.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_5.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_5.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_5.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_5.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_5.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_5.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_5.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_5.SelectedImage = null;
			this.inpSetting_Woofer_Position_5.SelectGroup = null;
			this.inpSetting_Woofer_Position_5.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_5.TabIndex = 31;
			this.inpSetting_Woofer_Position_5.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_5.Click += new System.EventHandler(this.inpSetting_Woofer_Position_5_Click);
			// 
			// inpSetting_Woofer_Position_3
			// 
			this.inpSetting_Woofer_Position_3.AllUnSelectedPermit = false;
			this.inpSetting_Woofer_Position_3.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_3.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_3.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_3.ButtonDisableImage")));
			this.inpSetting_Woofer_Position_3.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.inpSetting_Woofer_Position_3.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_3.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_3.ButtonEnableImage")));
			this.inpSetting_Woofer_Position_3.CisscaEnabled = true;
			this.inpSetting_Woofer_Position_3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Woofer_Position_3.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_3.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_3.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_3.HoverImage = null;
			this.inpSetting_Woofer_Position_3.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_3.Image")));
			this.inpSetting_Woofer_Position_3.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_3.Name = "inpSetting_Woofer_Position_3";
			this.inpSetting_Woofer_Position_3.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_3.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_3.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_3.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_3.Selected = false;
			this.inpSetting_Woofer_Position_3.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_3.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_3.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_3.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_3.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_3.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_3.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_3.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_3.SelectedImage = null;
			this.inpSetting_Woofer_Position_3.SelectGroup = null;
			this.inpSetting_Woofer_Position_3.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_3.TabIndex = 29;
			this.inpSetting_Woofer_Position_3.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_3.Click += new System.EventHandler(this.inpSetting_Woofer_Position_3_Click);
			// 
			// inpSetting_Woofer_Position_2
			// 
			this.inpSetting_Woofer_Position_2.AllUnSelectedPermit = false;
			this.inpSetting_Woofer_Position_2.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_2.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_2.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_2.ButtonDisableImage")));
			this.inpSetting_Woofer_Position_2.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.inpSetting_Woofer_Position_2.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_2.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_2.ButtonEnableImage")));
			this.inpSetting_Woofer_Position_2.CisscaEnabled = true;
			this.inpSetting_Woofer_Position_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Woofer_Position_2.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_2.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_2.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_2.HoverImage = null;
			this.inpSetting_Woofer_Position_2.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_2.Image")));
			this.inpSetting_Woofer_Position_2.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_2.Name = "inpSetting_Woofer_Position_2";
			this.inpSetting_Woofer_Position_2.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_2.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_2.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_2.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_2.Selected = false;
			this.inpSetting_Woofer_Position_2.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_2.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_2.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_2.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_2.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_2.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_2.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_2.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_2.SelectedImage = null;
			this.inpSetting_Woofer_Position_2.SelectGroup = null;
			this.inpSetting_Woofer_Position_2.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_2.TabIndex = 28;
			this.inpSetting_Woofer_Position_2.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_2.Click += new System.EventHandler(this.inpSetting_Woofer_Position_2_Click);
			// 
			// inpSetting_Woofer_Position_1
			// 
			this.inpSetting_Woofer_Position_1.AllUnSelectedPermit = false;
			this.inpSetting_Woofer_Position_1.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_1.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_1.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_1.ButtonDisableImage")));
			this.inpSetting_Woofer_Position_1.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.inpSetting_Woofer_Position_1.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_1.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_1.ButtonEnableImage")));
			this.inpSetting_Woofer_Position_1.CisscaEnabled = true;
			this.inpSetting_Woofer_Position_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Woofer_Position_1.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
			this.inpSetting_Woofer_Position_1.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpSetting_Woofer_Position_1.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_1.HoverImage = null;
			this.inpSetting_Woofer_Position_1.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_1.Image")));
			this.inpSetting_Woofer_Position_1.Location = new System.Drawing.Point(-247, -3273);
			this.inpSetting_Woofer_Position_1.Name = "inpSetting_Woofer_Position_1";
			this.inpSetting_Woofer_Position_1.RadiusLeftDown = 0;
			this.inpSetting_Woofer_Position_1.RadiusLeftUp = 0;
			this.inpSetting_Woofer_Position_1.RadiusRightDown = 0;
			this.inpSetting_Woofer_Position_1.RadiusRightUp = 0;
			this.inpSetting_Woofer_Position_1.Selected = false;
			this.inpSetting_Woofer_Position_1.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Woofer_Position_1.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_1.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_1.SelectedDisableImage")));
			this.inpSetting_Woofer_Position_1.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Woofer_Position_1.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Woofer_Position_1.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_1.SelectedEnableImage")));
			this.inpSetting_Woofer_Position_1.SelectedImage = null;
			this.inpSetting_Woofer_Position_1.SelectGroup = null;
			this.inpSetting_Woofer_Position_1.Size = new System.Drawing.Size(31, 31);
			this.inpSetting_Woofer_Position_1.TabIndex = 27;
			this.inpSetting_Woofer_Position_1.UnSelectedImage = null;
			this.inpSetting_Woofer_Position_1.Click += new System.EventHandler(this.inpSetting_Woofer_Position_1_Click);
			// 
			// inpSetting_Woofer_Height_Title
			// 
			this.inpSetting_Woofer_Height_Title.BackColor = System.Drawing.Color.Transparent;
			this.inpSetting_Woofer_Height_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpSetting_Woofer_Height_Title.ForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Height_Title.Location = new System.Drawing.Point(9, 201);
			this.inpSetting_Woofer_Height_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpSetting_Woofer_Height_Title.Name = "inpSetting_Woofer_Height_Title";
			this.inpSetting_Woofer_Height_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
			this.inpSetting_Woofer_Height_Title.TabIndex = 32;
			this.inpSetting_Woofer_Height_Title.Text = "HEIGHT";
			this.inpSetting_Woofer_Height_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inpSetting_Woofer_Position_Title
			// 
			this.inpSetting_Woofer_Position_Title.BackColor = System.Drawing.Color.Transparent;
			this.inpSetting_Woofer_Position_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpSetting_Woofer_Position_Title.ForeColor = System.Drawing.Color.White;
			this.inpSetting_Woofer_Position_Title.Location = new System.Drawing.Point(11, 149);
			this.inpSetting_Woofer_Position_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpSetting_Woofer_Position_Title.Name = "inpSetting_Woofer_Position_Title";
			this.inpSetting_Woofer_Position_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
			this.inpSetting_Woofer_Position_Title.TabIndex = 31;
			this.inpSetting_Woofer_Position_Title.Text = "POSITION";
			this.inpSetting_Woofer_Position_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inpSetting_Back
			// 
			this.inpSetting_Back.AllUnSelectedPermit = false;
			this.inpSetting_Back.BackColor = System.Drawing.Color.White;
			this.inpSetting_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Back.ButtonDisableImage = null;
			this.inpSetting_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
			this.inpSetting_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Back.ButtonEnableImage = null;
			this.inpSetting_Back.CisscaEnabled = true;
			this.inpSetting_Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpSetting_Back.ForeColor = System.Drawing.Color.Black;
			this.inpSetting_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
			this.inpSetting_Back.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Back.HoverImage = null;
			this.inpSetting_Back.Location = new System.Drawing.Point(0, 0);
			this.inpSetting_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.inpSetting_Back.Name = "inpSetting_Back";
			this.inpSetting_Back.RadiusLeftDown = 0;
			this.inpSetting_Back.RadiusLeftUp = 0;
			this.inpSetting_Back.RadiusRightDown = 0;
			this.inpSetting_Back.RadiusRightUp = 0;
			this.inpSetting_Back.Selected = false;
			this.inpSetting_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Back.SelectedDisableImage = null;
			this.inpSetting_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Back.SelectedEnableImage = null;
			this.inpSetting_Back.SelectedImage = null;
			this.inpSetting_Back.SelectGroup = null;
			this.inpSetting_Back.Size = new System.Drawing.Size(191, 32);
			this.inpSetting_Back.TabIndex = 12;
			this.inpSetting_Back.Text = "BACK";
			this.inpSetting_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpSetting_Back.UnSelectedImage = null;
			this.inpSetting_Back.Click += new System.EventHandler(this.inpSetting_Back_Click);
			// 
			// inpSetting_Next
			// 
			this.inpSetting_Next.AllUnSelectedPermit = false;
			this.inpSetting_Next.BackColor = System.Drawing.Color.White;
			this.inpSetting_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Next.ButtonDisableImage = null;
			this.inpSetting_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
			this.inpSetting_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Next.ButtonEnableImage = null;
			this.inpSetting_Next.CisscaEnabled = true;
			this.inpSetting_Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpSetting_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpSetting_Next.ForeColor = System.Drawing.Color.Black;
			this.inpSetting_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
			this.inpSetting_Next.HoverForeColor = System.Drawing.Color.White;
			this.inpSetting_Next.HoverImage = null;
			this.inpSetting_Next.Location = new System.Drawing.Point(0, 0);
			this.inpSetting_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.inpSetting_Next.Name = "inpSetting_Next";
			this.inpSetting_Next.RadiusLeftDown = 0;
			this.inpSetting_Next.RadiusLeftUp = 0;
			this.inpSetting_Next.RadiusRightDown = 0;
			this.inpSetting_Next.RadiusRightUp = 0;
			this.inpSetting_Next.Selected = false;
			this.inpSetting_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpSetting_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Next.SelectedDisableImage = null;
			this.inpSetting_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpSetting_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpSetting_Next.SelectedEnableImage = null;
			this.inpSetting_Next.SelectedImage = null;
			this.inpSetting_Next.SelectGroup = null;
			this.inpSetting_Next.Size = new System.Drawing.Size(191, 32);
			this.inpSetting_Next.TabIndex = 11;
			this.inpSetting_Next.Text = "NEXT";
			this.inpSetting_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpSetting_Next.UnSelectedImage = null;
			this.inpSetting_Next.Click += new System.EventHandler(this.inpSetting_Next_Click);
			// 
			// inpSetting_Title
			// 
			this.inpSetting_Title.BackColor = System.Drawing.Color.White;
			this.inpSetting_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpSetting_Title.ForeColor = System.Drawing.Color.Black;
			this.inpSetting_Title.Location = new System.Drawing.Point(0, 0);
			this.inpSetting_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpSetting_Title.Name = "inpSetting_Title";
			this.inpSetting_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
			this.inpSetting_Title.TabIndex = 3;
			this.inpSetting_Title.Text = "SETTING INFO";
			this.inpSetting_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inpAmp
			// 
			this.inpAmp.AllUnSelectedPermit = false;
			this.inpAmp.BackColor = System.Drawing.Color.LightGray;
			this.inpAmp.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpAmp.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpAmp.ButtonDisableImage = null;
			this.inpAmp.ButtonEnableBackColor = System.Drawing.Color.White;
			this.inpAmp.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpAmp.ButtonEnableImage = null;
			this.inpAmp.CisscaEnabled = true;
			this.inpAmp.Controls.Add(this.inpAmp_AmpList);
			this.inpAmp.Controls.Add(this.inpAmp_Amp_Title);
			this.inpAmp.Controls.Add(this.inpAmp_Back);
			this.inpAmp.Controls.Add(this.inpAmp_Next);
			this.inpAmp.Controls.Add(this.inpAmp_Title);
			this.inpAmp.Cursor = System.Windows.Forms.Cursors.Default;
			this.inpAmp.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpAmp.ForeColor = System.Drawing.Color.Black;
			this.inpAmp.HoverBackColor = System.Drawing.Color.White;
			this.inpAmp.HoverForeColor = System.Drawing.Color.Black;
			this.inpAmp.HoverImage = null;
			this.inpAmp.Location = new System.Drawing.Point(0, 3538);
			this.inpAmp.Margin = new System.Windows.Forms.Padding(0);
			this.inpAmp.Name = "inpAmp";
			this.inpAmp.RadiusLeftDown = 5;
			this.inpAmp.RadiusLeftUp = 5;
			this.inpAmp.RadiusRightDown = 5;
			this.inpAmp.RadiusRightUp = 5;
			this.inpAmp.Selected = false;
			this.inpAmp.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpAmp.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpAmp.SelectedDisableImage = null;
			this.inpAmp.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpAmp.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpAmp.SelectedEnableImage = null;
			this.inpAmp.SelectedImage = null;
			this.inpAmp.SelectGroup = null;
			this.inpAmp.Size = new System.Drawing.Size(209, 593);
			this.inpAmp.TabIndex = 6;
			this.inpAmp.UnSelectedImage = null;
			// 
			// inpAmp_AmpList
			// 
			this.inpAmp_AmpList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inpAmp_AmpList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpAmp_AmpList.FormattingEnabled = true;
			this.inpAmp_AmpList.Location = new System.Drawing.Point(0, 0);
			this.inpAmp_AmpList.Name = "inpAmp_AmpList";
			this.inpAmp_AmpList.Size = new System.Drawing.Size(189, 23);
			this.inpAmp_AmpList.TabIndex = 19;
			this.inpAmp_AmpList.SelectedIndexChanged += new System.EventHandler(this.inpAmp_AmpList_SelectedIndexChanged);
			// 
			// inpAmp_Amp_Title
			// 
			this.inpAmp_Amp_Title.BackColor = System.Drawing.Color.White;
			this.inpAmp_Amp_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpAmp_Amp_Title.ForeColor = System.Drawing.Color.Black;
			this.inpAmp_Amp_Title.Location = new System.Drawing.Point(0, 0);
			this.inpAmp_Amp_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpAmp_Amp_Title.Name = "inpAmp_Amp_Title";
			this.inpAmp_Amp_Title.Size = new System.Drawing.Size(209, cTitleLineHight);
			this.inpAmp_Amp_Title.TabIndex = 18;
			this.inpAmp_Amp_Title.Text = "AMP";
			this.inpAmp_Amp_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inpAmp_Back
			// 
			this.inpAmp_Back.AllUnSelectedPermit = false;
			this.inpAmp_Back.BackColor = System.Drawing.Color.White;
			this.inpAmp_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpAmp_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Back.ButtonDisableImage = null;
			this.inpAmp_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
			this.inpAmp_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Back.ButtonEnableImage = null;
			this.inpAmp_Back.CisscaEnabled = true;
			this.inpAmp_Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpAmp_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpAmp_Back.ForeColor = System.Drawing.Color.Black;
			this.inpAmp_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
			this.inpAmp_Back.HoverForeColor = System.Drawing.Color.White;
			this.inpAmp_Back.HoverImage = null;
			this.inpAmp_Back.Location = new System.Drawing.Point(0, 0);
			this.inpAmp_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.inpAmp_Back.Name = "inpAmp_Back";
			this.inpAmp_Back.RadiusLeftDown = 0;
			this.inpAmp_Back.RadiusLeftUp = 0;
			this.inpAmp_Back.RadiusRightDown = 0;
			this.inpAmp_Back.RadiusRightUp = 0;
			this.inpAmp_Back.Selected = false;
			this.inpAmp_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpAmp_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Back.SelectedDisableImage = null;
			this.inpAmp_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpAmp_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Back.SelectedEnableImage = null;
			this.inpAmp_Back.SelectedImage = null;
			this.inpAmp_Back.SelectGroup = null;
			this.inpAmp_Back.Size = new System.Drawing.Size(191, 32);
			this.inpAmp_Back.TabIndex = 12;
			this.inpAmp_Back.Text = "BACK";
			this.inpAmp_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpAmp_Back.UnSelectedImage = null;
			this.inpAmp_Back.Click += new System.EventHandler(this.inpAmp_Back_Click);
			// 
			// inpAmp_Next
			// 
			this.inpAmp_Next.AllUnSelectedPermit = false;
			this.inpAmp_Next.BackColor = System.Drawing.Color.White;
			this.inpAmp_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpAmp_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Next.ButtonDisableImage = null;
			this.inpAmp_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
			this.inpAmp_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Next.ButtonEnableImage = null;
			this.inpAmp_Next.CisscaEnabled = true;
			this.inpAmp_Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpAmp_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpAmp_Next.ForeColor = System.Drawing.Color.Black;
			this.inpAmp_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
			this.inpAmp_Next.HoverForeColor = System.Drawing.Color.White;
			this.inpAmp_Next.HoverImage = null;
			this.inpAmp_Next.Location = new System.Drawing.Point(0, 0);
			this.inpAmp_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.inpAmp_Next.Name = "inpAmp_Next";
			this.inpAmp_Next.RadiusLeftDown = 0;
			this.inpAmp_Next.RadiusLeftUp = 0;
			this.inpAmp_Next.RadiusRightDown = 0;
			this.inpAmp_Next.RadiusRightUp = 0;
			this.inpAmp_Next.Selected = false;
			this.inpAmp_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpAmp_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Next.SelectedDisableImage = null;
			this.inpAmp_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpAmp_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpAmp_Next.SelectedEnableImage = null;
			this.inpAmp_Next.SelectedImage = null;
			this.inpAmp_Next.SelectGroup = null;
			this.inpAmp_Next.Size = new System.Drawing.Size(191, 32);
			this.inpAmp_Next.TabIndex = 11;
			this.inpAmp_Next.Text = "NEXT";
			this.inpAmp_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpAmp_Next.UnSelectedImage = null;
			this.inpAmp_Next.Click += new System.EventHandler(this.inpAmp_Next_Click);
			// 
			// inpAmp_Title
			// 
			this.inpAmp_Title.BackColor = System.Drawing.Color.White;
			this.inpAmp_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpAmp_Title.ForeColor = System.Drawing.Color.Black;
			this.inpAmp_Title.Location = new System.Drawing.Point(0, 0);
			this.inpAmp_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpAmp_Title.Name = "inpAmp_Title";
			this.inpAmp_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
			this.inpAmp_Title.TabIndex = 3;
			this.inpAmp_Title.Text = "AMP INFO";
			this.inpAmp_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inpFinish
			// 
			this.inpFinish.AllUnSelectedPermit = false;
			this.inpFinish.BackColor = System.Drawing.Color.LightGray;
			this.inpFinish.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpFinish.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpFinish.ButtonDisableImage = null;
			this.inpFinish.ButtonEnableBackColor = System.Drawing.Color.White;
			this.inpFinish.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpFinish.ButtonEnableImage = null;
			this.inpFinish.CisscaEnabled = true;
			this.inpFinish.Controls.Add(this.inpFinish_Back);
			this.inpFinish.Controls.Add(this.inpFinish_Amp_Help);
			this.inpFinish.Controls.Add(this.inpFinish_AmpList);
			this.inpFinish.Controls.Add(this.inpFinish_Application);
			this.inpFinish.Controls.Add(this.inpFinish_Amp_Title);
			this.inpFinish.Controls.Add(this.inpFinish_Application_Title);
			this.inpFinish.Controls.Add(this.inpFinish_Finish_Panel);
			this.inpFinish.Controls.Add(this.inpFinish_Report);
			this.inpFinish.Controls.Add(this.inpFinish_Title);
			this.inpFinish.Cursor = System.Windows.Forms.Cursors.Default;
			this.inpFinish.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpFinish.ForeColor = System.Drawing.Color.Black;
			this.inpFinish.HoverBackColor = System.Drawing.Color.White;
			this.inpFinish.HoverForeColor = System.Drawing.Color.Black;
			this.inpFinish.HoverImage = null;
			this.inpFinish.Location = new System.Drawing.Point(0, 4131);
			this.inpFinish.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish.Name = "inpFinish";
			this.inpFinish.RadiusLeftDown = 5;
			this.inpFinish.RadiusLeftUp = 5;
			this.inpFinish.RadiusRightDown = 5;
			this.inpFinish.RadiusRightUp = 5;
			this.inpFinish.Selected = false;
			this.inpFinish.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpFinish.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpFinish.SelectedDisableImage = null;
			this.inpFinish.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpFinish.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpFinish.SelectedEnableImage = null;
			this.inpFinish.SelectedImage = null;
			this.inpFinish.SelectGroup = null;
			this.inpFinish.Size = new System.Drawing.Size(209, 593);
			this.inpFinish.TabIndex = 7;
			this.inpFinish.UnSelectedImage = null;
			// 
			// inpFinish_Back
			// 
			this.inpFinish_Back.AllUnSelectedPermit = false;
			this.inpFinish_Back.BackColor = System.Drawing.Color.White;
			this.inpFinish_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpFinish_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.inpFinish_Back.ButtonDisableImage = null;
			this.inpFinish_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
			this.inpFinish_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.inpFinish_Back.ButtonEnableImage = null;
			this.inpFinish_Back.CisscaEnabled = true;
			this.inpFinish_Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpFinish_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpFinish_Back.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
			this.inpFinish_Back.HoverForeColor = System.Drawing.Color.White;
			this.inpFinish_Back.HoverImage = null;
			this.inpFinish_Back.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.inpFinish_Back.Name = "inpFinish_Back";
			this.inpFinish_Back.RadiusLeftDown = 0;
			this.inpFinish_Back.RadiusLeftUp = 0;
			this.inpFinish_Back.RadiusRightDown = 0;
			this.inpFinish_Back.RadiusRightUp = 0;
			this.inpFinish_Back.Selected = false;
			this.inpFinish_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpFinish_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpFinish_Back.SelectedDisableImage = null;
			this.inpFinish_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpFinish_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.inpFinish_Back.SelectedEnableImage = null;
			this.inpFinish_Back.SelectedImage = null;
			this.inpFinish_Back.SelectGroup = null;
			this.inpFinish_Back.Size = new System.Drawing.Size(191, 32);
			this.inpFinish_Back.TabIndex = 38;
			this.inpFinish_Back.Text = "BACK";
			this.inpFinish_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpFinish_Back.UnSelectedImage = null;
			this.inpFinish_Back.Click += new System.EventHandler(this.inpFinish_Back_Click);
			// 
			// inpFinish_Amp_Help
			// 
			this.inpFinish_Amp_Help.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Amp_Help.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Amp_Help.Name = "inpFinish_Amp_Help";
			this.inpFinish_Amp_Help.Size = new System.Drawing.Size(19, 23);
			this.inpFinish_Amp_Help.TabIndex = 37;
			this.inpFinish_Amp_Help.Text = "?";
			this.inpFinish_Amp_Help.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.inpFinish_Amp_Help.UseVisualStyleBackColor = true;
			this.inpFinish_Amp_Help.Visible = false;
			this.inpFinish_Amp_Help.Click += new System.EventHandler(this.inpFinish_Amp_Help_Click);
			// 
			// inpFinish_AmpList
			// 
			this.inpFinish_AmpList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inpFinish_AmpList.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
			this.inpFinish_AmpList.FormattingEnabled = true;
			this.inpFinish_AmpList.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_AmpList.Name = "inpFinish_AmpList";
			this.inpFinish_AmpList.Size = new System.Drawing.Size(cMenuX, 25);
			this.inpFinish_AmpList.TabIndex = 36;
			this.inpFinish_AmpList.Visible = false;
			this.inpFinish_AmpList.SelectedIndexChanged += new System.EventHandler(this.inpFinish_AmpList_SelectedIndexChanged);
			// 
			// inpFinish_Application
			// 
			this.inpFinish_Application.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Application.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Application.Multiline = true;
			this.inpFinish_Application.Name = "inpFinish_Application";
			this.inpFinish_Application.ReadOnly = true;
			this.inpFinish_Application.Size = new System.Drawing.Size(cMenuX, 25);
			this.inpFinish_Application.TabIndex = 25;
			this.inpFinish_Application.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// inpFinish_Amp_Title
			// 
			this.inpFinish_Amp_Title.BackColor = System.Drawing.Color.White;
			this.inpFinish_Amp_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Amp_Title.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Amp_Title.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Amp_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Amp_Title.Name = "inpFinish_Amp_Title";
			this.inpFinish_Amp_Title.Size = new System.Drawing.Size(187, cTitleLineHight);
			this.inpFinish_Amp_Title.TabIndex = 20;
			this.inpFinish_Amp_Title.Text = "AMP";
			this.inpFinish_Amp_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpFinish_Amp_Title.Visible = false;
			// 
			// inpFinish_Application_Title
			// 
			this.inpFinish_Application_Title.BackColor = System.Drawing.Color.White;
			this.inpFinish_Application_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Application_Title.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Application_Title.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Application_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Application_Title.Name = "inpFinish_Application_Title";
			this.inpFinish_Application_Title.Size = new System.Drawing.Size(209, cTitleLineHight);
			this.inpFinish_Application_Title.TabIndex = 19;
			this.inpFinish_Application_Title.Text = "APPLICATION";
			this.inpFinish_Application_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inpFinish_Finish_Panel
			// 
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_PGM_Woofer);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_PGM_Surface);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_PGM_Ceiling);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap_Woofer);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap_Surface);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap_Ceiling);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap_Woofer_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap_Surface_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap_Ceiling_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Woofer);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Surface);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Ceiling);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Tap);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Frequency);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Woofer_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Surface_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Ceiling_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_Frequency_Title);
			this.inpFinish_Finish_Panel.Controls.Add(this.inpFinish_SpeakerList_Title);
			this.inpFinish_Finish_Panel.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Finish_Panel.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Finish_Panel.Name = "inpFinish_Finish_Panel";
			this.inpFinish_Finish_Panel.Size = new System.Drawing.Size(cMenuX, 375);
			this.inpFinish_Finish_Panel.TabIndex = 12;
			// 
			// inpFinish_PGM_Woofer
			// 
			this.inpFinish_PGM_Woofer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.inpFinish_PGM_Woofer.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_PGM_Woofer.Name = "inpFinish_PGM_Woofer";
			this.inpFinish_PGM_Woofer.Size = new System.Drawing.Size(38, 21);
			this.inpFinish_PGM_Woofer.TabIndex = 54;
			this.inpFinish_PGM_Woofer.Text = "inpFinish_PGM_Woofer";
			this.inpFinish_PGM_Woofer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inpFinish_PGM_Surface
			// 
			this.inpFinish_PGM_Surface.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.inpFinish_PGM_Surface.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_PGM_Surface.Name = "inpFinish_PGM_Surface";
			this.inpFinish_PGM_Surface.Size = new System.Drawing.Size(38, 21);
			this.inpFinish_PGM_Surface.TabIndex = 53;
			this.inpFinish_PGM_Surface.Text = "inpFinish_PGM_Surface";
			this.inpFinish_PGM_Surface.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inpFinish_PGM_Ceiling
			// 
			this.inpFinish_PGM_Ceiling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.inpFinish_PGM_Ceiling.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_PGM_Ceiling.Name = "inpFinish_PGM_Ceiling";
			this.inpFinish_PGM_Ceiling.Size = new System.Drawing.Size(38, 21);
			this.inpFinish_PGM_Ceiling.TabIndex = 52;
			this.inpFinish_PGM_Ceiling.Text = "inpFinish_PGM_Ceiling";
			this.inpFinish_PGM_Ceiling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inpFinish_Tap_Woofer
			// 
			this.inpFinish_Tap_Woofer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inpFinish_Tap_Woofer.FormattingEnabled = true;
			this.inpFinish_Tap_Woofer.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap_Woofer.Name = "inpFinish_Tap_Woofer";
			this.inpFinish_Tap_Woofer.Size = new System.Drawing.Size(180, 25);
			this.inpFinish_Tap_Woofer.TabIndex = 51;
			this.inpFinish_Tap_Woofer.SelectedIndexChanged += new System.EventHandler(this.inpFinish_Tap_Woofer_SelectedIndexChanged);
			// 
			// inpFinish_Tap_Surface
			// 
			this.inpFinish_Tap_Surface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inpFinish_Tap_Surface.FormattingEnabled = true;
			this.inpFinish_Tap_Surface.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap_Surface.Name = "inpFinish_Tap_Surface";
			this.inpFinish_Tap_Surface.Size = new System.Drawing.Size(180, 25);
			this.inpFinish_Tap_Surface.TabIndex = 50;
			this.inpFinish_Tap_Surface.SelectedIndexChanged += new System.EventHandler(this.inpFinish_Tap_Surface_SelectedIndexChanged);
			// 
			// inpFinish_Tap_Ceiling
			// 
			this.inpFinish_Tap_Ceiling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inpFinish_Tap_Ceiling.FormattingEnabled = true;
			this.inpFinish_Tap_Ceiling.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap_Ceiling.Name = "inpFinish_Tap_Ceiling";
			this.inpFinish_Tap_Ceiling.Size = new System.Drawing.Size(180, 25);
			this.inpFinish_Tap_Ceiling.TabIndex = 49;
			this.inpFinish_Tap_Ceiling.SelectedIndexChanged += new System.EventHandler(this.inpFinish_Tap_Ceiling_SelectedIndexChanged);
			// 
			// inpFinish_Tap_Woofer_Title
			// 
			this.inpFinish_Tap_Woofer_Title.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Tap_Woofer_Title.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Tap_Woofer_Title.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Tap_Woofer_Title.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap_Woofer_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Tap_Woofer_Title.Name = "inpFinish_Tap_Woofer_Title";
			this.inpFinish_Tap_Woofer_Title.Size = new System.Drawing.Size(188, cTitleLineHight);
			this.inpFinish_Tap_Woofer_Title.TabIndex = 48;
			this.inpFinish_Tap_Woofer_Title.Text = "Subwoofer Speaker";
			this.inpFinish_Tap_Woofer_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inpFinish_Tap_Surface_Title
			// 
			this.inpFinish_Tap_Surface_Title.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Tap_Surface_Title.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Tap_Surface_Title.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Tap_Surface_Title.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap_Surface_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Tap_Surface_Title.Name = "inpFinish_Tap_Surface_Title";
			this.inpFinish_Tap_Surface_Title.Size = new System.Drawing.Size(188, cTitleLineHight);
			this.inpFinish_Tap_Surface_Title.TabIndex = 47;
			this.inpFinish_Tap_Surface_Title.Text = "Surface Speaker";
			this.inpFinish_Tap_Surface_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inpFinish_Tap_Ceiling_Title
			// 
			this.inpFinish_Tap_Ceiling_Title.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Tap_Ceiling_Title.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Tap_Ceiling_Title.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Tap_Ceiling_Title.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap_Ceiling_Title.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Tap_Ceiling_Title.Name = "inpFinish_Tap_Ceiling_Title";
			this.inpFinish_Tap_Ceiling_Title.Size = new System.Drawing.Size(188, cTitleLineHight);
			this.inpFinish_Tap_Ceiling_Title.TabIndex = 46;
			this.inpFinish_Tap_Ceiling_Title.Text = "Ceiling Speaker";
			this.inpFinish_Tap_Ceiling_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inpFinish_Woofer
			// 
			this.inpFinish_Woofer.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Woofer.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Woofer.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Woofer.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Woofer.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Woofer.Name = "inpFinish_Woofer";
			this.inpFinish_Woofer.Size = new System.Drawing.Size(161, cTitleLineHight);
			this.inpFinish_Woofer.TabIndex = 45;
			this.inpFinish_Woofer.Text = "XXXX X 2";
			// 
			// inpFinish_Surface
			// 
			this.inpFinish_Surface.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Surface.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Surface.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Surface.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Surface.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Surface.Name = "inpFinish_Surface";
			this.inpFinish_Surface.Size = new System.Drawing.Size(161, cTitleLineHight);
			this.inpFinish_Surface.TabIndex = 44;
			this.inpFinish_Surface.Text = "XXXX X 2";
			// 
			// inpFinish_Ceiling
			// 
			this.inpFinish_Ceiling.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Ceiling.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Ceiling.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Ceiling.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Ceiling.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Ceiling.Name = "inpFinish_Ceiling";
			this.inpFinish_Ceiling.Size = new System.Drawing.Size(161, cTitleLineHight);
			this.inpFinish_Ceiling.TabIndex = 43;
			this.inpFinish_Ceiling.Text = "XXXX X 2";
			// 
			// inpFinish_Tap
			// 
			this.inpFinish_Tap.BackColor = System.Drawing.Color.Transparent;
			this.inpFinish_Tap.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inpFinish_Tap.ForeColor = System.Drawing.Color.Black;
			this.inpFinish_Tap.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Tap.Margin = new System.Windows.Forms.Padding(0);
			this.inpFinish_Tap.Name = "inpFinish_Tap";
			this.inpFinish_Tap.Size = new System.Drawing.Size(188, cTitleLineHight);
			this.inpFinish_Tap.TabIndex = 42;
			this.inpFinish_Tap.Text = "TAP";
			this.inpFinish_Tap.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// inpFinish_Frequency
			// 
			this.inpFinish_Frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inpFinish_Frequency.FormattingEnabled = true;
			this.inpFinish_Frequency.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Frequency.Name = "inpFinish_Frequency";
			this.inpFinish_Frequency.Size = new System.Drawing.Size(180, 25);
			this.inpFinish_Frequency.TabIndex = 41;
			this.inpFinish_Frequency.SelectedIndexChanged += new System.EventHandler(this.inpFinish_Frequency_SelectedIndexChanged);
			// 
			// inpFinish_Woofer_Title
			// 
			this.inpFinish_Woofer_Title.AllUnSelectedPermit = false;
			this.inpFinish_Woofer_Title.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.inpFinish_Woofer_Title.ButtonDisableForeColor = System.Drawing.Color.White;
			this.inpFinish_Woofer_Title.ButtonDisableImage = null;
			this.inpFinish_Woofer_Title.ButtonEnableBackColor = System.Drawing.Color.Gray;
			this.inpFinish_Woofer_Title.ButtonEnableForeColor = System.Drawing.Color.White;
			this.inpFinish_Woofer_Title.ButtonEnableImage = null;
			this.inpFinish_Woofer_Title.CisscaEnabled = true;
			this.inpFinish_Woofer_Title.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inpFinish_Woofer_Title.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.inpFinish_Woofer_Title.ForeColor = System.Drawing.Color.White;
			this.inpFinish_Woofer_Title.HoverBackColor = System.Drawing.Color.DarkCyan;
			this.inpFinish_Woofer_Title.HoverForeColor = System.Drawing.Color.White;
			this.inpFinish_Woofer_Title.HoverImage = null;
			this.inpFinish_Woofer_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.inpFinish_Woofer_Title.Location = new System.Drawing.Point(0, 0);
			this.inpFinish_Woofer_Title.Name = "inpFinish_Woofer_Title";
			this.inpFinish_Woofer_Title.RadiusLeftDown = 0;
			this.inpFinish_Woofer_Title.RadiusLeftUp = 0;
			this.inpFinish_Woofer_Title.RadiusRightDown = 0;
			this.inpFinish_Woofer_Title.RadiusRightUp = 0;
			this.inpFinish_Woofer_Title.Selected = false;
			this.inpFinish_Woofer_Title.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.inpFinish_Woofer_Title.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.inpFinish_Woofer_Title.SelectedDisableImage = null;
			this.inpFinish_Woofer_Title.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.inpFinish_Woofer_Title.SelectedEnableForeColor = System.Drawing.Color.White;
			this.inpFinish_Woofer_Title.SelectedEnableImage = null;
			this.inpFinish_Woofer_Title.SelectedImage = null;
			this.inpFinish_Woofer_Title.SelectGroup = null;
			this.inpFinish_Woofer_Title.Size = new System.Drawing.Size(180, 25);
			this.inpFinish_Woofer_Title.TabIndex = 40;
			this.inpFinish_Woofer_Title.Text = "Subwoofer Speaker";
			this.inpFinish_Woofer_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.inpFinish_Woofer_Title.UnSelectedImage = null;
			this.inpFinish_Woofer_Title.Click += new System.EventHandler(this.inpFinish_Woofer_Title_Click);
			// 
			// inpFinish_Surface_Title
			// 
			this.inpFinish_Surface_Title.AllUnSelectedPermit = false;
		}
    }
}
