/*
 * Shows a live feed of debug log messages and lets the user write a note to the bug file. On load,
 * the form subscribes to LogWriter's debug-log event, and it unsubscribes when closing. Each
 * message becomes one row in a list box capped at 500 rows. The OK button writes the user's
 * trimmed text at WARN level between two identical marker lines, then clears the text box. Because
 * the button's DialogResult is OK, it also closes the form when the form is shown with ShowDialog.
 */
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    /// <summary>
    /// The base form saves the window position and sets the statistic flag on close, using
    /// StatisticId 59 assigned in InitializeComponent.
    /// </summary>
    public class LogViewerForm : NORDABEXFormBase
    {
        private System.ComponentModel.IContainer components;
        private UCAdvancedListbox ucDebugInfo;
        private Button btnOk;
        private Label lblWarning;
        private UCText ucText;
        private TableLayoutPanel tableLayoutPanelMaster;

        public LogViewerForm()
        {
            InitializeComponent();
        }

        private void LogViewerForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The event is static, so LogWriter keeps a reference to this form until
                // FormClosing removes the handler; the two lines must stay paired.
                LogWriter.DebugLogUpdatedEvent += LogWriter_DebugLogUpdatedEvent;
                // Replaces the title assigned in InitializeComponent once the form loads.
                Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051485);
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc, LogWriter.LogTarget.BUGFILE, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051514), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051489), 28);
            }
        }
        private void LogViewerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this, later messages would still be sent to the list box of a closed form.
            LogWriter.DebugLogUpdatedEvent -= LogWriter_DebugLogUpdatedEvent;
        }
        private void LogWriter_DebugLogUpdatedEvent(string message, LogWriter.Level level)
        {
            try
            {
                // Each row is built as UTC time, a separator, the level name, a separator and the
                // message text.
                ucDebugInfo.AddRow(DateTime.UtcNow.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051563)) + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104028728) + level.ToString() + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051872) + message);
            }
            catch (Exception exc)
            {
                // Failures are logged rather than thrown back into the code that raised the log
                // event.
                LogWriter.Write(exc, LogWriter.LogTarget.BUGFILE, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051861), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051489), 55);
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The same marker line is written before and after the note, so the note appears
                // as a bracketed block in the bug file.
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051888), LogWriter.Level.WARN, false, string.Empty, LogWriter.LogTarget.BUGFILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051938), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051489), 68);
                LogWriter.Write(ucText.Text.Trim(), LogWriter.Level.WARN, false, string.Empty, LogWriter.LogTarget.BUGFILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051938), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051489), 69);
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051888), LogWriter.Level.WARN, false, string.Empty, LogWriter.LogTarget.BUGFILE,
                    dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051938), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051489), 70);
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc, LogWriter.LogTarget.BUGFILE, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051938), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051489), 74);
            }
            finally
            {
                // Runs in finally, so the text box is emptied even when a write fails.
                ucText.Text = string.Empty;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container exists only if components were added, so it is checked for
            // null before disposal.
            if (disposing && components != null)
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LogViewerForm));
            ucDebugInfo = new UCAdvancedListbox();
            btnOk = new Button();
            lblWarning = new Label();
            ucText = new UCText();
            tableLayoutPanelMaster = new TableLayoutPanel();
            tableLayoutPanelMaster.SuspendLayout();
            SuspendLayout();
            // 
            // ucDebugInfo
            // 
            ucDebugInfo.AddDateInfo = false;
            ucDebugInfo.AddTimeInfo = false;
            ucDebugInfo.AllowClean = true;
            ucDebugInfo.AllowLock = true;
            tableLayoutPanelMaster.SetColumnSpan(ucDebugInfo, 3);
            ucDebugInfo.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            ucDebugInfo.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            ucDebugInfo.Dock = DockStyle.Fill;
            ucDebugInfo.Font = new System.Drawing.Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032076), 9F);
            ucDebugInfo.ListboxName = string.Empty;
            ucDebugInfo.Location = new System.Drawing.Point(4, 3);
            ucDebugInfo.Margin = new Padding(4, 3, 4, 3);
            ucDebugInfo.MaxRows = 500;
            ucDebugInfo.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051729);
            ucDebugInfo.SaveOnLog = LogWriter.Level.OFF;
            ucDebugInfo.Size = new System.Drawing.Size(637, 236);
            ucDebugInfo.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Left;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(578, 245);
            btnOk.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051718);
            btnOk.Size = new System.Drawing.Size(64, 27);
            btnOk.TabIndex = 2;
            btnOk.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051763);
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // lblWarning
            // 
            lblWarning.Anchor = AnchorStyles.Left;
            lblWarning.AutoSize = true;
            lblWarning.Location = new System.Drawing.Point(3, 251);
            lblWarning.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104034126);
            lblWarning.Size = new System.Drawing.Size(184, 14);
            lblWarning.TabIndex = 1;
            lblWarning.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051754);
            // 
            // ucText
            // 
            ucText.AllowedCharacters = string.Empty;
            ucText.BackColor = System.Drawing.SystemColors.Window;
            ucText.Dock = DockStyle.Fill;
            ucText.ForeColor = System.Drawing.SystemColors.WindowText;
            ucText.Location = new System.Drawing.Point(193, 245);
            ucText.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051777);
            ucText.Required = false;
            ucText.Size = new System.Drawing.Size(379, 22);
            ucText.TabIndex = 2;
            ucText.Watermark = string.Empty;
            // 
            // tableLayoutPanelMaster
            // 
            tableLayoutPanelMaster.ColumnCount = 3;
            tableLayoutPanelMaster.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMaster.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelMaster.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMaster.Controls.Add(btnOk, 2, 1);
            tableLayoutPanelMaster.Controls.Add(ucDebugInfo, 0, 0);
            tableLayoutPanelMaster.Controls.Add(ucText, 1, 1);
            tableLayoutPanelMaster.Controls.Add(lblWarning, 0, 1);
            tableLayoutPanelMaster.Dock = DockStyle.Fill;
            tableLayoutPanelMaster.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelMaster.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104031223);
            tableLayoutPanelMaster.RowCount = 2;
            tableLayoutPanelMaster.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelMaster.RowStyles.Add(new RowStyle());
            tableLayoutPanelMaster.Size = new System.Drawing.Size(645, 275);
            tableLayoutPanelMaster.TabIndex = 2;
            // 
            // LogViewerForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(645, 275);
            Controls.Add(tableLayoutPanelMaster);
            Font = new System.Drawing.Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032076), 9F);
            Icon = ((System.Drawing.Icon)(resources.GetObject(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032071))));
            Margin = new Padding(4, 3, 4, 3);
            Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104051819);
            StatisticId = 59;
            Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104052127);
            FormClosing += LogViewerForm_FormClosing;
            Load += LogViewerForm_Load;
            tableLayoutPanelMaster.ResumeLayout(false);
            tableLayoutPanelMaster.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
