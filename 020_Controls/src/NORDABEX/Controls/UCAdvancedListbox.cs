/*
 * A Windows Forms user control that shows a scrolling, read-only list of text rows in a
 * RichTextBox, with toolbar buttons to hold updates, clear the list and save it to a text file.
 * Callers add rows through AddRow, AddRows, EmptyRow and AddText/AddTextAsync. While the hold is
 * on, rows go into a locked queue. Otherwise each row has its line breaks removed, may get a UTC
 * date/time prefix, and is appended on the UI thread (through BeginInvoke when called from another
 * thread). A running row count lets two trims work without re-parsing the text: a MaxRows cap
 * removes the oldest rows before an append, and auto-purge cuts back to AutoPurgeKeepRows once
 * AutoPurgeMaxRows is passed. AddRow, AddRows and AddText also copy rows to LogWriter at the
 * SaveOnLog level, and a double-click raises SelectedItemEvent with the clicked row's text.
 */
namespace NORDABEX.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using NORDABEX.Common;
    using NORDABEX.Framework;
    using NORDABEX.Logger;

    public class UCAdvancedListbox : NORDABEXControlBase
    {
        /// <summary>
        /// Receives the full text of the double-clicked row as shown, including any date/time
        /// prefix that FormatAndTrim added.
        /// </summary>
        public delegate void SelectedItemHandler(string line);

        private readonly Queue<string> _pendingRows = new Queue<string>(); // Stores lines while the list is on hold
        /// <summary>
        /// Backing delegate for SelectedItemEvent; it stays null until a handler is added and is
        /// invoked with ?. so having no subscribers is harmless.
        /// </summary>
        private SelectedItemHandler? _SelectedItemEvent;
        private Color _backColor = Color.FromArgb(255, 59, 59, 59);
        private bool _clean;
        private Color _foreColor = Color.FromArgb(255, 251, 140, 11);
        private bool _hold;
        /// <summary>
        /// Volatile because the add methods read it on whatever thread calls them, while the hold
        /// button and AllowLock write it on the UI thread.
        /// </summary>
        private volatile bool _isPaused;
        /// <summary>
        /// Count of rows believed to be in txtListbox, raised by each append and lowered by each
        /// removal so the trims never have to count lines; Clear resets it to 0, and
        /// EnsureInitialLineCount rebuilds it from the text when it is 0 but text exists.
        /// </summary>
        private int _lineCounter;
        private string _listboxName = string.Empty;
        /// <summary>
        /// Upper bound enforced by AutoPurgeIfNeeded before each append; 0 or a negative value
        /// means no cap.
        /// </summary>
        private int _maxRows;
        private bool _showDate;
        private bool _showTime;
        private LogWriter.Level _SaveOnLog;
        private IContainer components;
        private ToolStrip ToolbarControls;
        private ToolStripButton TSBHold;
        private ToolStripButton TSBClean;
        private TableLayoutPanel tableLayoutPanel1;
        private RichTextBox txtListbox;
        private ToolStripButton TSBSave;

        // AUTO-PURGE:
        private int _autoPurgeKeepRows = 1000;
        /// <summary>
        /// Once the row count exceeds this, AutoPurgeMaxRowsIfNeeded cuts the list down to
        /// _autoPurgeKeepRows, so with these defaults one purge drops about 9000 rows and then none
        /// until the list grows past 10000 again.
        /// </summary>
        private int _autoPurgeMaxRows = 10000;
        private bool _autoPurgeEnabled = true;

        public UCAdvancedListbox()
        {
            this.InitializeComponent();

            // Double buffering on both the text box and the control reduces flicker while rows are
            // appended and trimmed.
            ExtensionMethods.SetDoubleBuffer(this.txtListbox, true);
            this.DoubleBuffered = true;
            // With HideSelection on, the selections that the trim helpers make in order to delete
            // text are not highlighted while the box lacks focus.
            this.txtListbox.HideSelection = true;
            this.txtListbox.DetectUrls = false;
            this.txtListbox.ShortcutsEnabled = false;
            this.txtListbox.AddContextMenu();
        }

        public event SelectedItemHandler? SelectedItemEvent
        {
            add => this._SelectedItemEvent += value;
            remove => this._SelectedItemEvent -= value;
        }

        // ReSharper disable once InconsistentNaming
        private void UCAdvancedListbox_Load(object sender, EventArgs e) { }

        /// <summary>
        ///     True - adds time to AddRow, AddRows, AddText or AddTextAsync item
        ///     False - does not append time to AddRow, AddRows, AddText or AddTextAsync item
        /// </summary>
        public bool AddTimeInfo
        {
            get => this._showTime;
            set => this._showTime = value;
        }

        /// <summary>
        ///     True - adds date to AddRow, AddRows, AddText or AddTextAsync item
        ///     False - does not append date to AddRow, AddRows, AddText or AddTextAsync item
        /// </summary>
        public bool AddDateInfo
        {
            get => this._showDate;
            set => this._showDate = value;
        }

        /// <summary>
        ///     Defines the logging level that will automatically record any line added to the listbox.
        ///     Logged lines carry the ListboxName.
        ///     Setting it to LogWriter.Level.OFF
        ///     disables the automatic logging of each line added to the listbox.
        /// </summary>
        public LogWriter.Level SaveOnLog
        {
            get => this._SaveOnLog;
            set => this._SaveOnLog = value;
        }

        /// <summary>
        /// Appears in quotes in every LogWriter line written for SaveOnLog, so rows logged from
        /// several listboxes can be told apart.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string ListboxName
        {
            get => this._listboxName;
            set => this._listboxName = value;
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Color DisplayBackColor
        {
            get => this._backColor;
            // Pushes the color to the text box at once; the field's starting value matches the
            // color set in InitializeComponent.
            set
            {
                this._backColor = value;
                this.txtListbox.BackColor = this._backColor;
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Color DisplayForeColor
        {
            get => this._foreColor;
            set
            {
                this._foreColor = value;
                this.txtListbox.ForeColor = this._foreColor;
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool AllowClean
        {
            get => this._clean;
            // Only shows or hides the Clean button; Clear stays callable from code either way.
            set
            {
                this._clean = value;
                this.TSBClean.Visible = value;
                this.Refresh();
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool AllowLock
        {
            get => this._hold;
            set
            {
                this._hold = value;
                this.TSBHold.Visible = value;
                // Hiding the button also ends any hold. Unchecking it can raise CheckedChanged,
                // which flushes queued rows, and _isPaused is then cleared directly as well.
                if (!this.TSBHold.Visible)
                {
                    this.TSBHold.Checked = false;
                    this._isPaused = false;
                }

                this.Refresh();
            }
        }


        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public int MaxRows
        {
            get => this._maxRows;
            set => this._maxRows = value;
        }

        [Category("Behavior")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        public bool AutoPurgeEnabled
        {
            get => this._autoPurgeEnabled;
            set => this._autoPurgeEnabled = value;
        }

        [Category("Behavior")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(10000)]
        public int AutoPurgeMaxRows
        {
            get => this._autoPurgeMaxRows;
            set => this._autoPurgeMaxRows = value;
        }

        [Category("Behavior")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(1000)]
        public int AutoPurgeKeepRows
        {
            get => this._autoPurgeKeepRows;
            set => this._autoPurgeKeepRows = value;
        }

        public void AddRow(string message)
        {
            // Null or whitespace-only messages are dropped completely, neither shown nor logged;
            // EmptyRow is the way to add blank rows.
            if (string.IsNullOrWhiteSpace(message) || this.IsDisposed)
            {
                return;
            }

            try
            {
                if (this._isPaused)
                {
                    // The queue is also drained by FlushPending and emptied by Clear on the UI
                    // thread, so every access takes this lock.
                    lock (this._pendingRows)
                    {
                        // Timestamps are added by FormatAndTrim when a row is displayed, so a held
                        // row gets the time the hold was released, not the time AddRow was called.
                        this._pendingRows.Enqueue(message);
                    }
                }
                else
                {
                    this.AddItem(message);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs after queuing as well, so a held row is logged when it is added and
                // FlushPending later appends it without logging again. It also runs if AddItem
                // threw. A row is written only when SaveOnLog is not OFF and the logger's current
                // level is at or above SaveOnLog.
                if (LogWriter.CurrentLogLevel >= this.SaveOnLog && this.SaveOnLog != LogWriter.Level.OFF)
                {
                    LogWriter.Write($"Listbox: '{this.ListboxName}' Item Added: {message}", this.SaveOnLog);
                }
            }
        }

        /// <summary>
        /// Adds count blank rows, bypassing AddRow's whitespace filter; nothing is written to
        /// LogWriter for them.
        /// </summary>
        public void EmptyRow(int count = 1)
        {
            if (count < 1 || this.IsDisposed)
            {
                return;
            }

            try
            {
                if (this._isPaused)
                {
                    lock (this._pendingRows)
                    {
                        for (var i = 0; i < count; i++)
                        {
                            this._pendingRows.Enqueue(string.Empty);
                        }
                    }
                }
                else
                {
                    // Collected into one list so all the blank rows go in with a single AddItems
                    // update.
                    var block = new List<string>(count);
                    for (var i = 0; i < count; i++)
                    {
                        block.Add(string.Empty);
                    }

                    this.AddItems(block);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///     Adds several lines in a single update.
        ///     While the list is on hold, the lines are queued and shown once the hold is released.
        /// </summary>
        public void AddRows(List<string> rows)
        {
            // A null or empty list does nothing. Each row is handled like an AddRow message except
            // that blank rows are not filtered out.
            if (rows == null || rows.Count == 0 || this.IsDisposed)
            {
                return;
            }

            try
            {
                if (this._isPaused)
                {
                    lock (this._pendingRows)
                    {
                        foreach (var row in rows)
                        {
                            this._pendingRows.Enqueue(row);
                        }
                    }
                }
                else
                {
                    this.AddItems(rows);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Logs every row one by one, whether it was queued or shown, using the same level
                // check as AddRow.
                if (LogWriter.CurrentLogLevel >= this.SaveOnLog && this.SaveOnLog != LogWriter.Level.OFF)
                {
                    foreach (var row in rows)
                    {
                        LogWriter.Write($"Listbox: '{this.ListboxName}' Item Added: {row}", this.SaveOnLog);
                    }
                }
            }
        }

        /// <summary>
        /// Fire-and-forget: the returned task is discarded, so the caller never observes failure or
        /// cancellation.
        /// </summary>
        public void AddText(string text) => _ = this.AddTextAsync(text);

        public Task AddTextAsync(string text, CancellationToken token = default)
        {
            if (string.IsNullOrEmpty(text) || this.IsDisposed)
            {
                return Task.CompletedTask;
            }

            // Splits only on Environment.NewLine, so "a\r\n\r\nb" becomes three rows with a blank
            // one in the middle. A lone "\n" stays inside its piece, and PrepareText later removes
            // it, joining the two parts into one row.
            var lines = new List<string>(text.Split(new[] { Environment.NewLine }, StringSplitOptions.None));

            if (this._isPaused)
            {
                // While on hold, queuing and logging run on a thread-pool task; if the token is
                // already canceled, the task ends canceled and nothing is queued.
                return Task.Run(() =>
                {
                    token.ThrowIfCancellationRequested();
                    lock (this._pendingRows)
                    {
                        foreach (var line in lines)
                        {
                            this._pendingRows.Enqueue(line);
                        }
                    }

                    if (LogWriter.CurrentLogLevel >= this.SaveOnLog && this.SaveOnLog != LogWriter.Level.OFF)
                    {
                        foreach (var line in lines)
                        {
                            LogWriter.Write($"Listbox: '{this.ListboxName}' Item Added: {line}", this.SaveOnLog);
                        }
                    }
                }, token);
            }

            // RunContinuationsAsynchronously stops code awaiting this task from running inline on
            // the UI thread inside AppendLines when the result is set.
            var tcs = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            if (token.IsCancellationRequested)
            {
                return Task.FromCanceled(token);
            }

            try
            {
                // If the text box has no handle yet, the lines are dropped and a completed task is
                // returned; they are neither queued nor logged.
                if (this.txtListbox.IsDisposed || !this.txtListbox.IsHandleCreated)
                {
                    return Task.CompletedTask;
                }

                // When called off the UI thread, the returned task completes only after
                // AppendLines has run there.
                if (this.txtListbox.InvokeRequired)
                {
                    this.txtListbox.BeginInvoke(AppendLines);
                }
                else
                {
                    AppendLines();
                }
            }
            catch (Exception ex)
            {
                // Only failures in posting or starting the work land here; errors inside
                // AppendLines fault the task through its own catch.
                tcs.TrySetException(ex);
            }

            return tcs.Task;

            void AppendLines()
            {
                try
                {
                    if (this.IsDisposed || this.txtListbox.IsDisposed)
                    {
                        tcs.TrySetResult(null);
                        return;
                    }

                    // Recounting comes first, then room is made under MaxRows for the whole batch,
                    // and only then is text appended, so the cap is measured against the rows
                    // actually present.
                    this.EnsureInitialLineCount();
                    var lineCount = lines.Count;
                    this.AutoPurgeIfNeeded(lineCount);
                    var lineBuilder = new StringBuilder(lineCount * 32);

                    var hadText = this.txtListbox.TextLength > 0;
                    this.txtListbox.SuspendLayout();
                    try
                    {
                        if (hadText)
                        {
                            // The separator goes before the batch only when the box already has
                            // text, so the box never begins with a blank line and never ends with
                            // a line break; for example, existing "a" plus ["b","c"] appends "b"
                            // and "c" each preceded by a line break.
                            lineBuilder.Append(Environment.NewLine);
                        }

                        for (var i = 0; i < lineCount; i++)
                        {
                            if (i > 0)
                            {
                                lineBuilder.Append(Environment.NewLine);
                            }

                            lineBuilder.Append(this.FormatAndTrim(lines[i]));
                        }

                        this.txtListbox.AppendText(lineBuilder.ToString());
                        this._lineCounter += lineCount;
                        // Auto-purge runs after the append because it compares the new total with
                        // AutoPurgeMaxRows.
                        this.AutoPurgeMaxRowsIfNeeded();
                        // Placing the caret at the end and scrolling to it keeps the newest row in
                        // view.
                        this.txtListbox.SelectionStart = this.txtListbox.TextLength;
                        this.txtListbox.ScrollToCaret();
                    }
                    finally
                    {
                        this.txtListbox.ResumeLayout(false);
                    }

                    if (LogWriter.CurrentLogLevel >= this.SaveOnLog && this.SaveOnLog != LogWriter.Level.OFF)
                    {
                        foreach (var line in lines)
                        {
                            LogWriter.Write($"Listbox: '{this.ListboxName}' Item Added: {line}", this.SaveOnLog);
                        }
                    }

                    tcs.TrySetResult(null);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            }
        }

        /// <summary>
        /// Safe to call from any thread because ClearData is posted to the UI thread when needed.
        /// It also discards rows queued during a hold, so releasing the hold afterwards shows
        /// nothing older than the clear.
        /// </summary>
        public void Clear()
        {
            try
            {
                if (this.IsDisposed || this.txtListbox.IsDisposed)
                {
                    return;
                }

                if (this.txtListbox.InvokeRequired)
                {
                    this.txtListbox.BeginInvoke(ClearData);
                }
                else
                {
                    ClearData();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            return;

            void ClearData()
            {
                try
                {
                    this.txtListbox.Clear();
                    lock (this._pendingRows)
                    {
                        this._pendingRows.Clear();
                    }

                    // Resetting the counter keeps the MaxRows cap and auto-purge in line with the
                    // now empty box.
                    this._lineCounter = 0;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }

        /// <summary>
        /// Raised when the hold button changes state; CheckOnClick flips it on each click, and
        /// checked means on hold.
        /// </summary>
        private void TSBHold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this._isPaused = this.TSBHold.Checked;

                // When hold is released, flush all pending lines immediately.
                if (!this._isPaused)
                {
                    // Releasing the hold appends everything queued meanwhile in one batch.
                    this.FlushPending();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void TSBClean_Click(object sender, EventArgs e) => this.Clear();

        private void TSBSave_Click(object sender, EventArgs e)
        {
            // An empty list offers no dialog.
            if (this.txtListbox.TextLength == 0)
            {
                return;
            }

            try
            {
                using var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = @"txt files (*.txt)|*.txt";
                // The suggested file name carries the current UTC time. The whole box text is
                // written, including any timestamp prefixes, and the result of FwFile.WriteFile is
                // discarded.
                saveFileDialog.FileName = @"Listbox" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + @".txt";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    _ = FwFile.WriteFile(saveFileDialog.FileName, this.txtListbox.Text);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(@"Faied to write to file", ex);
            }
        }

        private void TxtListbox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Finds the row under the caret that the double-click placed. Because WordWrap is
                // off, the display line index matches the index into Lines.
                var firstCharIndex = this.txtListbox.GetFirstCharIndexOfCurrentLine();
                var lineNumber = this.txtListbox.GetLineFromCharIndex(firstCharIndex);

                var line = this.txtListbox.Lines[lineNumber];

                this._SelectedItemEvent?.Invoke(line);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Drains the whole queue under the lock into a local list, then appends outside the lock
        /// so threads adding rows are not blocked during the UI update.
        /// </summary>
        private void FlushPending()
        {
            // While the hold is on, the queue is left untouched.
            if (this._isPaused)
            {
                return;
            }

            List<string>? drained = null;
            lock (this._pendingRows)
            {
                if (this._pendingRows.Count == 0)
                {
                    return;
                }

                drained = new List<string>(this._pendingRows.Count);
                while (this._pendingRows.Count > 0)
                {
                    drained.Add(this._pendingRows.Dequeue());
                }
            }

            // Rows are not logged here; AddRow, AddRows and AddTextAsync already logged them when
            // they were queued.
            this.AddItems(drained);
        }

        /// <summary>
        ///     Appends a single line to the listbox on the UI thread.
        ///     When the push would exceed MaxRows, trims the top until there is space again.
        /// </summary>
        private void AddItem(string text)
        {
            if (this.IsDisposed || this.txtListbox.IsDisposed)
            {
                return;
            }

            // A control not yet placed on a form drops the row silently, as does one where neither
            // the control nor its form has a handle; such rows are not queued.
            var form = this.FindForm();
            if (form == null)
            {
                return;
            }

            if (!this.IsHandleCreated && !form.IsHandleCreated)
            {
                return;
            }

            // Both branches do the same work: the first posts it to the UI thread with BeginInvoke
            // so the caller does not wait, and the second runs it directly.
            if (this.txtListbox.InvokeRequired)
            {
                // Disposal is checked again inside the posted delegate because the control may be
                // disposed before it runs.
                this.txtListbox.BeginInvoke(() =>
                {
                    // ReSharper disable once AccessToDisposedClosure
                    if (this.IsDisposed || this.txtListbox.IsDisposed)
                    {
                        return;
                    }

                    this.EnsureInitialLineCount();
                    var line = this.FormatAndTrim(text);
                    // Room is made before appending. For example, with MaxRows 5 and 5 rows shown,
                    // the excess is 1, so the top row goes first, the count drops to 4 and the new
                    // row brings it back to 5.
                    this.AutoPurgeIfNeeded(1);

                    var newText = this.txtListbox.TextLength > 0;
                    this.txtListbox.SuspendLayout();
                    try
                    {
                        if (newText)
                        {
                            // The line break goes before the new row, never after, so the box has
                            // no trailing empty line.
                            this.txtListbox.AppendText(Environment.NewLine);
                        }

                        this.txtListbox.AppendText(line);

                        this._lineCounter += 1;
                        this.AutoPurgeMaxRowsIfNeeded();
                        this.txtListbox.SelectionStart = this.txtListbox.TextLength;
                        this.txtListbox.ScrollToCaret();
                    }
                    finally
                    {
                        this.txtListbox.ResumeLayout(false);
                    }
                });
            }
            else
            {
                this.EnsureInitialLineCount();
                var line = this.FormatAndTrim(text);
                this.AutoPurgeIfNeeded(1);

                var newText = this.txtListbox.TextLength > 0;
                this.txtListbox.SuspendLayout();
                try
                {
                    if (newText)
                    {
                        this.txtListbox.AppendText(Environment.NewLine);
                    }

                    this.txtListbox.AppendText(line);

                    this._lineCounter += 1;
                    this.AutoPurgeMaxRowsIfNeeded();
                    this.txtListbox.SelectionStart = this.txtListbox.TextLength;
                    this.txtListbox.ScrollToCaret();
                }
                finally
                {
                    this.txtListbox.ResumeLayout(false);
                }
            }
        }

        /// <summary>
        ///     Appends a batch of lines as a single AppendText update while applying the same
        ///     semantics as AddItem (cap at MaxRows, drop oldest-first).
        /// </summary>
        private void AddItems(List<string> items)
        {
            // Follows the same steps as AppendLines in AddTextAsync, for rows that are already
            // split, and shares its null, empty and no-handle rules with AddItem.
            if (this.IsDisposed || this.txtListbox.IsDisposed || items == null || items.Count == 0)
            {
                return;
            }

            var form = this.FindForm();
            if (form == null)
            {
                return;
            }

            if (!this.IsHandleCreated && !form.IsHandleCreated)
            {
                return;
            }

            if (this.txtListbox.InvokeRequired)
            {
                // ReSharper disable TooWideLocalVariableScope
                // ReSharper disable PossibleNullReferenceException
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                this.txtListbox.BeginInvoke(() =>
                {
                    if (this.IsDisposed || this.txtListbox.IsDisposed)
                    {
                        return;
                    }

                    this.EnsureInitialLineCount();
                    var lineCount = items.Count;
                    // The cap only removes rows already present. With MaxRows 5, 3 rows shown and
                    // a batch of 8, the excess is 6, so RemoveLinesFromStart clears the whole box
                    // and the count falls to 0; all 8 rows are then appended, giving a count of 8.
                    this.AutoPurgeIfNeeded(lineCount);
                    var lineBuilder = new StringBuilder(lineCount * 32);

                    var hadText = this.txtListbox.TextLength > 0;
                    this.txtListbox.SuspendLayout();
                    try
                    {
                        if (hadText)
                        {
                            lineBuilder.Append(Environment.NewLine);
                        }

                        for (var i = 0; i < lineCount; i++)
                        {
                            if (i > 0)
                            {
                                lineBuilder.Append(Environment.NewLine);
                            }

                            lineBuilder.Append(this.FormatAndTrim(items[i]));
                        }

                        this.txtListbox.AppendText(lineBuilder.ToString());

                        this._lineCounter += lineCount;
                        this.AutoPurgeMaxRowsIfNeeded();
                        this.txtListbox.SelectionStart = this.txtListbox.TextLength;
                        this.txtListbox.ScrollToCaret();
                    }
                    finally
                    {
                        this.txtListbox.ResumeLayout(false);
                    }
                });
#pragma warning restore CS8602 // Dereference of a possibly null reference.
            }
            else
            {
                // Same work as the posted delegate above, run directly on the calling thread.
                this.EnsureInitialLineCount();
                var lineCount = items.Count;
                this.AutoPurgeIfNeeded(lineCount);
                var lineBuilder = new StringBuilder(lineCount * 32);

                var hadText = this.txtListbox.TextLength > 0;
                this.txtListbox.SuspendLayout();
                try
                {
                    if (hadText)
                    {
                        lineBuilder.Append(Environment.NewLine);
                    }

                    for (var i = 0; i < lineCount; i++)
                    {
                        if (i > 0)
                        {
                            lineBuilder.Append(Environment.NewLine);
                        }

                        lineBuilder.Append(this.FormatAndTrim(items[i]));
                    }

                    this.txtListbox.AppendText(lineBuilder.ToString());
                    this._lineCounter += lineCount;
                    this.AutoPurgeMaxRowsIfNeeded();
                    this.txtListbox.SelectionStart = this.txtListbox.TextLength;
                    this.txtListbox.ScrollToCaret();
                }
                finally
                {
                    this.txtListbox.ResumeLayout(false);
                }
            }
        }

        /// <summary>
        /// Deletes one row by index, including its line break unless it is the last row, and lowers
        /// the counter by one. Index 0 goes through RemoveLinesFromStart, and an out-of-range index
        /// does nothing.
        /// </summary>
        private void RemoveLine(int lineIndex)
        {
            if (lineIndex == 0)
            {
                this.RemoveLinesFromStart(1);
                return;
            }

            var lines = this.txtListbox.Lines;
            if (lines == null || lineIndex < 0 || lineIndex >= lines.Length)
            {
                return;
            }

            var start = this.txtListbox.GetFirstCharIndexFromLine(lineIndex);
            // The last row has no following line start, so its range ends at TextLength.
            var end = lineIndex == lines.Length - 1
                ? this.txtListbox.TextLength
                : this.txtListbox.GetFirstCharIndexFromLine(lineIndex + 1);

            this.txtListbox.SuspendLayout();
            try
            {
                this.txtListbox.Select(start, end - start);
                this.txtListbox.SelectedText = string.Empty;
            }
            finally
            {
                this.txtListbox.ResumeLayout(false);
            }

            this._lineCounter = Math.Max(0, this._lineCounter - 1);
        }

        /// <summary>
        /// Removes every CR and LF so that one entry always occupies exactly one row, then trims
        /// trailing whitespace while keeping leading whitespace; for example, "ab\ncd  " becomes
        /// "abcd".
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string PrepareText(string? text) =>
            string.IsNullOrEmpty(text)
                ? string.Empty
                : text.Replace(Environment.NewLine, string.Empty)
                    .Replace("\r", string.Empty)
                    .Replace("\n", string.Empty)
                    .TrimEnd();

        /// <summary>
        /// Prefixes use the UTC time at display. With both flags the format is
        /// yyyyMMdd.HHmmss.ffff, with time only HHmmss.ffff, and with date only yyyyMMdd. (ending
        /// in a dot), each followed by ": ". With neither flag, the cleaned text is returned alone.
        /// </summary>
        private string FormatAndTrim(string text)
        {
            var prepared = PrepareText(text);
            if (this._showDate && this._showTime)
            {
                return DateTime.UtcNow.ToString("yyyyMMdd.HHmmss.ffff") + ": " + prepared;
            }

            if (this._showTime)
            {
                return DateTime.UtcNow.ToString("HHmmss.ffff") + ": " + prepared;
            }

            if (this._showDate)
            {
                return DateTime.UtcNow.ToString("yyyyMMdd.") + ": " + prepared;
            }

            return prepared;
        }

        /// <summary>
        /// Rebuilds the counter only when it is 0 while the box holds text, by counting '\n'
        /// characters plus one; for example, "a\nb\nc" gives 3. A counter above 0 is trusted and
        /// not checked again.
        /// </summary>
        private void EnsureInitialLineCount()
        {
            if (this._lineCounter == 0 && this.txtListbox.TextLength > 0)
            {
                var lines = 1;
                var content = this.txtListbox.Text;
                for (var i = 0; i < content.Length; i++)
                {
                    if (content[i] == '\n')
                    {
                        lines++;
                    }
                }

                this._lineCounter = Math.Max(1, lines);
            }
        }

        /// <summary>
        /// Removes the oldest rows so that, once increment rows are added, the total is at most
        /// MaxRows. For example, MaxRows 10, a count of 9 and an increment of 4 give an excess of
        /// 3.
        /// </summary>
        private void AutoPurgeIfNeeded(int increment)
        {
            if (this.MaxRows <= 0)
            {
                return;
            }

            var excess = this._lineCounter + increment - this.MaxRows;
            if (excess > 0)
            {
                this.RemoveLinesFromStart(excess);
            }
        }

        private void RemoveLinesFromStart(int lineCount)
        {
            // Cuts from the start of the text through the lineCount-th '\n'; if there are fewer
            // line breaks than that, the whole text is removed.
            if (lineCount <= 0 || this.txtListbox.TextLength == 0)
            {
                return;
            }

            // Walk at most one newline per removed row.
            // Avoids allocating the Lines array.
            var cut = 0;
            var text = this.txtListbox.Text;
            // For "a\nb\nc" and lineCount 2, the first break at index 1 sets cut to 2 and the
            // second at index 3 sets cut to 4, so "a\nb\n" is deleted and "c" remains.
            for (var i = 0; i < lineCount; i++)
            {
                var nl = text.IndexOf('\n', cut);
                if (nl < 0)
                {
                    cut = text.Length;
                    break;
                }

                cut = nl + 1;
            }

            this.txtListbox.SuspendLayout();
            try
            {
                this.txtListbox.Select(0, cut);
                this.txtListbox.SelectedText = string.Empty;
            }
            finally
            {
                this.txtListbox.ResumeLayout(false);
            }

            // The counter drops by the requested count, not by the rows actually removed, and
            // never goes below 0; if it reaches 0 while text remains, EnsureInitialLineCount
            // recounts on the next add.
            this._lineCounter = Math.Max(0, this._lineCounter - lineCount);
        }

        private void AutoPurgeMaxRowsIfNeeded()
        {
            if (!this.AutoPurgeEnabled)
            {
                return;
            }

            if (this.AutoPurgeMaxRows <= 0)
            {
                return;
            }

            // Nothing happens until the count is strictly above the threshold, so exactly
            // AutoPurgeMaxRows rows are kept as they are.
            if (this._lineCounter <= this.AutoPurgeMaxRows)
            {
                return;
            }

            // With a maximum of 10000, a keep value of 1000 and 10001 rows, 9001 rows are removed,
            // leaving 1000.
            var keepRows = Math.Max(1, Math.Min(this.AutoPurgeKeepRows, this.AutoPurgeMaxRows));
            var removeCount = this._lineCounter - keepRows;
            if (removeCount <= 0)
            {
                return;
            }

            this.RemoveLinesFromStart(removeCount);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then lets the base class dispose
            // the control and its children.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column, two-row table with the read-only, non-wrapping text box filling the
        /// top row and the toolbar at its natural height below. It also wires the hold, clean,
        /// save, double-click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToolbarControls = new ToolStrip();
            this.TSBHold = new ToolStripButton();
            this.TSBClean = new ToolStripButton();
            this.TSBSave = new ToolStripButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtListbox = new RichTextBox();
            this.ToolbarControls.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.ToolbarControls.Dock = DockStyle.Bottom;
            this.ToolbarControls.ImageScalingSize = new Size(20, 20);
            this.ToolbarControls.Items.AddRange(new ToolStripItem[]
            {
                this.TSBHold, this.TSBClean, this.TSBSave
            });
            this.ToolbarControls.Location = new Point(0, 249);
            this.ToolbarControls.Name = "ToolbarControls";
            this.ToolbarControls.Size = new Size(614, 42);
            this.ToolbarControls.TabIndex = 3;

            this.TSBHold.CheckOnClick = true;
            this.TSBHold.ForeColor = Color.Black;
            this.TSBHold.Image = (Image)Properties.Resources.PauseIcon32x32;
            this.TSBHold.ImageTransparentColor = Color.Magenta;
            this.TSBHold.Name = "TSBHold";
            this.TSBHold.Size = new Size(76, 39);
            this.TSBHold.Text = "Enable list update";
            this.TSBHold.TextImageRelation = TextImageRelation.ImageAboveText;
            this.TSBHold.CheckedChanged += this.TSBHold_CheckedChanged;

            this.TSBClean.ForeColor = Color.Black;
            this.TSBClean.Image = (Image)Properties.Resources.CleanIcon32x32;
            this.TSBClean.ImageTransparentColor = Color.Magenta;
            this.TSBClean.Name = "TSBClean";
            this.TSBClean.Size = new Size(38, 39);
            this.TSBClean.Text = @"Clean";
            this.TSBClean.TextImageRelation = TextImageRelation.ImageAboveText;
            this.TSBClean.Click += this.TSBClean_Click;

            this.TSBSave.ForeColor = Color.Black;
            this.TSBSave.Image = (Image)Properties.Resources.SaveIcon32x32;
            this.TSBSave.ImageTransparentColor = Color.Magenta;
            this.TSBSave.Name = "TSBSave";
            this.TSBSave.Size = new Size(55, 39);
            this.TSBSave.Text = @"Save";
            this.TSBSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.TSBSave.Click += this.TSBSave_Click;

            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ToolbarControls, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtListbox, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(614, 291);
            this.tableLayoutPanel1.TabIndex = 6;

            this.txtListbox.BackColor = Color.FromArgb(59, 59, 59);
            this.txtListbox.Dock = DockStyle.Fill;
            this.txtListbox.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtListbox.ForeColor = Color.FromArgb(251, 140, 11);
            this.txtListbox.Location = new Point(3, 3);
            this.txtListbox.Name = "txtListbox";
            this.txtListbox.ReadOnly = true;
            this.txtListbox.Size = new Size(608, 243);
            this.txtListbox.TabIndex = 4;
            this.txtListbox.Text = "";
            this.txtListbox.WordWrap = false;
            this.txtListbox.DoubleClick += this.TxtListbox_DoubleClick;

            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCAdvancedListbox";
            this.Size = new Size(614, 291);
            this.Load += this.UCAdvancedListbox_Load;
            this.ToolbarControls.ResumeLayout(false);
            this.ToolbarControls.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
