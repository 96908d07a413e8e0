using CisscaLogic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Media;

namespace Cissca.Win
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Sets up the speaker 2 and setting screens; position button images load from frmMain
        /// resources.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.inpSpeaker2_WooferImpedance.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_WooferImpedance.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_WooferImpedance.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_WooferImpedance.Controls.Add(this.inpSpeaker2_WooferImpedanceLoZ);
            this.inpSpeaker2_WooferImpedance.Controls.Add(this.inpSpeaker2_WooferImpedanceHiZ);
            this.inpSpeaker2_WooferImpedance.Location = new System.Drawing.Point(334, 247);
            this.inpSpeaker2_WooferImpedance.Name = "inpSpeaker2_WooferImpedance";
            this.inpSpeaker2_WooferImpedance.Size = new System.Drawing.Size(cMenuX, 40);
            this.inpSpeaker2_WooferImpedance.TabIndex = 23;
            this.inpSpeaker2_WooferImpedance.TabStop = false;
            this.inpSpeaker2_WooferImpedance.Text = "IMPEDANCE";
            // 
            // inpSpeaker2_WooferImpedanceLoZ
            // 
            this.inpSpeaker2_WooferImpedanceLoZ.AutoSize = true;
            this.inpSpeaker2_WooferImpedanceLoZ.Location = new System.Drawing.Point(100, 18);
            this.inpSpeaker2_WooferImpedanceLoZ.Name = "inpSpeaker2_WooferImpedanceLoZ";
            this.inpSpeaker2_WooferImpedanceLoZ.Size = new System.Drawing.Size(63, 24);
            this.inpSpeaker2_WooferImpedanceLoZ.TabIndex = 1;
            this.inpSpeaker2_WooferImpedanceLoZ.TabStop = true;
            this.inpSpeaker2_WooferImpedanceLoZ.Text = "Lo-Z";
            this.inpSpeaker2_WooferImpedanceLoZ.UseVisualStyleBackColor = true;
            this.inpSpeaker2_WooferImpedanceLoZ.CheckedChanged += new System.EventHandler(this.inpSpeaker2_WooferImpedance_CheckedChanged);
            // 
            // inpSpeaker2_WooferImpedanceHiZ
            // 
            this.inpSpeaker2_WooferImpedanceHiZ.AutoSize = true;
            this.inpSpeaker2_WooferImpedanceHiZ.Location = new System.Drawing.Point(6, 18);
            this.inpSpeaker2_WooferImpedanceHiZ.Name = "inpSpeaker2_WooferImpedanceHiZ";
            this.inpSpeaker2_WooferImpedanceHiZ.Size = new System.Drawing.Size(60, 24);
            this.inpSpeaker2_WooferImpedanceHiZ.TabIndex = 0;
            this.inpSpeaker2_WooferImpedanceHiZ.TabStop = true;
            this.inpSpeaker2_WooferImpedanceHiZ.Text = "Hi-Z";
            this.inpSpeaker2_WooferImpedanceHiZ.UseVisualStyleBackColor = true;
            this.inpSpeaker2_WooferImpedanceHiZ.CheckedChanged += new System.EventHandler(this.inpSpeaker2_WooferImpedance_CheckedChanged);
            // 
            // inpSpeaker2_SurfaceList
            // 
            this.inpSpeaker2_SurfaceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSpeaker2_SurfaceList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_SurfaceList.FormattingEnabled = true;
            this.inpSpeaker2_SurfaceList.Location = new System.Drawing.Point(7, 254);
            this.inpSpeaker2_SurfaceList.Name = "inpSpeaker2_SurfaceList";
            this.inpSpeaker2_SurfaceList.Size = new System.Drawing.Size(189, 23);
            this.inpSpeaker2_SurfaceList.TabIndex = 20;
            this.inpSpeaker2_SurfaceList.SelectedIndexChanged += new System.EventHandler(this.inpSpeaker2_SurfaceList_SelectedIndexChanged);
            this.inpSpeaker2_SurfaceList.Enter += new System.EventHandler(this.inpSpeaker2_SurfaceList_Enter);
            // 
            // inpSpeaker2_Surface_Title
            // 
            this.inpSpeaker2_Surface_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Surface_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_Surface_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Surface_Title.Location = new System.Drawing.Point(8, 164);
            this.inpSpeaker2_Surface_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker2_Surface_Title.Name = "inpSpeaker2_Surface_Title";
            this.inpSpeaker2_Surface_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpSpeaker2_Surface_Title.TabIndex = 19;
            this.inpSpeaker2_Surface_Title.Text = "SURFACE MOUNT SPEAKER";
            this.inpSpeaker2_Surface_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSpeaker2_SurfaceImpedance
            // 
            this.inpSpeaker2_SurfaceImpedance.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_SurfaceImpedance.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_SurfaceImpedance.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_SurfaceImpedance.Controls.Add(this.inpSpeaker2_SurfaceImpedanceLoZ);
            this.inpSpeaker2_SurfaceImpedance.Controls.Add(this.inpSpeaker2_SurfaceImpedanceHiZ);
            this.inpSpeaker2_SurfaceImpedance.Location = new System.Drawing.Point(334, 247);
            this.inpSpeaker2_SurfaceImpedance.Name = "inpSpeaker2_SurfaceImpedance";
            this.inpSpeaker2_SurfaceImpedance.Size = new System.Drawing.Size(cMenuX, 40);
            this.inpSpeaker2_SurfaceImpedance.TabIndex = 23;
            this.inpSpeaker2_SurfaceImpedance.TabStop = false;
            this.inpSpeaker2_SurfaceImpedance.Text = "IMPEDANCE";
            // 
            // inpSpeaker2_SurfaceImpedanceLoZ
            // 
            this.inpSpeaker2_SurfaceImpedanceLoZ.AutoSize = true;
            this.inpSpeaker2_SurfaceImpedanceLoZ.Location = new System.Drawing.Point(100, 18);
            this.inpSpeaker2_SurfaceImpedanceLoZ.Name = "inpSpeaker2_SurfaceImpedanceLoZ";
            this.inpSpeaker2_SurfaceImpedanceLoZ.Size = new System.Drawing.Size(63, 24);
            this.inpSpeaker2_SurfaceImpedanceLoZ.TabIndex = 1;
            this.inpSpeaker2_SurfaceImpedanceLoZ.TabStop = true;
            this.inpSpeaker2_SurfaceImpedanceLoZ.Text = "Lo-Z";
            this.inpSpeaker2_SurfaceImpedanceLoZ.UseVisualStyleBackColor = true;
            this.inpSpeaker2_SurfaceImpedanceLoZ.CheckedChanged += new System.EventHandler(this.inpSpeaker2_SurfaceImpedance_CheckedChanged);
            // 
            // inpSpeaker2_SurfaceImpedanceHiZ
            // 
            this.inpSpeaker2_SurfaceImpedanceHiZ.AutoSize = true;
            this.inpSpeaker2_SurfaceImpedanceHiZ.Location = new System.Drawing.Point(6, 18);
            this.inpSpeaker2_SurfaceImpedanceHiZ.Name = "inpSpeaker2_SurfaceImpedanceHiZ";
            this.inpSpeaker2_SurfaceImpedanceHiZ.Size = new System.Drawing.Size(60, 24);
            this.inpSpeaker2_SurfaceImpedanceHiZ.TabIndex = 0;
            this.inpSpeaker2_SurfaceImpedanceHiZ.TabStop = true;
            this.inpSpeaker2_SurfaceImpedanceHiZ.Text = "Hi-Z";
            this.inpSpeaker2_SurfaceImpedanceHiZ.UseVisualStyleBackColor = true;
            this.inpSpeaker2_SurfaceImpedanceHiZ.CheckedChanged += new System.EventHandler(this.inpSpeaker2_SurfaceImpedance_CheckedChanged);
            // 
            // inpSpeaker2_CeilingList
            // 
            this.inpSpeaker2_CeilingList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSpeaker2_CeilingList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_CeilingList.FormattingEnabled = true;
            this.inpSpeaker2_CeilingList.Location = new System.Drawing.Point(12, 316);
            this.inpSpeaker2_CeilingList.Name = "inpSpeaker2_CeilingList";
            this.inpSpeaker2_CeilingList.Size = new System.Drawing.Size(189, 23);
            this.inpSpeaker2_CeilingList.TabIndex = 17;
            this.inpSpeaker2_CeilingList.SelectedIndexChanged += new System.EventHandler(this.inpSpeaker2_CeilingList_SelectedIndexChanged);
            this.inpSpeaker2_CeilingList.Enter += new System.EventHandler(this.inpSpeaker2_CeilingList_Enter);
            // 
            // inpSpeaker2_Ceiling_Title
            // 
            this.inpSpeaker2_Ceiling_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Ceiling_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_Ceiling_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Ceiling_Title.Location = new System.Drawing.Point(7, 366);
            this.inpSpeaker2_Ceiling_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker2_Ceiling_Title.Name = "inpSpeaker2_Ceiling_Title";
            this.inpSpeaker2_Ceiling_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpSpeaker2_Ceiling_Title.TabIndex = 16;
            this.inpSpeaker2_Ceiling_Title.Text = "CEILING SPEAKER";
            this.inpSpeaker2_Ceiling_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSpeaker2_CeilingImpedance
            // 
            this.inpSpeaker2_CeilingImpedance.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_CeilingImpedance.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_CeilingImpedance.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_CeilingImpedance.Controls.Add(this.inpSpeaker2_CeilingImpedanceLoZ);
            this.inpSpeaker2_CeilingImpedance.Controls.Add(this.inpSpeaker2_CeilingImpedanceHiZ);
            this.inpSpeaker2_CeilingImpedance.Location = new System.Drawing.Point(159, 231);
            this.inpSpeaker2_CeilingImpedance.Name = "inpSpeaker2_CeilingImpedance";
            this.inpSpeaker2_CeilingImpedance.Size = new System.Drawing.Size(cMenuX, 40);
            this.inpSpeaker2_CeilingImpedance.TabIndex = 18;
            this.inpSpeaker2_CeilingImpedance.TabStop = false;
            this.inpSpeaker2_CeilingImpedance.Text = "IMPEDANCE";
            // 
            // inpSpeaker2_CeilingImpedanceLoZ
            // 
            this.inpSpeaker2_CeilingImpedanceLoZ.AutoSize = true;
            this.inpSpeaker2_CeilingImpedanceLoZ.Location = new System.Drawing.Point(100, 18);
            this.inpSpeaker2_CeilingImpedanceLoZ.Name = "inpSpeaker2_CeilingImpedanceLoZ";
            this.inpSpeaker2_CeilingImpedanceLoZ.Size = new System.Drawing.Size(63, 24);
            this.inpSpeaker2_CeilingImpedanceLoZ.TabIndex = 1;
            this.inpSpeaker2_CeilingImpedanceLoZ.TabStop = true;
            this.inpSpeaker2_CeilingImpedanceLoZ.Text = "Lo-Z";
            this.inpSpeaker2_CeilingImpedanceLoZ.UseVisualStyleBackColor = true;
            this.inpSpeaker2_CeilingImpedanceLoZ.CheckedChanged += new System.EventHandler(this.inpSpeaker2_CeilingImpedance_CheckedChanged);
            // 
            // inpSpeaker2_CeilingImpedanceHiZ
            // 
            this.inpSpeaker2_CeilingImpedanceHiZ.AutoSize = true;
            this.inpSpeaker2_CeilingImpedanceHiZ.Location = new System.Drawing.Point(6, 18);
            this.inpSpeaker2_CeilingImpedanceHiZ.Name = "inpSpeaker2_CeilingImpedanceHiZ";
            this.inpSpeaker2_CeilingImpedanceHiZ.Size = new System.Drawing.Size(60, 24);
            this.inpSpeaker2_CeilingImpedanceHiZ.TabIndex = 0;
            this.inpSpeaker2_CeilingImpedanceHiZ.TabStop = true;
            this.inpSpeaker2_CeilingImpedanceHiZ.Text = "Hi-Z";
            this.inpSpeaker2_CeilingImpedanceHiZ.UseVisualStyleBackColor = true;
            this.inpSpeaker2_CeilingImpedanceHiZ.CheckedChanged += new System.EventHandler(this.inpSpeaker2_CeilingImpedance_CheckedChanged);
            // 
            // inpSpeaker2_Back
            // 
            this.inpSpeaker2_Back.AllUnSelectedPermit = false;
            this.inpSpeaker2_Back.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Back.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_Back.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Back.ButtonDisableImage = null;
            this.inpSpeaker2_Back.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpSpeaker2_Back.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Back.ButtonEnableImage = null;
            this.inpSpeaker2_Back.CisscaEnabled = true;
            this.inpSpeaker2_Back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker2_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker2_Back.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Back.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpSpeaker2_Back.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker2_Back.HoverImage = null;
            this.inpSpeaker2_Back.Location = new System.Drawing.Point(16, 461);
            this.inpSpeaker2_Back.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpSpeaker2_Back.Name = "inpSpeaker2_Back";
            this.inpSpeaker2_Back.RadiusLeftDown = 0;
            this.inpSpeaker2_Back.RadiusLeftUp = 0;
            this.inpSpeaker2_Back.RadiusRightDown = 0;
            this.inpSpeaker2_Back.RadiusRightUp = 0;
            this.inpSpeaker2_Back.Selected = false;
            this.inpSpeaker2_Back.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker2_Back.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Back.SelectedDisableImage = null;
            this.inpSpeaker2_Back.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_Back.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Back.SelectedEnableImage = null;
            this.inpSpeaker2_Back.SelectedImage = null;
            this.inpSpeaker2_Back.SelectGroup = null;
            this.inpSpeaker2_Back.Size = new System.Drawing.Size(191, 32);
            this.inpSpeaker2_Back.TabIndex = 12;
            this.inpSpeaker2_Back.Text = "BACK";
            this.inpSpeaker2_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker2_Back.UnSelectedImage = null;
            this.inpSpeaker2_Back.Click += new System.EventHandler(this.inpSpeaker2_Back_Click);
            // 
            // inpSpeaker2_Next
            // 
            this.inpSpeaker2_Next.AllUnSelectedPermit = false;
            this.inpSpeaker2_Next.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Next.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_Next.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Next.ButtonDisableImage = null;
            this.inpSpeaker2_Next.ButtonEnableBackColor = System.Drawing.Color.OldLace;
            this.inpSpeaker2_Next.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Next.ButtonEnableImage = null;
            this.inpSpeaker2_Next.CisscaEnabled = true;
            this.inpSpeaker2_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSpeaker2_Next.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSpeaker2_Next.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Next.HoverBackColor = System.Drawing.Color.LightSeaGreen;
            this.inpSpeaker2_Next.HoverForeColor = System.Drawing.Color.White;
            this.inpSpeaker2_Next.HoverImage = null;
            this.inpSpeaker2_Next.Location = new System.Drawing.Point(9, 418);
            this.inpSpeaker2_Next.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.inpSpeaker2_Next.Name = "inpSpeaker2_Next";
            this.inpSpeaker2_Next.RadiusLeftDown = 0;
            this.inpSpeaker2_Next.RadiusLeftUp = 0;
            this.inpSpeaker2_Next.RadiusRightDown = 0;
            this.inpSpeaker2_Next.RadiusRightUp = 0;
            this.inpSpeaker2_Next.Selected = false;
            this.inpSpeaker2_Next.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSpeaker2_Next.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Next.SelectedDisableImage = null;
            this.inpSpeaker2_Next.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSpeaker2_Next.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Next.SelectedEnableImage = null;
            this.inpSpeaker2_Next.SelectedImage = null;
            this.inpSpeaker2_Next.SelectGroup = null;
            this.inpSpeaker2_Next.Size = new System.Drawing.Size(191, 32);
            this.inpSpeaker2_Next.TabIndex = 11;
            this.inpSpeaker2_Next.Text = "NEXT";
            this.inpSpeaker2_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inpSpeaker2_Next.UnSelectedImage = null;
            this.inpSpeaker2_Next.Click += new System.EventHandler(this.inpSpeaker2_Next_Click);
            // 
            // inpSpeaker2_Title
            // 
            this.inpSpeaker2_Title.BackColor = System.Drawing.Color.White;
            this.inpSpeaker2_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSpeaker2_Title.ForeColor = System.Drawing.Color.Black;
            this.inpSpeaker2_Title.Location = new System.Drawing.Point(14, 6);
            this.inpSpeaker2_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSpeaker2_Title.Name = "inpSpeaker2_Title";
            this.inpSpeaker2_Title.Size = new System.Drawing.Size(180, cTitleLineHight);
            this.inpSpeaker2_Title.TabIndex = 3;
            this.inpSpeaker2_Title.Text = "SPEAKER2 INFO";
            this.inpSpeaker2_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSetting
            // 
            this.inpSetting.AllUnSelectedPermit = false;
            this.inpSetting.BackColor = System.Drawing.Color.LightGray;
            this.inpSetting.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSetting.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting.ButtonDisableImage = null;
            this.inpSetting.ButtonEnableBackColor = System.Drawing.Color.White;
            this.inpSetting.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting.ButtonEnableImage = null;
            this.inpSetting.CisscaEnabled = true;
            this.inpSetting.Controls.Add(this.inpSetting_Tab2);
            this.inpSetting.Controls.Add(this.inpSetting_Back);
            this.inpSetting.Controls.Add(this.inpSetting_Next);
            this.inpSetting.Controls.Add(this.inpSetting_Title);
            this.inpSetting.Cursor = System.Windows.Forms.Cursors.Default;
            this.inpSetting.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpSetting.ForeColor = System.Drawing.Color.Black;
            this.inpSetting.HoverBackColor = System.Drawing.Color.White;
            this.inpSetting.HoverForeColor = System.Drawing.Color.Black;
            this.inpSetting.HoverImage = null;
            this.inpSetting.Location = new System.Drawing.Point(0, 2945);
            this.inpSetting.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting.Name = "inpSetting";
            this.inpSetting.RadiusLeftDown = 5;
            this.inpSetting.RadiusLeftUp = 5;
            this.inpSetting.RadiusRightDown = 5;
            this.inpSetting.RadiusRightUp = 5;
            this.inpSetting.Selected = false;
            this.inpSetting.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSetting.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting.SelectedDisableImage = null;
            this.inpSetting.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSetting.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting.SelectedEnableImage = null;
            this.inpSetting.SelectedImage = null;
            this.inpSetting.SelectGroup = null;
            this.inpSetting.Size = new System.Drawing.Size(209, 593);
            this.inpSetting.TabIndex = 5;
            this.inpSetting.UnSelectedImage = null;
            // 
            // inpSetting_Tab2
            // 
            this.inpSetting_Tab2.BackColor = System.Drawing.SystemColors.Control;
            this.inpSetting_Tab2.Controls.Add(this.Setting_Ceiling);
            this.inpSetting_Tab2.Controls.Add(this.Setting_Surface);
            this.inpSetting_Tab2.Controls.Add(this.Setting_Subwoofer);
            this.inpSetting_Tab2.Font = new System.Drawing.Font("Meiryo UI", 8.25F);
            this.inpSetting_Tab2.ItemSize = new System.Drawing.Size(65, 36);
            this.inpSetting_Tab2.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Tab2.Name = "inpSetting_Tab2";
            this.inpSetting_Tab2.SelectedIndex = 2;
            this.inpSetting_Tab2.Size = new System.Drawing.Size(205, 449);
            this.inpSetting_Tab2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.inpSetting_Tab2.TabIndex = 1;
            this.inpSetting_Tab2.UseVisualStyles = false;
            this.inpSetting_Tab2.SelectedIndexChanged += new System.EventHandler(this.inpSetting_Tab2_SelectedIndexChanged);
            this.inpSetting_Tab2.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.inpSetting_Tab2_Selecting);
            // 
            // Setting_Ceiling
            // 
            this.Setting_Ceiling.Controls.Add(this.inpSetting_Ceiling_Image);
            this.Setting_Ceiling.Controls.Add(this.inpSetting_Ceiling_DensityList);
            this.Setting_Ceiling.Controls.Add(this.inpSetting_Ceiling_Density_Title);
            this.Setting_Ceiling.Controls.Add(this.inpSetting_Ceiling_Ceiling);
            this.Setting_Ceiling.Controls.Add(this.inpSetting_Ceiling_PatternList);
            this.Setting_Ceiling.Controls.Add(this.inpSetting_Ceiling_Pattern_Title);
            this.Setting_Ceiling.Location = new System.Drawing.Point(4, 40);
            this.Setting_Ceiling.Name = "Setting_Ceiling";
            this.Setting_Ceiling.Size = new System.Drawing.Size(197, 405);
            this.Setting_Ceiling.TabIndex = 0;
            this.Setting_Ceiling.Text = "tabPageEX1";
            // 
            // inpSetting_Ceiling_Image
            // 
            this.inpSetting_Ceiling_Image.BackColor = System.Drawing.Color.White;
            this.inpSetting_Ceiling_Image.Location = new System.Drawing.Point(4, 0);
            this.inpSetting_Ceiling_Image.Name = "inpSetting_Ceiling_Image";
            this.inpSetting_Ceiling_Image.Size = new System.Drawing.Size(185, 183);
            this.inpSetting_Ceiling_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.inpSetting_Ceiling_Image.TabIndex = 29;
            this.inpSetting_Ceiling_Image.TabStop = false;
            // 
            // inpSetting_Ceiling_DensityList
            // 
            this.inpSetting_Ceiling_DensityList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSetting_Ceiling_DensityList.FormattingEnabled = true;
            this.inpSetting_Ceiling_DensityList.Location = new System.Drawing.Point(9, 0);
            this.inpSetting_Ceiling_DensityList.Name = "inpSetting_Ceiling_DensityList";
            this.inpSetting_Ceiling_DensityList.Size = new System.Drawing.Size(173, 22);
            this.inpSetting_Ceiling_DensityList.TabIndex = 2;
            this.inpSetting_Ceiling_DensityList.SelectedIndexChanged += new System.EventHandler(this.inpSetting_Ceiling_DensityList_SelectedIndexChanged);
            // 
            // inpSetting_Ceiling_Density_Title
            // 
            this.inpSetting_Ceiling_Density_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Ceiling_Density_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Ceiling_Density_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Ceiling_Density_Title.Location = new System.Drawing.Point(11, 0);
            this.inpSetting_Ceiling_Density_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting_Ceiling_Density_Title.Name = "inpSetting_Ceiling_Density_Title";
            this.inpSetting_Ceiling_Density_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Ceiling_Density_Title.TabIndex = 27;
            this.inpSetting_Ceiling_Density_Title.Text = "DENSITY";
            this.inpSetting_Ceiling_Density_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSetting_Ceiling_Ceiling
            // 
            this.inpSetting_Ceiling_Ceiling.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Ceiling_Ceiling.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Ceiling_Ceiling.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Ceiling_Ceiling.Location = new System.Drawing.Point(11, 0);
            this.inpSetting_Ceiling_Ceiling.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting_Ceiling_Ceiling.Name = "inpSetting_Ceiling_Ceiling";
            this.inpSetting_Ceiling_Ceiling.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Ceiling_Ceiling.TabIndex = 26;
            this.inpSetting_Ceiling_Ceiling.Text = "CEILING NAME";
            this.inpSetting_Ceiling_Ceiling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSetting_Ceiling_PatternList
            // 
            this.inpSetting_Ceiling_PatternList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSetting_Ceiling_PatternList.FormattingEnabled = true;
            this.inpSetting_Ceiling_PatternList.Location = new System.Drawing.Point(9, 0);
            this.inpSetting_Ceiling_PatternList.Name = "inpSetting_Ceiling_PatternList";
            this.inpSetting_Ceiling_PatternList.Size = new System.Drawing.Size(173, 22);
            this.inpSetting_Ceiling_PatternList.TabIndex = 3;
            this.inpSetting_Ceiling_PatternList.SelectedIndexChanged += new System.EventHandler(this.inpSetting_Ceiling_PatternList_SelectedIndexChanged);
            // 
            // inpSetting_Ceiling_Pattern_Title
            // 
            this.inpSetting_Ceiling_Pattern_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Ceiling_Pattern_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Ceiling_Pattern_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Ceiling_Pattern_Title.Location = new System.Drawing.Point(11, 0);
            this.inpSetting_Ceiling_Pattern_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting_Ceiling_Pattern_Title.Name = "inpSetting_Ceiling_Pattern_Title";
            this.inpSetting_Ceiling_Pattern_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Ceiling_Pattern_Title.TabIndex = 24;
            this.inpSetting_Ceiling_Pattern_Title.Text = "BASIC PATTERN";
            this.inpSetting_Ceiling_Pattern_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Setting_Surface
            // 
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Angle_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Spacing_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Height_I);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Height_F);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Y_I);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Y_F);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_X_I);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_X_F);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Height);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Pan);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Y);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_X);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Tilt);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Pan_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Height_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Tilt_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Y_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_X_Title);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Image);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Surface);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_PositionList);
            this.Setting_Surface.Controls.Add(this.inpSetting_Surface_Position_Title);
            this.Setting_Surface.Location = new System.Drawing.Point(4, 40);
            this.Setting_Surface.Name = "Setting_Surface";
            this.Setting_Surface.Size = new System.Drawing.Size(197, 405);
            this.Setting_Surface.TabIndex = 1;
            this.Setting_Surface.Text = "tabPageEX2";
            // 
            // inpSetting_Surface_Angle_Title
            // 
            this.inpSetting_Surface_Angle_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Angle_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_Angle_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Angle_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Angle_Title.Name = "inpSetting_Surface_Angle_Title";
            this.inpSetting_Surface_Angle_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Surface_Angle_Title.TabIndex = 34;
            this.inpSetting_Surface_Angle_Title.Text = "Angle";
            this.inpSetting_Surface_Angle_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpSetting_Surface_Spacing_Title
            // 
            this.inpSetting_Surface_Spacing_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Spacing_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_Spacing_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Spacing_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Spacing_Title.Name = "inpSetting_Surface_Spacing_Title";
            this.inpSetting_Surface_Spacing_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Surface_Spacing_Title.TabIndex = 29;
            this.inpSetting_Surface_Spacing_Title.Text = "Spacing";
            this.inpSetting_Surface_Spacing_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpSetting_Surface_Height_I
            // 
            this.inpSetting_Surface_Height_I.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Height_I.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Height_I.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Height_I.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Height_I.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Height_I.Name = "inpSetting_Surface_Height_I";
            this.inpSetting_Surface_Height_I.Size = new System.Drawing.Size(34, 27);
            this.inpSetting_Surface_Height_I.TabIndex = 15;
            this.inpSetting_Surface_Height_I.Text = "99.99";
            this.inpSetting_Surface_Height_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Height_I.Validated += new System.EventHandler(this.inpSetting_Surface_Height_Validated);
            // 
            // inpSetting_Surface_Height_F
            // 
            this.inpSetting_Surface_Height_F.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Height_F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Height_F.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Height_F.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Height_F.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Height_F.Name = "inpSetting_Surface_Height_F";
            this.inpSetting_Surface_Height_F.Size = new System.Drawing.Size(34, 27);
            this.inpSetting_Surface_Height_F.TabIndex = 14;
            this.inpSetting_Surface_Height_F.Text = "99.99";
            this.inpSetting_Surface_Height_F.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Height_F.Validated += new System.EventHandler(this.inpSetting_Surface_Height_Validated);
            // 
            // inpSetting_Surface_Y_I
            // 
            this.inpSetting_Surface_Y_I.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Y_I.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Y_I.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Y_I.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Y_I.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Y_I.Name = "inpSetting_Surface_Y_I";
            this.inpSetting_Surface_Y_I.Size = new System.Drawing.Size(34, 27);
            this.inpSetting_Surface_Y_I.TabIndex = 10;
            this.inpSetting_Surface_Y_I.Text = "99.99";
            this.inpSetting_Surface_Y_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Y_I.Validated += new System.EventHandler(this.inpSetting_Surface_XY_Validated);
            // 
            // inpSetting_Surface_Y_F
            // 
            this.inpSetting_Surface_Y_F.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Y_F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Y_F.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Y_F.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Y_F.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Y_F.Name = "inpSetting_Surface_Y_F";
            this.inpSetting_Surface_Y_F.Size = new System.Drawing.Size(34, 27);
            this.inpSetting_Surface_Y_F.TabIndex = 9;
            this.inpSetting_Surface_Y_F.Text = "99.99";
            this.inpSetting_Surface_Y_F.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Y_F.Validated += new System.EventHandler(this.inpSetting_Surface_XY_Validated);
            // 
            // inpSetting_Surface_X_I
            // 
            this.inpSetting_Surface_X_I.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_X_I.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_X_I.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_X_I.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_X_I.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_X_I.Name = "inpSetting_Surface_X_I";
            this.inpSetting_Surface_X_I.Size = new System.Drawing.Size(34, 27);
            this.inpSetting_Surface_X_I.TabIndex = 8;
            this.inpSetting_Surface_X_I.Text = "99.99";
            this.inpSetting_Surface_X_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_X_I.Validated += new System.EventHandler(this.inpSetting_Surface_XY_Validated);
            // 
            // inpSetting_Surface_X_F
            // 
            this.inpSetting_Surface_X_F.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_X_F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_X_F.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_X_F.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_X_F.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_X_F.Name = "inpSetting_Surface_X_F";
            this.inpSetting_Surface_X_F.Size = new System.Drawing.Size(34, 27);
            this.inpSetting_Surface_X_F.TabIndex = 7;
            this.inpSetting_Surface_X_F.Text = "99.99";
            this.inpSetting_Surface_X_F.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_X_F.Validated += new System.EventHandler(this.inpSetting_Surface_XY_Validated);
            // 
            // inpSetting_Surface_Height
            // 
            this.inpSetting_Surface_Height.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Height.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Height.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Height.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Height.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Height.Name = "inpSetting_Surface_Height";
            this.inpSetting_Surface_Height.Size = new System.Drawing.Size(59, 27);
            this.inpSetting_Surface_Height.TabIndex = 13;
            this.inpSetting_Surface_Height.Text = "99.99";
            this.inpSetting_Surface_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Height.Validated += new System.EventHandler(this.inpSetting_Surface_Height_Validated);
            // 
            // inpSetting_Surface_Pan
            // 
            this.inpSetting_Surface_Pan.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Pan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Pan.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Pan.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Pan.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Pan.Name = "inpSetting_Surface_Pan";
            this.inpSetting_Surface_Pan.Size = new System.Drawing.Size(59, 27);
            this.inpSetting_Surface_Pan.TabIndex = 11;
            this.inpSetting_Surface_Pan.Text = "99.99";
            this.inpSetting_Surface_Pan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Pan.Validated += new System.EventHandler(this.inpSetting_Surface_Pan_Validated);
            // 
            // inpSetting_Surface_Y
            // 
            this.inpSetting_Surface_Y.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Y.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Y.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Y.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Y.Name = "inpSetting_Surface_Y";
            this.inpSetting_Surface_Y.Size = new System.Drawing.Size(59, 27);
            this.inpSetting_Surface_Y.TabIndex = 6;
            this.inpSetting_Surface_Y.Text = "99.99";
            this.inpSetting_Surface_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Y.Validated += new System.EventHandler(this.inpSetting_Surface_XY_Validated);
            // 
            // inpSetting_Surface_X
            // 
            this.inpSetting_Surface_X.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_X.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_X.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_X.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_X.Name = "inpSetting_Surface_X";
            this.inpSetting_Surface_X.Size = new System.Drawing.Size(59, 27);
            this.inpSetting_Surface_X.TabIndex = 5;
            this.inpSetting_Surface_X.Text = "99.99";
            this.inpSetting_Surface_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_X.Validated += new System.EventHandler(this.inpSetting_Surface_XY_Validated);
            // 
            // inpSetting_Surface_Tilt
            // 
            this.inpSetting_Surface_Tilt.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Tilt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inpSetting_Surface_Tilt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Tilt.ForeColor = System.Drawing.Color.Black;
            this.inpSetting_Surface_Tilt.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Tilt.Name = "inpSetting_Surface_Tilt";
            this.inpSetting_Surface_Tilt.Size = new System.Drawing.Size(59, 27);
            this.inpSetting_Surface_Tilt.TabIndex = 12;
            this.inpSetting_Surface_Tilt.Text = "99.99";
            this.inpSetting_Surface_Tilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inpSetting_Surface_Tilt.Validated += new System.EventHandler(this.inpSetting_Surface_Tilt_Validated);
            // 
            // inpSetting_Surface_Pan_Title
            // 
            this.inpSetting_Surface_Pan_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Pan_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_Pan_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Pan_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Pan_Title.Name = "inpSetting_Surface_Pan_Title";
            this.inpSetting_Surface_Pan_Title.Size = new System.Drawing.Size(49, cTitleLineHight);
            this.inpSetting_Surface_Pan_Title.TabIndex = 35;
            this.inpSetting_Surface_Pan_Title.Text = "Pan";
            this.inpSetting_Surface_Pan_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // inpSetting_Surface_Height_Title
            // 
            this.inpSetting_Surface_Height_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Height_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_Height_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Height_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Height_Title.Name = "inpSetting_Surface_Height_Title";
            this.inpSetting_Surface_Height_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Surface_Height_Title.TabIndex = 37;
            this.inpSetting_Surface_Height_Title.Text = "Height";
            this.inpSetting_Surface_Height_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inpSetting_Surface_Tilt_Title
            // 
            this.inpSetting_Surface_Tilt_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Tilt_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_Tilt_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Tilt_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Tilt_Title.Name = "inpSetting_Surface_Tilt_Title";
            this.inpSetting_Surface_Tilt_Title.Size = new System.Drawing.Size(49, cTitleLineHight);
            this.inpSetting_Surface_Tilt_Title.TabIndex = 36;
            this.inpSetting_Surface_Tilt_Title.Text = "Tilt";
            this.inpSetting_Surface_Tilt_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // inpSetting_Surface_Y_Title
            // 
            this.inpSetting_Surface_Y_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Y_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_Y_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Y_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Y_Title.Name = "inpSetting_Surface_Y_Title";
            this.inpSetting_Surface_Y_Title.Size = new System.Drawing.Size(31, cTitleLineHight);
            this.inpSetting_Surface_Y_Title.TabIndex = 31;
            this.inpSetting_Surface_Y_Title.Text = "y";
            this.inpSetting_Surface_Y_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // inpSetting_Surface_X_Title
            // 
            this.inpSetting_Surface_X_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_X_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold);
            this.inpSetting_Surface_X_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_X_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_X_Title.Name = "inpSetting_Surface_X_Title";
            this.inpSetting_Surface_X_Title.Size = new System.Drawing.Size(31, cTitleLineHight);
            this.inpSetting_Surface_X_Title.TabIndex = 30;
            this.inpSetting_Surface_X_Title.Text = "x";
            this.inpSetting_Surface_X_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // inpSetting_Surface_Image
            // 
            this.inpSetting_Surface_Image.BackColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Image.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Image.Name = "inpSetting_Surface_Image";
            this.inpSetting_Surface_Image.Size = new System.Drawing.Size(179, 111);
            this.inpSetting_Surface_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.inpSetting_Surface_Image.TabIndex = 28;
            this.inpSetting_Surface_Image.TabStop = false;
            // 
            // inpSetting_Surface_Surface
            // 
            this.inpSetting_Surface_Surface.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Surface.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Surface.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Surface.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Surface.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting_Surface_Surface.Name = "inpSetting_Surface_Surface";
            this.inpSetting_Surface_Surface.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Surface_Surface.TabIndex = 26;
            this.inpSetting_Surface_Surface.Text = "SURFACE NAME";
            this.inpSetting_Surface_Surface.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSetting_Surface_PositionList
            // 
            this.inpSetting_Surface_PositionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSetting_Surface_PositionList.FormattingEnabled = true;
            this.inpSetting_Surface_PositionList.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_PositionList.Name = "inpSetting_Surface_PositionList";
            this.inpSetting_Surface_PositionList.Size = new System.Drawing.Size(173, 22);
            this.inpSetting_Surface_PositionList.TabIndex = 4;
            this.inpSetting_Surface_PositionList.SelectedIndexChanged += new System.EventHandler(this.inpSetting_Surface_PositionList_SelectedIndexChanged);
            // 
            // inpSetting_Surface_Position_Title
            // 
            this.inpSetting_Surface_Position_Title.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Surface_Position_Title.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Surface_Position_Title.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Surface_Position_Title.Location = new System.Drawing.Point(0, 0);
            this.inpSetting_Surface_Position_Title.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting_Surface_Position_Title.Name = "inpSetting_Surface_Position_Title";
            this.inpSetting_Surface_Position_Title.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Surface_Position_Title.TabIndex = 24;
            this.inpSetting_Surface_Position_Title.Text = "POSITION";
            this.inpSetting_Surface_Position_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Setting_Subwoofer
            // 
            this.Setting_Subwoofer.Controls.Add(this.inpSetting_Woofer_HeightList);
            this.Setting_Subwoofer.Controls.Add(this.inpSetting_Woofer_Woofer);
            this.Setting_Subwoofer.Controls.Add(this.inpSetting_Woofer_Position_Map);
            this.Setting_Subwoofer.Controls.Add(this.inpSetting_Woofer_Height_Title);
            this.Setting_Subwoofer.Controls.Add(this.inpSetting_Woofer_Position_Title);
            this.Setting_Subwoofer.Location = new System.Drawing.Point(4, 40);
            this.Setting_Subwoofer.Name = "Setting_Subwoofer";
            this.Setting_Subwoofer.Size = new System.Drawing.Size(197, 405);
            this.Setting_Subwoofer.TabIndex = 2;
            this.Setting_Subwoofer.Text = "tabPageEX3";
            // 
            // inpSetting_Woofer_HeightList
            // 
            this.inpSetting_Woofer_HeightList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inpSetting_Woofer_HeightList.FormattingEnabled = true;
            this.inpSetting_Woofer_HeightList.Location = new System.Drawing.Point(15, 15);
            this.inpSetting_Woofer_HeightList.Name = "inpSetting_Woofer_HeightList";
            this.inpSetting_Woofer_HeightList.Size = new System.Drawing.Size(173, 22);
            this.inpSetting_Woofer_HeightList.TabIndex = 35;
            this.inpSetting_Woofer_HeightList.SelectedIndexChanged += new System.EventHandler(this.inpSetting_Woofer_HeightList_SelectedIndexChanged);
            // 
            // inpSetting_Woofer_Woofer
            // 
            this.inpSetting_Woofer_Woofer.BackColor = System.Drawing.Color.Transparent;
            this.inpSetting_Woofer_Woofer.Font = new System.Drawing.Font("Meiryo UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inpSetting_Woofer_Woofer.ForeColor = System.Drawing.Color.White;
            this.inpSetting_Woofer_Woofer.Location = new System.Drawing.Point(11, 173);
            this.inpSetting_Woofer_Woofer.Margin = new System.Windows.Forms.Padding(0);
            this.inpSetting_Woofer_Woofer.Name = "inpSetting_Woofer_Woofer";
            this.inpSetting_Woofer_Woofer.Size = new System.Drawing.Size(173, cTitleLineHight);
            this.inpSetting_Woofer_Woofer.TabIndex = 34;
            this.inpSetting_Woofer_Woofer.Text = "SURFACE NAME";
            this.inpSetting_Woofer_Woofer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inpSetting_Woofer_Position_Map
            // 
            this.inpSetting_Woofer_Position_Map.BackColor = System.Drawing.Color.White;
            this.inpSetting_Woofer_Position_Map.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_6);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_4);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_9);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_8);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_7);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_5);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_3);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_2);
            this.inpSetting_Woofer_Position_Map.Controls.Add(this.inpSetting_Woofer_Position_1);
            this.inpSetting_Woofer_Position_Map.Location = new System.Drawing.Point(15, 47);
            this.inpSetting_Woofer_Position_Map.Name = "inpSetting_Woofer_Position_Map";
            this.inpSetting_Woofer_Position_Map.Size = new System.Drawing.Size(173, 100);
            this.inpSetting_Woofer_Position_Map.TabIndex = 33;
            // 
            // inpSetting_Woofer_Position_6
            // 
            this.inpSetting_Woofer_Position_6.AllUnSelectedPermit = false;
            this.inpSetting_Woofer_Position_6.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSetting_Woofer_Position_6.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_6.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_6.ButtonDisableImage")));
            this.inpSetting_Woofer_Position_6.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSetting_Woofer_Position_6.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_6.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_6.ButtonEnableImage")));
            this.inpSetting_Woofer_Position_6.CisscaEnabled = true;
            this.inpSetting_Woofer_Position_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSetting_Woofer_Position_6.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpSetting_Woofer_Position_6.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpSetting_Woofer_Position_6.HoverForeColor = System.Drawing.Color.White;
            this.inpSetting_Woofer_Position_6.HoverImage = null;
            this.inpSetting_Woofer_Position_6.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_6.Image")));
            this.inpSetting_Woofer_Position_6.Location = new System.Drawing.Point(-247, -3273);
            this.inpSetting_Woofer_Position_6.Name = "inpSetting_Woofer_Position_6";
            this.inpSetting_Woofer_Position_6.RadiusLeftDown = 0;
            this.inpSetting_Woofer_Position_6.RadiusLeftUp = 0;
            this.inpSetting_Woofer_Position_6.RadiusRightDown = 0;
            this.inpSetting_Woofer_Position_6.RadiusRightUp = 0;
            this.inpSetting_Woofer_Position_6.Selected = false;
            this.inpSetting_Woofer_Position_6.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSetting_Woofer_Position_6.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_6.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_6.SelectedDisableImage")));
            this.inpSetting_Woofer_Position_6.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSetting_Woofer_Position_6.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_6.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_6.SelectedEnableImage")));
            this.inpSetting_Woofer_Position_6.SelectedImage = null;
            this.inpSetting_Woofer_Position_6.SelectGroup = null;
            this.inpSetting_Woofer_Position_6.Size = new System.Drawing.Size(31, 31);
            this.inpSetting_Woofer_Position_6.TabIndex = 32;
            this.inpSetting_Woofer_Position_6.UnSelectedImage = null;
            this.inpSetting_Woofer_Position_6.Click += new System.EventHandler(this.inpSetting_Woofer_Position_6_Click);
            // 
            // inpSetting_Woofer_Position_4
            // 
            this.inpSetting_Woofer_Position_4.AllUnSelectedPermit = false;
            this.inpSetting_Woofer_Position_4.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSetting_Woofer_Position_4.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_4.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_4.ButtonDisableImage")));
            this.inpSetting_Woofer_Position_4.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSetting_Woofer_Position_4.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_4.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_4.ButtonEnableImage")));
            this.inpSetting_Woofer_Position_4.CisscaEnabled = true;
            this.inpSetting_Woofer_Position_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inpSetting_Woofer_Position_4.DrawingMode = CisscaButton.DrawingModeType.ImageDrawing;
            this.inpSetting_Woofer_Position_4.HoverBackColor = System.Drawing.Color.DarkCyan;
            this.inpSetting_Woofer_Position_4.HoverForeColor = System.Drawing.Color.White;
            this.inpSetting_Woofer_Position_4.HoverImage = null;
            this.inpSetting_Woofer_Position_4.Image = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_4.Image")));
            this.inpSetting_Woofer_Position_4.Location = new System.Drawing.Point(-247, -3273);
            this.inpSetting_Woofer_Position_4.Name = "inpSetting_Woofer_Position_4";
            this.inpSetting_Woofer_Position_4.RadiusLeftDown = 0;
            this.inpSetting_Woofer_Position_4.RadiusLeftUp = 0;
            this.inpSetting_Woofer_Position_4.RadiusRightDown = 0;
            this.inpSetting_Woofer_Position_4.RadiusRightUp = 0;
            this.inpSetting_Woofer_Position_4.Selected = false;
            this.inpSetting_Woofer_Position_4.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.inpSetting_Woofer_Position_4.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_4.SelectedDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_4.SelectedDisableImage")));
            this.inpSetting_Woofer_Position_4.SelectedEnableBackColor = System.Drawing.Color.Gray;
            this.inpSetting_Woofer_Position_4.SelectedEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_4.SelectedEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_4.SelectedEnableImage")));
            this.inpSetting_Woofer_Position_4.SelectedImage = null;
            this.inpSetting_Woofer_Position_4.SelectGroup = null;
            this.inpSetting_Woofer_Position_4.Size = new System.Drawing.Size(31, 31);
            this.inpSetting_Woofer_Position_4.TabIndex = 30;
            this.inpSetting_Woofer_Position_4.UnSelectedImage = null;
            this.inpSetting_Woofer_Position_4.Click += new System.EventHandler(this.inpSetting_Woofer_Position_4_Click);
            // 
            // inpSetting_Woofer_Position_9
            // 
            this.inpSetting_Woofer_Position_9.AllUnSelectedPermit = false;
            this.inpSetting_Woofer_Position_9.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.inpSetting_Woofer_Position_9.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_9.ButtonDisableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_9.ButtonDisableImage")));
            this.inpSetting_Woofer_Position_9.ButtonEnableBackColor = System.Drawing.Color.LightGray;
            this.inpSetting_Woofer_Position_9.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.inpSetting_Woofer_Position_9.ButtonEnableImage = ((System.Drawing.Image)(resources.GetObject("inpSetting_Woofer_Position_9.ButtonEnableImage")));
            this.inpSetting_Woofer_Position_9.CisscaEnabled = true;
            this.inpSetting_Woofer_Position_9.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }
}
