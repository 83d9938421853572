namespace NORDABEX.Controls
{
    partial class UCRotator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnTargetLong = new System.Windows.Forms.Button();
            this.btnTargetLat = new System.Windows.Forms.Button();
            this.btnIncTargetLat = new System.Windows.Forms.Button();
            this.btnDecTargetLat = new System.Windows.Forms.Button();
            this.lblRotAng = new System.Windows.Forms.Label();
            this.nudRotAng = new System.Windows.Forms.NumericUpDown();
            this.lblTarget = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudRotAng)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTargetLong
            // 
            this.btnTargetLong.BackColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.btnTargetLong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTargetLong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTargetLong.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTargetLong.FlatAppearance.BorderSize = 0;
            this.btnTargetLong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTargetLong.ForeColor = System.Drawing.Color.White;
            this.btnTargetLong.Location = new System.Drawing.Point(2, 16);
            this.btnTargetLong.Name = "btnTargetLong";
            this.btnTargetLong.Size = new System.Drawing.Size(46, 23);
            this.btnTargetLong.TabIndex = 11;
            this.btnTargetLong.Text = "W";
            this.toolTip.SetToolTip(this.btnTargetLong, "");
            this.btnTargetLong.UseVisualStyleBackColor = false;
            this.btnTargetLong.Click += new System.EventHandler(this.OnToggleRotatorButtonClick);
            // 
            // btnTargetLat
            // 
            this.btnTargetLat.BackColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.btnTargetLat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTargetLat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTargetLat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTargetLat.FlatAppearance.BorderSize = 0;
            this.btnTargetLat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTargetLat.ForeColor = System.Drawing.Color.White;
            this.btnTargetLat.Location = new System.Drawing.Point(50, 16);
            this.btnTargetLat.Name = "btnTargetLat";
            this.btnTargetLat.Size = new System.Drawing.Size(46, 23);
            this.btnTargetLat.TabIndex = 12;
            this.btnTargetLat.Text = "N";
            this.toolTip.SetToolTip(this.btnTargetLat, "");
            this.btnTargetLat.UseVisualStyleBackColor = false;
            this.btnTargetLat.Click += new System.EventHandler(this.OnSaveRotatorButtonClick);
            // 
            // btnIncTargetLat
            // 
            this.btnIncTargetLat.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnIncTargetLat.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.ArrowUp;
            this.btnIncTargetLat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIncTargetLat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnIncTargetLat.FlatAppearance.BorderSize = 0;
            this.btnIncTargetLat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIncTargetLat.ForeColor = System.Drawing.Color.White;
            this.btnIncTargetLat.Location = new System.Drawing.Point(100, 2);
            this.btnIncTargetLat.Name = "btnIncTargetLat";
            this.btnIncTargetLat.Size = new System.Drawing.Size(17, 17);
            this.btnIncTargetLat.TabIndex = 13;
            this.toolTip.SetToolTip(this.btnIncTargetLat, "");
            this.btnIncTargetLat.UseVisualStyleBackColor = false;
            this.btnIncTargetLat.Click += new System.EventHandler(this.OnIncTargetLatButtonClick);
            // 
            // btnDecTargetLat
            // 
            this.btnDecTargetLat.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnDecTargetLat.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.ArrowDown;
            this.btnDecTargetLat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDecTargetLat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnDecTargetLat.FlatAppearance.BorderSize = 0;
            this.btnDecTargetLat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDecTargetLat.ForeColor = System.Drawing.Color.White;
            this.btnDecTargetLat.Location = new System.Drawing.Point(100, 21);
            this.btnDecTargetLat.Name = "btnDecTargetLat";
            this.btnDecTargetLat.Size = new System.Drawing.Size(17, 17);
            this.btnDecTargetLat.TabIndex = 14;
            this.toolTip.SetToolTip(this.btnDecTargetLat, "");
            this.btnDecTargetLat.UseVisualStyleBackColor = false;
            this.btnDecTargetLat.Click += new System.EventHandler(this.OnDecTargetLatButtonClick);
            // 
            // lblRotAng
            // 
            this.lblRotAng.AutoSize = true;
            this.lblRotAng.ForeColor = System.Drawing.Color.White;
            this.lblRotAng.Location = new System.Drawing.Point(120, 1);
            this.lblRotAng.Name = "lblRotAng";
            this.lblRotAng.Size = new System.Drawing.Size(56, 14);
            this.lblRotAng.TabIndex = 15;
            this.lblRotAng.Text = "";
            // 
            // nudRotAng
            // 
            this.nudRotAng.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudRotAng.Location = new System.Drawing.Point(123, 17);
            this.nudRotAng.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudRotAng.Name = "nudRotAng";
            this.nudRotAng.Size = new System.Drawing.Size(50, 22);
            this.nudRotAng.TabIndex = 16;
            this.nudRotAng.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nudRotAng.ValueChanged += new System.EventHandler(this.OnRotAngValueChanged);
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.ForeColor = System.Drawing.Color.White;
            this.lblTarget.Location = new System.Drawing.Point(10, 0);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(51, 14);
            this.lblTarget.TabIndex = 17;
            this.lblTarget.Text = "";
            // 
            // UCRotator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.nudRotAng);
            this.Controls.Add(this.lblRotAng);
            this.Controls.Add(this.btnDecTargetLat);
            this.Controls.Add(this.btnIncTargetLat);
            this.Controls.Add(this.btnTargetLat);
            this.Controls.Add(this.btnTargetLong);
            this.Name = "UCRotator";
            this.Size = new System.Drawing.Size(177, 39);
            ((System.ComponentModel.ISupportInitialize)(this.nudRotAng)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnTargetLong;
        private System.Windows.Forms.Button btnTargetLat;
        private System.Windows.Forms.Button btnIncTargetLat;
        private System.Windows.Forms.Button btnDecTargetLat;
        private System.Windows.Forms.Label lblRotAng;
        private System.Windows.Forms.NumericUpDown nudRotAng;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblTarget;
    }
}
