using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Sets control properties; most locations stay (0,0), and the Subwoofer tab starts
        /// selected.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.inpRoom_E_E.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_E_E.Name = "inpRoom_E_E";
            this.inpRoom_E_E.Size = new System.Drawing.Size(41, cTitleLineHight);

            this.inpRoom_E_E.TabIndex = 16;
            this.inpRoom_E_E.Text = "E:";
            // 
            // inpRoom_Z_Up
            // 
            this.inpRoom_Z_Up.AllUnSelectedPermit = false;
            this.inpRoom_Z_Up.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Z_Up.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Up.ButtonDisableImage = null;
            this.inpRoom_Z_Up.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Z_Up.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Up.ButtonEnableImage = null;
            this.inpRoom_Z_Up.CisscaEnabled = true;
            this.inpRoom_Z_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_Z_Up.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_Z_Up.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Up.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpRoom_Z_Up.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_Z_Up.HoverImage = null;
            this.inpRoom_Z_Up.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Z_Up.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Z_Up.Name = "inpRoom_Z_Up";
            this.inpRoom_Z_Up.RadiusLeftDown = 0;
            this.inpRoom_Z_Up.RadiusLeftUp = 0;
            this.inpRoom_Z_Up.RadiusRightDown = 0;
            this.inpRoom_Z_Up.RadiusRightUp = 0;
            this.inpRoom_Z_Up.Selected = false;
            this.inpRoom_Z_Up.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_Z_Up.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Up.SelectedDisableImage = null;
            this.inpRoom_Z_Up.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Z_Up.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Up.SelectedEnableImage = null;
            this.inpRoom_Z_Up.SelectedImage = null;
            this.inpRoom_Z_Up.SelectGroup = null;
            this.inpRoom_Z_Up.Size = new System.Drawing.Size(23, cTitleLineHight);

            this.inpRoom_Z_Up.TabIndex = 15;
            this.inpRoom_Z_Up.Text = "▲";
            this.inpRoom_Z_Up.UnSelectedImage = null;
            this.inpRoom_Z_Up.Click += new System.EventHandler(this.inpRoom_Z_Up_Click);
            // 
            // inpRoom_Z_Down
            // 
            this.inpRoom_Z_Down.AllUnSelectedPermit = false;
            this.inpRoom_Z_Down.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Z_Down.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Down.ButtonDisableImage = null;
            this.inpRoom_Z_Down.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Z_Down.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Down.ButtonEnableImage = null;
            this.inpRoom_Z_Down.CisscaEnabled = true;
            this.inpRoom_Z_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_Z_Down.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_Z_Down.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Down.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpRoom_Z_Down.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_Z_Down.HoverImage = null;
            this.inpRoom_Z_Down.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Z_Down.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Z_Down.Name = "inpRoom_Z_Down";
            this.inpRoom_Z_Down.RadiusLeftDown = 0;
            this.inpRoom_Z_Down.RadiusLeftUp = 0;
            this.inpRoom_Z_Down.RadiusRightDown = 0;
            this.inpRoom_Z_Down.RadiusRightUp = 0;
            this.inpRoom_Z_Down.Selected = false;
            this.inpRoom_Z_Down.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_Z_Down.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Down.SelectedDisableImage = null;
            this.inpRoom_Z_Down.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Z_Down.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Z_Down.SelectedEnableImage = null;
            this.inpRoom_Z_Down.SelectedImage = null;
            this.inpRoom_Z_Down.SelectGroup = null;
            this.inpRoom_Z_Down.Size = new System.Drawing.Size(23, cTitleLineHight);

            this.inpRoom_Z_Down.TabIndex = 14;
            this.inpRoom_Z_Down.Text = "▼";
            this.inpRoom_Z_Down.UnSelectedImage = null;
            this.inpRoom_Z_Down.Click += new System.EventHandler(this.inpRoom_Z_Down_Click);
            // 
            // inpRoom_Z_Input
            // 
            this.inpRoom_Z_Input.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Z_Input.Margin = new System.Windows.Forms.Padding(1);
            this.inpRoom_Z_Input.Name = "inpRoom_Z_Input";
            this.inpRoom_Z_Input.Size = new System.Drawing.Size(76, 28);
            this.inpRoom_Z_Input.TabIndex = 13;
            this.inpRoom_Z_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpRoom_Z_Input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inpRoom_Z_Input_KeyDown);
            this.inpRoom_Z_Input.Validated += new System.EventHandler(this.inpRoom_Z_Input_Validated);
            // 
            // inpRoom_Z_Z
            // 
            this.inpRoom_Z_Z.BackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Z_Z.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpRoom_Z_Z.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Z_Z.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Z_Z.Name = "inpRoom_Z_Z";
            this.inpRoom_Z_Z.Size = new System.Drawing.Size(29, cTitleLineHight);

            this.inpRoom_Z_Z.TabIndex = 12;
            this.inpRoom_Z_Z.Text = "Z:";
            // 
            // inpRoom_Y_Up
            // 
            this.inpRoom_Y_Up.AllUnSelectedPermit = false;
            this.inpRoom_Y_Up.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Y_Up.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Up.ButtonDisableImage = null;
            this.inpRoom_Y_Up.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Y_Up.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Up.ButtonEnableImage = null;
            this.inpRoom_Y_Up.CisscaEnabled = true;
            this.inpRoom_Y_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_Y_Up.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_Y_Up.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Up.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpRoom_Y_Up.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_Y_Up.HoverImage = null;
            this.inpRoom_Y_Up.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Y_Up.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Y_Up.Name = "inpRoom_Y_Up";
            this.inpRoom_Y_Up.RadiusLeftDown = 0;
            this.inpRoom_Y_Up.RadiusLeftUp = 0;
            this.inpRoom_Y_Up.RadiusRightDown = 0;
            this.inpRoom_Y_Up.RadiusRightUp = 0;
            this.inpRoom_Y_Up.Selected = false;
            this.inpRoom_Y_Up.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_Y_Up.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Up.SelectedDisableImage = null;
            this.inpRoom_Y_Up.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Y_Up.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Up.SelectedEnableImage = null;
            this.inpRoom_Y_Up.SelectedImage = null;
            this.inpRoom_Y_Up.SelectGroup = null;
            this.inpRoom_Y_Up.Size = new System.Drawing.Size(23, cTitleLineHight);

            this.inpRoom_Y_Up.TabIndex = 11;
            this.inpRoom_Y_Up.Text = "▲";
            this.inpRoom_Y_Up.UnSelectedImage = null;
            this.inpRoom_Y_Up.Click += new System.EventHandler(this.inpRoom_Y_Up_Click);
            // 
            // inpRoom_Y_Down
            // 
            this.inpRoom_Y_Down.AllUnSelectedPermit = false;
            this.inpRoom_Y_Down.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Y_Down.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Down.ButtonDisableImage = null;
            this.inpRoom_Y_Down.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Y_Down.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Down.ButtonEnableImage = null;
            this.inpRoom_Y_Down.CisscaEnabled = true;
            this.inpRoom_Y_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_Y_Down.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_Y_Down.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Down.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpRoom_Y_Down.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_Y_Down.HoverImage = null;
            this.inpRoom_Y_Down.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Y_Down.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Y_Down.Name = "inpRoom_Y_Down";
            this.inpRoom_Y_Down.RadiusLeftDown = 0;
            this.inpRoom_Y_Down.RadiusLeftUp = 0;
            this.inpRoom_Y_Down.RadiusRightDown = 0;
            this.inpRoom_Y_Down.RadiusRightUp = 0;
            this.inpRoom_Y_Down.Selected = false;
            this.inpRoom_Y_Down.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_Y_Down.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Down.SelectedDisableImage = null;
            this.inpRoom_Y_Down.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Y_Down.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Y_Down.SelectedEnableImage = null;
            this.inpRoom_Y_Down.SelectedImage = null;
            this.inpRoom_Y_Down.SelectGroup = null;
            this.inpRoom_Y_Down.Size = new System.Drawing.Size(23, cTitleLineHight);

            this.inpRoom_Y_Down.TabIndex = 10;
            this.inpRoom_Y_Down.Text = "▼";
            this.inpRoom_Y_Down.UnSelectedImage = null;
            this.inpRoom_Y_Down.Click += new System.EventHandler(this.inpRoom_Y_Down_Click);
            // 
            // inpRoom_Y_Input
            // 
            this.inpRoom_Y_Input.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Y_Input.Margin = new System.Windows.Forms.Padding(1);
            this.inpRoom_Y_Input.Name = "inpRoom_Y_Input";
            this.inpRoom_Y_Input.Size = new System.Drawing.Size(76, 28);
            this.inpRoom_Y_Input.TabIndex = 9;
            this.inpRoom_Y_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpRoom_Y_Input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inpRoom_Y_Input_KeyDown);
            this.inpRoom_Y_Input.Validated += new System.EventHandler(this.inpRoom_Y_Input_Validated);
            // 
            // inpRoom_Y_Y
            // 
            this.inpRoom_Y_Y.BackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Y_Y.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpRoom_Y_Y.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_Y_Y.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Y_Y.Name = "inpRoom_Y_Y";
            this.inpRoom_Y_Y.Size = new System.Drawing.Size(29, cTitleLineHight);

            this.inpRoom_Y_Y.TabIndex = 8;
            this.inpRoom_Y_Y.Text = "Y:";
            // 
            // inpRoom_X_Up
            // 
            this.inpRoom_X_Up.AllUnSelectedPermit = false;
            this.inpRoom_X_Up.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_X_Up.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_X_Up.ButtonDisableImage = null;
            this.inpRoom_X_Up.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.inpRoom_X_Up.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_X_Up.ButtonEnableImage = null;
            this.inpRoom_X_Up.CisscaEnabled = true;
            this.inpRoom_X_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_X_Up.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_X_Up.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_X_Up.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpRoom_X_Up.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_X_Up.HoverImage = null;
            this.inpRoom_X_Up.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_X_Up.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_X_Up.Name = "inpRoom_X_Up";
            this.inpRoom_X_Up.RadiusLeftDown = 0;
            this.inpRoom_X_Up.RadiusLeftUp = 0;
            this.inpRoom_X_Up.RadiusRightDown = 0;
            this.inpRoom_X_Up.RadiusRightUp = 0;
            this.inpRoom_X_Up.Selected = false;
            this.inpRoom_X_Up.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_X_Up.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_X_Up.SelectedDisableImage = null;
            this.inpRoom_X_Up.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_X_Up.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_X_Up.SelectedEnableImage = null;
            this.inpRoom_X_Up.SelectedImage = null;
            this.inpRoom_X_Up.SelectGroup = null;
            this.inpRoom_X_Up.Size = new System.Drawing.Size(23, cTitleLineHight);

            this.inpRoom_X_Up.TabIndex = 7;
            this.inpRoom_X_Up.Text = "▲";
            this.inpRoom_X_Up.UnSelectedImage = null;
            this.inpRoom_X_Up.Click += new System.EventHandler(this.inpRoom_X_Up_Click);
            // 
            // inpRoom_X_Input
            // 
            this.inpRoom_X_Input.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_X_Input.Margin = new System.Windows.Forms.Padding(1);
            this.inpRoom_X_Input.Name = "inpRoom_X_Input";
            this.inpRoom_X_Input.Size = new System.Drawing.Size(76, 28);
            this.inpRoom_X_Input.TabIndex = 5;
            this.inpRoom_X_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpRoom_X_Input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inpRoom_X_Input_KeyDown);
            this.inpRoom_X_Input.Validated += new System.EventHandler(this.inpRoom_X_Input_Validated);
            // 
            // inpRoom_X_X
            // 
            this.inpRoom_X_X.BackColor = System.Drawing.Color.Transparent;
            this.inpRoom_X_X.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpRoom_X_X.Location = new System.Drawing.Point(0, 0);
            this.inpRoom_X_X.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_X_X.Name = "inpRoom_X_X";
            this.inpRoom_X_X.Size = new System.Drawing.Size(29, cTitleLineHight);

            this.inpRoom_X_X.TabIndex = 4;
            this.inpRoom_X_X.Text = "X:";
            // 
            // inpRoom_Image
            // 
            this.inpRoom_Image.AllUnSelectedPermit = false;
            this.inpRoom_Image.BackColor = System.Drawing.Color.Transparent;
            this.inpRoom_Image.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Image.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Image.ButtonDisableImage = null;
            this.inpRoom_Image.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpRoom_Image.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Image.ButtonEnableImage = null;
            this.inpRoom_Image.CisscaEnabled = true;
            this.inpRoom_Image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_Image.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_Image.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpRoom_Image.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_Image.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpRoom_Image.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_Image.HoverImage = null;
            this.inpRoom_Image.Location = new System.Drawing.Point(18, 0);
            this.inpRoom_Image.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Image.Name = "inpRoom_Image";
            this.inpRoom_Image.RadiusLeftDown = 5;
            this.inpRoom_Image.RadiusLeftUp = 5;
            this.inpRoom_Image.RadiusRightDown = 5;
            this.inpRoom_Image.RadiusRightUp = 5;
            this.inpRoom_Image.Selected = false;
            this.inpRoom_Image.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_Image.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Image.SelectedDisableImage = null;
            this.inpRoom_Image.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Image.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Image.SelectedEnableImage = null;
            this.inpRoom_Image.SelectedImage = null;
            this.inpRoom_Image.SelectGroup = null;
            this.inpRoom_Image.Size = new System.Drawing.Size(191, 31);
            this.inpRoom_Image.TabIndex = 12;
            this.inpRoom_Image.Text = "IMPORT IMG";
            this.inpRoom_Image.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpRoom_Image.UnSelectedImage = null;
            this.inpRoom_Image.Click += new System.EventHandler(this.inpRoom_Image_Click);
            // 
            // inpRoom_Next
            // 
            this.inpRoom_Next.AllUnSelectedPermit = false;
            this.inpRoom_Next.BackColor = System.Drawing.Color.White;
            this.inpRoom_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Next.ButtonDisableImage = null;
            this.inpRoom_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpRoom_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Next.ButtonEnableImage = null;
            this.inpRoom_Next.CisscaEnabled = true;
            this.inpRoom_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpRoom_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpRoom_Next.ForeColor = System.Drawing.Color.Black;
            this.inpRoom_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpRoom_Next.HoverForeColor = System.Drawing.Color.White;
            this.inpRoom_Next.HoverImage = null;
            this.inpRoom_Next.Location = new System.Drawing.Point(6, 0);
            this.inpRoom_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpRoom_Next.Name = "inpRoom_Next";
            this.inpRoom_Next.RadiusLeftDown = 0;
            this.inpRoom_Next.RadiusLeftUp = 0;
            this.inpRoom_Next.RadiusRightDown = 0;
            this.inpRoom_Next.RadiusRightUp = 0;
            this.inpRoom_Next.Selected = false;
            this.inpRoom_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpRoom_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Next.SelectedDisableImage = null;
            this.inpRoom_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpRoom_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpRoom_Next.SelectedEnableImage = null;
            this.inpRoom_Next.SelectedImage = null;
            this.inpRoom_Next.SelectGroup = null;
            this.inpRoom_Next.Size = new System.Drawing.Size(191, 32);
            this.inpRoom_Next.TabIndex = 11;
            this.inpRoom_Next.Text = "NEXT";
            this.inpRoom_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpRoom_Next.UnSelectedImage = null;
            this.inpRoom_Next.Click += new System.EventHandler(this.inpRoom_Next_Click);
            // 
            // inpSpeaker
            // 
            this.inpSpeaker.AllUnSelectedPermit = false;
            this.inpSpeaker.BackColor = Color.LightGray;
            this.inpSpeaker.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker.ButtonDisableImage = null;
            this.inpSpeaker.ButtonEnableBackColor = System.Drawing.Color.White;
            this.inpSpeaker.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker.ButtonEnableImage = null;
            this.inpSpeaker.CisscaEnabled = true;
            this.inpSpeaker.Controls.Add(this.inpSpeaker_DestinyStandard);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_DestinyRich);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_TypeList_Ceiling);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_ImpedanceList);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_Impedance_Title);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_CheckTypeList);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_DestinyList);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_Density_Title);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_Type_Title);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_Back);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_Next);
            this.inpSpeaker.Controls.Add(this.inpSpeaker_Title);
            this.inpSpeaker.Cursor = System.Windows.Forms.Cursors.Default;
            this.inpSpeaker.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker.HoverBackColor = System.Drawing.Color.White;
            this.inpSpeaker.HoverForeColor = System.Drawing.Color.Black;
            this.inpSpeaker.HoverImage = null;
            this.inpSpeaker.Location = new System.Drawing.Point(0, 573);
            this.inpSpeaker.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker.Name = "inpSpeaker";
            this.inpSpeaker.RadiusLeftDown = 5;
            this.inpSpeaker.RadiusLeftUp = 5;
            this.inpSpeaker.RadiusRightDown = 5;
            this.inpSpeaker.RadiusRightUp = 5;
            this.inpSpeaker.Selected = false;
            this.inpSpeaker.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker.SelectedDisableImage = null;
            this.inpSpeaker.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker.SelectedEnableImage = null;
            this.inpSpeaker.SelectedImage = null;
            this.inpSpeaker.SelectGroup = null;
            this.inpSpeaker.Size = new System.Drawing.Size(209, 593);
            this.inpSpeaker.TabIndex = 1;
            this.inpSpeaker.UnSelectedImage = null;
            // 
            // inpSpeaker_DestinyStandard
            // 
            this.inpSpeaker_DestinyStandard.AllUnSelectedPermit = false;
            this.inpSpeaker_DestinyStandard.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_DestinyStandard.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyStandard.ButtonDisableImage = null;
            this.inpSpeaker_DestinyStandard.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSpeaker_DestinyStandard.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyStandard.ButtonEnableImage = null;
            this.inpSpeaker_DestinyStandard.CisscaEnabled = true;
            this.inpSpeaker_DestinyStandard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker_DestinyStandard.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker_DestinyStandard.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyStandard.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpSpeaker_DestinyStandard.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker_DestinyStandard.HoverImage = null;
            this.inpSpeaker_DestinyStandard.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_DestinyStandard.Name = "inpSpeaker_DestinyStandard";
            this.inpSpeaker_DestinyStandard.RadiusLeftDown = 0;
            this.inpSpeaker_DestinyStandard.RadiusLeftUp = 0;
            this.inpSpeaker_DestinyStandard.RadiusRightDown = 0;
            this.inpSpeaker_DestinyStandard.RadiusRightUp = 0;
            this.inpSpeaker_DestinyStandard.Selected = false;
            this.inpSpeaker_DestinyStandard.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker_DestinyStandard.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyStandard.SelectedDisableImage = null;
            this.inpSpeaker_DestinyStandard.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_DestinyStandard.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyStandard.SelectedEnableImage = null;
            this.inpSpeaker_DestinyStandard.SelectedImage = null;
            this.inpSpeaker_DestinyStandard.SelectGroup = "inpSpeaker_Density";
            this.inpSpeaker_DestinyStandard.Size = new System.Drawing.Size(193, 28);
            this.inpSpeaker_DestinyStandard.TabIndex = 22;
            this.inpSpeaker_DestinyStandard.Text = "cisscaButton1";
            this.inpSpeaker_DestinyStandard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker_DestinyStandard.UnSelectedImage = null;
            this.inpSpeaker_DestinyStandard.Click += new System.EventHandler(this.inpSpeaker_DestinyStandard_Click);
            // 
            // inpSpeaker_DestinyRich
            // 
            this.inpSpeaker_DestinyRich.AllUnSelectedPermit = false;
            this.inpSpeaker_DestinyRich.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_DestinyRich.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyRich.ButtonDisableImage = null;
            this.inpSpeaker_DestinyRich.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSpeaker_DestinyRich.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyRich.ButtonEnableImage = null;
            this.inpSpeaker_DestinyRich.CisscaEnabled = true;
            this.inpSpeaker_DestinyRich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker_DestinyRich.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker_DestinyRich.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyRich.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpSpeaker_DestinyRich.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker_DestinyRich.HoverImage = null;
            this.inpSpeaker_DestinyRich.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_DestinyRich.Name = "inpSpeaker_DestinyRich";
            this.inpSpeaker_DestinyRich.RadiusLeftDown = 0;
            this.inpSpeaker_DestinyRich.RadiusLeftUp = 0;
            this.inpSpeaker_DestinyRich.RadiusRightDown = 0;
            this.inpSpeaker_DestinyRich.RadiusRightUp = 0;
            this.inpSpeaker_DestinyRich.Selected = false;
            this.inpSpeaker_DestinyRich.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker_DestinyRich.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyRich.SelectedDisableImage = null;
            this.inpSpeaker_DestinyRich.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_DestinyRich.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_DestinyRich.SelectedEnableImage = null;
            this.inpSpeaker_DestinyRich.SelectedImage = null;
            this.inpSpeaker_DestinyRich.SelectGroup = "inpSpeaker_Density";
            this.inpSpeaker_DestinyRich.Size = new System.Drawing.Size(193, 28);
            this.inpSpeaker_DestinyRich.TabIndex = 21;
            this.inpSpeaker_DestinyRich.Text = "cisscaButton1";
            this.inpSpeaker_DestinyRich.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker_DestinyRich.UnSelectedImage = null;
            this.inpSpeaker_DestinyRich.Click += new System.EventHandler(this.inpSpeaker_DestinyRich_Click);
            // 
            // inpSpeaker_TypeList_Ceiling
            // 
            this.inpSpeaker_TypeList_Ceiling.BackColor = System.Drawing.SystemColors.ControlLight;
            this.inpSpeaker_TypeList_Ceiling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSpeaker_TypeList_Ceiling.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.inpSpeaker_TypeList_Ceiling.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_TypeList_Ceiling.Name = "inpSpeaker_TypeList_Ceiling";
            this.inpSpeaker_TypeList_Ceiling.Size = new System.Drawing.Size(190, 23);

            this.inpSpeaker_TypeList_Ceiling.TabIndex = 20;
            this.inpSpeaker_TypeList_Ceiling.Text = "label2";
            this.inpSpeaker_TypeList_Ceiling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpSpeaker_ImpedanceList
            // 
            this.inpSpeaker_ImpedanceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSpeaker_ImpedanceList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_ImpedanceList.FormattingEnabled = true;
            this.inpSpeaker_ImpedanceList.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_ImpedanceList.Name = "inpSpeaker_ImpedanceList";
            this.inpSpeaker_ImpedanceList.Size = new System.Drawing.Size(189, 23);
            this.inpSpeaker_ImpedanceList.TabIndex = 19;
            this.inpSpeaker_ImpedanceList.SelectedIndexChanged += new System.EventHandler(this.inpSpeaker_ImpedanceList_SelectedIndexChanged);
            // 
            // inpSpeaker_Impedance_Title
            // 
            this.inpSpeaker_Impedance_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker_Impedance_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_Impedance_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Impedance_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_Impedance_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker_Impedance_Title.Name = "inpSpeaker_Impedance_Title";
            this.inpSpeaker_Impedance_Title.Size = new System.Drawing.Size(180, cTitleLineHight);

            this.inpSpeaker_Impedance_Title.TabIndex = 18;
            this.inpSpeaker_Impedance_Title.Text = "IMPEDANCE";
            this.inpSpeaker_Impedance_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSpeaker_CheckTypeList
            // 
            this.inpSpeaker_CheckTypeList.CheckOnClick = true;
            this.inpSpeaker_CheckTypeList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_CheckTypeList.FormattingEnabled = true;
            this.inpSpeaker_CheckTypeList.Items.AddRange(new object[] {
            "1111",
            "2222",
            "3333"});
            this.inpSpeaker_CheckTypeList.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_CheckTypeList.Name = "inpSpeaker_CheckTypeList";
            this.inpSpeaker_CheckTypeList.Size = new System.Drawing.Size(191, 4);

            this.inpSpeaker_CheckTypeList.TabIndex = 17;
            this.inpSpeaker_CheckTypeList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.inpSpeaker_CheckTypeList_ItemCheck);
            this.inpSpeaker_CheckTypeList.Validated += new System.EventHandler(this.inpSpeaker_CheckTypeList_Validated);
            // 
            // inpSpeaker_DestinyList
            // 
            this.inpSpeaker_DestinyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSpeaker_DestinyList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_DestinyList.FormattingEnabled = true;
            this.inpSpeaker_DestinyList.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_DestinyList.Name = "inpSpeaker_DestinyList";
            this.inpSpeaker_DestinyList.Size = new System.Drawing.Size(189, 23);
            this.inpSpeaker_DestinyList.TabIndex = 16;
            this.inpSpeaker_DestinyList.SelectedIndexChanged += new System.EventHandler(this.inpSpeaker_DestinyList_SelectedIndexChanged);
            // 
            // inpSpeaker_Density_Title
            // 
            this.inpSpeaker_Density_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker_Density_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_Density_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Density_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_Density_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker_Density_Title.Name = "inpSpeaker_Density_Title";
            this.inpSpeaker_Density_Title.Size = new System.Drawing.Size(180, cTitleLineHight);

            this.inpSpeaker_Density_Title.TabIndex = 14;
            this.inpSpeaker_Density_Title.Text = "DENSITY";
            this.inpSpeaker_Density_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSpeaker_Type_Title
            // 
            this.inpSpeaker_Type_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker_Type_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_Type_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Type_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_Type_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker_Type_Title.Name = "inpSpeaker_Type_Title";
            this.inpSpeaker_Type_Title.Size = new System.Drawing.Size(180, cTitleLineHight);

            this.inpSpeaker_Type_Title.TabIndex = 13;
            this.inpSpeaker_Type_Title.Text = "SPEAKER TYPE";
            this.inpSpeaker_Type_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSpeaker_Back
            // 
            this.inpSpeaker_Back.AllUnSelectedPermit = false;
            this.inpSpeaker_Back.BackColor = System.Drawing.Color.White;
            this.inpSpeaker_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Back.ButtonDisableImage = null;
            this.inpSpeaker_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpSpeaker_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Back.ButtonEnableImage = null;
            this.inpSpeaker_Back.CisscaEnabled = true;
            this.inpSpeaker_Back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker_Back.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpSpeaker_Back.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker_Back.HoverImage = null;
            this.inpSpeaker_Back.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpSpeaker_Back.Name = "inpSpeaker_Back";
            this.inpSpeaker_Back.RadiusLeftDown = 0;
            this.inpSpeaker_Back.RadiusLeftUp = 0;
            this.inpSpeaker_Back.RadiusRightDown = 0;
            this.inpSpeaker_Back.RadiusRightUp = 0;
            this.inpSpeaker_Back.Selected = false;
            this.inpSpeaker_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Back.SelectedDisableImage = null;
            this.inpSpeaker_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Back.SelectedEnableImage = null;
            this.inpSpeaker_Back.SelectedImage = null;
            this.inpSpeaker_Back.SelectGroup = null;
            this.inpSpeaker_Back.Size = new System.Drawing.Size(191, 32);
            this.inpSpeaker_Back.TabIndex = 12;
            this.inpSpeaker_Back.Text = "BACK";
            this.inpSpeaker_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker_Back.UnSelectedImage = null;
            this.inpSpeaker_Back.Click += new System.EventHandler(this.inpSpeaker_Back_Click);
            // 
            // inpSpeaker_Next
            // 
            this.inpSpeaker_Next.AllUnSelectedPermit = false;
            this.inpSpeaker_Next.BackColor = System.Drawing.Color.White;
            this.inpSpeaker_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Next.ButtonDisableImage = null;
            this.inpSpeaker_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpSpeaker_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Next.ButtonEnableImage = null;
            this.inpSpeaker_Next.CisscaEnabled = true;
            this.inpSpeaker_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker_Next.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpSpeaker_Next.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker_Next.HoverImage = null;
            this.inpSpeaker_Next.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpSpeaker_Next.Name = "inpSpeaker_Next";
            this.inpSpeaker_Next.RadiusLeftDown = 0;
            this.inpSpeaker_Next.RadiusLeftUp = 0;
            this.inpSpeaker_Next.RadiusRightDown = 0;
            this.inpSpeaker_Next.RadiusRightUp = 0;
            this.inpSpeaker_Next.Selected = false;
            this.inpSpeaker_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Next.SelectedDisableImage = null;
            this.inpSpeaker_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Next.SelectedEnableImage = null;
            this.inpSpeaker_Next.SelectedImage = null;
            this.inpSpeaker_Next.SelectGroup = null;
            this.inpSpeaker_Next.Size = new System.Drawing.Size(191, 32);
            this.inpSpeaker_Next.TabIndex = 11;
            this.inpSpeaker_Next.Text = "NEXT";
            this.inpSpeaker_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker_Next.UnSelectedImage = null;
            this.inpSpeaker_Next.Click += new System.EventHandler(this.inpSpeaker_Next_Click);
            // 
            // inpSpeaker_Title
            // 
            this.inpSpeaker_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSpeaker_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker_Title.Name = "inpSpeaker_Title";
            this.inpSpeaker_Title.Size = new System.Drawing.Size(209, 40);
            this.inpSpeaker_Title.TabIndex = 3;
            this.inpSpeaker_Title.Text = "2.SPEAKER INFO";
            this.inpSpeaker_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpPattern
            // 
            this.inpPattern.AllUnSelectedPermit = false;
            this.inpPattern.BackColor = Color.LightGray;
            this.inpPattern.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpPattern.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern.ButtonDisableImage = null;
            this.inpPattern.ButtonEnableBackColor = System.Drawing.Color.White;
            this.inpPattern.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern.ButtonEnableImage = null;
            this.inpPattern.CisscaEnabled = true;
            this.inpPattern.Controls.Add(this.inpPattern_Tab2);
            this.inpPattern.Controls.Add(this.inpPattern_Pattern_Title);
            this.inpPattern.Controls.Add(this.inpPattern_Back);
            this.inpPattern.Controls.Add(this.inpPattern_Next);
            this.inpPattern.Controls.Add(this.inpPattern_Title);
            this.inpPattern.Cursor = System.Windows.Forms.Cursors.Default;
            this.inpPattern.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpPattern.ForeColor = System.Drawing.Color.Black;
            this.inpPattern.HoverBackColor = System.Drawing.Color.White;
            this.inpPattern.HoverForeColor = System.Drawing.Color.Black;
            this.inpPattern.HoverImage = null;
            this.inpPattern.Location = new System.Drawing.Point(0, 1166);
            this.inpPattern.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern.Name = "inpPattern";
            this.inpPattern.RadiusLeftDown = 5;
            this.inpPattern.RadiusLeftUp = 5;
            this.inpPattern.RadiusRightDown = 5;
            this.inpPattern.RadiusRightUp = 5;
            this.inpPattern.Selected = false;
            this.inpPattern.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpPattern.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpPattern.SelectedDisableImage = null;
            this.inpPattern.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpPattern.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpPattern.SelectedEnableImage = null;
            this.inpPattern.SelectedImage = null;
            this.inpPattern.SelectGroup = null;
            this.inpPattern.Size = new System.Drawing.Size(209, 593);
            this.inpPattern.TabIndex = 2;
            this.inpPattern.UnSelectedImage = null;
            // 
            // inpPattern_Tab2
            // 
            this.inpPattern_Tab2.BackColor = System.Drawing.SystemColors.Control;

            this.inpPattern_Tab2.Controls.Add(Ceiling);
            this.inpPattern_Tab2.Controls.Add(Surface);
            this.inpPattern_Tab2.Controls.Add(Subwoofer);
            this.inpPattern_Tab2.Font = new System.Drawing.Font("Meiryo UI", 8.25F);
            this.inpPattern_Tab2.ItemSize = new System.Drawing.Size(65, 36);
            this.inpPattern_Tab2.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Tab2.Name = "inpPattern_Tab2";
            this.inpPattern_Tab2.SelectedIndex = 2;
            this.inpPattern_Tab2.Size = new System.Drawing.Size(207, 456);
            this.inpPattern_Tab2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.inpPattern_Tab2.TabIndex = 1;
            this.inpPattern_Tab2.UseVisualStyles = false;

            this.inpPattern_Tab2.SelectedIndexChanged += new System.EventHandler(this.inpPattern_Tab2_SelectedIndexChanged);
            this.inpPattern_Tab2.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.inpPattern_Tab2_Selecting);
            // 
            // Ceiling
            // 
            this.Ceiling.Controls.Add(this.inpPattern_Ceiling_PatternList);

            this.Ceiling.Controls.Add(this.inpPattern_Ceiling_Pattern_Title);
            this.Ceiling.Location = new System.Drawing.Point(4, 40);
            this.Ceiling.Name = "Ceiling";
            this.Ceiling.Size = new System.Drawing.Size(199, 412);
            this.Ceiling.TabIndex = 0;
            this.Ceiling.Text = "tabPageEX1";
            // 
            // inpPattern_Ceiling_PatternList
            // 
            this.inpPattern_Ceiling_PatternList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpPattern_Ceiling_PatternList.FormattingEnabled = true;
            this.inpPattern_Ceiling_PatternList.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Ceiling_PatternList.Name = "inpPattern_Ceiling_PatternList";
            this.inpPattern_Ceiling_PatternList.Size = new System.Drawing.Size(175, 22);

            this.inpPattern_Ceiling_PatternList.TabIndex = 20;
            this.inpPattern_Ceiling_PatternList.SelectedIndexChanged += new System.EventHandler(this.inpPattern_Ceiling_PatternList_SelectedIndexChanged);
            // 
            // inpPattern_Ceiling_Pattern_Title
            // 
            this.inpPattern_Ceiling_Pattern_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Ceiling_Pattern_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Ceiling_Pattern_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Ceiling_Pattern_Title.Location = new System.Drawing.Point(9, 0);
            this.inpPattern_Ceiling_Pattern_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Ceiling_Pattern_Title.Name = "inpPattern_Ceiling_Pattern_Title";
            this.inpPattern_Ceiling_Pattern_Title.Size = new System.Drawing.Size(173, cTitleLineHight);

            this.inpPattern_Ceiling_Pattern_Title.TabIndex = 19;
            this.inpPattern_Ceiling_Pattern_Title.Text = "BASIC PATTERN";
            this.inpPattern_Ceiling_Pattern_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Surface
            // 
            this.Surface.Controls.Add(this.inpPattern_Surface_Height);
            this.Surface.Controls.Add(this.inpPattern_Surface_Angle_Tilt);
            this.Surface.Controls.Add(this.inpPattern_Surface_Angle_Pan);
            this.Surface.Controls.Add(this.inpPattern_Surface_Spacing_Y);
            this.Surface.Controls.Add(this.inpPattern_Surface_Spacing_X);
            this.Surface.Controls.Add(this.inpPattern_Surface_Angle_Tilt_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Angle_Pan_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Spacing_Y_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Spacing_X_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Height_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Pattern_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Angle_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_Spacing_Title);
            this.Surface.Controls.Add(this.inpPattern_Surface_PatternList);
            this.Surface.Location = new System.Drawing.Point(4, 40);
            this.Surface.Name = "Surface";
            this.Surface.Size = new System.Drawing.Size(199, 412);
            this.Surface.TabIndex = 1;
            this.Surface.Text = "tabPageEX2";
            // 
            // inpPattern_Surface_Height
            // 
            this.inpPattern_Surface_Height.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Height.Multiline = true;
            this.inpPattern_Surface_Height.Name = "inpPattern_Surface_Height";
            this.inpPattern_Surface_Height.ReadOnly = true;
            this.inpPattern_Surface_Height.Size = new System.Drawing.Size(77, 21);
            this.inpPattern_Surface_Height.TabIndex = 38;
            this.inpPattern_Surface_Height.Text = "99.99 mm";
            // 
            // inpPattern_Surface_Angle_Tilt
            // 
            this.inpPattern_Surface_Angle_Tilt.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Angle_Tilt.Multiline = true;
            this.inpPattern_Surface_Angle_Tilt.Name = "inpPattern_Surface_Angle_Tilt";
            this.inpPattern_Surface_Angle_Tilt.ReadOnly = true;
            this.inpPattern_Surface_Angle_Tilt.Size = new System.Drawing.Size(77, 21);
            this.inpPattern_Surface_Angle_Tilt.TabIndex = 37;
            this.inpPattern_Surface_Angle_Tilt.Text = "99.99 mm";
            // 
            // inpPattern_Surface_Angle_Pan
            // 
            this.inpPattern_Surface_Angle_Pan.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Angle_Pan.Multiline = true;
            this.inpPattern_Surface_Angle_Pan.Name = "inpPattern_Surface_Angle_Pan";
            this.inpPattern_Surface_Angle_Pan.ReadOnly = true;
            this.inpPattern_Surface_Angle_Pan.Size = new System.Drawing.Size(77, 21);
            this.inpPattern_Surface_Angle_Pan.TabIndex = 36;
            this.inpPattern_Surface_Angle_Pan.Text = "99.99 mm";
            // 
            // inpPattern_Surface_Spacing_Y
            // 
            this.inpPattern_Surface_Spacing_Y.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Spacing_Y.Multiline = true;
            this.inpPattern_Surface_Spacing_Y.Name = "inpPattern_Surface_Spacing_Y";
            this.inpPattern_Surface_Spacing_Y.ReadOnly = true;
            this.inpPattern_Surface_Spacing_Y.Size = new System.Drawing.Size(77, 21);
            this.inpPattern_Surface_Spacing_Y.TabIndex = 35;
            this.inpPattern_Surface_Spacing_Y.Text = "99.99 mm";
            // 
            // inpPattern_Surface_Spacing_X
            // 
            this.inpPattern_Surface_Spacing_X.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Spacing_X.Multiline = true;
            this.inpPattern_Surface_Spacing_X.Name = "inpPattern_Surface_Spacing_X";
            this.inpPattern_Surface_Spacing_X.ReadOnly = true;
            this.inpPattern_Surface_Spacing_X.Size = new System.Drawing.Size(77, 21);
            this.inpPattern_Surface_Spacing_X.TabIndex = 34;
            this.inpPattern_Surface_Spacing_X.Text = "99.99 mm";
            // 
            // inpPattern_Surface_Angle_Tilt_Title
            // 
            this.inpPattern_Surface_Angle_Tilt_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Angle_Tilt_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Angle_Tilt_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Angle_Tilt_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Angle_Tilt_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Angle_Tilt_Title.Name = "inpPattern_Surface_Angle_Tilt_Title";
            this.inpPattern_Surface_Angle_Tilt_Title.Size = new System.Drawing.Size(49, cTitleLineHight);

            this.inpPattern_Surface_Angle_Tilt_Title.TabIndex = 33;
            this.inpPattern_Surface_Angle_Tilt_Title.Text = "Tilt";
            this.inpPattern_Surface_Angle_Tilt_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_Angle_Pan_Title
            // 
            this.inpPattern_Surface_Angle_Pan_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Angle_Pan_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Angle_Pan_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Angle_Pan_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Angle_Pan_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Angle_Pan_Title.Name = "inpPattern_Surface_Angle_Pan_Title";
            this.inpPattern_Surface_Angle_Pan_Title.Size = new System.Drawing.Size(49, cTitleLineHight);

            this.inpPattern_Surface_Angle_Pan_Title.TabIndex = 32;
            this.inpPattern_Surface_Angle_Pan_Title.Text = "Pan";
            this.inpPattern_Surface_Angle_Pan_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_Spacing_Y_Title
            // 
            this.inpPattern_Surface_Spacing_Y_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Spacing_Y_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Spacing_Y_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Spacing_Y_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Spacing_Y_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Spacing_Y_Title.Name = "inpPattern_Surface_Spacing_Y_Title";
            this.inpPattern_Surface_Spacing_Y_Title.Size = new System.Drawing.Size(31, cTitleLineHight);

            this.inpPattern_Surface_Spacing_Y_Title.TabIndex = 31;
            this.inpPattern_Surface_Spacing_Y_Title.Text = "Y";
            this.inpPattern_Surface_Spacing_Y_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_Spacing_X_Title
            // 
            this.inpPattern_Surface_Spacing_X_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Spacing_X_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Spacing_X_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Spacing_X_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Spacing_X_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Spacing_X_Title.Name = "inpPattern_Surface_Spacing_X_Title";
            this.inpPattern_Surface_Spacing_X_Title.Size = new System.Drawing.Size(31, cTitleLineHight);

            this.inpPattern_Surface_Spacing_X_Title.TabIndex = 30;
            this.inpPattern_Surface_Spacing_X_Title.Text = "X";
            this.inpPattern_Surface_Spacing_X_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_Height_Title
            // 
            this.inpPattern_Surface_Height_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Height_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Height_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Height_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Height_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Height_Title.Name = "inpPattern_Surface_Height_Title";
            this.inpPattern_Surface_Height_Title.Size = new System.Drawing.Size(173, cTitleLineHight);

            this.inpPattern_Surface_Height_Title.TabIndex = 29;
            this.inpPattern_Surface_Height_Title.Text = "Height";
            this.inpPattern_Surface_Height_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_Pattern_Title
            // 
            this.inpPattern_Surface_Pattern_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Pattern_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Pattern_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Pattern_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Pattern_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Pattern_Title.Name = "inpPattern_Surface_Pattern_Title";
            this.inpPattern_Surface_Pattern_Title.Size = new System.Drawing.Size(173, cTitleLineHight);

            this.inpPattern_Surface_Pattern_Title.TabIndex = 28;
            this.inpPattern_Surface_Pattern_Title.Text = "BASIC PATTERN";
            this.inpPattern_Surface_Pattern_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpPattern_Surface_Angle_Title
            // 
            this.inpPattern_Surface_Angle_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Angle_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Angle_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Angle_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Angle_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Angle_Title.Name = "inpPattern_Surface_Angle_Title";
            this.inpPattern_Surface_Angle_Title.Size = new System.Drawing.Size(173, cTitleLineHight);

            this.inpPattern_Surface_Angle_Title.TabIndex = 25;
            this.inpPattern_Surface_Angle_Title.Text = "ANGLE";
            this.inpPattern_Surface_Angle_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_Spacing_Title
            // 
            this.inpPattern_Surface_Spacing_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Surface_Spacing_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpPattern_Surface_Spacing_Title.ForeColor = System.Drawing.Color.White;
            this.inpPattern_Surface_Spacing_Title.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_Spacing_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpPattern_Surface_Spacing_Title.Name = "inpPattern_Surface_Spacing_Title";
            this.inpPattern_Surface_Spacing_Title.Size = new System.Drawing.Size(173, cTitleLineHight);

            this.inpPattern_Surface_Spacing_Title.TabIndex = 23;
            this.inpPattern_Surface_Spacing_Title.Text = "SPACING";
            this.inpPattern_Surface_Spacing_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpPattern_Surface_PatternList
            // 
            this.inpPattern_Surface_PatternList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpPattern_Surface_PatternList.FormattingEnabled = true;
            this.inpPattern_Surface_PatternList.Location = new System.Drawing.Point(0, 0);
            this.inpPattern_Surface_PatternList.Name = "inpPattern_Surface_PatternList";
            this.inpPattern_Surface_PatternList.Size = new System.Drawing.Size(173, 22);
            this.inpPattern_Surface_PatternList.TabIndex = 2;
            this.inpPattern_Surface_PatternList.SelectedIndexChanged += new System.EventHandler(this.inpPattern_Surface_PatternList_SelectedIndexChanged);
            // 
            // Subwoofer
            // 
            this.Subwoofer.Controls.Add(this.inpPattern_Woofer_Position_Title);

            this.Subwoofer.Controls.Add(this.inpPattern_Woofer_Height);
            this.Subwoofer.Controls.Add(this.inpPattern_Woofer_Height_Title);
            this.Subwoofer.Controls.Add(this.inpPattern_Woofer_Position_Map);
            this.Subwoofer.Location = new System.Drawing.Point(4, 40);
            this.Subwoofer.Name = "Subwoofer";
            this.Subwoofer.Size = new System.Drawing.Size(199, 412);
            this.Subwoofer.TabIndex = 2;
            this.Subwoofer.Text = "tabPageEX3";
            // 
            // inpPattern_Woofer_Position_Title
            // 
            this.inpPattern_Woofer_Position_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpPattern_Woofer_Position_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        }
    }
}
