/*
 * Shows a settings dialog that edits a shared Options object and the Resources object that
 * supplies its text and fonts. The constructor builds the controls, styles the buttons through the
 * main form, calls RefreshForm to fill in localised captions, colours and fonts, and then calls
 * SetSelectButtons to mark the current choices. The pairs of toggle buttons each set one Options
 * field when clicked. The language pair also switches _Resources and calls RefreshForm again, so
 * every caption is redrawn in the new language. The author box copies its text into Options on
 * each change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Cissca.Resources;

namespace Cissca.Win
{
	/// <summary>
	/// Options dialog. Each click writes straight into the shared Options, so closing applies
	/// nothing further and nothing is reverted.
	/// </summary>
	public class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once in the constructor. Every handler dereferences it, so it must be non-null
		/// before any control event can fire.
		/// </summary>
		private Options _Options;
		/// <summary>
		/// Holds the current display language and supplies every caption and font. Only the two
		/// language handlers change its Language.
		/// </summary>
		private Cissca.Resources.Resources _Resources;

		private System.Windows.Forms.Label lblSPL;
		private System.Windows.Forms.Label lblUnit;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.TextBox txtAuthor;
		private System.Windows.Forms.Label txtVersion;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblAuthor;
		/// <summary>
		/// The six toggles form three pairs through the SelectGroup names set in
		/// InitializeComponent: Language, Unit and SPL. btnClose also carries the Language group
		/// name but is never marked Selected here.
		/// </summary>
		private CisscaButton btnEnglish;
		private CisscaButton btnJapanese;
		private CisscaButton btnClose;
		private CisscaButton btnMeters;
		private CisscaButton btnFeet;
		private CisscaButton btnOn;
		private CisscaButton btnOff;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The form argument is used only inside this constructor to colour the buttons, and is not
		/// stored. It must be non-null, because its methods are called directly.
		/// </summary>
		public frmOptions(Options Options, Cissca.Resources.Resources Resources, frmMain form)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();


			// The fields are set before any handler can run. The designer code never sets
			// txtAuthor.Text, so TextChanged does not fire while _Options is still null.
			_Options = Options;
			_Resources = Resources;

			// The six toggles get the main form's select colours and btnClose gets its action
			// colours. RefreshForm later overwrites only the hover colours.
			form.SetSelectButtonColors(btnEnglish);
			form.SetSelectButtonColors(btnJapanese);
			form.SetSelectButtonColors(btnMeters);
			form.SetSelectButtonColors(btnFeet);
			form.SetSelectButtonColors(btnOn);
			form.SetSelectButtonColors(btnOff);

			form.SetActionButtonColors(btnClose);

			// RefreshForm runs first so labels use the current _Resources language.
			// SetSelectButtons then sets txtAuthor.Text, which raises TextChanged and writes the
			// same name back.
			RefreshForm();
			SetSelectButtons();
		}

		/// <summary>
		/// ControlBox is false, so this button is the visible way to close the dialog.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnEnglish_Click(object sender, System.EventArgs e)
		{
			btnEnglish.Selected  = true;
			// Options and Resources each have their own LanguageType enum, so the two values are
			// set one at a time and kept in step by hand.
			_Options.Language = Options.LanguageType.English;
			// Both language settings change before RefreshForm, because RefreshForm reads every
			// string from _Resources.
			_Resources.Language = Cissca.Resources.Resources.LanguageType.English;
			RefreshForm();
		}

		private void btnJapanese_Click(object sender, System.EventArgs e)
		{
			btnJapanese.Selected    = true;
			_Options.Language = Options.LanguageType.Japanese;
			_Resources.Language = Cissca.Resources.Resources.LanguageType.Japanese;
			RefreshForm();
		}

		/// <summary>
		/// No RefreshForm here, because no label text depends on the unit or the SPL choice.
		/// </summary>
		private void btnMeters_Click(object sender, System.EventArgs e)
		{
			// The button is marked Selected before the option is written, so the highlight changes
			// even though nothing is refreshed.
			btnMeters.Selected = true;
			_Options.Unit = Options.UnitType.Meters;
		}

		private void btnFeet_Click(object sender, System.EventArgs e)
		{
			btnFeet.Selected = true;
			_Options.Unit = Options.UnitType.FeetInches;
		}

		private void btnOn_Click(object sender, System.EventArgs e)
		{
			btnOn.Selected = true;
			_Options.SPL = Options.SPLType.On;
		}

		private void btnOff_Click(object sender, System.EventArgs e)
		{
			btnOff.Selected = true;
			_Options.SPL = Options.SPLType.Off;
		}

		/// <summary>
		/// Runs on every keystroke, so AuthorName always matches the box. An empty box stores an
		/// empty name.
		/// </summary>
		private void txtAuthor_TextChanged(object sender, System.EventArgs e)
		{
			_Options.AuthorName = txtAuthor.Text;
		}


		private void RefreshForm()
		{
			// Each caption is looked up by a fixed key on every call, so adding a control means
			// adding both its key and a line here.
			this.Text			 = _Resources.GetString("Options");
			lblLanguage.Text	 = _Resources.GetString("Language");
			lblUnit.Text		 = _Resources.GetString("Unit");
			lblSPL.Text			 = _Resources.GetString("SPL");
			lblAuthor.Text		 = _Resources.GetString("Author");
			lblVersion.Text		 = _Resources.GetString("Version");
			btnEnglish.Text      = _Resources.GetString("LangEnglish");
			// Hover colours come from CisscaEnv and replace the designer's LightSkyBlue/White on
			// every refresh.
			btnEnglish.HoverBackColor = CisscaEnv.HoverBackColor;
			btnEnglish.HoverForeColor = CisscaEnv.HoverForekColor;
			btnJapanese.Text     = _Resources.GetString("Japanese");
			btnJapanese.HoverBackColor = CisscaEnv.HoverBackColor;
			btnJapanese.HoverForeColor = CisscaEnv.HoverForekColor;
			btnMeters.Text       = _Resources.GetString("Meters");
			btnMeters.HoverBackColor = CisscaEnv.HoverBackColor;
			btnMeters.HoverForeColor = CisscaEnv.HoverForekColor;
			btnFeet.Text         = _Resources.GetString("Feet");
			btnFeet.HoverBackColor = CisscaEnv.HoverBackColor;
			btnFeet.HoverForeColor = CisscaEnv.HoverForekColor;
            btnOn.Text           = _Resources.GetString("On");
			btnOn.HoverBackColor = CisscaEnv.HoverBackColor;
			btnOn.HoverForeColor = CisscaEnv.HoverForekColor;
            btnOff.Text          = _Resources.GetString("Off");
			btnOff.HoverBackColor = CisscaEnv.HoverBackColor;
			btnOff.HoverForeColor = CisscaEnv.HoverForekColor;
			btnClose.Text        = _Resources.GetString("Close");
			btnClose.HoverBackColor = CisscaEnv.HoverBackColor;
			btnClose.HoverForeColor = CisscaEnv.HoverForekColor;
			// Replaces the designer placeholder "3.0" with the assembly's product version.
			txtVersion.Text      = Application.ProductVersion;


			// Fonts are fetched again on each refresh, so the font _Resources returns is applied
			// after a language switch.
			lblLanguage.Font		= _Resources.GetFont("FONT_12");
			// Every control gets the same "FONT_12" font from _Resources. A font that differs by
			// language therefore reaches all controls together.
			lblUnit.Font			= _Resources.GetFont("FONT_12");
			lblSPL.Font				= _Resources.GetFont("FONT_12");
			lblAuthor.Font			= _Resources.GetFont("FONT_12");
			lblVersion.Font			= _Resources.GetFont("FONT_12");
			btnEnglish.Font			= _Resources.GetFont("FONT_12");
			btnJapanese.Font		= _Resources.GetFont("FONT_12");
			btnMeters.Font			= _Resources.GetFont("FONT_12");
			btnFeet.Font			= _Resources.GetFont("FONT_12");
			btnOn.Font				= _Resources.GetFont("FONT_12");
			btnOff.Font				= _Resources.GetFont("FONT_12");
			btnClose.Font			= _Resources.GetFont("FONT_12");
			txtAuthor.Font			= _Resources.GetFont("FONT_12");
			txtVersion.Font			= _Resources.GetFont("FONT_12");
		}

		/// <summary>
		/// Called only from the constructor. Click handlers set Selected themselves, so this method
		/// is not needed after a click.
		/// </summary>
		private void SetSelectButtons()
		{
			// Any language other than Japanese shows English selected. In the same way, any unit
			// other than Meters selects Feet, and any SPL other than On selects Off.
			if (_Options.Language == Options.LanguageType.Japanese)
				btnJapanese.Selected = true;
			else
				btnEnglish.Selected = true;

			// Example: if Unit holds any value other than Meters, the Feet button is shown as
			// selected even though no click has stored FeetInches.
			if (_Options.Unit == Options.UnitType.Meters)
				btnMeters.Selected = true;
			else
                btnFeet.Selected = true;

			if (_Options.SPL == Options.SPLType.On)
				btnOn.Selected = true;
			else
				btnOff.Selected = true;

			// A null AuthorName shows as an empty box, because TextBox turns a null Text into an
			// empty string. MaxLength of 100 limits only typing, so a longer stored name is still
			// shown in full.
			txtAuthor.Text = _Options.AuthorName;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when disposing is true. The base call
			// always runs last.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblSPL = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.btnOff = new Cissca.Win.CisscaButton();
            this.btnOn = new Cissca.Win.CisscaButton();
            this.btnFeet = new Cissca.Win.CisscaButton();
            this.btnMeters = new Cissca.Win.CisscaButton();
            this.btnClose = new Cissca.Win.CisscaButton();
            this.btnJapanese = new Cissca.Win.CisscaButton();
            this.btnEnglish = new Cissca.Win.CisscaButton();
            this.SuspendLayout();
            // 
            // lblSPL
            // 
            this.lblSPL.Location = new System.Drawing.Point(16, 86);
            this.lblSPL.Name = "lblSPL";
            this.lblSPL.Size = new System.Drawing.Size(150, 25);
            this.lblSPL.TabIndex = 53;
            this.lblSPL.Text = "SPL On/Off";
            this.lblSPL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(16, 51);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(150, 25);
            this.lblUnit.TabIndex = 52;
            this.lblUnit.Text = "Unit";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLanguage.Location = new System.Drawing.Point(16, 16);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(150, 25);
            this.lblLanguage.TabIndex = 51;
            this.lblLanguage.Text = "Language";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAuthor
            // 
            this.txtAuthor.Location = new System.Drawing.Point(171, 121);
            this.txtAuthor.MaxLength = 100;
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(200, 28);
            this.txtAuthor.TabIndex = 47;
            this.txtAuthor.TextChanged += new System.EventHandler(this.txtAuthor_TextChanged);
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(171, 156);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(200, 25);
            this.txtVersion.TabIndex = 49;
            this.txtVersion.Text = "3.0";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(16, 156);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(150, 25);
            this.lblVersion.TabIndex = 48;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAuthor
            // 
            this.lblAuthor.Location = new System.Drawing.Point(16, 121);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(150, 25);
            this.lblAuthor.TabIndex = 46;
            this.lblAuthor.Text = "Author Name";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOff
            // 
            this.btnOff.AllUnSelectedPermit = false;
            this.btnOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOff.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnOff.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnOff.ButtonDisableImage = null;
            this.btnOff.ButtonEnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOff.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnOff.ButtonEnableImage = null;
            this.btnOff.CisscaEnabled = true;
            this.btnOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOff.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnOff.ForeColor = System.Drawing.Color.Black;
            this.btnOff.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnOff.HoverForeColor = System.Drawing.Color.White;
            this.btnOff.HoverImage = null;
            this.btnOff.Location = new System.Drawing.Point(321, 86);
            this.btnOff.Margin = new System.Windows.Forms.Padding(0);
            this.btnOff.Name = "btnOff";
            this.btnOff.RadiusLeftDown = 0;
            this.btnOff.RadiusLeftUp = 0;
            this.btnOff.RadiusRightDown = 0;
            this.btnOff.RadiusRightUp = 0;
            this.btnOff.Selected = false;
            this.btnOff.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnOff.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnOff.SelectedDisableImage = null;
            this.btnOff.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnOff.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnOff.SelectedEnableImage = null;
            this.btnOff.SelectedImage = null;
            this.btnOff.SelectGroup = "SPL";
            this.btnOff.Size = new System.Drawing.Size(145, 30);
            this.btnOff.TabIndex = 66;
            this.btnOff.Text = "Off";
            this.btnOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOff.UnSelectedImage = null;
            this.btnOff.Click += new System.EventHandler(this.btnOff_Click);
            // 
            // btnOn
            // 
            this.btnOn.AllUnSelectedPermit = false;
            this.btnOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOn.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnOn.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnOn.ButtonDisableImage = null;
            this.btnOn.ButtonEnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOn.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnOn.ButtonEnableImage = null;
            this.btnOn.CisscaEnabled = true;
            this.btnOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOn.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnOn.ForeColor = System.Drawing.Color.Black;
            this.btnOn.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnOn.HoverForeColor = System.Drawing.Color.White;
            this.btnOn.HoverImage = null;
            this.btnOn.Location = new System.Drawing.Point(171, 86);
            this.btnOn.Margin = new System.Windows.Forms.Padding(0);
            this.btnOn.Name = "btnOn";
            this.btnOn.RadiusLeftDown = 0;
            this.btnOn.RadiusLeftUp = 0;
            this.btnOn.RadiusRightDown = 0;
            this.btnOn.RadiusRightUp = 0;
            this.btnOn.Selected = false;
            this.btnOn.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnOn.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnOn.SelectedDisableImage = null;
            this.btnOn.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnOn.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnOn.SelectedEnableImage = null;
            this.btnOn.SelectedImage = null;
            this.btnOn.SelectGroup = "SPL";
            this.btnOn.Size = new System.Drawing.Size(145, 30);
            this.btnOn.TabIndex = 65;
            this.btnOn.Text = "On";
            this.btnOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOn.UnSelectedImage = null;
            this.btnOn.Click += new System.EventHandler(this.btnOn_Click);
            // 
            // btnFeet
            // 
            this.btnFeet.AllUnSelectedPermit = false;
            this.btnFeet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnFeet.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnFeet.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnFeet.ButtonDisableImage = null;
            this.btnFeet.ButtonEnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnFeet.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnFeet.ButtonEnableImage = null;
            this.btnFeet.CisscaEnabled = true;
            this.btnFeet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFeet.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnFeet.ForeColor = System.Drawing.Color.Black;
            this.btnFeet.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnFeet.HoverForeColor = System.Drawing.Color.White;
            this.btnFeet.HoverImage = null;
            this.btnFeet.Location = new System.Drawing.Point(321, 51);
            this.btnFeet.Margin = new System.Windows.Forms.Padding(0);
            this.btnFeet.Name = "btnFeet";
            this.btnFeet.RadiusLeftDown = 0;
            this.btnFeet.RadiusLeftUp = 0;
            this.btnFeet.RadiusRightDown = 0;
            this.btnFeet.RadiusRightUp = 0;
            this.btnFeet.Selected = false;
            this.btnFeet.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnFeet.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnFeet.SelectedDisableImage = null;
            this.btnFeet.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnFeet.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnFeet.SelectedEnableImage = null;
            this.btnFeet.SelectedImage = null;
            this.btnFeet.SelectGroup = "Unit";
            this.btnFeet.Size = new System.Drawing.Size(145, 30);
            this.btnFeet.TabIndex = 64;
            this.btnFeet.Text = "Feet / Inches";
            this.btnFeet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFeet.UnSelectedImage = null;
            this.btnFeet.Click += new System.EventHandler(this.btnFeet_Click);
            // 
            // btnMeters
            // 
            this.btnMeters.AllUnSelectedPermit = false;
            this.btnMeters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMeters.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnMeters.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnMeters.ButtonDisableImage = null;
            this.btnMeters.ButtonEnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMeters.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnMeters.ButtonEnableImage = null;
            this.btnMeters.CisscaEnabled = true;
            this.btnMeters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMeters.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnMeters.ForeColor = System.Drawing.Color.Black;
            this.btnMeters.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnMeters.HoverForeColor = System.Drawing.Color.White;
            this.btnMeters.HoverImage = null;
            this.btnMeters.Location = new System.Drawing.Point(171, 51);
            this.btnMeters.Margin = new System.Windows.Forms.Padding(0);
            this.btnMeters.Name = "btnMeters";
            this.btnMeters.RadiusLeftDown = 0;
            this.btnMeters.RadiusLeftUp = 0;
            this.btnMeters.RadiusRightDown = 0;
            this.btnMeters.RadiusRightUp = 0;
            this.btnMeters.Selected = false;
            this.btnMeters.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnMeters.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnMeters.SelectedDisableImage = null;
            this.btnMeters.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnMeters.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnMeters.SelectedEnableImage = null;
            this.btnMeters.SelectedImage = null;
            this.btnMeters.SelectGroup = "Unit";
            this.btnMeters.Size = new System.Drawing.Size(145, 30);
            this.btnMeters.TabIndex = 63;
            this.btnMeters.Text = "Meters";
            this.btnMeters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMeters.UnSelectedImage = null;
            this.btnMeters.Click += new System.EventHandler(this.btnMeters_Click);
            // 
            // btnClose
            // 
            this.btnClose.AllUnSelectedPermit = false;
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnClose.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnClose.ButtonDisableImage = null;
            this.btnClose.ButtonEnableBackColor = System.Drawing.Color.White;
            this.btnClose.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnClose.ButtonEnableImage = null;
            this.btnClose.CisscaEnabled = true;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnClose.HoverForeColor = System.Drawing.Color.White;
            this.btnClose.HoverImage = null;
            this.btnClose.Location = new System.Drawing.Point(321, 201);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.RadiusLeftDown = 0;
            this.btnClose.RadiusLeftUp = 0;
            this.btnClose.RadiusRightDown = 0;
            this.btnClose.RadiusRightUp = 0;
            this.btnClose.Selected = false;
            this.btnClose.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnClose.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnClose.SelectedDisableImage = null;
            this.btnClose.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnClose.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnClose.SelectedEnableImage = null;
            this.btnClose.SelectedImage = null;
            this.btnClose.SelectGroup = "Language";
            this.btnClose.Size = new System.Drawing.Size(145, 30);
            this.btnClose.TabIndex = 62;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.UnSelectedImage = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnJapanese
            // 
            this.btnJapanese.AllUnSelectedPermit = false;
            this.btnJapanese.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnJapanese.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnJapanese.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnJapanese.ButtonDisableImage = null;
            this.btnJapanese.ButtonEnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnJapanese.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnJapanese.ButtonEnableImage = null;
            this.btnJapanese.CisscaEnabled = true;
            this.btnJapanese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJapanese.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnJapanese.ForeColor = System.Drawing.Color.Black;
            this.btnJapanese.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnJapanese.HoverForeColor = System.Drawing.Color.White;
            this.btnJapanese.HoverImage = null;
            this.btnJapanese.Location = new System.Drawing.Point(321, 16);
            this.btnJapanese.Margin = new System.Windows.Forms.Padding(0);
            this.btnJapanese.Name = "btnJapanese";
            this.btnJapanese.RadiusLeftDown = 0;
            this.btnJapanese.RadiusLeftUp = 0;
            this.btnJapanese.RadiusRightDown = 0;
            this.btnJapanese.RadiusRightUp = 0;
            this.btnJapanese.Selected = false;
            this.btnJapanese.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnJapanese.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnJapanese.SelectedDisableImage = null;
            this.btnJapanese.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnJapanese.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnJapanese.SelectedEnableImage = null;
            this.btnJapanese.SelectedImage = null;
            this.btnJapanese.SelectGroup = "Language";
            this.btnJapanese.Size = new System.Drawing.Size(145, 30);
            this.btnJapanese.TabIndex = 61;
            this.btnJapanese.Text = "Japanese";
            this.btnJapanese.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnJapanese.UnSelectedImage = null;
            this.btnJapanese.Click += new System.EventHandler(this.btnJapanese_Click);
            // 
            // btnEnglish
            // 
            this.btnEnglish.AllUnSelectedPermit = false;
            this.btnEnglish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnEnglish.ButtonDisableBackColor = System.Drawing.Color.Gray;
            this.btnEnglish.ButtonDisableForeColor = System.Drawing.Color.Black;
            this.btnEnglish.ButtonDisableImage = null;
            this.btnEnglish.ButtonEnableBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnEnglish.ButtonEnableForeColor = System.Drawing.Color.Black;
            this.btnEnglish.ButtonEnableImage = null;
            this.btnEnglish.CisscaEnabled = true;
            this.btnEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnglish.DrawingMode = Cissca.Win.CisscaButton.DrawingModeType.PaintDrawing;
            this.btnEnglish.ForeColor = System.Drawing.Color.Black;
            this.btnEnglish.HoverBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnEnglish.HoverForeColor = System.Drawing.Color.White;
            this.btnEnglish.HoverImage = null;
            this.btnEnglish.Location = new System.Drawing.Point(171, 16);
            this.btnEnglish.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnglish.Name = "btnEnglish";
            this.btnEnglish.RadiusLeftDown = 0;
            this.btnEnglish.RadiusLeftUp = 0;
            this.btnEnglish.RadiusRightDown = 0;
            this.btnEnglish.RadiusRightUp = 0;
            this.btnEnglish.Selected = false;
            this.btnEnglish.SelectedDisableBackColor = System.Drawing.Color.DarkGray;
            this.btnEnglish.SelectedDisableForeColor = System.Drawing.Color.Black;
            this.btnEnglish.SelectedDisableImage = null;
            this.btnEnglish.SelectedEnableBackColor = System.Drawing.Color.DimGray;
            this.btnEnglish.SelectedEnableForeColor = System.Drawing.Color.White;
            this.btnEnglish.SelectedEnableImage = null;
            this.btnEnglish.SelectedImage = null;
            this.btnEnglish.SelectGroup = "Language";
            this.btnEnglish.Size = new System.Drawing.Size(145, 30);
            this.btnEnglish.TabIndex = 60;
            this.btnEnglish.Text = "English";
            this.btnEnglish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnglish.UnSelectedImage = null;
            this.btnEnglish.Click += new System.EventHandler(this.btnEnglish_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(482, 253);
            this.ControlBox = false;
            this.Controls.Add(this.btnOff);
            this.Controls.Add(this.btnOn);
            this.Controls.Add(this.btnFeet);
            this.Controls.Add(this.btnMeters);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnJapanese);
            this.Controls.Add(this.btnEnglish);
            this.Controls.Add(this.lblSPL);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.txtAuthor);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAuthor);
            this.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmOptions";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
