using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cissca.Win
{
    partial class frmMain
    {
        private void InitializeComponentPart11()
        {
            this.inpFinish_Surface_Title.ButtonDisableBackColor = Color.Gray;
            this.inpFinish_Surface_Title.ButtonDisableForeColor = Color.White;
            this.inpFinish_Surface_Title.ButtonDisableImage = null;
            this.inpFinish_Surface_Title.ButtonEnableBackColor = Color.Gray;
            this.inpFinish_Surface_Title.ButtonEnableForeColor = Color.White;
            this.inpFinish_Surface_Title.ButtonEnableImage = null;
            this.inpFinish_Surface_Title.CisscaEnabled = true;
            this.inpFinish_Surface_Title.Cursor = Cursors.Hand;
            this.inpFinish_Surface_Title.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpFinish_Surface_Title.ForeColor = Color.White;
            this.inpFinish_Surface_Title.HoverBackColor = Color.DarkCyan;
            this.inpFinish_Surface_Title.HoverForeColor = Color.White;
            this.inpFinish_Surface_Title.HoverImage = null;
            this.inpFinish_Surface_Title.ImageAlign = ContentAlignment.MiddleLeft;
            this.inpFinish_Surface_Title.Location = new Point(0, 0);
            this.inpFinish_Surface_Title.Name = "inpFinish_Surface_Title";
            this.inpFinish_Surface_Title.RadiusLeftDown = 0;
            this.inpFinish_Surface_Title.RadiusLeftUp = 0;
            this.inpFinish_Surface_Title.RadiusRightDown = 0;
            this.inpFinish_Surface_Title.RadiusRightUp = 0;
            this.inpFinish_Surface_Title.Selected = false;
            this.inpFinish_Surface_Title.SelectedDisableBackColor = Color.DarkGray;
            this.inpFinish_Surface_Title.SelectedDisableForeColor = Color.Black;
            this.inpFinish_Surface_Title.SelectedDisableImage = null;
            this.inpFinish_Surface_Title.SelectedEnableBackColor = Color.Gray;
            this.inpFinish_Surface_Title.SelectedEnableForeColor = Color.White;
            this.inpFinish_Surface_Title.SelectedEnableImage = null;
            this.inpFinish_Surface_Title.SelectedImage = null;
            this.inpFinish_Surface_Title.SelectGroup = null;
            this.inpFinish_Surface_Title.Size = new Size(180, 25);
            this.inpFinish_Surface_Title.TabIndex = 39;
            this.inpFinish_Surface_Title.Text = "Surface Speaker";
            this.inpFinish_Surface_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.inpFinish_Surface_Title.UnSelectedImage = null;
            this.inpFinish_Surface_Title.Click += this.inpFinish_Surface_Title_Click;
            // 
            // inpFinish_Ceiling_Title
            // 
            this.inpFinish_Ceiling_Title.AllUnSelectedPermit = false;
            this.inpFinish_Ceiling_Title.ButtonDisableBackColor = Color.Gray;
            this.inpFinish_Ceiling_Title.ButtonDisableForeColor = Color.White;
            this.inpFinish_Ceiling_Title.ButtonDisableImage = null;
            this.inpFinish_Ceiling_Title.ButtonEnableBackColor = Color.Gray;
            this.inpFinish_Ceiling_Title.ButtonEnableForeColor = Color.White;
            this.inpFinish_Ceiling_Title.ButtonEnableImage = null;
            this.inpFinish_Ceiling_Title.CisscaEnabled = true;
            this.inpFinish_Ceiling_Title.Cursor = Cursors.Hand;
            this.inpFinish_Ceiling_Title.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpFinish_Ceiling_Title.ForeColor = Color.White;
            this.inpFinish_Ceiling_Title.HoverBackColor = Color.DarkCyan;
            this.inpFinish_Ceiling_Title.HoverForeColor = Color.White;
            this.inpFinish_Ceiling_Title.HoverImage = null;
            this.inpFinish_Ceiling_Title.ImageAlign = ContentAlignment.MiddleLeft;
            this.inpFinish_Ceiling_Title.Location = new Point(0, 0);
            this.inpFinish_Ceiling_Title.Name = "inpFinish_Ceiling_Title";
            this.inpFinish_Ceiling_Title.RadiusLeftDown = 0;
            this.inpFinish_Ceiling_Title.RadiusLeftUp = 0;
            this.inpFinish_Ceiling_Title.RadiusRightDown = 0;
            this.inpFinish_Ceiling_Title.RadiusRightUp = 0;
            this.inpFinish_Ceiling_Title.Selected = false;
            this.inpFinish_Ceiling_Title.SelectedDisableBackColor = Color.DarkGray;
            this.inpFinish_Ceiling_Title.SelectedDisableForeColor = Color.Black;
            this.inpFinish_Ceiling_Title.SelectedDisableImage = null;
            this.inpFinish_Ceiling_Title.SelectedEnableBackColor = Color.Gray;
            this.inpFinish_Ceiling_Title.SelectedEnableForeColor = Color.White;
            this.inpFinish_Ceiling_Title.SelectedEnableImage = null;
            this.inpFinish_Ceiling_Title.SelectedImage = null;
            this.inpFinish_Ceiling_Title.SelectGroup = null;
            this.inpFinish_Ceiling_Title.Size = new Size(180, 25);
            this.inpFinish_Ceiling_Title.TabIndex = 38;
            this.inpFinish_Ceiling_Title.Text = "Ceiling Speaker";
            this.inpFinish_Ceiling_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.inpFinish_Ceiling_Title.UnSelectedImage = null;
            this.inpFinish_Ceiling_Title.Click += this.inpFinish_Ceiling_Title_Click;
            // 
            // inpFinish_Frequency_Title
            // 
            this.inpFinish_Frequency_Title.BackColor = Color.Transparent;
            this.inpFinish_Frequency_Title.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.inpFinish_Frequency_Title.ForeColor = Color.Black;
            this.inpFinish_Frequency_Title.Location = new Point(0, 0);
            this.inpFinish_Frequency_Title.Margin = new Padding(0);
            this.inpFinish_Frequency_Title.Name = "inpFinish_Frequency_Title";
            this.inpFinish_Frequency_Title.Size = new Size(188, cTitleLineHight);
            this.inpFinish_Frequency_Title.TabIndex = 37;
            this.inpFinish_Frequency_Title.Text = "FREQUENCY";
            this.inpFinish_Frequency_Title.TextAlign = ContentAlignment.BottomLeft;
            // 
            // inpFinish_SpeakerList_Title
            // 
            this.inpFinish_SpeakerList_Title.BackColor = Color.Transparent;
            this.inpFinish_SpeakerList_Title.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.inpFinish_SpeakerList_Title.ForeColor = Color.Black;
            this.inpFinish_SpeakerList_Title.Location = new Point(0, 0);
            this.inpFinish_SpeakerList_Title.Margin = new Padding(0);
            this.inpFinish_SpeakerList_Title.Name = "inpFinish_SpeakerList_Title";
            this.inpFinish_SpeakerList_Title.Size = new Size(192, cTitleLineHight);
            this.inpFinish_SpeakerList_Title.TabIndex = 36;
            this.inpFinish_SpeakerList_Title.Text = "SPEAKER LIST";
            // 
            // inpFinish_Report
            // 
            this.inpFinish_Report.AllUnSelectedPermit = false;
            this.inpFinish_Report.BackColor = Color.White;
            this.inpFinish_Report.ButtonDisableBackColor = Color.Gray;
            this.inpFinish_Report.ButtonDisableForeColor = Color.Black;
            this.inpFinish_Report.ButtonDisableImage = null;
            this.inpFinish_Report.ButtonEnableBackColor = Color.OldLace;
            this.inpFinish_Report.ButtonEnableForeColor = Color.Black;
            this.inpFinish_Report.ButtonEnableImage = null;
            this.inpFinish_Report.CisscaEnabled = true;
            this.inpFinish_Report.Cursor = Cursors.Hand;
            this.inpFinish_Report.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpFinish_Report.ForeColor = Color.Black;
            this.inpFinish_Report.HoverBackColor = Color.LightSeaGreen;
            this.inpFinish_Report.HoverForeColor = Color.White;
            this.inpFinish_Report.HoverImage = null;
            this.inpFinish_Report.Location = new Point(0, 0);
            this.inpFinish_Report.Margin = new Padding(1, 0, 1, 0);
            this.inpFinish_Report.Name = "inpFinish_Report";
            this.inpFinish_Report.RadiusLeftDown = 0;
            this.inpFinish_Report.RadiusLeftUp = 0;
            this.inpFinish_Report.RadiusRightDown = 0;
            this.inpFinish_Report.RadiusRightUp = 0;
            this.inpFinish_Report.Selected = false;
            this.inpFinish_Report.SelectedDisableBackColor = Color.DarkGray;
            this.inpFinish_Report.SelectedDisableForeColor = Color.Black;
            this.inpFinish_Report.SelectedDisableImage = null;
            this.inpFinish_Report.SelectedEnableBackColor = Color.Gray;
            this.inpFinish_Report.SelectedEnableForeColor = Color.Black;
            this.inpFinish_Report.SelectedEnableImage = null;
            this.inpFinish_Report.SelectedImage = null;
            this.inpFinish_Report.SelectGroup = null;
            this.inpFinish_Report.Size = new Size(191, 32);
            this.inpFinish_Report.TabIndex = 11;
            this.inpFinish_Report.Text = "REPORT";
            this.inpFinish_Report.TextAlign = ContentAlignment.MiddleCenter;
            this.inpFinish_Report.UnSelectedImage = null;
            this.inpFinish_Report.Click += this.inpFinish_Report_Click;
            // 
            // inpFinish_Title
            // 
            this.inpFinish_Title.BackColor = Color.White;
            this.inpFinish_Title.Font = new Font("Meiryo UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.inpFinish_Title.ForeColor = Color.Black;
            this.inpFinish_Title.Location = new Point(0, 0);
            this.inpFinish_Title.Margin = new Padding(0);
            this.inpFinish_Title.Name = "inpFinish_Title";
            this.inpFinish_Title.Size = new Size(180, cTitleLineHight);
            this.inpFinish_Title.TabIndex = 3;
            this.inpFinish_Title.Text = "FINISH INFO";
            this.inpFinish_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // inpConfirm
            // 
            this.inpConfirm.AllUnSelectedPermit = false;
            this.inpConfirm.BackColor = Color.LightGray;
            this.inpConfirm.ButtonDisableBackColor = Color.Gray;
            this.inpConfirm.ButtonDisableForeColor = Color.Black;
            this.inpConfirm.ButtonDisableImage = null;
            this.inpConfirm.ButtonEnableBackColor = Color.White;
            this.inpConfirm.ButtonEnableForeColor = Color.Black;
            this.inpConfirm.ButtonEnableImage = null;
            this.inpConfirm.CisscaEnabled = true;
            this.inpConfirm.Controls.Add(this.inpConfirm_Application);
            this.inpConfirm.Controls.Add(this.inpConfirm_RoomE);
            this.inpConfirm.Controls.Add(this.inpConfirm_RoomY);
            this.inpConfirm.Controls.Add(this.inpConfirm_RoomZ);
            this.inpConfirm.Controls.Add(this.inpConfirm_RoomX);
            this.inpConfirm.Controls.Add(this.inpConfirm_SpeakerType);
            this.inpConfirm.Controls.Add(this.inpConfirm_SpeakerType_Title);
            this.inpConfirm.Controls.Add(this.inpConfirm_Room_Title);
            this.inpConfirm.Controls.Add(this.inpConfirm_Back);
            this.inpConfirm.Controls.Add(this.inpConfirm_Application_Title);
            this.inpConfirm.Controls.Add(this.inpConfirm_Result);
            this.inpConfirm.Controls.Add(this.inpConfirm_Title);
            this.inpConfirm.Cursor = Cursors.Default;
            this.inpConfirm.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpConfirm.ForeColor = Color.Black;
            this.inpConfirm.HoverBackColor = Color.White;
            this.inpConfirm.HoverForeColor = Color.Black;
            this.inpConfirm.HoverImage = null;
            this.inpConfirm.Location = new Point(0, 4724);
            this.inpConfirm.Margin = new Padding(0);
            this.inpConfirm.Name = "inpConfirm";
            this.inpConfirm.RadiusLeftDown = 5;
            this.inpConfirm.RadiusLeftUp = 5;
            this.inpConfirm.RadiusRightDown = 5;
            this.inpConfirm.RadiusRightUp = 5;
            this.inpConfirm.Selected = false;
            this.inpConfirm.SelectedDisableBackColor = Color.DarkGray;
            this.inpConfirm.SelectedDisableForeColor = Color.Black;
            this.inpConfirm.SelectedDisableImage = null;
            this.inpConfirm.SelectedEnableBackColor = Color.Gray;
            this.inpConfirm.SelectedEnableForeColor = Color.Black;
            this.inpConfirm.SelectedEnableImage = null;
            this.inpConfirm.SelectedImage = null;
            this.inpConfirm.SelectGroup = null;
            this.inpConfirm.Size = new Size(209, 593);
            this.inpConfirm.TabIndex = 8;
            this.inpConfirm.UnSelectedImage = null;
            // 
            // inpConfirm_Application
            // 
            this.inpConfirm_Application.BackColor = System.Drawing.SystemColors.Control;
            this.inpConfirm_Application.BorderStyle = BorderStyle.FixedSingle;
            this.inpConfirm_Application.Font = new Font("Meiryo UI", 9.75F);
            this.inpConfirm_Application.Location = new Point(0, 0);
            this.inpConfirm_Application.Name = "inpConfirm_Application";
            this.inpConfirm_Application.Size = new Size(198, 31);
            this.inpConfirm_Application.TabIndex = 40;
            this.inpConfirm_Application.Text = "label2";
            this.inpConfirm_Application.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // inpConfirm_RoomE
            // 
            this.inpConfirm_RoomE.BackColor = System.Drawing.SystemColors.Control;
            this.inpConfirm_RoomE.BorderStyle = BorderStyle.FixedSingle;
            this.inpConfirm_RoomE.Font = new Font("Meiryo UI", 9.75F);
            this.inpConfirm_RoomE.Location = new Point(0, 0);
            this.inpConfirm_RoomE.Name = "inpConfirm_RoomE";
            this.inpConfirm_RoomE.Padding = new Padding(5, 0, 0, 0);
            this.inpConfirm_RoomE.Size = new Size(97, 31);
            this.inpConfirm_RoomE.TabIndex = 39;
            this.inpConfirm_RoomE.Text = "label2";
            this.inpConfirm_RoomE.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // inpConfirm_RoomY
            // 
            this.inpConfirm_RoomY.BackColor = System.Drawing.SystemColors.Control;
            this.inpConfirm_RoomY.BorderStyle = BorderStyle.FixedSingle;
            this.inpConfirm_RoomY.Font = new Font("Meiryo UI", 9.75F);
            this.inpConfirm_RoomY.Location = new Point(0, 0);
            this.inpConfirm_RoomY.Name = "inpConfirm_RoomY";
            this.inpConfirm_RoomY.Padding = new Padding(5, 0, 0, 0);
            this.inpConfirm_RoomY.Size = new Size(97, 31);
            this.inpConfirm_RoomY.TabIndex = 38;
            this.inpConfirm_RoomY.Text = "label2";
            this.inpConfirm_RoomY.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // inpConfirm_RoomZ
            // 
            this.inpConfirm_RoomZ.BackColor = System.Drawing.SystemColors.Control;
            this.inpConfirm_RoomZ.BorderStyle = BorderStyle.FixedSingle;
            this.inpConfirm_RoomZ.Font = new Font("Meiryo UI", 9.75F);
            this.inpConfirm_RoomZ.Location = new Point(0, 0);
            this.inpConfirm_RoomZ.Name = "inpConfirm_RoomZ";
            this.inpConfirm_RoomZ.Padding = new Padding(5, 0, 0, 0);
            this.inpConfirm_RoomZ.Size = new Size(97, 31);
            this.inpConfirm_RoomZ.TabIndex = 37;
            this.inpConfirm_RoomZ.Text = "label2";
            this.inpConfirm_RoomZ.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // inpConfirm_RoomX
            // 
            this.inpConfirm_RoomX.BackColor = System.Drawing.SystemColors.Control;
            this.inpConfirm_RoomX.BorderStyle = BorderStyle.FixedSingle;
            this.inpConfirm_RoomX.Font = new Font("Meiryo UI", 9.75F);
            this.inpConfirm_RoomX.Location = new Point(0, 0);
            this.inpConfirm_RoomX.Name = "inpConfirm_RoomX";
            this.inpConfirm_RoomX.Padding = new Padding(5, 0, 0, 0);
            this.inpConfirm_RoomX.Size = new Size(97, 31);
            this.inpConfirm_RoomX.TabIndex = 36;
            this.inpConfirm_RoomX.Text = "label2";
            this.inpConfirm_RoomX.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // inpConfirm_SpeakerType
            // 
            this.inpConfirm_SpeakerType.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.inpConfirm_SpeakerType.Location = new Point(0, 0);
            this.inpConfirm_SpeakerType.Multiline = true;
            this.inpConfirm_SpeakerType.Name = "inpConfirm_SpeakerType";
            this.inpConfirm_SpeakerType.ReadOnly = true;
            this.inpConfirm_SpeakerType.ScrollBars = ScrollBars.Vertical;
            this.inpConfirm_SpeakerType.Size = new Size(cMenuX, 179);
            this.inpConfirm_SpeakerType.TabIndex = 31;
            this.inpConfirm_SpeakerType.Text = "Low FGM/Speach     82db";
            // 
            // inpConfirm_SpeakerType_Title
            // 
            this.inpConfirm_SpeakerType_Title.BackColor = Color.White;
            this.inpConfirm_SpeakerType_Title.Font = new Font("Meiryo UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.inpConfirm_SpeakerType_Title.ForeColor = Color.Black;
            this.inpConfirm_SpeakerType_Title.Location = new Point(0, 0);
            this.inpConfirm_SpeakerType_Title.Margin = new Padding(0);
            this.inpConfirm_SpeakerType_Title.Name = "inpConfirm_SpeakerType_Title";
            this.inpConfirm_SpeakerType_Title.Size = new Size(209, cTitleLineHight);
            this.inpConfirm_SpeakerType_Title.TabIndex = 28;
            this.inpConfirm_SpeakerType_Title.Text = "SPEAKER TYPE";
            this.inpConfirm_SpeakerType_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // inpConfirm_Room_Title
            // 
            this.inpConfirm_Room_Title.BackColor = Color.White;
            this.inpConfirm_Room_Title.Font = new Font("Meiryo UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.inpConfirm_Room_Title.ForeColor = Color.Black;
            this.inpConfirm_Room_Title.Location = new Point(0, 0);
            this.inpConfirm_Room_Title.Margin = new Padding(0);
            this.inpConfirm_Room_Title.Name = "inpConfirm_Room_Title";
            this.inpConfirm_Room_Title.Size = new Size(209, cTitleLineHight);
            this.inpConfirm_Room_Title.TabIndex = 27;
            this.inpConfirm_Room_Title.Text = "ROOM INFO";
            this.inpConfirm_Room_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // inpConfirm_Back
            // 
            this.inpConfirm_Back.AllUnSelectedPermit = false;
            this.inpConfirm_Back.BackColor = Color.White;
            this.inpConfirm_Back.ButtonDisableBackColor = Color.Gray;
            this.inpConfirm_Back.ButtonDisableForeColor = Color.Black;
            this.inpConfirm_Back.ButtonDisableImage = null;
            this.inpConfirm_Back.ButtonEnableBackColor = Color.OldLace;
            this.inpConfirm_Back.ButtonEnableForeColor = Color.Black;
            this.inpConfirm_Back.ButtonEnableImage = null;
            this.inpConfirm_Back.CisscaEnabled = true;
            this.inpConfirm_Back.Cursor = Cursors.Hand;
            this.inpConfirm_Back.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpConfirm_Back.ForeColor = Color.Black;
            this.inpConfirm_Back.HoverBackColor = Color.LightSeaGreen;
            this.inpConfirm_Back.HoverForeColor = Color.White;
            this.inpConfirm_Back.HoverImage = null;
            this.inpConfirm_Back.Location = new Point(0, 0);
            this.inpConfirm_Back.Margin = new Padding(1, 0, 1, 0);
            this.inpConfirm_Back.Name = "inpConfirm_Back";
            this.inpConfirm_Back.RadiusLeftDown = 0;
            this.inpConfirm_Back.RadiusLeftUp = 0;
            this.inpConfirm_Back.RadiusRightDown = 0;
            this.inpConfirm_Back.RadiusRightUp = 0;
            this.inpConfirm_Back.Selected = false;
            this.inpConfirm_Back.SelectedDisableBackColor = Color.DarkGray;
            this.inpConfirm_Back.SelectedDisableForeColor = Color.Black;
            this.inpConfirm_Back.SelectedDisableImage = null;
            this.inpConfirm_Back.SelectedEnableBackColor = Color.Gray;
            this.inpConfirm_Back.SelectedEnableForeColor = Color.Black;
            this.inpConfirm_Back.SelectedEnableImage = null;
            this.inpConfirm_Back.SelectedImage = null;
            this.inpConfirm_Back.SelectGroup = null;
            this.inpConfirm_Back.Size = new Size(191, 32);
            this.inpConfirm_Back.TabIndex = 26;
            this.inpConfirm_Back.Text = "BACK";
            this.inpConfirm_Back.TextAlign = ContentAlignment.MiddleCenter;
            this.inpConfirm_Back.UnSelectedImage = null;
            this.inpConfirm_Back.Click += this.inpConfirm_Back_Click;
            // 
            // inpConfirm_Application_Title
            // 
            this.inpConfirm_Application_Title.BackColor = Color.White;
            this.inpConfirm_Application_Title.Font = new Font("Meiryo UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.inpConfirm_Application_Title.ForeColor = Color.Black;
            this.inpConfirm_Application_Title.Location = new Point(0, 0);
            this.inpConfirm_Application_Title.Margin = new Padding(0);
            this.inpConfirm_Application_Title.Name = "inpConfirm_Application_Title";
            this.inpConfirm_Application_Title.Size = new Size(209, cTitleLineHight);
            this.inpConfirm_Application_Title.TabIndex = 19;
            this.inpConfirm_Application_Title.Text = "APPLICATION";
            this.inpConfirm_Application_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // inpConfirm_Result
            // 
            this.inpConfirm_Result.AllUnSelectedPermit = false;
            this.inpConfirm_Result.BackColor = Color.White;
            this.inpConfirm_Result.ButtonDisableBackColor = Color.Gray;
            this.inpConfirm_Result.ButtonDisableForeColor = Color.Black;
            this.inpConfirm_Result.ButtonDisableImage = null;
            this.inpConfirm_Result.ButtonEnableBackColor = Color.OldLace;
            this.inpConfirm_Result.ButtonEnableForeColor = Color.Black;
            this.inpConfirm_Result.ButtonEnableImage = null;
            this.inpConfirm_Result.CisscaEnabled = true;
            this.inpConfirm_Result.Cursor = Cursors.Hand;
            this.inpConfirm_Result.DrawingMode = CisscaButton.DrawingModeType.PaintDrawing;
            this.inpConfirm_Result.ForeColor = Color.Black;
            this.inpConfirm_Result.HoverBackColor = Color.LightSeaGreen;
            this.inpConfirm_Result.HoverForeColor = Color.White;
            this.inpConfirm_Result.HoverImage = null;
            this.inpConfirm_Result.Location = new Point(0, 0);
            this.inpConfirm_Result.Margin = new Padding(1, 0, 1, 0);
            this.inpConfirm_Result.Name = "inpConfirm_Result";
            this.inpConfirm_Result.RadiusLeftDown = 0;
            this.inpConfirm_Result.RadiusLeftUp = 0;
            this.inpConfirm_Result.RadiusRightDown = 0;
            this.inpConfirm_Result.RadiusRightUp = 0;
            this.inpConfirm_Result.Selected = false;
            this.inpConfirm_Result.SelectedDisableBackColor = Color.DarkGray;
            this.inpConfirm_Result.SelectedDisableForeColor = Color.Black;
            this.inpConfirm_Result.SelectedDisableImage = null;
            this.inpConfirm_Result.SelectedEnableBackColor = Color.Gray;
            this.inpConfirm_Result.SelectedEnableForeColor = Color.Black;
            this.inpConfirm_Result.SelectedEnableImage = null;
            this.inpConfirm_Result.SelectedImage = null;
            this.inpConfirm_Result.SelectGroup = null;
            this.inpConfirm_Result.Size = new Size(191, 32);
            this.inpConfirm_Result.TabIndex = 11;
            this.inpConfirm_Result.Text = "RESULT";
            this.inpConfirm_Result.TextAlign = ContentAlignment.MiddleCenter;
            this.inpConfirm_Result.UnSelectedImage = null;
            this.inpConfirm_Result.Click += this.inpConfirm_Result_Click;
            // 
            // inpConfirm_Title
            // 
            this.inpConfirm_Title.BackColor = Color.White;
            this.inpConfirm_Title.Font = new Font("Meiryo UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.inpConfirm_Title.ForeColor = Color.Black;
            this.inpConfirm_Title.Location = new Point(0, 0);
            this.inpConfirm_Title.Margin = new Padding(0);
            this.inpConfirm_Title.Name = "inpConfirm_Title";
            this.inpConfirm_Title.Size = new Size(180, cTitleLineHight);
            this.inpConfirm_Title.TabIndex = 3;
            this.inpConfirm_Title.Text = "SETTING CONFIRM";
            this.inpConfirm_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlItems
            // 
            this.pnlItems.AutoScroll = true;
            this.pnlItems.BackColor = Color.Transparent;
            this.pnlItems.Controls.Add(this.itmRoom);
            this.pnlItems.Controls.Add(this.itmSpeaker);
            this.pnlItems.Controls.Add(this.itmSpeaker2);
            this.pnlItems.Controls.Add(this.itmApplication);
            this.pnlItems.Controls.Add(this.itmPattern);
            this.pnlItems.Controls.Add(this.itmSetting);
            this.pnlItems.Controls.Add(this.itmAmp);
            this.pnlItems.Controls.Add(this.itmFinish);
            this.pnlItems.Controls.Add(this.itmConfirm);
            this.pnlItems.Location = new Point(0, 0);
            this.pnlItems.Margin = new Padding(1);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new Size(177, 448);
            this.pnlItems.TabIndex = 5;
            // 
            // itmRoom
            // 
            this.itmRoom.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.itmRoom.BackColor = Color.DarkGray;
            this.itmRoom.CisscaEnabled = true;
            this.itmRoom.Controls.Add(this.itmRoom_E);
            this.itmRoom.Controls.Add(this.itmRoom_Title);
            this.itmRoom.Controls.Add(this.itmRoom_X);
            this.itmRoom.Controls.Add(this.itmRoom_Y);
            this.itmRoom.Controls.Add(this.itmRoom_Z);
            this.itmRoom.Cursor = Cursors.Hand;
            this.itmRoom.ForeColor = Color.White;
            this.itmRoom.HoverPanelBackColor = Color.DarkCyan;
            this.itmRoom.HoverPanelForeColor = Color.White;
            this.itmRoom.HoverTagBackColor = Color.SkyBlue;
            this.itmRoom.Location = new Point(0, 0);
            this.itmRoom.Margin = new Padding(0, 0, 0, 1);
            this.itmRoom.Name = "itmRoom";
            this.itmRoom.PanelDisableBackColor = Color.Silver;
            this.itmRoom.PanelDisableForeColor = Color.Black;
            this.itmRoom.PanelEnableBackColor = Color.DarkGray;
            this.itmRoom.PanelEnableForeColor = Color.White;
            this.itmRoom.Selected = false;
            this.itmRoom.SelectedPanelDisableBackColor = Color.DarkGray;
            this.itmRoom.SelectedPanelDisableForeColor = Color.Black;
            this.itmRoom.SelectedPanelEnableBackColor = Color.Black;
            this.itmRoom.SelectedPanelEnableForeColor = Color.White;
            this.itmRoom.SelectedTagDisableBackColor = Color.Yellow;
            this.itmRoom.SelectedTagEnableBackColor = Color.Red;
            this.itmRoom.Size = new Size(159, 88);
            this.itmRoom.TabIndex = 0;
            this.itmRoom.TagDisableBackColor = Color.Gray;
            this.itmRoom.TagEnableBackColor = Color.Fuchsia;
            this.itmRoom.TagWidth = 25;
            this.itmRoom.Load += this.itmRoom_Load;
            this.itmRoom.Click += this.Item_Click;
            // 
            // itmRoom_E
            // 
            this.itmRoom_E.BackColor = Color.DarkGray;
            this.itmRoom_E.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmRoom_E.ForeColor = Color.White;
            this.itmRoom_E.Location = new Point(0, 0);
            this.itmRoom_E.Margin = new Padding(0);
            this.itmRoom_E.Name = "itmRoom_E";
            this.itmRoom_E.Size = new Size(180, 15);
            this.itmRoom_E.TabIndex = 6;
            this.itmRoom_E.Text = "E: 0000.000mm";
            this.itmRoom_E.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmRoom_Title
            // 
            this.itmRoom_Title.BackColor = Color.DarkGray;
            this.itmRoom_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmRoom_Title.ForeColor = Color.White;
            this.itmRoom_Title.Location = new Point(0, 0);
            this.itmRoom_Title.Margin = new Padding(0);
            this.itmRoom_Title.Name = "itmRoom_Title";
            this.itmRoom_Title.Size = new Size(180, 25);
            this.itmRoom_Title.TabIndex = 2;
            this.itmRoom_Title.Text = "1.ROOM INFO";
            this.itmRoom_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmRoom_X
            // 
            this.itmRoom_X.BackColor = Color.DarkGray;
            this.itmRoom_X.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmRoom_X.ForeColor = Color.White;
            this.itmRoom_X.Location = new Point(0, 0);
            this.itmRoom_X.Margin = new Padding(0);
            this.itmRoom_X.Name = "itmRoom_X";
            this.itmRoom_X.Size = new Size(180, 25);
            this.itmRoom_X.TabIndex = 3;
            this.itmRoom_X.Text = "X: 0000.000mm";
            this.itmRoom_X.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmRoom_Y
            // 
            this.itmRoom_Y.BackColor = Color.DarkGray;
            this.itmRoom_Y.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmRoom_Y.ForeColor = Color.White;
            this.itmRoom_Y.Location = new Point(0, 0);
            this.itmRoom_Y.Margin = new Padding(0);
            this.itmRoom_Y.Name = "itmRoom_Y";
            this.itmRoom_Y.Size = new Size(180, 25);
            this.itmRoom_Y.TabIndex = 4;
            this.itmRoom_Y.Text = "Y: 0000.000mm";
            this.itmRoom_Y.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmRoom_Z
            // 
            this.itmRoom_Z.BackColor = Color.DarkGray;
            this.itmRoom_Z.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmRoom_Z.ForeColor = Color.White;
            this.itmRoom_Z.Location = new Point(0, 0);
            this.itmRoom_Z.Margin = new Padding(0);
            this.itmRoom_Z.Name = "itmRoom_Z";
            this.itmRoom_Z.Size = new Size(180, 25);
            this.itmRoom_Z.TabIndex = 5;
            this.itmRoom_Z.Text = "Z: 0000.000mm";
            this.itmRoom_Z.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker
            // 
            this.itmSpeaker.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.itmSpeaker.BackColor = Color.DarkGray;
            this.itmSpeaker.CisscaEnabled = true;
            this.itmSpeaker.Controls.Add(this.itmSpeaker_Density);
            this.itmSpeaker.Controls.Add(this.itmSpeaker_Type);
            this.itmSpeaker.Controls.Add(this.itmSpeaker_Density_Title);
            this.itmSpeaker.Controls.Add(this.itmSpeaker_Type_Title);
            this.itmSpeaker.Controls.Add(this.itmSpeaker_Title);
            this.itmSpeaker.Cursor = Cursors.Hand;
            this.itmSpeaker.Enabled = false;
            this.itmSpeaker.ForeColor = Color.White;
            this.itmSpeaker.HoverPanelBackColor = Color.DarkCyan;
            this.itmSpeaker.HoverPanelForeColor = Color.White;
            this.itmSpeaker.HoverTagBackColor = Color.SkyBlue;
            this.itmSpeaker.Location = new Point(0, 89);
            this.itmSpeaker.Margin = new Padding(0, 0, 0, 1);
            this.itmSpeaker.Name = "itmSpeaker";
            this.itmSpeaker.PanelDisableBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.itmSpeaker.PanelDisableForeColor = Color.Black;
            this.itmSpeaker.PanelEnableBackColor = Color.Red;
            this.itmSpeaker.PanelEnableForeColor = Color.White;
            this.itmSpeaker.Selected = false;
            this.itmSpeaker.SelectedPanelDisableBackColor = Color.DarkGray;
            this.itmSpeaker.SelectedPanelDisableForeColor = Color.Black;
            this.itmSpeaker.SelectedPanelEnableBackColor = Color.Gray;
            this.itmSpeaker.SelectedPanelEnableForeColor = Color.Black;
            this.itmSpeaker.SelectedTagDisableBackColor = Color.DarkGray;
            this.itmSpeaker.SelectedTagEnableBackColor = Color.Gray;
            this.itmSpeaker.Size = new Size(159, 128);
            this.itmSpeaker.TabIndex = 1;
            this.itmSpeaker.TagDisableBackColor = Color.Lime;
            this.itmSpeaker.TagEnableBackColor = Color.SkyBlue;
            this.itmSpeaker.TagWidth = 25;
            this.itmSpeaker.Load += this.itmSpeaker_Load;
            this.itmSpeaker.Click += this.Item_Click;
            // 
            // itmSpeaker_Density
            // 
            this.itmSpeaker_Density.BackColor = Color.Red;
            this.itmSpeaker_Density.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker_Density.ForeColor = Color.White;
            this.itmSpeaker_Density.Location = new Point(0, 0);
            this.itmSpeaker_Density.Margin = new Padding(0);
            this.itmSpeaker_Density.Name = "itmSpeaker_Density";
            this.itmSpeaker_Density.Size = new Size(180, 18);
            this.itmSpeaker_Density.TabIndex = 7;
            this.itmSpeaker_Density.Text = "1";
            this.itmSpeaker_Density.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker_Type
            // 
            this.itmSpeaker_Type.BackColor = Color.Red;
            this.itmSpeaker_Type.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker_Type.ForeColor = Color.White;
            this.itmSpeaker_Type.Location = new Point(0, 0);
            this.itmSpeaker_Type.Margin = new Padding(0);
            this.itmSpeaker_Type.Name = "itmSpeaker_Type";
            this.itmSpeaker_Type.Size = new Size(180, 24);
            this.itmSpeaker_Type.TabIndex = 6;
            this.itmSpeaker_Type.Text = "1";
            // 
            // itmSpeaker_Density_Title
            // 
            this.itmSpeaker_Density_Title.BackColor = Color.Red;
            this.itmSpeaker_Density_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker_Density_Title.ForeColor = Color.White;
            this.itmSpeaker_Density_Title.Location = new Point(0, 0);
            this.itmSpeaker_Density_Title.Margin = new Padding(0);
            this.itmSpeaker_Density_Title.Name = "itmSpeaker_Density_Title";
            this.itmSpeaker_Density_Title.Size = new Size(180, 18);
            this.itmSpeaker_Density_Title.TabIndex = 5;
            this.itmSpeaker_Density_Title.Text = "DENSITY:";
            this.itmSpeaker_Density_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker_Type_Title
            // 
            this.itmSpeaker_Type_Title.BackColor = Color.Red;
            this.itmSpeaker_Type_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker_Type_Title.ForeColor = Color.White;
            this.itmSpeaker_Type_Title.Location = new Point(0, 0);
            this.itmSpeaker_Type_Title.Margin = new Padding(0);
            this.itmSpeaker_Type_Title.Name = "itmSpeaker_Type_Title";
            this.itmSpeaker_Type_Title.Size = new Size(180, 21);
            this.itmSpeaker_Type_Title.TabIndex = 4;
            this.itmSpeaker_Type_Title.Text = "TYPE:";
            this.itmSpeaker_Type_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker_Title
            // 
            this.itmSpeaker_Title.AutoEllipsis = true;
            this.itmSpeaker_Title.BackColor = Color.Red;
            this.itmSpeaker_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker_Title.ForeColor = Color.White;
            this.itmSpeaker_Title.Location = new Point(0, 0);
            this.itmSpeaker_Title.Margin = new Padding(0);
            this.itmSpeaker_Title.Name = "itmSpeaker_Title";
            this.itmSpeaker_Title.Size = new Size(180, 34);
            this.itmSpeaker_Title.TabIndex = 3;
            this.itmSpeaker_Title.Text = "SPEAKER INFO";
            this.itmSpeaker_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker2
            // 
            this.itmSpeaker2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.itmSpeaker2.BackColor = Color.DarkGray;
            this.itmSpeaker2.CisscaEnabled = true;
            this.itmSpeaker2.Controls.Add(this.itmSpeaker2_Impedance);
            this.itmSpeaker2.Controls.Add(this.itmSpeaker2_Woofer);
            this.itmSpeaker2.Controls.Add(this.itmSpeaker2_Surface);
            this.itmSpeaker2.Controls.Add(this.itmSpeaker2_Ceiling);
            this.itmSpeaker2.Controls.Add(this.itmSpeaker2_Title);
            this.itmSpeaker2.Cursor = Cursors.Hand;
            this.itmSpeaker2.Enabled = false;
            this.itmSpeaker2.ForeColor = Color.White;
            this.itmSpeaker2.HoverPanelBackColor = Color.DarkCyan;
            this.itmSpeaker2.HoverPanelForeColor = Color.White;
            this.itmSpeaker2.HoverTagBackColor = Color.SkyBlue;
            this.itmSpeaker2.Location = new Point(0, 218);
            this.itmSpeaker2.Margin = new Padding(0, 0, 0, 1);
            this.itmSpeaker2.Name = "itmSpeaker2";
            this.itmSpeaker2.PanelDisableBackColor = Color.Silver;
            this.itmSpeaker2.PanelDisableForeColor = Color.Black;
            this.itmSpeaker2.PanelEnableBackColor = Color.DarkGray;
            this.itmSpeaker2.PanelEnableForeColor = Color.White;
            this.itmSpeaker2.Selected = false;
            this.itmSpeaker2.SelectedPanelDisableBackColor = Color.DarkGray;
            this.itmSpeaker2.SelectedPanelDisableForeColor = Color.Black;
            this.itmSpeaker2.SelectedPanelEnableBackColor = Color.Gray;
            this.itmSpeaker2.SelectedPanelEnableForeColor = Color.Black;
            this.itmSpeaker2.SelectedTagDisableBackColor = Color.DarkGray;
            this.itmSpeaker2.SelectedTagEnableBackColor = Color.Gray;
            this.itmSpeaker2.Size = new Size(159, 128);
            this.itmSpeaker2.TabIndex = 2;
            this.itmSpeaker2.TagDisableBackColor = Color.Gray;
            this.itmSpeaker2.TagEnableBackColor = Color.SkyBlue;
            this.itmSpeaker2.TagWidth = 25;
            this.itmSpeaker2.Load += this.itmSpeaker2_Load;
            this.itmSpeaker2.Click += this.Item_Click;
            // 
            // itmSpeaker2_Impedance
            // 
            this.itmSpeaker2_Impedance.BackColor = Color.DarkGray;
            this.itmSpeaker2_Impedance.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker2_Impedance.ForeColor = Color.White;
            this.itmSpeaker2_Impedance.Location = new Point(0, 0);
            this.itmSpeaker2_Impedance.Margin = new Padding(0);
            this.itmSpeaker2_Impedance.Name = "itmSpeaker2_Impedance";
            this.itmSpeaker2_Impedance.Size = new Size(180, 25);
            this.itmSpeaker2_Impedance.TabIndex = 8;
            this.itmSpeaker2_Impedance.Text = "IMPEDANCE:";
            this.itmSpeaker2_Impedance.TextAlign = ContentAlignment.MiddleLeft;
            this.itmSpeaker2_Impedance.Visible = false;
            // 
            // itmSpeaker2_Woofer
            // 
            this.itmSpeaker2_Woofer.BackColor = Color.DarkGray;
            this.itmSpeaker2_Woofer.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker2_Woofer.ForeColor = Color.White;
            this.itmSpeaker2_Woofer.Location = new Point(0, 0);
            this.itmSpeaker2_Woofer.Margin = new Padding(0);
            this.itmSpeaker2_Woofer.Name = "itmSpeaker2_Woofer";
            this.itmSpeaker2_Woofer.Size = new Size(180, 25);
            this.itmSpeaker2_Woofer.TabIndex = 7;
            this.itmSpeaker2_Woofer.Text = "WOOFER:";
            this.itmSpeaker2_Woofer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker2_Surface
            // 
            this.itmSpeaker2_Surface.BackColor = Color.DarkGray;
            this.itmSpeaker2_Surface.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker2_Surface.ForeColor = Color.White;
            this.itmSpeaker2_Surface.Location = new Point(0, 0);
            this.itmSpeaker2_Surface.Margin = new Padding(0);
            this.itmSpeaker2_Surface.Name = "itmSpeaker2_Surface";
            this.itmSpeaker2_Surface.Size = new Size(180, 25);
            this.itmSpeaker2_Surface.TabIndex = 6;
            this.itmSpeaker2_Surface.Text = "SURFACE:";
            this.itmSpeaker2_Surface.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker2_Ceiling
            // 
            this.itmSpeaker2_Ceiling.BackColor = Color.DarkGray;
            this.itmSpeaker2_Ceiling.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker2_Ceiling.ForeColor = Color.White;
            this.itmSpeaker2_Ceiling.Location = new Point(0, 0);
            this.itmSpeaker2_Ceiling.Margin = new Padding(0);
            this.itmSpeaker2_Ceiling.Name = "itmSpeaker2_Ceiling";
            this.itmSpeaker2_Ceiling.Size = new Size(180, 25);
            this.itmSpeaker2_Ceiling.TabIndex = 5;
            this.itmSpeaker2_Ceiling.Text = "CEILING:";
            this.itmSpeaker2_Ceiling.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSpeaker2_Title
            // 
            this.itmSpeaker2_Title.BackColor = Color.DarkGray;
            this.itmSpeaker2_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmSpeaker2_Title.ForeColor = Color.White;
            this.itmSpeaker2_Title.Location = new Point(0, 0);
            this.itmSpeaker2_Title.Margin = new Padding(0);
            this.itmSpeaker2_Title.Name = "itmSpeaker2_Title";
            this.itmSpeaker2_Title.Size = new Size(180, 25);
            this.itmSpeaker2_Title.TabIndex = 4;
            this.itmSpeaker2_Title.Text = "SPEAKER2 INFO";
            this.itmSpeaker2_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmApplication
            // 
            this.itmApplication.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.itmApplication.BackColor = Color.DarkGray;
            this.itmApplication.CisscaEnabled = true;
            this.itmApplication.Controls.Add(this.itmApplication_SPL);
            this.itmApplication.Controls.Add(this.itmApplication_Application);
            this.itmApplication.Controls.Add(this.itmApplication_SPL_Title);
            this.itmApplication.Controls.Add(this.itmApplication_Application_Title);
            this.itmApplication.Controls.Add(this.itmApplication_Title);
            this.itmApplication.Cursor = Cursors.Hand;
            this.itmApplication.Enabled = false;
            this.itmApplication.ForeColor = Color.White;
            this.itmApplication.HoverPanelBackColor = Color.DarkCyan;
            this.itmApplication.HoverPanelForeColor = Color.White;
            this.itmApplication.HoverTagBackColor = Color.SkyBlue;
            this.itmApplication.Location = new Point(0, 347);
            this.itmApplication.Margin = new Padding(0, 0, 0, 1);
            this.itmApplication.Name = "itmApplication";
            this.itmApplication.PanelDisableBackColor = Color.Silver;
            this.itmApplication.PanelDisableForeColor = Color.Black;
            this.itmApplication.PanelEnableBackColor = Color.DarkGray;
            this.itmApplication.PanelEnableForeColor = Color.White;
            this.itmApplication.Selected = false;
            this.itmApplication.SelectedPanelDisableBackColor = Color.DarkGray;
            this.itmApplication.SelectedPanelDisableForeColor = Color.Black;
            this.itmApplication.SelectedPanelEnableBackColor = Color.Gray;
            this.itmApplication.SelectedPanelEnableForeColor = Color.Black;
            this.itmApplication.SelectedTagDisableBackColor = Color.DarkGray;
            this.itmApplication.SelectedTagEnableBackColor = Color.Gray;
            this.itmApplication.Size = new Size(159, 128);
            this.itmApplication.TabIndex = 3;
            this.itmApplication.TagDisableBackColor = Color.Gray;
            this.itmApplication.TagEnableBackColor = Color.SkyBlue;
            this.itmApplication.TagWidth = 25;
            this.itmApplication.Load += this.itmApplication_Load;
            this.itmApplication.Click += this.Item_Click;
            // 
            // itmApplication_SPL
            // 
            this.itmApplication_SPL.BackColor = Color.DarkGray;
            this.itmApplication_SPL.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmApplication_SPL.ForeColor = Color.White;
            this.itmApplication_SPL.Location = new Point(0, 0);
            this.itmApplication_SPL.Margin = new Padding(0);
            this.itmApplication_SPL.Name = "itmApplication_SPL";
            this.itmApplication_SPL.Size = new Size(180, 25);
            this.itmApplication_SPL.TabIndex = 9;
            this.itmApplication_SPL.Text = "PRESSURE:";
            this.itmApplication_SPL.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmApplication_Application
            // 
            this.itmApplication_Application.BackColor = Color.DarkGray;
            this.itmApplication_Application.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmApplication_Application.ForeColor = Color.White;
            this.itmApplication_Application.Location = new Point(0, 0);
            this.itmApplication_Application.Margin = new Padding(0);
            this.itmApplication_Application.Name = "itmApplication_Application";
            this.itmApplication_Application.Size = new Size(180, 25);
            this.itmApplication_Application.TabIndex = 8;
            this.itmApplication_Application.Text = "APPLICATION:";
            this.itmApplication_Application.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmApplication_SPL_Title
            // 
            this.itmApplication_SPL_Title.BackColor = Color.DarkGray;
            this.itmApplication_SPL_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmApplication_SPL_Title.ForeColor = Color.White;
            this.itmApplication_SPL_Title.Location = new Point(0, 0);
            this.itmApplication_SPL_Title.Margin = new Padding(0);
            this.itmApplication_SPL_Title.Name = "itmApplication_SPL_Title";
            this.itmApplication_SPL_Title.Size = new Size(180, 25);
            this.itmApplication_SPL_Title.TabIndex = 7;
            this.itmApplication_SPL_Title.Text = "PRESSURE:";
            this.itmApplication_SPL_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmApplication_Application_Title
            // 
            this.itmApplication_Application_Title.BackColor = Color.DarkGray;
            this.itmApplication_Application_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmApplication_Application_Title.ForeColor = Color.White;
            this.itmApplication_Application_Title.Location = new Point(0, 0);
            this.itmApplication_Application_Title.Margin = new Padding(0);
            this.itmApplication_Application_Title.Name = "itmApplication_Application_Title";
            this.itmApplication_Application_Title.Size = new Size(180, 25);
            this.itmApplication_Application_Title.TabIndex = 6;
            this.itmApplication_Application_Title.Text = "APPLICATION:";
            this.itmApplication_Application_Title.TextAlign = ContentAlignment.MiddleLeft;
            this.itmApplication_Application_Title.Visible = false;
            // 
            // itmApplication_Title
            // 
            this.itmApplication_Title.BackColor = Color.DarkGray;
            this.itmApplication_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmApplication_Title.ForeColor = Color.White;
            this.itmApplication_Title.Location = new Point(0, 0);
            this.itmApplication_Title.Margin = new Padding(0);
            this.itmApplication_Title.Name = "itmApplication_Title";
            this.itmApplication_Title.Size = new Size(180, 25);
            this.itmApplication_Title.TabIndex = 5;
            this.itmApplication_Title.Text = "APPLICATION INFO";
            this.itmApplication_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmPattern
            // 
            this.itmPattern.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.itmPattern.BackColor = Color.DarkGray;
            this.itmPattern.CisscaEnabled = true;
            this.itmPattern.Controls.Add(this.itmPattern_Pattern);
            this.itmPattern.Controls.Add(this.itmPattern_Title);
            this.itmPattern.Cursor = Cursors.Hand;
            this.itmPattern.Enabled = false;
            this.itmPattern.ForeColor = Color.White;
            this.itmPattern.HoverPanelBackColor = Color.DarkCyan;
            this.itmPattern.HoverPanelForeColor = Color.White;
            this.itmPattern.HoverTagBackColor = Color.SkyBlue;
            this.itmPattern.Location = new Point(0, 476);
            this.itmPattern.Margin = new Padding(0, 0, 0, 1);
            this.itmPattern.Name = "itmPattern";
            this.itmPattern.PanelDisableBackColor = Color.Silver;
            this.itmPattern.PanelDisableForeColor = Color.Black;
            this.itmPattern.PanelEnableBackColor = Color.DarkGray;
            this.itmPattern.PanelEnableForeColor = Color.White;
            this.itmPattern.Selected = false;
            this.itmPattern.SelectedPanelDisableBackColor = Color.DarkGray;
            this.itmPattern.SelectedPanelDisableForeColor = Color.Black;
            this.itmPattern.SelectedPanelEnableBackColor = Color.Gray;
            this.itmPattern.SelectedPanelEnableForeColor = Color.Black;
            this.itmPattern.SelectedTagDisableBackColor = Color.DarkGray;
            this.itmPattern.SelectedTagEnableBackColor = Color.Gray;
            this.itmPattern.Size = new Size(159, 128);
            this.itmPattern.TabIndex = 4;
            this.itmPattern.TagDisableBackColor = Color.Gray;
            this.itmPattern.TagEnableBackColor = Color.SkyBlue;
            this.itmPattern.TagWidth = 25;
            this.itmPattern.Load += this.itmPattern_Load;
            this.itmPattern.Click += this.Item_Click;
            // 
            // itmPattern_Pattern
            // 
            this.itmPattern_Pattern.BackColor = Color.DarkGray;
            this.itmPattern_Pattern.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmPattern_Pattern.ForeColor = Color.White;
            this.itmPattern_Pattern.Location = new Point(0, 0);
            this.itmPattern_Pattern.Margin = new Padding(0);
            this.itmPattern_Pattern.Name = "itmPattern_Pattern";
            this.itmPattern_Pattern.Size = new Size(180, 25);
            this.itmPattern_Pattern.TabIndex = 7;
            this.itmPattern_Pattern.Text = "PATTERN:";
            // 
            // itmPattern_Title
            // 
            this.itmPattern_Title.BackColor = Color.DarkGray;
            this.itmPattern_Title.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.itmPattern_Title.ForeColor = Color.White;
            this.itmPattern_Title.Location = new Point(0, 0);
            this.itmPattern_Title.Margin = new Padding(0);
            this.itmPattern_Title.Name = "itmPattern_Title";
            this.itmPattern_Title.Size = new Size(180, 25);
            this.itmPattern_Title.TabIndex = 6;
            this.itmPattern_Title.Text = "PATTERN INFO";
            this.itmPattern_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // itmSetting
            // 
            this.itmSetting.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.itmSetting.BackColor = Color.DarkGray;
            this.itmSetting.CisscaEnabled = true;
            this.itmSetting.Controls.Add(this.itmSetting_Surface_Height);
            this.itmSetting.Controls.Add(this.itmSetting_Woofer_Height);
            this.itmSetting.Controls.Add(this.itmSetting_Woofer_Position);
            this.itmSetting.Controls.Add(this.itmSetting_Woofer_Title);
            this.itmSetting.Controls.Add(this.itmSetting_Surface_Angle);
            this.itmSetting.Controls.Add(this.itmSetting_Surface_Spacing);
            this.itmSetting.Controls.Add(this.itmSetting_Surface_Pattern);
            this.itmSetting.Controls.Add(this.itmSetting_Surface_Title);
            this.itmSetting.Controls.Add(this.itmSetting_Ceiling_Pattern);
            this.itmSetting.Controls.Add(this.itmSetting_Ceiling_Density);
            this.itmSetting.Controls.Add(this.itmSetting_Ceiling_Title);
            this.itmSetting.Controls.Add(this.itmSetting_Title);
            this.itmSetting.Cursor = Cursors.Hand;
            this.itmSetting.Enabled = false;
            this.itmSetting.ForeColor = Color.White;
            this.itmSetting.HoverPanelBackColor = Color.DarkCyan;
            this.itmSetting.HoverPanelForeColor = Color.White;
            this.itmSetting.HoverTagBackColor = Color.SkyBlue;
            this.itmSetting.Location = new Point(0, 605);
            this.itmSetting.Margin = new Padding(0, 0, 0, 1);
            this.itmSetting.Name = "itmSetting";
            this.itmSetting.PanelDisableBackColor = Color.Silver;
            this.itmSetting.PanelDisableForeColor = Color.Black;
            this.itmSetting.PanelEnableBackColor = Color.DarkGray;
            this.itmSetting.PanelEnableForeColor = Color.White;
            this.itmSetting.Selected = false;
            this.itmSetting.SelectedPanelDisableBackColor = Color.DarkGray;
            this.itmSetting.SelectedPanelDisableForeColor = Color.Black;
            this.itmSetting.SelectedPanelEnableBackColor = Color.Gray;
            this.itmSetting.SelectedPanelEnableForeColor = Color.Black;
            this.itmSetting.SelectedTagDisableBackColor = Color.DarkGray;
            this.itmSetting.SelectedTagEnableBackColor = Color.Gray;
            this.itmSetting.Size = new Size(159, 215);
            this.itmSetting.TabIndex = 5;
            this.itmSetting.TagDisableBackColor = Color.Gray;
            this.itmSetting.TagEnableBackColor = Color.SkyBlue;
            this.itmSetting.TagWidth = 25;
            this.itmSetting.Load += this.itmSetting_Load;
            this.itmSetting.Click += this.Item_Click;
            // 
            // itmSetting_Surface_Height
            // 
            this.itmSetting_Surface_Height.BackColor = Color.DarkGray;
            this.itmSetting_Surface_Height.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
        }
    }
}
