
namespace NORDABEX.Controls.ContestControl
{
    partial class UCContest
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numUDExchangeNumber = new System.Windows.Forms.NumericUpDown();
            this.txtSent = new UCText();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.txtReceived = new UCText();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numUDExchangeNumber)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // numUDExchangeNumber
            // 
            this.numUDExchangeNumber.BackColor = System.Drawing.Color.Green;
            this.numUDExchangeNumber.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUDExchangeNumber.ForeColor = System.Drawing.Color.White;
            this.numUDExchangeNumber.Location = new System.Drawing.Point(82, 0);
            this.numUDExchangeNumber.Margin = new System.Windows.Forms.Padding(0);
            this.numUDExchangeNumber.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUDExchangeNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUDExchangeNumber.Name = "numUDExchangeNumber";
            this.numUDExchangeNumber.ReadOnly = true;
            this.numUDExchangeNumber.Size = new System.Drawing.Size(76, 22);
            this.numUDExchangeNumber.TabIndex = 1;
            this.numUDExchangeNumber.TabStop = false;
            this.numUDExchangeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUDExchangeNumber.ThousandsSeparator = true;
            this.numUDExchangeNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtSent
            // 
            this.txtSent.AllowedCharacters = string.Empty;
            this.txtSent.BackColor = System.Drawing.Color.LightGreen;
            this.txtSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSent.Location = new System.Drawing.Point(158, 0);
            this.txtSent.Margin = new System.Windows.Forms.Padding(0);
            this.txtSent.MaximumSize = new System.Drawing.Size(349, 22);
            this.txtSent.MinimumSize = new System.Drawing.Size(50, 22);
            this.txtSent.Name = "txtSent";
            this.txtSent.Required = false;
            this.txtSent.Size = new System.Drawing.Size(82, 22);
            this.txtSent.TabIndex = 2;
            this.txtSent.Watermark = string.Empty;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.txtReceived, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.txtSent, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.numUDExchangeNumber, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(240, 22);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // txtReceived
            // 
            this.txtReceived.AllowedCharacters = string.Empty;
            this.txtReceived.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceived.Location = new System.Drawing.Point(0, 0);
            this.txtReceived.Margin = new System.Windows.Forms.Padding(0);
            this.txtReceived.MaximumSize = new System.Drawing.Size(349, 22);
            this.txtReceived.MinimumSize = new System.Drawing.Size(50, 22);
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.Required = false;
            this.txtReceived.Size = new System.Drawing.Size(82, 22);
            this.txtReceived.TabIndex = 0;
            this.txtReceived.Watermark = string.Empty;
            // 
            // UCContest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximumSize = new System.Drawing.Size(300, 22);
            this.MinimumSize = new System.Drawing.Size(240, 22);
            this.Name = "UCContest";
            this.Size = new System.Drawing.Size(240, 22);
            this.Load += new System.EventHandler(this.UCContest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numUDExchangeNumber)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.NumericUpDown numUDExchangeNumber;
        private UCText txtSent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private UCText txtReceived;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
