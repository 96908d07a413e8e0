using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Cissca.Win.Properties;

namespace Cissca.Win
{
	public partial class frmMain : Form
	{
		void InitializeComponentPart13()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.btnNew.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.btnNew.SelectedEnableImage = null;
			this.btnNew.SelectedImage = null;
			this.btnNew.SelectGroup = null;
			this.btnNew.Size = new System.Drawing.Size(69, 33);
			this.btnNew.TabIndex = 1;
			this.btnNew.Text = "NEW";
			this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNew.UnSelectedImage = null;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// lblCopyright
			// 
			this.lblCopyright.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lblCopyright.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCopyright.Location = new System.Drawing.Point(0, 0);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(cFormWidth, 25);
			this.lblCopyright.TabIndex = 10;
			this.lblCopyright.Text = "© 2017 Sample Maker Ltd.";
			this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDescription
			// 
			this.lblDescription.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDescription.ForeColor = System.Drawing.Color.Black;
			this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDescription.Location = new System.Drawing.Point(0, 0);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(cFormWidth, 31);
			this.lblDescription.TabIndex = 6;
			this.lblDescription.Text = "Commercial Installation Solutions Speaker Caluculator";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picApplicationLogo
			// 
			this.picApplicationLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picApplicationLogo.Location = new System.Drawing.Point(0, 0);
			this.picApplicationLogo.Name = "picApplicationLogo";
			this.picApplicationLogo.Size = new System.Drawing.Size(61, 48);
			this.picApplicationLogo.TabIndex = 2;
			this.picApplicationLogo.TabStop = false;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// unknown1
			// 
			this.unknown1.ForeColor = System.Drawing.Color.White;
			this.unknown1.Location = new System.Drawing.Point(22, 317);
			this.unknown1.Name = "unknown1";
			this.unknown1.Size = new System.Drawing.Size(702, 29);
			this.unknown1.TabIndex = 1;
			this.unknown1.Text = resources.GetString("unknown1.Text");
			// 
			// pnlInit
			// 
			this.pnlInit.BackColor = System.Drawing.Color.Gray;
			this.pnlInit.Controls.Add(this.btnGotoHome);
			this.pnlInit.Controls.Add(this.panel6);
			this.pnlInit.Controls.Add(this.btnClear_Init);
			this.pnlInit.Controls.Add(this.rdoAdvanced);
			this.pnlInit.Controls.Add(this.rdoBasic);
			this.pnlInit.Controls.Add(this.rdoAuto);
			this.pnlInit.Controls.Add(this.lblSettingMethod_Init);
			this.pnlInit.Controls.Add(this.btnSkip_Init);
			this.pnlInit.Controls.Add(this.btnDecision_Init);
			this.pnlInit.Controls.Add(this.txtMemo_Init);
			this.pnlInit.Controls.Add(this.txtProjectName_Init);
			this.pnlInit.Controls.Add(this.lblMemo_Init);
			this.pnlInit.Controls.Add(this.lblProjectName_Init);
			this.pnlInit.ForeColor = System.Drawing.Color.White;
			this.pnlInit.Location = new System.Drawing.Point(299, 32690);
			this.pnlInit.Name = "pnlInit";
			this.pnlInit.Size = new System.Drawing.Size(cFormWidth, 680);
			this.pnlInit.TabIndex = 2;
			// 
			// btnGotoHome
			// 
			this.btnGotoHome.BackColor = System.Drawing.Color.Transparent;
			this.btnGotoHome.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGotoHome.FlatAppearance.BorderSize = 0;
			this.btnGotoHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnGotoHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnGotoHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGotoHome.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold);
			this.btnGotoHome.Image = global::Cissca.Win.Properties.Resources.back_arrow2;
			this.btnGotoHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGotoHome.Location = new System.Drawing.Point(468, 0);
			this.btnGotoHome.Name = "btnGotoHome";
			this.btnGotoHome.Size = new System.Drawing.Size(196, 43);
			this.btnGotoHome.TabIndex = 27;
			this.btnGotoHome.Text = "   Back To Home";
			this.btnGotoHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGotoHome.UseVisualStyleBackColor = false;
			this.btnGotoHome.Click += new System.EventHandler(this.btnGotoHome_Click);
			this.btnGotoHome.MouseEnter += new System.EventHandler(this.btnGotoHome_MouseEnter);
			this.btnGotoHome.MouseLeave += new System.EventHandler(this.btnGotoHome_MouseLeave);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Silver;
			this.panel6.Controls.Add(this.lblDecisionValue_Init);
			this.panel6.Controls.Add(this.lblDescription_Init);
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(395, 239);
			this.panel6.TabIndex = 15;
			// 
			// lblDecisionValue_Init
			// 
			this.lblDecisionValue_Init.BackColor = System.Drawing.Color.Silver;
			this.lblDecisionValue_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDecisionValue_Init.ForeColor = System.Drawing.Color.Black;
			this.lblDecisionValue_Init.Location = new System.Drawing.Point(0, 0);
			this.lblDecisionValue_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.lblDecisionValue_Init.Name = "lblDecisionValue_Init";
			this.lblDecisionValue_Init.Size = new System.Drawing.Size(371, 197);
			this.lblDecisionValue_Init.TabIndex = 12;
			// 
			// lblDescription_Init
			// 
			this.lblDescription_Init.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDescription_Init.ForeColor = System.Drawing.Color.Black;
			this.lblDescription_Init.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescription_Init.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDescription_Init.Location = new System.Drawing.Point(0, 0);
			this.lblDescription_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.lblDescription_Init.Name = "lblDescription_Init";
			this.lblDescription_Init.Size = new System.Drawing.Size(119, 21);
			this.lblDescription_Init.TabIndex = 13;
			this.lblDescription_Init.Text = "Description：";
			this.lblDescription_Init.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClear_Init
			// 
			this.btnClear_Init.AllUnSelectedPermit = false;
			this.btnClear_Init.BackColor = System.Drawing.Color.Transparent;
			this.btnClear_Init.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.btnClear_Init.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.btnClear_Init.ButtonDisableImage = null;
			this.btnClear_Init.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.btnClear_Init.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.btnClear_Init.ButtonEnableImage = null;
			this.btnClear_Init.CisscaEnabled = true;
			this.btnClear_Init.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClear_Init.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.btnClear_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClear_Init.ForeColor = System.Drawing.Color.Black;
			this.btnClear_Init.HoverBackColor = System.Drawing.Color.LightSkyBlue;
			this.btnClear_Init.HoverForeColor = System.Drawing.Color.White;
			this.btnClear_Init.HoverImage = null;
			this.btnClear_Init.Location = new System.Drawing.Point(813, -31);
			this.btnClear_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.btnClear_Init.Name = "btnClear_Init";
			this.btnClear_Init.RadiusLeftDown = 0;
			this.btnClear_Init.RadiusLeftUp = 0;
			this.btnClear_Init.RadiusRightDown = 0;
			this.btnClear_Init.RadiusRightUp = 0;
			this.btnClear_Init.Selected = false;
			this.btnClear_Init.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.btnClear_Init.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.btnClear_Init.SelectedDisableImage = null;
			this.btnClear_Init.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.btnClear_Init.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.btnClear_Init.SelectedEnableImage = null;
			this.btnClear_Init.SelectedImage = null;
			this.btnClear_Init.SelectGroup = null;
			this.btnClear_Init.Size = new System.Drawing.Size(100, 36);
			this.btnClear_Init.TabIndex = 6;
			this.btnClear_Init.Text = "Clear";
			this.btnClear_Init.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClear_Init.UnSelectedImage = null;
			this.btnClear_Init.Click += new System.EventHandler(this.btnClear_Init_Click);
			// 
			// rdoAdvanced
			// 
			this.rdoAdvanced.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rdoAdvanced.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoAdvanced.ForeColor = System.Drawing.Color.White;
			this.rdoAdvanced.Location = new System.Drawing.Point(0, 0);
			this.rdoAdvanced.Name = "rdoAdvanced";
			this.rdoAdvanced.Size = new System.Drawing.Size(135, 24);
			this.rdoAdvanced.TabIndex = 4;
			this.rdoAdvanced.TabStop = true;
			this.rdoAdvanced.Text = "ADVANCED";
			this.rdoAdvanced.UseVisualStyleBackColor = true;
			this.rdoAdvanced.CheckedChanged += new System.EventHandler(this.rdoAdvanced_CheckedChanged);
			// 
			// rdoBasic
			// 
			this.rdoBasic.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rdoBasic.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoBasic.ForeColor = System.Drawing.Color.White;
			this.rdoBasic.Location = new System.Drawing.Point(1, 0);
			this.rdoBasic.Name = "rdoBasic";
			this.rdoBasic.Size = new System.Drawing.Size(135, 24);
			this.rdoBasic.TabIndex = 13;
			this.rdoBasic.TabStop = true;
			this.rdoBasic.Text = "BASIC";
			this.rdoBasic.UseVisualStyleBackColor = true;
			this.rdoBasic.CheckedChanged += new System.EventHandler(this.rdoBasic_CheckedChanged);
			// 
			// rdoAuto
			// 
			this.rdoAuto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rdoAuto.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoAuto.ForeColor = System.Drawing.Color.White;
			this.rdoAuto.Location = new System.Drawing.Point(0, 0);
			this.rdoAuto.Name = "rdoAuto";
			this.rdoAuto.Size = new System.Drawing.Size(135, 24);
			this.rdoAuto.TabIndex = 3;
			this.rdoAuto.TabStop = true;
			this.rdoAuto.Text = "AUTO";
			this.rdoAuto.UseVisualStyleBackColor = true;
			this.rdoAuto.CheckedChanged += new System.EventHandler(this.rdoAuto_CheckedChanged);
			// 
			// lblSettingMethod_Init
			// 
			this.lblSettingMethod_Init.BackColor = System.Drawing.Color.Transparent;
			this.lblSettingMethod_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSettingMethod_Init.ForeColor = System.Drawing.Color.White;
			this.lblSettingMethod_Init.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSettingMethod_Init.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSettingMethod_Init.Location = new System.Drawing.Point(0, 0);
			this.lblSettingMethod_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.lblSettingMethod_Init.Name = "lblSettingMethod_Init";
			this.lblSettingMethod_Init.Size = new System.Drawing.Size(128, 21);
			this.lblSettingMethod_Init.TabIndex = 9;
			this.lblSettingMethod_Init.Text = "Setting Method：";
			this.lblSettingMethod_Init.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSkip_Init
			// 
			this.btnSkip_Init.AllUnSelectedPermit = false;
			this.btnSkip_Init.BackColor = System.Drawing.Color.Transparent;
			this.btnSkip_Init.ButtonDisableBackColor = System.Drawing.Color.Gray;
			this.btnSkip_Init.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.btnSkip_Init.ButtonDisableImage = null;
			this.btnSkip_Init.ButtonEnableBackColor = System.Drawing.Color.LightGray;
			this.btnSkip_Init.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.btnSkip_Init.ButtonEnableImage = null;
			this.btnSkip_Init.CisscaEnabled = true;
			this.btnSkip_Init.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSkip_Init.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.btnSkip_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnSkip_Init.ForeColor = System.Drawing.Color.Black;
			this.btnSkip_Init.HoverBackColor = System.Drawing.Color.LightSkyBlue;
			this.btnSkip_Init.HoverForeColor = System.Drawing.Color.White;
			this.btnSkip_Init.HoverImage = null;
			this.btnSkip_Init.Location = new System.Drawing.Point(1, -31);
			this.btnSkip_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.btnSkip_Init.Name = "btnSkip_Init";
			this.btnSkip_Init.RadiusLeftDown = 0;
			this.btnSkip_Init.RadiusLeftUp = 0;
			this.btnSkip_Init.RadiusRightDown = 0;
			this.btnSkip_Init.RadiusRightUp = 0;
			this.btnSkip_Init.Selected = false;
			this.btnSkip_Init.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.btnSkip_Init.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.btnSkip_Init.SelectedDisableImage = null;
			this.btnSkip_Init.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.btnSkip_Init.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.btnSkip_Init.SelectedEnableImage = null;
			this.btnSkip_Init.SelectedImage = null;
			this.btnSkip_Init.SelectGroup = null;
			this.btnSkip_Init.Size = new System.Drawing.Size(87, 36);
			this.btnSkip_Init.TabIndex = 8;
			this.btnSkip_Init.Text = "Skip";
			this.btnSkip_Init.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSkip_Init.UnSelectedImage = null;
			this.btnSkip_Init.Click += new System.EventHandler(this.btnSkip_Init_Click);
			// 
			// btnDecision_Init
			// 
			this.btnDecision_Init.AllUnSelectedPermit = false;
			this.btnDecision_Init.BackColor = System.Drawing.Color.Transparent;
			this.btnDecision_Init.ButtonDisableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btnDecision_Init.ButtonDisableForeColor = System.Drawing.Color.Black;
			this.btnDecision_Init.ButtonDisableImage = null;
			this.btnDecision_Init.ButtonEnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btnDecision_Init.ButtonEnableForeColor = System.Drawing.Color.Black;
			this.btnDecision_Init.ButtonEnableImage = null;
			this.btnDecision_Init.CisscaEnabled = true;
			this.btnDecision_Init.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDecision_Init.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
			this.btnDecision_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDecision_Init.ForeColor = System.Drawing.Color.Black;
			this.btnDecision_Init.HoverBackColor = System.Drawing.Color.LightSkyBlue;
			this.btnDecision_Init.HoverForeColor = System.Drawing.Color.White;
			this.btnDecision_Init.HoverImage = null;
			this.btnDecision_Init.Location = new System.Drawing.Point(488, -31);
			this.btnDecision_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.btnDecision_Init.Name = "btnDecision_Init";
			this.btnDecision_Init.RadiusLeftDown = 0;
			this.btnDecision_Init.RadiusLeftUp = 0;
			this.btnDecision_Init.RadiusRightDown = 0;
			this.btnDecision_Init.RadiusRightUp = 0;
			this.btnDecision_Init.Selected = false;
			this.btnDecision_Init.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
			this.btnDecision_Init.SelectedDisableForeColor = System.Drawing.Color.Black;
			this.btnDecision_Init.SelectedDisableImage = null;
			this.btnDecision_Init.SelectedEnableBackColor = System.Drawing.Color.Gray;
			this.btnDecision_Init.SelectedEnableForeColor = System.Drawing.Color.Black;
			this.btnDecision_Init.SelectedEnableImage = null;
			this.btnDecision_Init.SelectedImage = null;
			this.btnDecision_Init.SelectGroup = null;
			this.btnDecision_Init.Size = new System.Drawing.Size(289, 36);
			this.btnDecision_Init.TabIndex = 5;
			this.btnDecision_Init.Text = "Decision";
			this.btnDecision_Init.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDecision_Init.UnSelectedImage = null;
			this.btnDecision_Init.Click += new System.EventHandler(this.btnDecision_Init_Click);
			// 
			// txtMemo_Init
			// 
			this.txtMemo_Init.BackColor = System.Drawing.Color.White;
			this.txtMemo_Init.Font = new System.Drawing.Font("Meiryo UI", 12F);
			this.txtMemo_Init.ForeColor = System.Drawing.Color.Black;
			this.txtMemo_Init.Location = new System.Drawing.Point(0, 0);
			this.txtMemo_Init.Margin = new System.Windows.Forms.Padding(1);
			this.txtMemo_Init.MinimumSize = new System.Drawing.Size(76, 4);
			this.txtMemo_Init.Multiline = true;
			this.txtMemo_Init.Name = "txtMemo_Init";
			this.txtMemo_Init.Size = new System.Drawing.Size(339, 285);
			this.txtMemo_Init.TabIndex = 2;
			// 
			// txtProjectName_Init
			// 
			this.txtProjectName_Init.BackColor = System.Drawing.Color.White;
			this.txtProjectName_Init.Font = new System.Drawing.Font("Meiryo UI", 12F);
			this.txtProjectName_Init.ForeColor = System.Drawing.Color.Black;
			this.txtProjectName_Init.Location = new System.Drawing.Point(0, 0);
			this.txtProjectName_Init.Margin = new System.Windows.Forms.Padding(1);
			this.txtProjectName_Init.MaxLength = 100;
			this.txtProjectName_Init.MinimumSize = new System.Drawing.Size(76, 4);
			this.txtProjectName_Init.Name = "txtProjectName_Init";
			this.txtProjectName_Init.Size = new System.Drawing.Size(899, 28);
			this.txtProjectName_Init.TabIndex = 1;
			// 
			// lblMemo_Init
			// 
			this.lblMemo_Init.BackColor = System.Drawing.Color.Transparent;
			this.lblMemo_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMemo_Init.ForeColor = System.Drawing.Color.White;
			this.lblMemo_Init.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMemo_Init.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMemo_Init.Location = new System.Drawing.Point(0, 0);
			this.lblMemo_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.lblMemo_Init.Name = "lblMemo_Init";
			this.lblMemo_Init.Size = new System.Drawing.Size(88, 21);
			this.lblMemo_Init.TabIndex = 3;
			this.lblMemo_Init.Text = "Memo：";
			this.lblMemo_Init.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProjectName_Init
			// 
			this.lblProjectName_Init.BackColor = System.Drawing.Color.Transparent;
			this.lblProjectName_Init.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblProjectName_Init.ForeColor = System.Drawing.Color.White;
			this.lblProjectName_Init.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProjectName_Init.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblProjectName_Init.Location = new System.Drawing.Point(0, 0);
			this.lblProjectName_Init.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.lblProjectName_Init.Name = "lblProjectName_Init";
			this.lblProjectName_Init.Size = new System.Drawing.Size(145, 21);
			this.lblProjectName_Init.TabIndex = 2;
			this.lblProjectName_Init.Text = "Project Name：";
			this.lblProjectName_Init.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(144, 33);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(285, 232);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1065, 682);
			this.Controls.Add(this.pnlStart);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlInit);
			this.Margin = new System.Windows.Forms.Padding(1);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlMainInput.ResumeLayout(false);
			this.pnlResults.ResumeLayout(false);
			this.resSpeaker.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.resSpeaker_Standard_Image)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resSpeaker_Rich_Image)).EndInit();
			this.resRoom.ResumeLayout(false);
			this.resRoom_Panel_2.ResumeLayout(false);
			this.resRoom_Panel_2.PerformLayout();
			this.resRoom_Panel_1.ResumeLayout(false);
			this.resRoom_Panel_1.PerformLayout();
			this.resRoom_ImageTools.ResumeLayout(false);
			this.resRoom_ImageTools.PerformLayout();
			this.resRoom_ImageTools_Scale_Title.ResumeLayout(false);
			this.resRoom_ImageTools_Scale_Title.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resRoom_ImageTools_Bar)).EndInit();
			this.resSpeaker2.ResumeLayout(false);
			this.resSpeaker2_Panel_2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.resSpeaker2_Panel_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.resSpeaker2_Image)).EndInit();
			this.resFinish.ResumeLayout(false);
			this.resFinish_panel_1.ResumeLayout(false);
			this.cisscaButton3.ResumeLayout(false);
			this.resSpeaker_2.ResumeLayout(false);
			this.resSpeaker_2_Panel_2.ResumeLayout(false);
			this.resSpeaker_2_Panel_1.ResumeLayout(false);
			this.resSpeaker_2_ImageTools.ResumeLayout(false);
			this.resSpeaker_2_Tools.ResumeLayout(false);
			this.resReport.ResumeLayout(false);
			this.resReport.PerformLayout();
			this.resPDF.ResumeLayout(false);
			this.pnlInputs.ResumeLayout(false);
			this.inpRoom.ResumeLayout(false);
			this.inpRoom.PerformLayout();
			this.inpRoom_FeetPanel.ResumeLayout(false);
			this.inpRoom_FeetPanel.PerformLayout();
			this.inpRoom_MetersPanel.ResumeLayout(false);
			this.inpRoom_MetersPanel.PerformLayout();
			this.inpSpeaker.ResumeLayout(false);
			this.inpPattern.ResumeLayout(false);
			this.inpPattern_Tab2.ResumeLayout(false);
			this.Ceiling.ResumeLayout(false);
			this.Surface.ResumeLayout(false);
			this.Surface.PerformLayout();
			this.Subwoofer.ResumeLayout(false);
			this.Subwoofer.PerformLayout();
			this.inpPattern_Woofer_Position_Map.ResumeLayout(false);
			this.inpApplication.ResumeLayout(false);
			this.inpSpeaker2.ResumeLayout(false);
			this.inpSpeaker2_WooferImpedance.ResumeLayout(false);
			this.inpSpeaker2_WooferImpedance.PerformLayout();
			this.inpSpeaker2_SurfaceImpedance.ResumeLayout(false);
			this.inpSpeaker2_SurfaceImpedance.PerformLayout();
			this.inpSpeaker2_CeilingImpedance.ResumeLayout(false);
			this.inpSpeaker2_CeilingImpedance.PerformLayout();
			this.inpSetting.ResumeLayout(false);
			this.inpSetting_Tab2.ResumeLayout(false);
			this.Setting_Ceiling.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.inpSetting_Ceiling_Image)).EndInit();
			this.Setting_Surface.ResumeLayout(false);
			this.Setting_Surface.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.inpSetting_Surface_Image)).EndInit();
			this.Setting_Subwoofer.ResumeLayout(false);
			this.inpSetting_Woofer_Position_Map.ResumeLayout(false);
			this.inpAmp.ResumeLayout(false);
			this.inpFinish.ResumeLayout(false);
			this.inpFinish.PerformLayout();
			this.inpFinish_Finish_Panel.ResumeLayout(false);
			this.inpConfirm.ResumeLayout(false);
			this.inpConfirm.PerformLayout();
			this.pnlItems.ResumeLayout(false);
			this.itmRoom.ResumeLayout(false);
			this.itmSpeaker.ResumeLayout(false);
			this.itmSpeaker2.ResumeLayout(false);
			this.itmApplication.ResumeLayout(false);
			this.itmPattern.ResumeLayout(false);
			this.itmSetting.ResumeLayout(false);
			this.itmAmp.ResumeLayout(false);
			this.itmFinish.ResumeLayout(false);
			this.itmConfirm.ResumeLayout(false);
			this.pnlSettingMethod.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picCorporateLogo_Main)).EndInit();
			this.pnlStart.ResumeLayout(false);
			this.pnlApplication.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picCorporateLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picApplicationLogo)).EndInit();
			this.pnlInit.ResumeLayout(false);
			this.pnlInit.PerformLayout();
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
