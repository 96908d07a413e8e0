namespace Cissca.Win {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Security.Principal;
    using System.Resources;
    using System.Linq.Expressions;

    
    using System.ComponentModel;
    using Cissca.Resources;
    

    public partial class frmMain : Form {
        /// <summary>
        /// Sets properties on controls that must already be constructed, so a null field throws
        /// here. Images load from the frmMain resources under keys such as
        /// "inpPattern_Woofer_Position_8.Image"; renaming a control means renaming its resource
        /// entries too. The LoZ and HiZ buttons share one SelectGroup and start hidden.
        /// </summary>
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.inpPattern_Woofer_Position_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_Title.Location = new System.Drawing.Point(21, 23);
            this.inpPattern_Woofer_Position_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Woofer_Position_Title.Name = "inpPattern_Woofer_Position_Title";
            this.inpPattern_Woofer_Position_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpPattern_Woofer_Position_Title.TabIndex = 31;
            this.inpPattern_Woofer_Position_Title.Text = "BASIC PATTERN";
            this.inpPattern_Woofer_Position_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpPattern_Woofer_Height
            // 
            this.inpPattern_Woofer_Height.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Woofer_Height.Multiline = true;
            this.inpPattern_Woofer_Height.Name = "inpPattern_Woofer_Height";
            this.inpPattern_Woofer_Height.ReadOnly = true;
            this.inpPattern_Woofer_Height.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpPattern_Woofer_Height.TabIndex = 30;
            this.inpPattern_Woofer_Height.Text = "Ceiling";
            this.inpPattern_Woofer_Height.TextChanged += new System.EventHandler(this.inpPattern_Woofer_Height_TextChanged);
            // 
            // inpPattern_Woofer_Height_Title
            // 
            this.inpPattern_Woofer_Height_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Woofer_Height_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Woofer_Height_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Height_Title.Location = new System.Drawing.Point(9, 0);
            this.inpPattern_Woofer_Height_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Woofer_Height_Title.Name = "inpPattern_Woofer_Height_Title";
            this.inpPattern_Woofer_Height_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpPattern_Woofer_Height_Title.TabIndex = 29;
            this.inpPattern_Woofer_Height_Title.Text = "HEIGHT";
            this.inpPattern_Woofer_Height_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpPattern_Woofer_Position_Map
            // 
            this.inpPattern_Woofer_Position_Map.BackColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_Map.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_8);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_9);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_7);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_6);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_5);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_4);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_3);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_2);
            this.inpPattern_Woofer_Position_Map.Controls.Add(this.inpPattern_Woofer_Position_1);
            this.inpPattern_Woofer_Position_Map.Location = new System.Drawing.Point(15, 45);
            this.inpPattern_Woofer_Position_Map.Name = "inpPattern_Woofer_Position_Map";
            this.inpPattern_Woofer_Position_Map.Size = new System.Drawing.Size(173, 100);
            this.inpPattern_Woofer_Position_Map.TabIndex = 28;
            // 
            // inpPattern_Woofer_Position_8
            // 
            this.inpPattern_Woofer_Position_8.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_8.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_8.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_8.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_8.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_8.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_8.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_8.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_8.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_8.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_8.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_8.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_8.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_8.HoverImage = null;
            this.inpPattern_Woofer_Position_8.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_8.Image")));
            this.inpPattern_Woofer_Position_8.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_8.Name = "inpPattern_Woofer_Position_8";
            this.inpPattern_Woofer_Position_8.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_8.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_8.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_8.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_8.Selected = false;
            this.inpPattern_Woofer_Position_8.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_8.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_8.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_8.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_8.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_8.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_8.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_8.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_8.SelectedImage = null;
            this.inpPattern_Woofer_Position_8.SelectGroup = null;
            this.inpPattern_Woofer_Position_8.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_8.TabIndex = 34;
            this.inpPattern_Woofer_Position_8.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_8.Click += new System.EventHandler(this.inpPattern_Woofer_Position_8_Click);
            // 
            // inpPattern_Woofer_Position_9
            // 
            this.inpPattern_Woofer_Position_9.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_9.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_9.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_9.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_9.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_9.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_9.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_9.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_9.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_9.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_9.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_9.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_9.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_9.HoverImage = null;
            this.inpPattern_Woofer_Position_9.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_9.Image")));
            this.inpPattern_Woofer_Position_9.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_9.Name = "inpPattern_Woofer_Position_9";
            this.inpPattern_Woofer_Position_9.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_9.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_9.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_9.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_9.Selected = false;
            this.inpPattern_Woofer_Position_9.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_9.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_9.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_9.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_9.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_9.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_9.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_9.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_9.SelectedImage = null;
            this.inpPattern_Woofer_Position_9.SelectGroup = null;
            this.inpPattern_Woofer_Position_9.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_9.TabIndex = 35;
            this.inpPattern_Woofer_Position_9.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_9.Click += new System.EventHandler(this.inpPattern_Woofer_Position_9_Click);
            // 
            // inpPattern_Woofer_Position_7
            // 
            this.inpPattern_Woofer_Position_7.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_7.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_7.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_7.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_7.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_7.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_7.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_7.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_7.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_7.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_7.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_7.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_7.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_7.HoverImage = null;
            this.inpPattern_Woofer_Position_7.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_7.Image")));
            this.inpPattern_Woofer_Position_7.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_7.Name = "inpPattern_Woofer_Position_7";
            this.inpPattern_Woofer_Position_7.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_7.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_7.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_7.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_7.Selected = false;
            this.inpPattern_Woofer_Position_7.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_7.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_7.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_7.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_7.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_7.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_7.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_7.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_7.SelectedImage = null;
            this.inpPattern_Woofer_Position_7.SelectGroup = null;
            this.inpPattern_Woofer_Position_7.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_7.TabIndex = 33;
            this.inpPattern_Woofer_Position_7.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_7.Click += new System.EventHandler(this.inpPattern_Woofer_Position_7_Click);
            // 
            // inpPattern_Woofer_Position_6
            // 
            this.inpPattern_Woofer_Position_6.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_6.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_6.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_6.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_6.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_6.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_6.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_6.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_6.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_6.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_6.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_6.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_6.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_6.HoverImage = null;
            this.inpPattern_Woofer_Position_6.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_6.Image")));
            this.inpPattern_Woofer_Position_6.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_6.Name = "inpPattern_Woofer_Position_6";
            this.inpPattern_Woofer_Position_6.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_6.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_6.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_6.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_6.Selected = false;
            this.inpPattern_Woofer_Position_6.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_6.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_6.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_6.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_6.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_6.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_6.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_6.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_6.SelectedImage = null;
            this.inpPattern_Woofer_Position_6.SelectGroup = null;
            this.inpPattern_Woofer_Position_6.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_6.TabIndex = 32;
            this.inpPattern_Woofer_Position_6.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_6.Click += new System.EventHandler(this.inpPattern_Woofer_Position_6_Click);
            // 
            // inpPattern_Woofer_Position_5
            // 
            this.inpPattern_Woofer_Position_5.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_5.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_5.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_5.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_5.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_5.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_5.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_5.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_5.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_5.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_5.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_5.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_5.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_5.HoverImage = null;
            this.inpPattern_Woofer_Position_5.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_5.Image")));
            this.inpPattern_Woofer_Position_5.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_5.Name = "inpPattern_Woofer_Position_5";
            this.inpPattern_Woofer_Position_5.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_5.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_5.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_5.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_5.Selected = false;
            this.inpPattern_Woofer_Position_5.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_5.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_5.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_5.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_5.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_5.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_5.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_5.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_5.SelectedImage = null;
            this.inpPattern_Woofer_Position_5.SelectGroup = null;
            this.inpPattern_Woofer_Position_5.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_5.TabIndex = 31;
            this.inpPattern_Woofer_Position_5.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_5.Click += new System.EventHandler(this.inpPattern_Woofer_Position_5_Click);
            // 
            // inpPattern_Woofer_Position_4
            // 
            this.inpPattern_Woofer_Position_4.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_4.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_4.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_4.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_4.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_4.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_4.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_4.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_4.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_4.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_4.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_4.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_4.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_4.HoverImage = null;
            this.inpPattern_Woofer_Position_4.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_4.Image")));
            this.inpPattern_Woofer_Position_4.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_4.Name = "inpPattern_Woofer_Position_4";
            this.inpPattern_Woofer_Position_4.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_4.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_4.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_4.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_4.Selected = false;
            this.inpPattern_Woofer_Position_4.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_4.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_4.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_4.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_4.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_4.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_4.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_4.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_4.SelectedImage = null;
            this.inpPattern_Woofer_Position_4.SelectGroup = null;
            this.inpPattern_Woofer_Position_4.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_4.TabIndex = 30;
            this.inpPattern_Woofer_Position_4.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_4.Click += new System.EventHandler(this.inpPattern_Woofer_Position_4_Click);
            // 
            // inpPattern_Woofer_Position_3
            // 
            this.inpPattern_Woofer_Position_3.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_3.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_3.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_3.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_3.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_3.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_3.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_3.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_3.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_3.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_3.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_3.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_3.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_3.HoverImage = null;
            this.inpPattern_Woofer_Position_3.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_3.Image")));
            this.inpPattern_Woofer_Position_3.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_3.Name = "inpPattern_Woofer_Position_3";
            this.inpPattern_Woofer_Position_3.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_3.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_3.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_3.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_3.Selected = false;
            this.inpPattern_Woofer_Position_3.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_3.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_3.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_3.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_3.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_3.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_3.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_3.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_3.SelectedImage = null;
            this.inpPattern_Woofer_Position_3.SelectGroup = null;
            this.inpPattern_Woofer_Position_3.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_3.TabIndex = 29;
            this.inpPattern_Woofer_Position_3.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_3.Click += new System.EventHandler(this.inpPattern_Woofer_Position_3_Click);
            // 
            // inpPattern_Woofer_Position_2
            // 
            this.inpPattern_Woofer_Position_2.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_2.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_2.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_2.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_2.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_2.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_2.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_2.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_2.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_2.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_2.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_2.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_2.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_2.HoverImage = null;
            this.inpPattern_Woofer_Position_2.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_2.Image")));
            this.inpPattern_Woofer_Position_2.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_2.Name = "inpPattern_Woofer_Position_2";
            this.inpPattern_Woofer_Position_2.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_2.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_2.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_2.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_2.Selected = false;
            this.inpPattern_Woofer_Position_2.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_2.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_2.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_2.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_2.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_2.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_2.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_2.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_2.SelectedImage = null;
            this.inpPattern_Woofer_Position_2.SelectGroup = null;
            this.inpPattern_Woofer_Position_2.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_2.TabIndex = 28;
            this.inpPattern_Woofer_Position_2.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_2.Click += new System.EventHandler(this.inpPattern_Woofer_Position_2_Click);
            // 
            // inpPattern_Woofer_Position_1
            // 
            this.inpPattern_Woofer_Position_1.AllUnSelectedPermit = false;
            this.inpPattern_Woofer_Position_1.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_1.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_1.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_1.ButtonDisableImage")));
            this.inpPattern_Woofer_Position_1.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpPattern_Woofer_Position_1.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_1.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_1.ButtonEnableImage")));
            this.inpPattern_Woofer_Position_1.CisscaEnabled = true;
            this.inpPattern_Woofer_Position_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Woofer_Position_1.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpPattern_Woofer_Position_1.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpPattern_Woofer_Position_1.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Woofer_Position_1.HoverImage = null;
            this.inpPattern_Woofer_Position_1.Image = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_1.Image")));
            this.inpPattern_Woofer_Position_1.Location = new System.Drawing.Point(-236, -1424);
            this.inpPattern_Woofer_Position_1.Name = "inpPattern_Woofer_Position_1";
            this.inpPattern_Woofer_Position_1.RadiusLeftDown = 0;
            this.inpPattern_Woofer_Position_1.RadiusLeftUp = 0;
            this.inpPattern_Woofer_Position_1.RadiusRightDown = 0;
            this.inpPattern_Woofer_Position_1.RadiusRightUp = 0;
            this.inpPattern_Woofer_Position_1.Selected = false;
            this.inpPattern_Woofer_Position_1.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Woofer_Position_1.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_1.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_1.SelectedDisableImage")));
            this.inpPattern_Woofer_Position_1.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Woofer_Position_1.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Woofer_Position_1.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpPattern_Woofer_Position_1.SelectedEnableImage")));
            this.inpPattern_Woofer_Position_1.SelectedImage = null;
            this.inpPattern_Woofer_Position_1.SelectGroup = null;
            this.inpPattern_Woofer_Position_1.Size = new System.Drawing.Size(31, 31);
            this.inpPattern_Woofer_Position_1.TabIndex = 27;
            this.inpPattern_Woofer_Position_1.UnSelectedImage = null;
            this.inpPattern_Woofer_Position_1.Click += new System.EventHandler(this.inpPattern_Woofer_Position_1_Click);
            // 
            // inpPattern_Pattern_Title
            // 
            this.inpPattern_Pattern_Title.BackColor = System.Drawing.Color.White;
            this.inpPattern_Pattern_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Pattern_Title.ForeColor = System.Drawing.Color.Black;
            this.inpPattern_Pattern_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Pattern_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Pattern_Title.Name = "inpPattern_Pattern_Title";
            this.inpPattern_Pattern_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpPattern_Pattern_Title.TabIndex = 17;
            this.inpPattern_Pattern_Title.Text = "PATTERN";
            this.inpPattern_Pattern_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpPattern_Back
            // 
            this.inpPattern_Back.AllUnSelectedPermit = false;
            this.inpPattern_Back.BackColor = System.Drawing.Color.White;
            this.inpPattern_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Back.ButtonDisableImage = null;
            this.inpPattern_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpPattern_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Back.ButtonEnableImage = null;
            this.inpPattern_Back.CisscaEnabled = true;
            this.inpPattern_Back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpPattern_Back.ForeColor = System.Drawing.Color.Black;
            this.inpPattern_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpPattern_Back.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Back.HoverImage = null;
            this.inpPattern_Back.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpPattern_Back.Name = "inpPattern_Back";
            this.inpPattern_Back.RadiusLeftDown = 0;
            this.inpPattern_Back.RadiusLeftUp = 0;
            this.inpPattern_Back.RadiusRightDown = 0;
            this.inpPattern_Back.RadiusRightUp = 0;
            this.inpPattern_Back.Selected = false;
            this.inpPattern_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Back.SelectedDisableImage = null;
            this.inpPattern_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Back.SelectedEnableImage = null;
            this.inpPattern_Back.SelectedImage = null;
            this.inpPattern_Back.SelectGroup = null;
            this.inpPattern_Back.Size = new System.Drawing.Size(89, 32);
            this.inpPattern_Back.TabIndex = 12;
            this.inpPattern_Back.Text = "BACK";
            this.inpPattern_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpPattern_Back.UnSelectedImage = null;
            this.inpPattern_Back.Click += new System.EventHandler(this.inpPattern_Back_Click);
            // 
            // inpPattern_Next
            // 
            this.inpPattern_Next.AllUnSelectedPermit = false;
            this.inpPattern_Next.BackColor = System.Drawing.Color.White;
            this.inpPattern_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Next.ButtonDisableImage = null;
            this.inpPattern_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpPattern_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Next.ButtonEnableImage = null;
            this.inpPattern_Next.CisscaEnabled = true;
            this.inpPattern_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpPattern_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpPattern_Next.ForeColor = System.Drawing.Color.Black;
            this.inpPattern_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpPattern_Next.HoverForeColor = System.Drawing.Color.White;
            this.inpPattern_Next.HoverImage = null;
            this.inpPattern_Next.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpPattern_Next.Name = "inpPattern_Next";
            this.inpPattern_Next.RadiusLeftDown = 0;
            this.inpPattern_Next.RadiusLeftUp = 0;
            this.inpPattern_Next.RadiusRightDown = 0;
            this.inpPattern_Next.RadiusRightUp = 0;
            this.inpPattern_Next.Selected = false;
            this.inpPattern_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Next.SelectedDisableImage = null;
            this.inpPattern_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern_Next.SelectedEnableImage = null;
            this.inpPattern_Next.SelectedImage = null;
            this.inpPattern_Next.SelectGroup = null;
            this.inpPattern_Next.Size = new System.Drawing.Size(89, 32);
            this.inpPattern_Next.TabIndex = 11;
            this.inpPattern_Next.Text = "NEXT";
            this.inpPattern_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpPattern_Next.UnSelectedImage = null;
            this.inpPattern_Next.Click += new System.EventHandler(this.inpPattern_Next_Click);
            // 
            // inpPattern_Title
            // 
            this.inpPattern_Title.BackColor = System.Drawing.Color.White;
            this.inpPattern_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Title.ForeColor = System.Drawing.Color.Black;
            this.inpPattern_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Title.Name = "inpPattern_Title";
            this.inpPattern_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpPattern_Title.TabIndex = 3;
            this.inpPattern_Title.Text = "PATTERN INFO";
            this.inpPattern_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpApplication
            // 
            this.inpApplication.AllUnSelectedPermit = false;
            this.inpApplication.BackColor = System.Drawing.Color.LightGray;
            this.inpApplication.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpApplication.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpApplication.ButtonDisableImage = null;
            this.inpApplication.ButtonEnableBackColor = System.Drawing.Color.White;
            this.inpApplication.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpApplication.ButtonEnableImage = null;
            this.inpApplication.CisscaEnabled = true;
            this.inpApplication.Controls.Add(this.inpApplication_ApplicationList);
            this.inpApplication.Controls.Add(this.inpApplication_Application_Title);
            this.inpApplication.Controls.Add(this.inpApplication_Back);
            this.inpApplication.Controls.Add(this.inpApplication_Next);
            this.inpApplication.Controls.Add(this.inpApplication_Title);
            this.inpApplication.Cursor = System.Windows.Forms.Cursors.Default;
            this.inpApplication.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpApplication.ForeColor = System.Drawing.Color.Black;
            this.inpApplication.HoverBackColor = System.Drawing.Color.White;
            this.inpApplication.HoverForeColor = System.Drawing.Color.Black;
            this.inpApplication.HoverImage = null;
            this.inpApplication.Location = new System.Drawing.Point(0, 1759);
            this.inpApplication.Margin = new System.Windows.Forms.Padding(0);
            this.inpApplication.Name = "inpApplication";
            this.inpApplication.RadiusLeftDown = 5;
            this.inpApplication.RadiusLeftUp = 5;
            this.inpApplication.RadiusRightDown = 5;
            this.inpApplication.RadiusRightUp = 5;
            this.inpApplication.Selected = false;
            this.inpApplication.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpApplication.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpApplication.SelectedDisableImage = null;
            this.inpApplication.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpApplication.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpApplication.SelectedEnableImage = null;
            this.inpApplication.SelectedImage = null;
            this.inpApplication.SelectGroup = null;
            this.inpApplication.Size = new System.Drawing.Size(209, 593);
            this.inpApplication.TabIndex = 3;
            this.inpApplication.UnSelectedImage = null;
            // 
            // inpApplication_ApplicationList
            // 
            this.inpApplication_ApplicationList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpApplication_ApplicationList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpApplication_ApplicationList.FormattingEnabled = true;
            this.inpApplication_ApplicationList.Location = new System.Drawing.Point(0, 0);
            this.inpApplication_ApplicationList.Name = "inpApplication_ApplicationList";
            this.inpApplication_ApplicationList.Size = new System.Drawing.Size(189, 23);
            this.inpApplication_ApplicationList.TabIndex = 17;
            this.inpApplication_ApplicationList.SelectedIndexChanged += new System.EventHandler(this.inpApplication_ApplicationList_SelectedIndexChanged);
            // 
            // inpApplication_Application_Title
            // 
            this.inpApplication_Application_Title.BackColor = System.Drawing.Color.White;
            this.inpApplication_Application_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpApplication_Application_Title.ForeColor = System.Drawing.Color.Black;
            this.inpApplication_Application_Title.Location = new System.Drawing.Point(0, 0);
            this.inpApplication_Application_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpApplication_Application_Title.Name = "inpApplication_Application_Title";
            this.inpApplication_Application_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpApplication_Application_Title.TabIndex = 16;
            this.inpApplication_Application_Title.Text = "APPLICATION";
            this.inpApplication_Application_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpApplication_Back
            // 
            this.inpApplication_Back.AllUnSelectedPermit = false;
            this.inpApplication_Back.BackColor = System.Drawing.Color.White;
            this.inpApplication_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpApplication_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Back.ButtonDisableImage = null;
            this.inpApplication_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpApplication_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Back.ButtonEnableImage = null;
            this.inpApplication_Back.CisscaEnabled = true;
            this.inpApplication_Back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpApplication_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpApplication_Back.ForeColor = System.Drawing.Color.Black;
            this.inpApplication_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpApplication_Back.HoverForeColor = System.Drawing.Color.White;
            this.inpApplication_Back.HoverImage = null;
            this.inpApplication_Back.Location = new System.Drawing.Point(0, 0);
            this.inpApplication_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpApplication_Back.Name = "inpApplication_Back";
            this.inpApplication_Back.RadiusLeftDown = 0;
            this.inpApplication_Back.RadiusLeftUp = 0;
            this.inpApplication_Back.RadiusRightDown = 0;
            this.inpApplication_Back.RadiusRightUp = 0;
            this.inpApplication_Back.Selected = false;
            this.inpApplication_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpApplication_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Back.SelectedDisableImage = null;
            this.inpApplication_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpApplication_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Back.SelectedEnableImage = null;
            this.inpApplication_Back.SelectedImage = null;
            this.inpApplication_Back.SelectGroup = null;
            this.inpApplication_Back.Size = new System.Drawing.Size(191, 32);
            this.inpApplication_Back.TabIndex = 12;
            this.inpApplication_Back.Text = "BACK";
            this.inpApplication_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpApplication_Back.UnSelectedImage = null;
            this.inpApplication_Back.Click += new System.EventHandler(this.inpApplication_Back_Click);
            // 
            // inpApplication_Next
            // 
            this.inpApplication_Next.AllUnSelectedPermit = false;
            this.inpApplication_Next.BackColor = System.Drawing.Color.White;
            this.inpApplication_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpApplication_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Next.ButtonDisableImage = null;
            this.inpApplication_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpApplication_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Next.ButtonEnableImage = null;
            this.inpApplication_Next.CisscaEnabled = true;
            this.inpApplication_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpApplication_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpApplication_Next.ForeColor = System.Drawing.Color.Black;
            this.inpApplication_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpApplication_Next.HoverForeColor = System.Drawing.Color.White;
            this.inpApplication_Next.HoverImage = null;
            this.inpApplication_Next.Location = new System.Drawing.Point(0, 0);
            this.inpApplication_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpApplication_Next.Name = "inpApplication_Next";
            this.inpApplication_Next.RadiusLeftDown = 0;
            this.inpApplication_Next.RadiusLeftUp = 0;
            this.inpApplication_Next.RadiusRightDown = 0;
            this.inpApplication_Next.RadiusRightUp = 0;
            this.inpApplication_Next.Selected = false;
            this.inpApplication_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpApplication_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Next.SelectedDisableImage = null;
            this.inpApplication_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpApplication_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpApplication_Next.SelectedEnableImage = null;
            this.inpApplication_Next.SelectedImage = null;
            this.inpApplication_Next.SelectGroup = null;
            this.inpApplication_Next.Size = new System.Drawing.Size(191, 32);
            this.inpApplication_Next.TabIndex = 11;
            this.inpApplication_Next.Text = "NEXT";
            this.inpApplication_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpApplication_Next.UnSelectedImage = null;
            this.inpApplication_Next.Click += new System.EventHandler(this.inpApplication_Next_Click);
            // 
            // inpApplication_Title
            // 
            this.inpApplication_Title.BackColor = System.Drawing.Color.White;
            this.inpApplication_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpApplication_Title.ForeColor = System.Drawing.Color.Black;
            this.inpApplication_Title.Location = new System.Drawing.Point(0, 0);
            this.inpApplication_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpApplication_Title.Name = "inpApplication_Title";
            this.inpApplication_Title.Size = new System.Drawing.Size(180, 40);
            this.inpApplication_Title.TabIndex = 3;
            this.inpApplication_Title.Text = "APPLICATION INFO";
            this.inpApplication_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSpeaker2
            // 
            this.inpSpeaker2.AllUnSelectedPermit = false;
            this.inpSpeaker2.BackColor = System.Drawing.Color.LightGray;
            this.inpSpeaker2.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2.ButtonDisableImage = null;
            this.inpSpeaker2.ButtonEnableBackColor = System.Drawing.Color.White;
            this.inpSpeaker2.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2.ButtonEnableImage = null;
            this.inpSpeaker2.CisscaEnabled = true;
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_ImpedanceLoZ);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_ImpedanceHiZ);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_ImpedanceList);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Impedance_Title);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_WooferList);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Woofer_Title);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_WooferImpedance);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_SurfaceList);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Surface_Title);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_SurfaceImpedance);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_CeilingList);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Ceiling_Title);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_CeilingImpedance);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Back);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Next);
            this.inpSpeaker2.Controls.Add(this.inpSpeaker2_Title);
            this.inpSpeaker2.Cursor = System.Windows.Forms.Cursors.Default;
            this.inpSpeaker2.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker2.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2.HoverBackColor = System.Drawing.Color.White;
            this.inpSpeaker2.HoverForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2.HoverImage = null;
            this.inpSpeaker2.Location = new System.Drawing.Point(0, 2352);
            this.inpSpeaker2.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker2.Name = "inpSpeaker2";
            this.inpSpeaker2.RadiusLeftDown = 5;
            this.inpSpeaker2.RadiusLeftUp = 5;
            this.inpSpeaker2.RadiusRightDown = 5;
            this.inpSpeaker2.RadiusRightUp = 5;
            this.inpSpeaker2.Selected = false;
            this.inpSpeaker2.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker2.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2.SelectedDisableImage = null;
            this.inpSpeaker2.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2.SelectedEnableImage = null;
            this.inpSpeaker2.SelectedImage = null;
            this.inpSpeaker2.SelectGroup = null;
            this.inpSpeaker2.Size = new System.Drawing.Size(209, 593);
            this.inpSpeaker2.TabIndex = 4;
            this.inpSpeaker2.UnSelectedImage = null;
            // 
            // inpSpeaker2_ImpedanceLoZ
            // 
            this.inpSpeaker2_ImpedanceLoZ.AllUnSelectedPermit = false;
            this.inpSpeaker2_ImpedanceLoZ.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_ImpedanceLoZ.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceLoZ.ButtonDisableImage = null;
            this.inpSpeaker2_ImpedanceLoZ.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSpeaker2_ImpedanceLoZ.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceLoZ.ButtonEnableImage = null;
            this.inpSpeaker2_ImpedanceLoZ.CisscaEnabled = true;
            this.inpSpeaker2_ImpedanceLoZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker2_ImpedanceLoZ.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker2_ImpedanceLoZ.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceLoZ.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpSpeaker2_ImpedanceLoZ.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker2_ImpedanceLoZ.HoverImage = null;
            this.inpSpeaker2_ImpedanceLoZ.Location = new System.Drawing.Point(0, 36);
            this.inpSpeaker2_ImpedanceLoZ.Name = "inpSpeaker2_ImpedanceLoZ";
            this.inpSpeaker2_ImpedanceLoZ.RadiusLeftDown = 0;
            this.inpSpeaker2_ImpedanceLoZ.RadiusLeftUp = 0;
            this.inpSpeaker2_ImpedanceLoZ.RadiusRightDown = 0;
            this.inpSpeaker2_ImpedanceLoZ.RadiusRightUp = 0;
            this.inpSpeaker2_ImpedanceLoZ.Selected = false;
            this.inpSpeaker2_ImpedanceLoZ.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker2_ImpedanceLoZ.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceLoZ.SelectedDisableImage = null;
            this.inpSpeaker2_ImpedanceLoZ.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_ImpedanceLoZ.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceLoZ.SelectedEnableImage = null;
            this.inpSpeaker2_ImpedanceLoZ.SelectedImage = null;
            this.inpSpeaker2_ImpedanceLoZ.SelectGroup = "inpSpeaker_Density";
            this.inpSpeaker2_ImpedanceLoZ.Size = new System.Drawing.Size(193, 28);
            this.inpSpeaker2_ImpedanceLoZ.TabIndex = 25;
            this.inpSpeaker2_ImpedanceLoZ.Text = "cisscaButton1";
            this.inpSpeaker2_ImpedanceLoZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker2_ImpedanceLoZ.UnSelectedImage = null;
            this.inpSpeaker2_ImpedanceLoZ.Click += new System.EventHandler(this.inpSpeaker2_ImpedanceLoZ_Click);
            this.inpSpeaker2_ImpedanceLoZ.Visible = false;
            // 
            // inpSpeaker2_ImpedanceHiZ
            // 
            this.inpSpeaker2_ImpedanceHiZ.AllUnSelectedPermit = false;
            this.inpSpeaker2_ImpedanceHiZ.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_ImpedanceHiZ.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceHiZ.ButtonDisableImage = null;
            this.inpSpeaker2_ImpedanceHiZ.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSpeaker2_ImpedanceHiZ.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceHiZ.ButtonEnableImage = null;
            this.inpSpeaker2_ImpedanceHiZ.CisscaEnabled = true;
            this.inpSpeaker2_ImpedanceHiZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker2_ImpedanceHiZ.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker2_ImpedanceHiZ.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceHiZ.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpSpeaker2_ImpedanceHiZ.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker2_ImpedanceHiZ.HoverImage = null;
            this.inpSpeaker2_ImpedanceHiZ.Location = new System.Drawing.Point(4, 76);
            this.inpSpeaker2_ImpedanceHiZ.Name = "inpSpeaker2_ImpedanceHiZ";
            this.inpSpeaker2_ImpedanceHiZ.RadiusLeftDown = 0;
            this.inpSpeaker2_ImpedanceHiZ.RadiusLeftUp = 0;
            this.inpSpeaker2_ImpedanceHiZ.RadiusRightDown = 0;
            this.inpSpeaker2_ImpedanceHiZ.RadiusRightUp = 0;
            this.inpSpeaker2_ImpedanceHiZ.Selected = false;
            this.inpSpeaker2_ImpedanceHiZ.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker2_ImpedanceHiZ.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceHiZ.SelectedDisableImage = null;
            this.inpSpeaker2_ImpedanceHiZ.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_ImpedanceHiZ.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_ImpedanceHiZ.SelectedEnableImage = null;
            this.inpSpeaker2_ImpedanceHiZ.SelectedImage = null;
            this.inpSpeaker2_ImpedanceHiZ.SelectGroup = "inpSpeaker_Density";
            this.inpSpeaker2_ImpedanceHiZ.Size = new System.Drawing.Size(193, 28);
            this.inpSpeaker2_ImpedanceHiZ.TabIndex = 24;
            this.inpSpeaker2_ImpedanceHiZ.Text = "cisscaButton1";
            this.inpSpeaker2_ImpedanceHiZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker2_ImpedanceHiZ.UnSelectedImage = null;
            this.inpSpeaker2_ImpedanceHiZ.Click += new System.EventHandler(this.inpSpeaker2_ImpedanceHiZ_Click);
            this.inpSpeaker2_ImpedanceHiZ.Visible = false;
            // 
            // inpSpeaker2_ImpedanceList
            // 
            this.inpSpeaker2_ImpedanceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSpeaker2_ImpedanceList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_ImpedanceList.FormattingEnabled = true;
            this.inpSpeaker2_ImpedanceList.Location = new System.Drawing.Point(11, 107);
            this.inpSpeaker2_ImpedanceList.Name = "inpSpeaker2_ImpedanceList";
            this.inpSpeaker2_ImpedanceList.Size = new System.Drawing.Size(189, 23);
            this.inpSpeaker2_ImpedanceList.TabIndex = 23;
            this.inpSpeaker2_ImpedanceList.SelectedIndexChanged += new System.EventHandler(this.inpSpeaker2_ImpedanceList_SelectedIndexChanged);
            this.inpSpeaker2_ImpedanceList.Visible = false;
            // 
            // inpSpeaker2_Impedance_Title
            // 
            this.inpSpeaker2_Impedance_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Impedance_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_Impedance_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Impedance_Title.Location = new System.Drawing.Point(10, 133);
            this.inpSpeaker2_Impedance_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker2_Impedance_Title.Name = "inpSpeaker2_Impedance_Title";
            this.inpSpeaker2_Impedance_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpSpeaker2_Impedance_Title.TabIndex = 22;
            this.inpSpeaker2_Impedance_Title.Text = "IMPEDANCE";
            this.inpSpeaker2_Impedance_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker2_Impedance_Title.Visible = false;
            // 
            // inpSpeaker2_WooferList
            // 
            this.inpSpeaker2_WooferList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSpeaker2_WooferList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_WooferList.FormattingEnabled = true;
            this.inpSpeaker2_WooferList.Location = new System.Drawing.Point(12, 193);
            this.inpSpeaker2_WooferList.Name = "inpSpeaker2_WooferList";
            this.inpSpeaker2_WooferList.Size = new System.Drawing.Size(189, 23);
            this.inpSpeaker2_WooferList.TabIndex = 22;
            this.inpSpeaker2_WooferList.SelectedIndexChanged += new System.EventHandler(this.inpSpeaker2_WooferList_SelectedIndexChanged);
            this.inpSpeaker2_WooferList.Enter += new System.EventHandler(this.inpSpeaker2_WooferList_Enter);
            // 
            // inpSpeaker2_Woofer_Title
            // 
            this.inpSpeaker2_Woofer_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Woofer_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_Woofer_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Woofer_Title.Location = new System.Drawing.Point(11, 231);
            this.inpSpeaker2_Woofer_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker2_Woofer_Title.Name = "inpSpeaker2_Woofer_Title";
            this.inpSpeaker2_Woofer_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpSpeaker2_Woofer_Title.TabIndex = 21;
            this.inpSpeaker2_Woofer_Title.Text = "SUBWOOFER";
            this.inpSpeaker2_Woofer_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
        
    }
}
