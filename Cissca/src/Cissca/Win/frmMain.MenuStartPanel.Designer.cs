using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cissca.Win
{
    partial class frmMain
    {
        private void InitializeComponentPart12()
        {
            this.itmSetting_Surface_Height.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Surface_Height.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Surface_Height.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Surface_Height.Name = "itmSetting_Surface_Height";
            this.itmSetting_Surface_Height.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Surface_Height.TabIndex = 19;
            this.itmSetting_Surface_Height.Text = "ANGLE";
            this.itmSetting_Surface_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.itmSetting_Surface_Height.Visible = false;
            // 
            // itmSetting_Woofer_Height
            // 
            this.itmSetting_Woofer_Height.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Woofer_Height.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Woofer_Height.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Woofer_Height.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Woofer_Height.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Woofer_Height.Name = "itmSetting_Woofer_Height";
            this.itmSetting_Woofer_Height.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Woofer_Height.TabIndex = 18;
            this.itmSetting_Woofer_Height.Text = "HEIGHT";
            this.itmSetting_Woofer_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Woofer_Position
            // 
            this.itmSetting_Woofer_Position.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Woofer_Position.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Woofer_Position.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Woofer_Position.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Woofer_Position.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Woofer_Position.Name = "itmSetting_Woofer_Position";
            this.itmSetting_Woofer_Position.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Woofer_Position.TabIndex = 17;
            this.itmSetting_Woofer_Position.Text = "POSITION";
            this.itmSetting_Woofer_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Woofer_Title
            // 
            this.itmSetting_Woofer_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Woofer_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Woofer_Title.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Woofer_Title.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Woofer_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Woofer_Title.Name = "itmSetting_Woofer_Title";
            this.itmSetting_Woofer_Title.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Woofer_Title.TabIndex = 16;
            this.itmSetting_Woofer_Title.Text = "SUBWOOFER";
            this.itmSetting_Woofer_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Surface_Angle
            // 
            this.itmSetting_Surface_Angle.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Surface_Angle.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Surface_Angle.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Surface_Angle.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Surface_Angle.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Surface_Angle.Name = "itmSetting_Surface_Angle";
            this.itmSetting_Surface_Angle.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Surface_Angle.TabIndex = 15;
            this.itmSetting_Surface_Angle.Text = "ANGLE";
            this.itmSetting_Surface_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.itmSetting_Surface_Angle.Visible = false;
            // 
            // itmSetting_Surface_Spacing
            // 
            this.itmSetting_Surface_Spacing.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Surface_Spacing.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Surface_Spacing.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Surface_Spacing.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Surface_Spacing.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Surface_Spacing.Name = "itmSetting_Surface_Spacing";
            this.itmSetting_Surface_Spacing.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Surface_Spacing.TabIndex = 14;
            this.itmSetting_Surface_Spacing.Text = "SPACING";
            this.itmSetting_Surface_Spacing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.itmSetting_Surface_Spacing.Visible = false;
            // 
            // itmSetting_Surface_Pattern
            // 
            this.itmSetting_Surface_Pattern.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Surface_Pattern.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Surface_Pattern.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Surface_Pattern.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Surface_Pattern.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Surface_Pattern.Name = "itmSetting_Surface_Pattern";
            this.itmSetting_Surface_Pattern.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Surface_Pattern.TabIndex = 13;
            this.itmSetting_Surface_Pattern.Text = "PATTERN";
            this.itmSetting_Surface_Pattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Surface_Title
            // 
            this.itmSetting_Surface_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Surface_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Surface_Title.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Surface_Title.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Surface_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Surface_Title.Name = "itmSetting_Surface_Title";
            this.itmSetting_Surface_Title.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Surface_Title.TabIndex = 12;
            this.itmSetting_Surface_Title.Text = "SURFACE";
            this.itmSetting_Surface_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Ceiling_Pattern
            // 
            this.itmSetting_Ceiling_Pattern.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Ceiling_Pattern.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Ceiling_Pattern.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Ceiling_Pattern.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Ceiling_Pattern.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Ceiling_Pattern.Name = "itmSetting_Ceiling_Pattern";
            this.itmSetting_Ceiling_Pattern.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Ceiling_Pattern.TabIndex = 10;
            this.itmSetting_Ceiling_Pattern.Text = "PATTERN";
            this.itmSetting_Ceiling_Pattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Ceiling_Density
            // 
            this.itmSetting_Ceiling_Density.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Ceiling_Density.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Ceiling_Density.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Ceiling_Density.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Ceiling_Density.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Ceiling_Density.Name = "itmSetting_Ceiling_Density";
            this.itmSetting_Ceiling_Density.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Ceiling_Density.TabIndex = 9;
            this.itmSetting_Ceiling_Density.Text = "DENCITY";
            this.itmSetting_Ceiling_Density.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Ceiling_Title
            // 
            this.itmSetting_Ceiling_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Ceiling_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Ceiling_Title.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Ceiling_Title.Location = new System.Drawing.Point(0, 0);
            this.itmSetting_Ceiling_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Ceiling_Title.Name = "itmSetting_Ceiling_Title";
            this.itmSetting_Ceiling_Title.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Ceiling_Title.TabIndex = 8;
            this.itmSetting_Ceiling_Title.Text = "CEILING";
            this.itmSetting_Ceiling_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmSetting_Title
            // 
            this.itmSetting_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmSetting_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmSetting_Title.ForeColor = System.Drawing.Color.White;
            this.itmSetting_Title.Location = new System.Drawing.Point(0, -2);
            this.itmSetting_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmSetting_Title.Name = "itmSetting_Title";
            this.itmSetting_Title.Size = new System.Drawing.Size(180, 25);
            this.itmSetting_Title.TabIndex = 7;
            this.itmSetting_Title.Text = "SETTING INFO";
            this.itmSetting_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmAmp
            // 
            this.itmAmp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.itmAmp.BackColor = System.Drawing.Color.DarkGray;
            this.itmAmp.CisscaEnabled = true;
            this.itmAmp.Controls.Add(this.itmAmp_Amp);
            this.itmAmp.Controls.Add(this.itmAmp_Title);
            this.itmAmp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itmAmp.Enabled = false;
            this.itmAmp.ForeColor = System.Drawing.Color.White;
            this.itmAmp.HoverPanelBackColor = System.Drawing.Color.DarkCyan;
            this.itmAmp.HoverPanelForeColor = System.Drawing.Color.White;
            this.itmAmp.HoverTagBackColor = System.Drawing.Color.SkyBlue;
            this.itmAmp.Location = new System.Drawing.Point(0, 821);
            this.itmAmp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.itmAmp.Name = "itmAmp";
            this.itmAmp.PanelDisableBackColor = System.Drawing.Color.Silver;
            this.itmAmp.PanelDisableForeColor = System.Drawing.Color.Black;
            this.itmAmp.PanelEnableBackColor = System.Drawing.Color.DarkGray;
            this.itmAmp.PanelEnableForeColor = System.Drawing.Color.White;
            this.itmAmp.Selected = false;
            this.itmAmp.SelectedPanelDisableBackColor = System.Drawing.Color.DarkGray;
            this.itmAmp.SelectedPanelDisableForeColor = System.Drawing.Color.Black;
            this.itmAmp.SelectedPanelEnableBackColor = System.Drawing.Color.Gray;
            this.itmAmp.SelectedPanelEnableForeColor = System.Drawing.Color.Black;
            this.itmAmp.SelectedTagDisableBackColor = System.Drawing.Color.DarkGray;
            this.itmAmp.SelectedTagEnableBackColor = System.Drawing.Color.Gray;
            this.itmAmp.Size = new System.Drawing.Size(159, 128);
            this.itmAmp.TabIndex = 6;
            this.itmAmp.TagDisableBackColor = System.Drawing.Color.Gray;
            this.itmAmp.TagEnableBackColor = System.Drawing.Color.SkyBlue;
            this.itmAmp.TagWidth = 25;
            this.itmAmp.Load += new System.EventHandler(this.itmAmp_Load);
            this.itmAmp.Click += new System.EventHandler(this.Item_Click);
            // 
            // itmAmp_Amp
            // 
            this.itmAmp_Amp.BackColor = System.Drawing.Color.DarkGray;
            this.itmAmp_Amp.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmAmp_Amp.ForeColor = System.Drawing.Color.White;
            this.itmAmp_Amp.Location = new System.Drawing.Point(0, 0);
            this.itmAmp_Amp.Margin = new System.Windows.Forms.Padding(0);
            this.itmAmp_Amp.Name = "itmAmp_Amp";
            this.itmAmp_Amp.Size = new System.Drawing.Size(180, 25);
            this.itmAmp_Amp.TabIndex = 9;
            this.itmAmp_Amp.Text = "AMP:";
            this.itmAmp_Amp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmAmp_Title
            // 
            this.itmAmp_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmAmp_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmAmp_Title.ForeColor = System.Drawing.Color.White;
            this.itmAmp_Title.Location = new System.Drawing.Point(0, 0);
            this.itmAmp_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmAmp_Title.Name = "itmAmp_Title";
            this.itmAmp_Title.Size = new System.Drawing.Size(180, 25);
            this.itmAmp_Title.TabIndex = 8;
            this.itmAmp_Title.Text = "AMP INFO";
            this.itmAmp_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmFinish
            // 
            this.itmFinish.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.itmFinish.BackColor = System.Drawing.Color.DarkGray;
            this.itmFinish.CisscaEnabled = true;
            this.itmFinish.Controls.Add(this.itmFinish_Title);
            this.itmFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itmFinish.Enabled = false;
            this.itmFinish.ForeColor = System.Drawing.Color.White;
            this.itmFinish.HoverPanelBackColor = System.Drawing.Color.DarkCyan;
            this.itmFinish.HoverPanelForeColor = System.Drawing.Color.White;
            this.itmFinish.HoverTagBackColor = System.Drawing.Color.SkyBlue;
            this.itmFinish.Location = new System.Drawing.Point(0, 950);
            this.itmFinish.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.itmFinish.Name = "itmFinish";
            this.itmFinish.PanelDisableBackColor = System.Drawing.Color.Silver;
            this.itmFinish.PanelDisableForeColor = System.Drawing.Color.Black;
            this.itmFinish.PanelEnableBackColor = System.Drawing.Color.DarkGray;
            this.itmFinish.PanelEnableForeColor = System.Drawing.Color.White;
            this.itmFinish.Selected = false;
            this.itmFinish.SelectedPanelDisableBackColor = System.Drawing.Color.DarkGray;
            this.itmFinish.SelectedPanelDisableForeColor = System.Drawing.Color.Black;
            this.itmFinish.SelectedPanelEnableBackColor = System.Drawing.Color.Gray;
            this.itmFinish.SelectedPanelEnableForeColor = System.Drawing.Color.Black;
            this.itmFinish.SelectedTagDisableBackColor = System.Drawing.Color.DarkGray;
            this.itmFinish.SelectedTagEnableBackColor = System.Drawing.Color.Gray;
            this.itmFinish.Size = new System.Drawing.Size(159, 128);
            this.itmFinish.TabIndex = 7;
            this.itmFinish.TagDisableBackColor = System.Drawing.Color.Gray;
            this.itmFinish.TagEnableBackColor = System.Drawing.Color.SkyBlue;
            this.itmFinish.TagWidth = 25;
            this.itmFinish.Load += new System.EventHandler(this.itmFinish_Load);
            this.itmFinish.Click += new System.EventHandler(this.Item_Click);
            // 
            // itmFinish_Title
            // 
            this.itmFinish_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmFinish_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmFinish_Title.ForeColor = System.Drawing.Color.White;
            this.itmFinish_Title.Location = new System.Drawing.Point(0, 0);
            this.itmFinish_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmFinish_Title.Name = "itmFinish_Title";
            this.itmFinish_Title.Size = new System.Drawing.Size(180, 25);
            this.itmFinish_Title.TabIndex = 8;
            this.itmFinish_Title.Text = "FINISH INFO";
            this.itmFinish_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itmConfirm
            // 
            this.itmConfirm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.itmConfirm.BackColor = System.Drawing.Color.DarkGray;
            this.itmConfirm.CisscaEnabled = true;
            this.itmConfirm.Controls.Add(this.itmConfirm_Title);
            this.itmConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itmConfirm.Enabled = false;
            this.itmConfirm.ForeColor = System.Drawing.Color.White;
            this.itmConfirm.HoverPanelBackColor = System.Drawing.Color.DarkCyan;
            this.itmConfirm.HoverPanelForeColor = System.Drawing.Color.White;
            this.itmConfirm.HoverTagBackColor = System.Drawing.Color.SkyBlue;
            this.itmConfirm.Location = new System.Drawing.Point(0, 1079);
            this.itmConfirm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.itmConfirm.Name = "itmConfirm";
            this.itmConfirm.PanelDisableBackColor = System.Drawing.Color.Silver;
            this.itmConfirm.PanelDisableForeColor = System.Drawing.Color.Black;
            this.itmConfirm.PanelEnableBackColor = System.Drawing.Color.DarkGray;
            this.itmConfirm.PanelEnableForeColor = System.Drawing.Color.White;
            this.itmConfirm.Selected = false;
            this.itmConfirm.SelectedPanelDisableBackColor = System.Drawing.Color.DarkGray;
            this.itmConfirm.SelectedPanelDisableForeColor = System.Drawing.Color.Black;
            this.itmConfirm.SelectedPanelEnableBackColor = System.Drawing.Color.Gray;
            this.itmConfirm.SelectedPanelEnableForeColor = System.Drawing.Color.Black;
            this.itmConfirm.SelectedTagDisableBackColor = System.Drawing.Color.DarkGray;
            this.itmConfirm.SelectedTagEnableBackColor = System.Drawing.Color.Gray;
            this.itmConfirm.Size = new System.Drawing.Size(159, 128);
            this.itmConfirm.TabIndex = 8;
            this.itmConfirm.TagDisableBackColor = System.Drawing.Color.Gray;
            this.itmConfirm.TagEnableBackColor = System.Drawing.Color.SkyBlue;
            this.itmConfirm.TagWidth = 25;
            this.itmConfirm.Load += new System.EventHandler(this.itmConfirm_Load);
            this.itmConfirm.Click += new System.EventHandler(this.Item_Click);
            // 
            // itmConfirm_Title
            // 
            this.itmConfirm_Title.BackColor = System.Drawing.Color.DarkGray;
            this.itmConfirm_Title.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itmConfirm_Title.ForeColor = System.Drawing.Color.White;
            this.itmConfirm_Title.Location = new System.Drawing.Point(0, 0);
            this.itmConfirm_Title.Margin = new System.Windows.Forms.Padding(0);
            this.itmConfirm_Title.Name = "itmConfirm_Title";
            this.itmConfirm_Title.Size = new System.Drawing.Size(180, 25);
            this.itmConfirm_Title.TabIndex = 8;
            this.itmConfirm_Title.Text = "CONFIRM";
            this.itmConfirm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSettingMethod
            // 
            this.pnlSettingMethod.AllUnSelectedPermit = false;
            this.pnlSettingMethod.BackColor = System.Drawing.Color.Transparent;
            this.pnlSettingMethod.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.pnlSettingMethod.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.pnlSettingMethod.ButtonDisableImage = null;
            this.pnlSettingMethod.ButtonEnableBackColor = System.Drawing.Color.White;
            this.pnlSettingMethod.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.pnlSettingMethod.ButtonEnableImage = null;
            this.pnlSettingMethod.CisscaEnabled = true;
            this.pnlSettingMethod.Controls.Add(this.btnAdvanced_Main);
            this.pnlSettingMethod.Controls.Add(this.btnBasic_Main);
            this.pnlSettingMethod.Controls.Add(this.btnAuto_Main);
            this.pnlSettingMethod.Controls.Add(this.lblSettingMethod_Main);
            this.pnlSettingMethod.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlSettingMethod.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.pnlSettingMethod.ForeColor = System.Drawing.Color.Black;
            this.pnlSettingMethod.HoverBackColor = System.Drawing.Color.White;
            this.pnlSettingMethod.HoverForeColor = System.Drawing.Color.Black;
            this.pnlSettingMethod.HoverImage = null;
            this.pnlSettingMethod.Location = new System.Drawing.Point(0, 0);
            this.pnlSettingMethod.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnlSettingMethod.Name = "pnlSettingMethod";
            this.pnlSettingMethod.RadiusLeftDown = 5;
            this.pnlSettingMethod.RadiusLeftUp = 5;
            this.pnlSettingMethod.RadiusRightDown = 5;
            this.pnlSettingMethod.RadiusRightUp = 5;
            this.pnlSettingMethod.Selected = false;
            this.pnlSettingMethod.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.pnlSettingMethod.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.pnlSettingMethod.SelectedDisableImage = null;
            this.pnlSettingMethod.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.pnlSettingMethod.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.pnlSettingMethod.SelectedEnableImage = null;
            this.pnlSettingMethod.SelectedImage = null;
            this.pnlSettingMethod.SelectGroup = null;
            this.pnlSettingMethod.Size = new System.Drawing.Size(175, 101);
            this.pnlSettingMethod.TabIndex = 0;
            this.pnlSettingMethod.UnSelectedImage = null;
            // 
            // btnAdvanced_Main
            // 
            this.btnAdvanced_Main.AllUnSelectedPermit = false;
            this.btnAdvanced_Main.BackColor = System.Drawing.Color.White;
            this.btnAdvanced_Main.ButtonDisableBackColor = System.Drawing.Color.OldLace;
            this.btnAdvanced_Main.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnAdvanced_Main.ButtonDisableImage = null;
            this.btnAdvanced_Main.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.btnAdvanced_Main.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnAdvanced_Main.ButtonEnableImage = null;
            this.btnAdvanced_Main.CisscaEnabled = true;
            this.btnAdvanced_Main.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAdvanced_Main.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.btnAdvanced_Main.ForeColor = System.Drawing.Color.Black;
            this.btnAdvanced_Main.HoverBackColor = System.Drawing.Color.OldLace;
            this.btnAdvanced_Main.HoverForeColor = System.Drawing.Color.Black;
            this.btnAdvanced_Main.HoverImage = null;
            this.btnAdvanced_Main.Location = new System.Drawing.Point(0, 0);
            this.btnAdvanced_Main.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnAdvanced_Main.Name = "btnAdvanced_Main";
            this.btnAdvanced_Main.RadiusLeftDown = 5;
            this.btnAdvanced_Main.RadiusLeftUp = 5;
            this.btnAdvanced_Main.RadiusRightDown = 5;
            this.btnAdvanced_Main.RadiusRightUp = 5;
            this.btnAdvanced_Main.Selected = false;
            this.btnAdvanced_Main.SelectedDisableBackColor = System.Drawing.Color.OldLace;
            this.btnAdvanced_Main.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnAdvanced_Main.SelectedDisableImage = null;
            this.btnAdvanced_Main.SelectedEnableBackColor = System.Drawing.Color.OldLace;
            this.btnAdvanced_Main.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.btnAdvanced_Main.SelectedEnableImage = null;
            this.btnAdvanced_Main.SelectedImage = null;
            this.btnAdvanced_Main.SelectGroup = "SettingMethod";
            this.btnAdvanced_Main.Size = new System.Drawing.Size(153, 32);
            this.btnAdvanced_Main.TabIndex = 4;
            this.btnAdvanced_Main.Text = "ADVANCED";
            this.btnAdvanced_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdvanced_Main.UnSelectedImage = null;
            this.btnAdvanced_Main.Click += new System.EventHandler(this.btnAdvanced_Main_Click);
            // 
            // btnBasic_Main
            // 
            this.btnBasic_Main.AllUnSelectedPermit = false;
            this.btnBasic_Main.BackColor = System.Drawing.Color.White;
            this.btnBasic_Main.ButtonDisableBackColor = System.Drawing.Color.OldLace;
            this.btnBasic_Main.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnBasic_Main.ButtonDisableImage = null;
            this.btnBasic_Main.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.btnBasic_Main.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnBasic_Main.ButtonEnableImage = null;
            this.btnBasic_Main.CisscaEnabled = true;
            this.btnBasic_Main.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBasic_Main.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.btnBasic_Main.ForeColor = System.Drawing.Color.Black;
            this.btnBasic_Main.HoverBackColor = System.Drawing.Color.OldLace;
            this.btnBasic_Main.HoverForeColor = System.Drawing.Color.Black;
            this.btnBasic_Main.HoverImage = null;
            this.btnBasic_Main.Location = new System.Drawing.Point(0, 0);
            this.btnBasic_Main.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnBasic_Main.Name = "btnBasic_Main";
            this.btnBasic_Main.RadiusLeftDown = 5;
            this.btnBasic_Main.RadiusLeftUp = 5;
            this.btnBasic_Main.RadiusRightDown = 5;
            this.btnBasic_Main.RadiusRightUp = 5;
            this.btnBasic_Main.Selected = false;
            this.btnBasic_Main.SelectedDisableBackColor = System.Drawing.Color.OldLace;
            this.btnBasic_Main.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnBasic_Main.SelectedDisableImage = null;
            this.btnBasic_Main.SelectedEnableBackColor = System.Drawing.Color.OldLace;
            this.btnBasic_Main.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.btnBasic_Main.SelectedEnableImage = null;
            this.btnBasic_Main.SelectedImage = null;
            this.btnBasic_Main.SelectGroup = "SettingMethod";
            this.btnBasic_Main.Size = new System.Drawing.Size(153, 32);
            this.btnBasic_Main.TabIndex = 3;
            this.btnBasic_Main.Text = "BASIC";
            this.btnBasic_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBasic_Main.UnSelectedImage = null;
            this.btnBasic_Main.Click += new System.EventHandler(this.btnBasic_Main_Click);
            // 
            // btnAuto_Main
            // 
            this.btnAuto_Main.AllUnSelectedPermit = false;
            this.btnAuto_Main.BackColor = System.Drawing.Color.White;
            this.btnAuto_Main.ButtonDisableBackColor = System.Drawing.Color.OldLace;
            this.btnAuto_Main.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnAuto_Main.ButtonDisableImage = null;
            this.btnAuto_Main.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.btnAuto_Main.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnAuto_Main.ButtonEnableImage = null;
            this.btnAuto_Main.CisscaEnabled = true;
            this.btnAuto_Main.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAuto_Main.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.btnAuto_Main.ForeColor = System.Drawing.Color.Black;
            this.btnAuto_Main.HoverBackColor = System.Drawing.Color.OldLace;
            this.btnAuto_Main.HoverForeColor = System.Drawing.Color.Black;
            this.btnAuto_Main.HoverImage = null;
            this.btnAuto_Main.Location = new System.Drawing.Point(0, 0);
            this.btnAuto_Main.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnAuto_Main.Name = "btnAuto_Main";
            this.btnAuto_Main.RadiusLeftDown = 5;
            this.btnAuto_Main.RadiusLeftUp = 5;
            this.btnAuto_Main.RadiusRightDown = 5;
            this.btnAuto_Main.RadiusRightUp = 5;
            this.btnAuto_Main.Selected = false;
            this.btnAuto_Main.SelectedDisableBackColor = System.Drawing.Color.OldLace;
            this.btnAuto_Main.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnAuto_Main.SelectedDisableImage = null;
            this.btnAuto_Main.SelectedEnableBackColor = System.Drawing.Color.OldLace;
            this.btnAuto_Main.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.btnAuto_Main.SelectedEnableImage = null;
            this.btnAuto_Main.SelectedImage = null;
            this.btnAuto_Main.SelectGroup = "SettingMethod";
            this.btnAuto_Main.Size = new System.Drawing.Size(153, 32);
            this.btnAuto_Main.TabIndex = 2;
            this.btnAuto_Main.Text = "AUTO";
            this.btnAuto_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAuto_Main.UnSelectedImage = null;
            this.btnAuto_Main.Click += new System.EventHandler(this.btnAuto_Main_Click);
            // 
            // lblSettingMethod_Main
            // 
            this.lblSettingMethod_Main.BackColor = System.Drawing.Color.White;
            this.lblSettingMethod_Main.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettingMethod_Main.Location = new System.Drawing.Point(0, 0);
            this.lblSettingMethod_Main.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblSettingMethod_Main.Name = "lblSettingMethod_Main";
            this.lblSettingMethod_Main.Size = new System.Drawing.Size(175, 23);
            this.lblSettingMethod_Main.TabIndex = 1;
            this.lblSettingMethod_Main.Text = "SettingMethod";
            this.lblSettingMethod_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, -1);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox1.Size = new System.Drawing.Size(1, 64);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // mnuQuit
            // 
            this.mnuQuit.AllUnSelectedPermit = false;
            this.mnuQuit.BackColor = System.Drawing.Color.Transparent;
            this.mnuQuit.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuQuit.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuQuit.ButtonDisableImage = null;
            this.mnuQuit.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuQuit.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuQuit.ButtonEnableImage = null;
            this.mnuQuit.CisscaEnabled = true;
            this.mnuQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuQuit.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuQuit.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuQuit.ForeColor = System.Drawing.Color.Black;
            this.mnuQuit.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuQuit.HoverForeColor = System.Drawing.Color.White;
            this.mnuQuit.HoverImage = null;
            this.mnuQuit.Location = new System.Drawing.Point(-8, -31);
            this.mnuQuit.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.RadiusLeftDown = 0;
            this.mnuQuit.RadiusLeftUp = 0;
            this.mnuQuit.RadiusRightDown = 0;
            this.mnuQuit.RadiusRightUp = 0;
            this.mnuQuit.Selected = false;
            this.mnuQuit.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuQuit.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuQuit.SelectedDisableImage = null;
            this.mnuQuit.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuQuit.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuQuit.SelectedEnableImage = null;
            this.mnuQuit.SelectedImage = null;
            this.mnuQuit.SelectGroup = null;
            this.mnuQuit.Size = new System.Drawing.Size(cMenuSmallWidth, 29);
            this.mnuQuit.TabIndex = 11;
            this.mnuQuit.Text = "QUIT";
            this.mnuQuit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuQuit.UnSelectedImage = null;
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.AllUnSelectedPermit = false;
            this.mnuHelp.BackColor = System.Drawing.Color.Transparent;
            this.mnuHelp.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuHelp.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuHelp.ButtonDisableImage = null;
            this.mnuHelp.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuHelp.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuHelp.ButtonEnableImage = null;
            this.mnuHelp.CisscaEnabled = true;
            this.mnuHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuHelp.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuHelp.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuHelp.ForeColor = System.Drawing.Color.Black;
            this.mnuHelp.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuHelp.HoverForeColor = System.Drawing.Color.White;
            this.mnuHelp.HoverImage = null;
            this.mnuHelp.Location = new System.Drawing.Point(-8, -31);
            this.mnuHelp.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.RadiusLeftDown = 0;
            this.mnuHelp.RadiusLeftUp = 0;
            this.mnuHelp.RadiusRightDown = 0;
            this.mnuHelp.RadiusRightUp = 0;
            this.mnuHelp.Selected = false;
            this.mnuHelp.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuHelp.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuHelp.SelectedDisableImage = null;
            this.mnuHelp.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuHelp.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuHelp.SelectedEnableImage = null;
            this.mnuHelp.SelectedImage = null;
            this.mnuHelp.SelectGroup = null;
            this.mnuHelp.Size = new System.Drawing.Size(cMenuSmallWidth, 29);
            this.mnuHelp.TabIndex = 10;
            this.mnuHelp.Text = "HELP";
            this.mnuHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuHelp.UnSelectedImage = null;
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.AllUnSelectedPermit = false;
            this.mnuOptions.BackColor = System.Drawing.Color.Transparent;
            this.mnuOptions.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuOptions.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuOptions.ButtonDisableImage = null;
            this.mnuOptions.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuOptions.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuOptions.ButtonEnableImage = null;
            this.mnuOptions.CisscaEnabled = true;
            this.mnuOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuOptions.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuOptions.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuOptions.ForeColor = System.Drawing.Color.Black;
            this.mnuOptions.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuOptions.HoverForeColor = System.Drawing.Color.White;
            this.mnuOptions.HoverImage = null;
            this.mnuOptions.Location = new System.Drawing.Point(-8, -31);
            this.mnuOptions.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.RadiusLeftDown = 0;
            this.mnuOptions.RadiusLeftUp = 0;
            this.mnuOptions.RadiusRightDown = 0;
            this.mnuOptions.RadiusRightUp = 0;
            this.mnuOptions.Selected = false;
            this.mnuOptions.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuOptions.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuOptions.SelectedDisableImage = null;
            this.mnuOptions.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuOptions.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuOptions.SelectedEnableImage = null;
            this.mnuOptions.SelectedImage = null;
            this.mnuOptions.SelectGroup = null;
            this.mnuOptions.Size = new System.Drawing.Size(81, 29);
            this.mnuOptions.TabIndex = 9;
            this.mnuOptions.Text = "OPTIONS";
            this.mnuOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuOptions.UnSelectedImage = null;
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuExport
            // 
            this.mnuExport.AllUnSelectedPermit = false;
            this.mnuExport.BackColor = System.Drawing.Color.Transparent;
            this.mnuExport.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuExport.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuExport.ButtonDisableImage = null;
            this.mnuExport.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuExport.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuExport.ButtonEnableImage = null;
            this.mnuExport.CisscaEnabled = true;
            this.mnuExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuExport.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuExport.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuExport.ForeColor = System.Drawing.Color.Black;
            this.mnuExport.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuExport.HoverForeColor = System.Drawing.Color.White;
            this.mnuExport.HoverImage = null;
            this.mnuExport.Location = new System.Drawing.Point(-8, -31);
            this.mnuExport.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.RadiusLeftDown = 0;
            this.mnuExport.RadiusLeftUp = 0;
            this.mnuExport.RadiusRightDown = 0;
            this.mnuExport.RadiusRightUp = 0;
            this.mnuExport.Selected = false;
            this.mnuExport.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuExport.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuExport.SelectedDisableImage = null;
            this.mnuExport.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuExport.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuExport.SelectedEnableImage = null;
            this.mnuExport.SelectedImage = null;
            this.mnuExport.SelectGroup = null;
            this.mnuExport.Size = new System.Drawing.Size(128, 29);
            this.mnuExport.TabIndex = 8;
            this.mnuExport.Text = "EXPORT CSV";
            this.mnuExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuExport.UnSelectedImage = null;
            this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.AllUnSelectedPermit = false;
            this.mnuSaveAs.BackColor = System.Drawing.Color.Transparent;
            this.mnuSaveAs.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuSaveAs.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuSaveAs.ButtonDisableImage = null;
            this.mnuSaveAs.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuSaveAs.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuSaveAs.ButtonEnableImage = null;
            this.mnuSaveAs.CisscaEnabled = true;
            this.mnuSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuSaveAs.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuSaveAs.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuSaveAs.ForeColor = System.Drawing.Color.Black;
            this.mnuSaveAs.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuSaveAs.HoverForeColor = System.Drawing.Color.White;
            this.mnuSaveAs.HoverImage = null;
            this.mnuSaveAs.Location = new System.Drawing.Point(-8, -31);
            this.mnuSaveAs.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.RadiusLeftDown = 0;
            this.mnuSaveAs.RadiusLeftUp = 0;
            this.mnuSaveAs.RadiusRightDown = 0;
            this.mnuSaveAs.RadiusRightUp = 0;
            this.mnuSaveAs.Selected = false;
            this.mnuSaveAs.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuSaveAs.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuSaveAs.SelectedDisableImage = null;
            this.mnuSaveAs.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuSaveAs.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuSaveAs.SelectedEnableImage = null;
            this.mnuSaveAs.SelectedImage = null;
            this.mnuSaveAs.SelectGroup = null;
            this.mnuSaveAs.Size = new System.Drawing.Size(cMenuSmallWidth, 29);
            this.mnuSaveAs.TabIndex = 6;
            this.mnuSaveAs.Text = "SAVEAS";
            this.mnuSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuSaveAs.UnSelectedImage = null;
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.AllUnSelectedPermit = false;
            this.mnuSave.BackColor = System.Drawing.Color.Transparent;
            this.mnuSave.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuSave.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuSave.ButtonDisableImage = null;
            this.mnuSave.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuSave.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuSave.ButtonEnableImage = null;
            this.mnuSave.CisscaEnabled = true;
            this.mnuSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuSave.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuSave.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuSave.ForeColor = System.Drawing.Color.Black;
            this.mnuSave.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuSave.HoverForeColor = System.Drawing.Color.White;
            this.mnuSave.HoverImage = null;
            this.mnuSave.Location = new System.Drawing.Point(-8, -31);
            this.mnuSave.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.RadiusLeftDown = 0;
            this.mnuSave.RadiusLeftUp = 0;
            this.mnuSave.RadiusRightDown = 0;
            this.mnuSave.RadiusRightUp = 0;
            this.mnuSave.Selected = false;
            this.mnuSave.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuSave.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuSave.SelectedDisableImage = null;
            this.mnuSave.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuSave.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuSave.SelectedEnableImage = null;
            this.mnuSave.SelectedImage = null;
            this.mnuSave.SelectGroup = null;
            this.mnuSave.Size = new System.Drawing.Size(cMenuSmallWidth, 29);
            this.mnuSave.TabIndex = 5;
            this.mnuSave.Text = "SAVE";
            this.mnuSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuSave.UnSelectedImage = null;
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuLoad
            // 
            this.mnuLoad.AllUnSelectedPermit = false;
            this.mnuLoad.BackColor = System.Drawing.Color.Transparent;
            this.mnuLoad.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuLoad.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuLoad.ButtonDisableImage = null;
            this.mnuLoad.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuLoad.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuLoad.ButtonEnableImage = null;
            this.mnuLoad.CisscaEnabled = true;
            this.mnuLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuLoad.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuLoad.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuLoad.ForeColor = System.Drawing.Color.Black;
            this.mnuLoad.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuLoad.HoverForeColor = System.Drawing.Color.White;
            this.mnuLoad.HoverImage = null;
            this.mnuLoad.Location = new System.Drawing.Point(-8, -31);
            this.mnuLoad.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuLoad.Name = "mnuLoad";
            this.mnuLoad.RadiusLeftDown = 0;
            this.mnuLoad.RadiusLeftUp = 0;
            this.mnuLoad.RadiusRightDown = 0;
            this.mnuLoad.RadiusRightUp = 0;
            this.mnuLoad.Selected = false;
            this.mnuLoad.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuLoad.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuLoad.SelectedDisableImage = null;
            this.mnuLoad.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuLoad.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuLoad.SelectedEnableImage = null;
            this.mnuLoad.SelectedImage = null;
            this.mnuLoad.SelectGroup = null;
            this.mnuLoad.Size = new System.Drawing.Size(cMenuSmallWidth, 29);
            this.mnuLoad.TabIndex = 4;
            this.mnuLoad.Text = "LOAD";
            this.mnuLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuLoad.UnSelectedImage = null;
            this.mnuLoad.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuNew
            // 
            this.mnuNew.AllUnSelectedPermit = false;
            this.mnuNew.BackColor = System.Drawing.Color.Transparent;
            this.mnuNew.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.mnuNew.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.mnuNew.ButtonDisableImage = null;
            this.mnuNew.ButtonEnableBackColor = System.Drawing.Color.Transparent;
            this.mnuNew.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.mnuNew.ButtonEnableImage = null;
            this.mnuNew.CisscaEnabled = true;
            this.mnuNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnuNew.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.mnuNew.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuNew.ForeColor = System.Drawing.Color.Black;
            this.mnuNew.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.mnuNew.HoverForeColor = System.Drawing.Color.White;
            this.mnuNew.HoverImage = null;
            this.mnuNew.Location = new System.Drawing.Point(-8, -31);
            this.mnuNew.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.RadiusLeftDown = 0;
            this.mnuNew.RadiusLeftUp = 0;
            this.mnuNew.RadiusRightDown = 0;
            this.mnuNew.RadiusRightUp = 0;
            this.mnuNew.Selected = false;
            this.mnuNew.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.mnuNew.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.mnuNew.SelectedDisableImage = null;
            this.mnuNew.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.mnuNew.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.mnuNew.SelectedEnableImage = null;
            this.mnuNew.SelectedImage = null;
            this.mnuNew.SelectGroup = null;
            this.mnuNew.Size = new System.Drawing.Size(cMenuSmallWidth, 29);
            this.mnuNew.TabIndex = 3;
            this.mnuNew.Text = "NEW";
            this.mnuNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuNew.UnSelectedImage = null;
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // picCorporateLogo_Main
            // 
            this.picCorporateLogo_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCorporateLogo_Main.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picCorporateLogo_Main.Location = new System.Drawing.Point(0, 0);
            this.picCorporateLogo_Main.Name = "picCorporateLogo_Main";
            this.picCorporateLogo_Main.Size = new System.Drawing.Size(161, 40);
            this.picCorporateLogo_Main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCorporateLogo_Main.TabIndex = 2;
            this.picCorporateLogo_Main.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1024, 3);
            this.label1.TabIndex = 14;
            // 
            // pnlStart
            // 
            this.pnlStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlStart.Controls.Add(this.pnlApplication);
            this.pnlStart.Controls.Add(this.btnOptions);
            this.pnlStart.Controls.Add(this.picCorporateLogo);
            this.pnlStart.Controls.Add(this.btnLoad);
            this.pnlStart.Controls.Add(this.btnNew);
            this.pnlStart.Controls.Add(this.lblCopyright);
            this.pnlStart.Controls.Add(this.lblDescription);
            this.pnlStart.Controls.Add(this.picApplicationLogo);
            this.pnlStart.Location = new System.Drawing.Point(299, 25579);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(cFormWidth, 680);
            this.pnlStart.TabIndex = 4;
            // 
            // pnlApplication
            // 
            this.pnlApplication.ColumnCount = 2;
            this.pnlApplication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.6F));
            this.pnlApplication.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.4F));
            this.pnlApplication.Controls.Add(this.lblProductName, 0, 0);
            this.pnlApplication.Controls.Add(this.lblVersion, 1, 0);
            this.pnlApplication.Location = new System.Drawing.Point(0, 0);
            this.pnlApplication.Name = "pnlApplication";
            this.pnlApplication.RowCount = 1;
            this.pnlApplication.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlApplication.Size = new System.Drawing.Size(cFormWidth, 32);
            this.pnlApplication.TabIndex = 15;
            // 
            // lblProductName
            // 
            this.lblProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductName.Font = new System.Drawing.Font("HGSｺﾞｼｯｸE", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProductName.ForeColor = System.Drawing.Color.White;
            this.lblProductName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductName.Location = new System.Drawing.Point(3, 0);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(661, 32);
            this.lblProductName.TabIndex = 6;
            this.lblProductName.Text = "CISSCA";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVersion.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVersion.Location = new System.Drawing.Point(670, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(527, 32);
            this.lblVersion.TabIndex = 12;
            this.lblVersion.Text = "Version 3.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnOptions
            // 
            this.btnOptions.AllUnSelectedPermit = false;
            this.btnOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnOptions.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnOptions.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnOptions.ButtonDisableImage = null;
            this.btnOptions.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.btnOptions.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnOptions.ButtonEnableImage = null;
            this.btnOptions.CisscaEnabled = true;
            this.btnOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOptions.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.btnOptions.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOptions.ForeColor = System.Drawing.Color.Black;
            this.btnOptions.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.btnOptions.HoverForeColor = System.Drawing.Color.White;
            this.btnOptions.HoverImage = null;
            this.btnOptions.Location = new System.Drawing.Point(-8, -30);
            this.btnOptions.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.RadiusLeftDown = 5;
            this.btnOptions.RadiusLeftUp = 5;
            this.btnOptions.RadiusRightDown = 5;
            this.btnOptions.RadiusRightUp = 5;
            this.btnOptions.Selected = false;
            this.btnOptions.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnOptions.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnOptions.SelectedDisableImage = null;
            this.btnOptions.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.btnOptions.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.btnOptions.SelectedEnableImage = null;
            this.btnOptions.SelectedImage = null;
            this.btnOptions.SelectGroup = null;
            this.btnOptions.Size = new System.Drawing.Size(69, 33);
            this.btnOptions.TabIndex = 3;
            this.btnOptions.Text = "OPTIONS";
            this.btnOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOptions.UnSelectedImage = null;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // picCorporateLogo
            // 
            this.picCorporateLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picCorporateLogo.Location = new System.Drawing.Point(0, 0);
            this.picCorporateLogo.Name = "picCorporateLogo";
            this.picCorporateLogo.Size = new System.Drawing.Size(112, 25);
            this.picCorporateLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCorporateLogo.TabIndex = 1;
            this.picCorporateLogo.TabStop = false;
            // 
            // btnLoad
            // 
            this.btnLoad.AllUnSelectedPermit = false;
            this.btnLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnLoad.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnLoad.ButtonDisableImage = null;
            this.btnLoad.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.btnLoad.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnLoad.ButtonEnableImage = null;
            this.btnLoad.CisscaEnabled = true;
            this.btnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoad.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.btnLoad.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLoad.ForeColor = System.Drawing.Color.Black;
            this.btnLoad.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.btnLoad.HoverForeColor = System.Drawing.Color.White;
            this.btnLoad.HoverImage = null;
            this.btnLoad.Location = new System.Drawing.Point(-8, -30);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.RadiusLeftDown = 5;
            this.btnLoad.RadiusLeftUp = 5;
            this.btnLoad.RadiusRightDown = 5;
            this.btnLoad.RadiusRightUp = 5;
            this.btnLoad.Selected = false;
            this.btnLoad.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnLoad.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnLoad.SelectedDisableImage = null;
            this.btnLoad.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.btnLoad.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.btnLoad.SelectedEnableImage = null;
            this.btnLoad.SelectedImage = null;
            this.btnLoad.SelectGroup = null;
            this.btnLoad.Size = new System.Drawing.Size(69, 33);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "OPEN";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoad.UnSelectedImage = null;
            this.btnLoad.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnNew
            // 
            this.btnNew.AllUnSelectedPermit = false;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnNew.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnNew.ButtonDisableImage = null;
            this.btnNew.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.btnNew.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnNew.ButtonEnableImage = null;
            this.btnNew.CisscaEnabled = true;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.btnNew.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.btnNew.HoverForeColor = System.Drawing.Color.White;
            this.btnNew.HoverImage = null;
            this.btnNew.Location = new System.Drawing.Point(-8, -30);
            this.btnNew.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.RadiusLeftDown = 5;
            this.btnNew.RadiusLeftUp = 5;
            this.btnNew.RadiusRightDown = 5;
            this.btnNew.RadiusRightUp = 5;
            this.btnNew.Selected = false;
            this.btnNew.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnNew.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnNew.SelectedDisableImage = null;
            this.btnNew.SelectedEnableBackColor = System.Drawing.Color.Gray;
        }
    }
}
