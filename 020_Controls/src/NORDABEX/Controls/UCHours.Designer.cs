namespace NORDABEX.Controls
{
    partial class UCHours
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkB23;
        private System.Windows.Forms.CheckBox chkB22;
        private System.Windows.Forms.CheckBox chkB21;
        private System.Windows.Forms.CheckBox chkB20;
        private System.Windows.Forms.CheckBox chkB19;
        private System.Windows.Forms.CheckBox chkB18;
        private System.Windows.Forms.CheckBox chkB17;
        private System.Windows.Forms.CheckBox chkB16;
        private System.Windows.Forms.CheckBox chkB15;
        private System.Windows.Forms.CheckBox chkB14;
        private System.Windows.Forms.CheckBox chkB13;
        private System.Windows.Forms.CheckBox chkB12;
        private System.Windows.Forms.CheckBox chkB11;
        private System.Windows.Forms.CheckBox chkB10;
        private System.Windows.Forms.CheckBox chkB9;
        private System.Windows.Forms.CheckBox chkB8;
        private System.Windows.Forms.CheckBox chkB7;
        private System.Windows.Forms.CheckBox chkB6;
        private System.Windows.Forms.CheckBox chkB5;
        private System.Windows.Forms.CheckBox chkB4;
        private System.Windows.Forms.CheckBox chkB3;
        private System.Windows.Forms.CheckBox chkB2;
        private System.Windows.Forms.CheckBox chkB1;
        private System.Windows.Forms.CheckBox chkB0;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkB23 = new System.Windows.Forms.CheckBox();
            this.chkB5 = new System.Windows.Forms.CheckBox();
            this.chkB17 = new System.Windows.Forms.CheckBox();
            this.chkB11 = new System.Windows.Forms.CheckBox();
            this.chkB9 = new System.Windows.Forms.CheckBox();
            this.chkB6 = new System.Windows.Forms.CheckBox();
            this.chkB21 = new System.Windows.Forms.CheckBox();
            this.chkB20 = new System.Windows.Forms.CheckBox();
            this.chkB18 = new System.Windows.Forms.CheckBox();
            this.chkB14 = new System.Windows.Forms.CheckBox();
            this.chkB13 = new System.Windows.Forms.CheckBox();
            this.chkB12 = new System.Windows.Forms.CheckBox();
            this.chkB22 = new System.Windows.Forms.CheckBox();
            this.chkB16 = new System.Windows.Forms.CheckBox();
            this.chkB2 = new System.Windows.Forms.CheckBox();
            this.chkB7 = new System.Windows.Forms.CheckBox();
            this.chkB3 = new System.Windows.Forms.CheckBox();
            this.chkB10 = new System.Windows.Forms.CheckBox();
            this.chkB15 = new System.Windows.Forms.CheckBox();
            this.chkB8 = new System.Windows.Forms.CheckBox();
            this.chkB19 = new System.Windows.Forms.CheckBox();
            this.chkB4 = new System.Windows.Forms.CheckBox();
            this.chkB1 = new System.Windows.Forms.CheckBox();
            this.chkB0 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chkB23, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkB5, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkB17, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkB11, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkB9, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkB6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkB21, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkB20, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkB18, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkB14, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkB13, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkB12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkB22, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkB16, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkB2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkB7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkB3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkB10, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkB15, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkB8, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkB19, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkB4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkB1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkB0, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(660, 90);
            this.tableLayoutPanel1.TabIndex = 85;
            // 
            // chkB23
            // 
            this.chkB23.AutoSize = true;
            this.chkB23.Location = new System.Drawing.Point(558, 72);
            this.chkB23.Name = "chkB23";
            this.chkB23.Size = new System.Drawing.Size(105, 17);
            this.chkB23.TabIndex = 23;
            this.chkB23.Tag = "23";
            this.chkB23.Text = "23 - 24 PM";
            this.chkB23.UseVisualStyleBackColor = true;
            this.chkB23.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB5
            // 
            this.chkB5.AutoSize = true;
            this.chkB5.Location = new System.Drawing.Point(447, 72);
            this.chkB5.Name = "chkB5";
            this.chkB5.Size = new System.Drawing.Size(105, 17);
            this.chkB5.TabIndex = 22;
            this.chkB5.Tag = "5";
            this.chkB5.Text = "5 - 06 AM";
            this.chkB5.UseVisualStyleBackColor = true;
            this.chkB5.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB17
            // 
            this.chkB17.AutoSize = true;
            this.chkB17.Location = new System.Drawing.Point(336, 72);
            this.chkB17.Name = "chkB17";
            this.chkB17.Size = new System.Drawing.Size(105, 17);
            this.chkB17.TabIndex = 21;
            this.chkB17.Tag = "17";
            this.chkB17.Text = "17 - 18 PM";
            this.chkB17.UseVisualStyleBackColor = true;
            this.chkB17.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB11
            // 
            this.chkB11.AutoSize = true;
            this.chkB11.Location = new System.Drawing.Point(225, 72);
            this.chkB11.Name = "chkB11";
            this.chkB11.Size = new System.Drawing.Size(105, 17);
            this.chkB11.TabIndex = 20;
            this.chkB11.Tag = "11";
            this.chkB11.Text = "11 - 12 PM";
            this.chkB11.UseVisualStyleBackColor = true;
            this.chkB11.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB9
            // 
            this.chkB9.AutoSize = true;
            this.chkB9.Location = new System.Drawing.Point(114, 72);
            this.chkB9.Name = "chkB9";
            this.chkB9.Size = new System.Drawing.Size(105, 17);
            this.chkB9.TabIndex = 19;
            this.chkB9.Tag = "9";
            this.chkB9.Text = "9 - 10 AM";
            this.chkB9.UseVisualStyleBackColor = true;
            this.chkB9.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB6
            // 
            this.chkB6.AutoSize = true;
            this.chkB6.Location = new System.Drawing.Point(3, 72);
            this.chkB6.Name = "chkB6";
            this.chkB6.Size = new System.Drawing.Size(105, 17);
            this.chkB6.TabIndex = 18;
            this.chkB6.Tag = "6";
            this.chkB6.Text = "06 - 07 AM";
            this.chkB6.UseVisualStyleBackColor = true;
            this.chkB6.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB21
            // 
            this.chkB21.AutoSize = true;
            this.chkB21.Location = new System.Drawing.Point(558, 49);
            this.chkB21.Name = "chkB21";
            this.chkB21.Size = new System.Drawing.Size(105, 17);
            this.chkB21.TabIndex = 17;
            this.chkB21.Tag = "21";
            this.chkB21.Text = "21 - 22 PM";
            this.chkB21.UseVisualStyleBackColor = true;
            this.chkB21.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB20
            // 
            this.chkB20.AutoSize = true;
            this.chkB20.Location = new System.Drawing.Point(447, 49);
            this.chkB20.Name = "chkB20";
            this.chkB20.Size = new System.Drawing.Size(105, 17);
            this.chkB20.TabIndex = 16;
            this.chkB20.Tag = "20";
            this.chkB20.Text = "20 - 21 PM";
            this.chkB20.UseVisualStyleBackColor = true;
            this.chkB20.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB18
            // 
            this.chkB18.AutoSize = true;
            this.chkB18.Location = new System.Drawing.Point(336, 49);
            this.chkB18.Name = "chkB18";
            this.chkB18.Size = new System.Drawing.Size(105, 17);
            this.chkB18.TabIndex = 15;
            this.chkB18.Tag = "18";
            this.chkB18.Text = "18 - 19 PM";
            this.chkB18.UseVisualStyleBackColor = true;
            this.chkB18.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB14
            // 
            this.chkB14.AutoSize = true;
            this.chkB14.Location = new System.Drawing.Point(225, 49);
            this.chkB14.Name = "chkB14";
            this.chkB14.Size = new System.Drawing.Size(105, 17);
            this.chkB14.TabIndex = 14;
            this.chkB14.Tag = "14";
            this.chkB14.Text = "14 - 15 PM";
            this.chkB14.UseVisualStyleBackColor = true;
            this.chkB14.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB13
            // 
            this.chkB13.AutoSize = true;
            this.chkB13.Location = new System.Drawing.Point(114, 49);
            this.chkB13.Name = "chkB13";
            this.chkB13.Size = new System.Drawing.Size(105, 17);
            this.chkB13.TabIndex = 13;
            this.chkB13.Tag = "13";
            this.chkB13.Text = "13 - 14 PM";
            this.chkB13.UseVisualStyleBackColor = true;
            this.chkB13.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB12
            // 
            this.chkB12.AutoSize = true;
            this.chkB12.Location = new System.Drawing.Point(3, 49);
            this.chkB12.Name = "chkB12";
            this.chkB12.Size = new System.Drawing.Size(105, 17);
            this.chkB12.TabIndex = 12;
            this.chkB12.Tag = "12";
            this.chkB12.Text = "12 - 13 PM";
            this.chkB12.UseVisualStyleBackColor = true;
            this.chkB12.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB22
            // 
            this.chkB22.AutoSize = true;
            this.chkB22.Location = new System.Drawing.Point(558, 26);
            this.chkB22.Name = "chkB22";
            this.chkB22.Size = new System.Drawing.Size(105, 17);
            this.chkB22.TabIndex = 11;
            this.chkB22.Tag = "22";
            this.chkB22.Text = "22 - 23 PM";
            this.chkB22.UseVisualStyleBackColor = true;
            this.chkB22.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB16
            // 
            this.chkB16.AutoSize = true;
            this.chkB16.Location = new System.Drawing.Point(447, 26);
            this.chkB16.Name = "chkB16";
            this.chkB16.Size = new System.Drawing.Size(105, 17);
            this.chkB16.TabIndex = 10;
            this.chkB16.Tag = "16";
            this.chkB16.Text = "16 - 17 PM";
            this.chkB16.UseVisualStyleBackColor = true;
            this.chkB16.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB2
            // 
            this.chkB2.AutoSize = true;
            this.chkB2.Location = new System.Drawing.Point(336, 26);
            this.chkB2.Name = "chkB2";
            this.chkB2.Size = new System.Drawing.Size(105, 17);
            this.chkB2.TabIndex = 9;
            this.chkB2.Tag = "2";
            this.chkB2.Text = "02 - 03 AM";
            this.chkB2.UseVisualStyleBackColor = true;
            this.chkB2.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB7
            // 
            this.chkB7.AutoSize = true;
            this.chkB7.Location = new System.Drawing.Point(225, 26);
            this.chkB7.Name = "chkB7";
            this.chkB7.Size = new System.Drawing.Size(105, 17);
            this.chkB7.TabIndex = 8;
            this.chkB7.Tag = "7";
            this.chkB7.Text = "7 - 08 AM";
            this.chkB7.UseVisualStyleBackColor = true;
            this.chkB7.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB3
            // 
            this.chkB3.AutoSize = true;
            this.chkB3.Location = new System.Drawing.Point(114, 26);
            this.chkB3.Name = "chkB3";
            this.chkB3.Size = new System.Drawing.Size(105, 17);
            this.chkB3.TabIndex = 7;
            this.chkB3.Tag = "3";
            this.chkB3.Text = "3 - 04 AM";
            this.chkB3.UseVisualStyleBackColor = true;
            this.chkB3.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB10
            // 
            this.chkB10.AutoSize = true;
            this.chkB10.Location = new System.Drawing.Point(3, 26);
            this.chkB10.Name = "chkB10";
            this.chkB10.Size = new System.Drawing.Size(105, 17);
            this.chkB10.TabIndex = 6;
            this.chkB10.Tag = "10";
            this.chkB10.Text = "10 - 11 AM";
            this.chkB10.UseVisualStyleBackColor = true;
            this.chkB10.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB15
            // 
            this.chkB15.AutoSize = true;
            this.chkB15.Location = new System.Drawing.Point(558, 3);
            this.chkB15.Name = "chkB15";
            this.chkB15.Size = new System.Drawing.Size(105, 17);
            this.chkB15.TabIndex = 5;
            this.chkB15.Tag = "15";
            this.chkB15.Text = "15 - 16 PM";
            this.chkB15.UseVisualStyleBackColor = true;
            this.chkB15.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB8
            // 
            this.chkB8.AutoSize = true;
            this.chkB8.Location = new System.Drawing.Point(447, 3);
            this.chkB8.Name = "chkB8";
            this.chkB8.Size = new System.Drawing.Size(105, 17);
            this.chkB8.TabIndex = 4;
            this.chkB8.Tag = "8";
            this.chkB8.Text = "8 - 09 AM";
            this.chkB8.UseVisualStyleBackColor = true;
            this.chkB8.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB19
            // 
            this.chkB19.AutoSize = true;
            this.chkB19.Location = new System.Drawing.Point(336, 3);
            this.chkB19.Name = "chkB19";
            this.chkB19.Size = new System.Drawing.Size(105, 17);
            this.chkB19.TabIndex = 3;
            this.chkB19.Tag = "19";
            this.chkB19.Text = "19 - 20 PM";
            this.chkB19.UseVisualStyleBackColor = true;
            this.chkB19.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB4
            // 
            this.chkB4.AutoSize = true;
            this.chkB4.Location = new System.Drawing.Point(225, 3);
            this.chkB4.Name = "chkB4";
            this.chkB4.Size = new System.Drawing.Size(105, 17);
            this.chkB4.TabIndex = 2;
            this.chkB4.Tag = "4";
            this.chkB4.Text = "4 - 05 AM";
            this.chkB4.UseVisualStyleBackColor = true;
            this.chkB4.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB1
            // 
            this.chkB1.AutoSize = true;
            this.chkB1.Location = new System.Drawing.Point(114, 3);
            this.chkB1.Name = "chkB1";
            this.chkB1.Size = new System.Drawing.Size(105, 17);
            this.chkB1.TabIndex = 1;
            this.chkB1.Tag = "1";
            this.chkB1.Text = "1 - 2 AM";
            this.chkB1.UseVisualStyleBackColor = true;
            this.chkB1.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // chkB0
            // 
            this.chkB0.AutoSize = true;
            this.chkB0.Location = new System.Drawing.Point(3, 3);
            this.chkB0.Name = "chkB0";
            this.chkB0.Size = new System.Drawing.Size(105, 17);
            this.chkB0.TabIndex = 0;
            this.chkB0.Tag = "0";
            this.chkB0.Text = "12 - 1 AM";
            this.chkB0.UseVisualStyleBackColor = true;
            this.chkB0.CheckedChanged += new System.EventHandler(this.CheckBoxes_CheckedChanged);
            // 
            // UCHours
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximumSize = new System.Drawing.Size(660, 90);
            this.MinimumSize = new System.Drawing.Size(660, 90);
            this.Name = "UCHours";
            this.Size = new System.Drawing.Size(660, 90);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
