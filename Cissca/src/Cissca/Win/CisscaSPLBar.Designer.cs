namespace Cissca.Win
{
    partial class CisscaSPLBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CisscaSPLBar));
            this.picResultPointer = new System.Windows.Forms.PictureBox();
            this.picTargetPointer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picResultPointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTargetPointer)).BeginInit();
            this.SuspendLayout();
            // 
            // picResultPointer
            // 
            this.picResultPointer.Image = ((System.Drawing.Image)(resources.GetObject("picResultPointer.Image")));
            this.picResultPointer.Location = new System.Drawing.Point(90, 88);
            this.picResultPointer.Name = "picResultPointer";
            this.picResultPointer.Size = new System.Drawing.Size(30, 27);
            this.picResultPointer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picResultPointer.TabIndex = 1;
            this.picResultPointer.TabStop = false;
            // 
            // picTargetPointer
            // 
            this.picTargetPointer.BackColor = System.Drawing.Color.Transparent;
            this.picTargetPointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picTargetPointer.Image = ((System.Drawing.Image)(resources.GetObject("picTargetPointer.Image")));
            this.picTargetPointer.Location = new System.Drawing.Point(90, 31);
            this.picTargetPointer.Name = "picTargetPointer";
            this.picTargetPointer.Size = new System.Drawing.Size(30, 27);
            this.picTargetPointer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTargetPointer.TabIndex = 3;
            this.picTargetPointer.TabStop = false;
            // 
            // CisscaSPLBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.picTargetPointer);
            this.Controls.Add(this.picResultPointer);
            this.DoubleBuffered = true;
            this.Name = "CisscaSPLBar";
            this.Size = new System.Drawing.Size(150, 360);
            ((System.ComponentModel.ISupportInitialize)(this.picResultPointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTargetPointer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox picResultPointer;
        private System.Windows.Forms.PictureBox picTargetPointer;
    }
}
