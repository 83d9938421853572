using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Logger;

namespace NORDABEX.FL
{
    /// <summary>
    /// The log viewer that UCLazyLog.Designer lays out: the program's log lines (the current log file,
    /// then every line LogWriter writes), filtered by the text box and by the level buttons.
    /// </summary>
    public partial class UCLazyLog
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbFilter;
        private RichTextBox rtbMain;
        private UCLabelContainer pnlAlarmType;
        private Label lblMonitorName;
        private UCDataGrid dtgMonitorList;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lbCount;
        private ToolStripStatusLabel lbMemory;
        private ToolStripStatusLabel lbSavingAlert;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbAutoScroll;
        private ToolStripButton tsbSaveFile;
        private ToolstripCheckBoxControl tscWrap;
        private ToolstripCheckBoxControl tscGmtTime;
        private ToolTip mainTip;
        private ToolStrip tscAutoHide;
        private ToolStripButton toolStripButton1;
        private ToolStripButton tsbInfo;
        private ToolStripButton toolStripButton4;
        private ToolStripButton tsbWarn;
        private ToolStripButton tsbError;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;

        private readonly List<string> _lines = new List<string>();
        private readonly HashSet<string> _hiddenLevels = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private bool _autoScroll = true;

        public UCLazyLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The viewer holds no contacts of its own, so nothing is left unsaved when it closes.
        /// </summary>
        public bool UnsavedItems => false;

        /// <summary>
        /// Loads the current log file and follows what LogWriter writes from now on.
        /// </summary>
        public void Init()
        {
            if (!string.IsNullOrEmpty(LogWriter.CurrentLogFile) && File.Exists(LogWriter.CurrentLogFile))
            {
                using (var stream = new FileStream(LogWriter.CurrentLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null) _lines.Add(line);
                }
            }
            lblMonitorName.Text = LogWriter.CurrentLogFile;
            LogWriter.DebugLogUpdatedEvent += LogWriter_DebugLogUpdatedEvent;
            ShowLines();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            LogWriter.DebugLogUpdatedEvent -= LogWriter_DebugLogUpdatedEvent;
            base.OnHandleDestroyed(e);
        }

        private void LogWriter_DebugLogUpdatedEvent(string message, LogWriter.Level level)
        {
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke((MethodInvoker)delegate
            {
                _lines.Add(message);
                if (IsShown(message)) rtbMain.AppendText((rtbMain.TextLength > 0 ? Environment.NewLine : string.Empty) + message);
            });
        }

        /// <summary>A line shows when it holds the filter text and none of the hidden levels.</summary>
        private bool IsShown(string line)
        {
            return (tbFilter.Text.Length == 0 || line.IndexOf(tbFilter.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                   && !_hiddenLevels.Any(level => line.IndexOf(level, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private void ShowLines()
        {
            rtbMain.Text = string.Join(Environment.NewLine, _lines.Where(IsShown));
        }

        private void tbFilter_TextChanged(object sender, EventArgs e) => ShowLines();

        private void rtbMain_TextChanged(object sender, EventArgs e)
        {
            rtbMain.WordWrap = tscWrap.Checked;
            lbCount.Text = rtbMain.Lines.Length.ToString();
            lbMemory.Text = (GC.GetTotalMemory(false) / (1024 * 1024)) + "MB";
            if (_autoScroll)
            {
                rtbMain.SelectionStart = rtbMain.TextLength;
                rtbMain.ScrollToCaret();
            }
        }

        private void rtbMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking into the text stops following the end, so the line read stays in place.
            if (e.Button == MouseButtons.Left && _autoScroll) tsbAutoScroll_Click(tsbAutoScroll, EventArgs.Empty);
        }

        private void tsbAutoScroll_Click(object sender, EventArgs e)
        {
            _autoScroll = !_autoScroll;
            tsbAutoScroll.Checked = _autoScroll;
            tsbAutoScroll.ToolTipText = _autoScroll ? "AutoScroll ON" : "AutoScroll OFF";
        }

        private void tsbSaveFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Log (*.log)|*.log|Text (*.txt)|*.txt", FileName = "NORDABEX.log" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                lbSavingAlert.Visible = true;
                try { File.WriteAllText(dialog.FileName, rtbMain.Text); }
                catch (Exception ex) { LogWriter.Write(ex); }
                finally { lbSavingAlert.Visible = false; }
            }
        }

        /// <summary>Each level button shows or hides the lines of the level named in its Tag.</summary>
        private void toolStripButton_Clicled(object sender, EventArgs e)
        {
            if (!(sender is ToolStripButton button) || button.Tag == null) return;
            var level = button.Tag.ToString();
            if (!_hiddenLevels.Remove(level)) _hiddenLevels.Add(level);
            button.Checked = _hiddenLevels.Contains(level);
            ShowLines();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
