namespace NORDABEX.Controls {
	partial class UCAlertQueue {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox picAlertNum;
		private System.Windows.Forms.Label lblplusmark;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.picAlertNum = new System.Windows.Forms.PictureBox();
			this.lblplusmark = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picAlertNum)).BeginInit();
			this.SuspendLayout();
			// 
			// picAlertNum
			// 
			this.picAlertNum.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picAlertNum.Location = new System.Drawing.Point(0, 0);
			this.picAlertNum.MaximumSize = new System.Drawing.Size(16, 16);
			this.picAlertNum.MinimumSize = new System.Drawing.Size(16, 16);
			this.picAlertNum.Name = "picAlertNum";
			this.picAlertNum.Size = new System.Drawing.Size(16, 16);
			this.picAlertNum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picAlertNum.TabIndex = 0;
			this.picAlertNum.TabStop = false;
			this.picAlertNum.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picAlertNum_MouseClick);
			// 
			// lblplusmark
			// 
			this.lblplusmark.AutoSize = true;
			this.lblplusmark.BackColor = System.Drawing.Color.Transparent;
			this.lblplusmark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblplusmark.ForeColor = System.Drawing.Color.Red;
			this.lblplusmark.Location = new System.Drawing.Point(13, 1);
			this.lblplusmark.Name = "lblplusmark";
			this.lblplusmark.Size = new System.Drawing.Size(46, 14);
			this.lblplusmark.TabIndex = 1;
			this.lblplusmark.Text = "+";
			this.lblplusmark.Visible = false;
			// 
			// UCAlertQueue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.picAlertNum);
			this.Controls.Add(this.lblplusmark);
			this.Name = "UCAlertQueue";
			this.Size = new System.Drawing.Size(60, 16);
			((System.ComponentModel.ISupportInitialize)(this.picAlertNum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
