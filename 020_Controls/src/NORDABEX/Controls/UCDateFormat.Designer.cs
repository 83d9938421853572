using System.ComponentModel;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    partial class UCDateFormat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            lblSeparator = new Label();
            cmbSeparator = new ComboBox();
            cmbDay = new ComboBox();
            cmbMonth = new ComboBox();
            cmbYear = new ComboBox();
            picValid = new PictureBox();
            ((ISupportInitialize)picValid).BeginInit();
            SuspendLayout();
            // 
            // lblSeparator
            // 
            lblSeparator.AutoSize = true;
            lblSeparator.Location = new System.Drawing.Point(130, 3);
            lblSeparator.Margin = new Padding(0);
            lblSeparator.Name = "lblSeparator";
            lblSeparator.Size = new System.Drawing.Size(11, 14);
            lblSeparator.TabIndex = 62;
            lblSeparator.Text = "/";
            // 
            // cmbSeparator
            // 
            cmbSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSeparator.FormattingEnabled = true;
            cmbSeparator.Items.AddRange(new object[] { R_String.Month, R_String.MM, "/", R_String.DD });
            cmbSeparator.Location = new System.Drawing.Point(48, 0);
            cmbSeparator.Margin = new Padding(0);
            cmbSeparator.Name = "cmbSeparator";
            cmbSeparator.Size = new System.Drawing.Size(34, 22);
            cmbSeparator.TabIndex = 1;
            cmbSeparator.SelectedIndexChanged += OnValueChanged;
            // 
            // cmbDay
            // 
            cmbDay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDay.FormattingEnabled = true;
            cmbDay.Items.AddRange(new object[] { R_String.Year, R_String.YYYY, R_String.Month, R_String.Day });
            cmbDay.Location = new System.Drawing.Point(143, 0);
            cmbDay.Margin = new Padding(0);
            cmbDay.Name = "cmbDay";
            cmbDay.Size = new System.Drawing.Size(48, 22);
            cmbDay.TabIndex = 3;
            cmbDay.SelectedIndexChanged += OnValueChanged;
            // 
            // cmbMonth
            // 
            cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonth.FormattingEnabled = true;
            cmbMonth.Items.AddRange(new object[] { R_String.Year, R_String.YYYY, R_String.Month, R_String.Day });
            cmbMonth.Location = new System.Drawing.Point(82, 0);
            cmbMonth.Margin = new Padding(0);
            cmbMonth.Name = "cmbMonth";
            cmbMonth.Size = new System.Drawing.Size(48, 22);
            cmbMonth.TabIndex = 2;
            cmbMonth.SelectedIndexChanged += OnValueChanged;
            // 
            // cmbYear
            // 
            cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbYear.FormattingEnabled = true;
            cmbYear.Items.AddRange(new object[] { R_String.Year, R_String.YYYY, R_String.Month, R_String.Day });
            cmbYear.Location = new System.Drawing.Point(0, 0);
            cmbYear.Margin = new Padding(0);
            cmbYear.Name = "cmbYear";
            cmbYear.Size = new System.Drawing.Size(48, 22);
            cmbYear.TabIndex = 0;
            cmbYear.SelectedIndexChanged += OnValueChanged;
            // 
            // picValid
            // 
            picValid.Image = R_Image.tick();
            picValid.Location = new System.Drawing.Point(194, 3);
            picValid.Name = "picValid";
            picValid.Size = new System.Drawing.Size(16, 16);
            picValid.TabIndex = 63;
            picValid.TabStop = false;
            // 
            // UCDateFormat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(picValid);
            Controls.Add(lblSeparator);
            Controls.Add(cmbSeparator);
            Controls.Add(cmbDay);
            Controls.Add(cmbMonth);
            Controls.Add(cmbYear);
            MaximumSize = new System.Drawing.Size(213, 22);
            MinimumSize = new System.Drawing.Size(213, 22);
            Name = "UCDateFormat";
            Size = new System.Drawing.Size(213, 22);
            Load += OnLoad;
            ((ISupportInitialize)picValid).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion Component Designer generated code

        private Label lblSeparator;
        private ComboBox cmbSeparator;
        private ComboBox cmbDay;
        private ComboBox cmbMonth;
        private ComboBox cmbYear;
        private PictureBox picValid;
    }
}
