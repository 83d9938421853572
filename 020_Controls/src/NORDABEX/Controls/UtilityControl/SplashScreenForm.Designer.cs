namespace NORDABEX.Controls.UtilityControl
{
    partial class SplashScreenForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenForm));
            this.picSplashScreenLogo = new System.Windows.Forms.PictureBox();
            this.lstSplashScreenLog = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSplashScreenLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picSplashScreenLogo
            // 
            this.picSplashScreenLogo.BackColor = System.Drawing.Color.Transparent;
            this.picSplashScreenLogo.Image = global::NORDABEX.Controls.Properties.Resources.SplashScreenLogo;
            this.picSplashScreenLogo.Location = new System.Drawing.Point(139, 3);
            this.picSplashScreenLogo.Name = "picSplashScreenLogo";
            this.picSplashScreenLogo.Size = new System.Drawing.Size(202, 112);
            this.picSplashScreenLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplashScreenLogo.TabIndex = 0;
            this.picSplashScreenLogo.TabStop = false;
            // 
            // lstSplashScreenLog
            // 
            this.lstSplashScreenLog.BackColor = System.Drawing.Color.SteelBlue;
            this.lstSplashScreenLog.Font = new System.Drawing.Font(System.Drawing.SystemFonts.MessageBoxFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSplashScreenLog.ForeColor = System.Drawing.Color.White;
            this.lstSplashScreenLog.FormattingEnabled = true;
            this.lstSplashScreenLog.ItemHeight = 15;
            this.lstSplashScreenLog.Location = new System.Drawing.Point(14, 122);
            this.lstSplashScreenLog.Name = "lstSplashScreenLog";
            this.lstSplashScreenLog.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSplashScreenLog.Size = new System.Drawing.Size(451, 94);
            this.lstSplashScreenLog.TabIndex = 1;
            // 
            // SplashScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(478, 219);
            this.Controls.Add(this.lstSplashScreenLog);
            this.Controls.Add(this.picSplashScreenLogo);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.MessageBoxFont.FontFamily, 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplashScreenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreenForm";
            ((System.ComponentModel.ISupportInitialize)(this.picSplashScreenLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picSplashScreenLogo;
        private System.Windows.Forms.ListBox lstSplashScreenLog;
    }
}
