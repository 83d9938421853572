using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NORDABEX.Logger;
using CST = NORDABEX.BE.JT.JTCst;
using NORDABEX.BE;
using NORDABEX.BE.JT;
using NORDABEX.BL.JT;

namespace NORDABEX.JT
{
    /// <summary>
    /// Owner-draw ListBox for FT8 / FT4 decodes with per-symbol colouring.
    /// </summary>
    public class UCJTListbox : ListBox
    {
        // Pixel width of one monospace character.
        // Re-measured whenever the font changes.
        private float _CharWidth_PX = 0;

        private bool _add_separator = false;

        // ── Pacing timer ──────────────────────────────────────────────────

        private System.Windows.Forms.Timer _Timer_Tick;

        private System.ComponentModel.IContainer components;

        // Decodes and separators waiting for the next timer tick.
        private readonly List<object> _Pending = new List<object>();

        public UCJTListbox()
        {
            // Runs first so MeasureCharWidth below measures the font set there.
            SetVisualStyle();

            try
            {
                DrawItem += OnDrawItem;
                MeasureCharWidth();

                _Timer_Tick = new System.Windows.Forms.Timer();
                // 250 ms limits the list to at most four batch updates a second, however fast
                // decodes arrive.
                _Timer_Tick.Interval = 250;
                _Timer_Tick.Tick += OnTick;

                var menu = new ContextMenuStrip();
                var clearMenuItem = new ToolStripMenuItem("Clear", null, OnClearMenuClick);
                menu.Items.Add(clearMenuItem);

                // Shared by both lambdas below; -1 means the menu opened over no row.
                int clickedIndex = -1;
                var openMenuItem = new ToolStripMenuItem("Open", null, (sender, args) =>
                {
                    if (clickedIndex >= 0 && clickedIndex < Items.Count)
                    {
                        if (Items[clickedIndex] is JTDecode decode)
                            DecodeDoubleClicked?.Invoke(this, decode);
                    }
                });
                // Inserted at index 0 so Open appears above Clear.
                menu.Items.Insert(0, openMenuItem);

                menu.Opening += (sender, args) =>
                {
                    // The row is captured when the menu opens, so Open acts on the row under the
                    // pointer at right-click, not on the selected row.
                    clickedIndex = IndexFromPoint(PointToClient(Cursor.Position));
                    openMenuItem.Enabled = clickedIndex >= 0
                        && clickedIndex < Items.Count
                        && Items[clickedIndex] is JTDecode;
                };

                this.ContextMenuStrip = menu;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(UCJTListbox));
            }
        }

        // ── Double-click event ────────────────────────────────────────────

        public event EventHandler<JTDecode> DecodeDoubleClicked;
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDoubleClick(e);

                int index = IndexFromPoint(e.Location);
                if (index < 0 || index >= Items.Count)
                    return;

                if (Items[index] is JTDecode decode)
                    DecodeDoubleClicked?.Invoke(this, decode);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(OnMouseDoubleClick));
            }
        }

        // ── Hover events ──────────────────────────────────────────────────
        // These events allow external code to receive notifications when the
        // mouse hovers over a decoded item, without requiring a click.

        public event EventHandler<JTDecode> DecodeHovered;
        public event EventHandler DecodeUnhovered;
        // these fields track the currently hovered index, 
        // so we can detect when the mouse moves to a new item 
        // or leaves the control entirely.

        // using −1 when no item is hovered.

        private int _HoverIndex = -1;
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            int index = IndexFromPoint(e.Location);

            // Only fire events when the hovered item changes.
            if (index == _HoverIndex)
                return;

            // Updated before any handler runs, so re-entrant handlers see the new index. Moving
            // onto empty space (index -1) or a separator fires Unhovered.
            _HoverIndex = index;

            if (index >= 0 && index < Items.Count && Items[index] is JTDecode decode)
                DecodeHovered?.Invoke(this, decode);
            else
                DecodeUnhovered?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Fire the unhover event when the mouse leaves the control.
            if (_HoverIndex != -1)
            {
                // Reset so that re-entering the same row fires Hovered again.
                _HoverIndex = -1;
                DecodeUnhovered?.Invoke(this, EventArgs.Empty);
            }
        }

        // ── MaxDecodeAge — age-based cleanup ──────────────────────────────
        //
        // Items older  than MaxDecodeAge are removed from the listbox
        // when FillData() is called. This keeps the UI fresh and prevents
        // stale decodes from accumulating after long-running sessions.
        // Default 3 minute.

        /// <summary>
        /// Maximum age of a displayed decode. Older decodes
        /// are automatically removed when data is loaded.
        /// </summary>
        [Category("Behavior")]
        [Description("Maximum age for displayed decodes. Older items are automatically removed.")]
        [Browsable(true)]
        public TimeSpan MaxDecodeAge
        {
            get => _MaxDecodeAge;
            set => _MaxDecodeAge = value;
        }

        private TimeSpan _MaxDecodeAge = TimeSpan.FromMinutes(3);

        /// <summary>
        /// Removes decodes whose ReceivedAt is older than MaxDecodeAge.
        /// Also removes orphaned JTDecodeSeparator spacers that are followed 
        /// by another spacer (which would result in double-blank rows).
        /// Called at the start of every FillData() so age-based cleanup runs at the DataSource refresh cycle.
        /// </summary>
        private void RemoveExpired()
        {
            // With the default three minutes and a current time of 12:03:00 UTC, the cutoff is
            // 12:00:00 and every decode received before that is removed. A zero age removes every
            // decode received before this call.
            DateTime cutoff = DateTime.UtcNow - _MaxDecodeAge;

            // Pass 1: Aged-out JTDecode items
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                // ReceivedAt is compared against a UTC cutoff, so it must be stored in UTC; a
                // local timestamp would shift expiry by the local offset.
                if (Items[i] is JTDecode decode && decode.ReceivedAt < cutoff)
                    Items.RemoveAt(i);
            }

            // Pass 2: Orphaned Separators (next to deleted items or double separators)
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (Items[i] is JTDecodeSeparator)
                {
                    // It's an orphan if it's the very first item,
                    // or the very last item, 
                    // or the next item is another separator.
                    bool isFirst = (i == 0);
                    bool isLast = (i == Items.Count - 1);
                    bool nextIsSep = (i + 1 < Items.Count) && (Items[i + 1] is JTDecodeSeparator);

                    if (isFirst || isLast || nextIsSep)
                        Items.RemoveAt(i);
                }
            }
        }

        // ── Data management ───────────────────────────────────────────────

        public void FillData(List<JTDecode> decodes)
        {
            // Marshal to the UI thread and skip once disposed
            if (this.InvokeRequired) { this.Invoke(new Action(() => FillData(decodes))); return; }
            // Checked after marshalling as well, because the control can be disposed while the
            // call waits to run on the UI thread.
            if (this.IsDisposed || this.Disposing) return;

            try
            {
                int topIdx = this.TopIndex;
                // Integer division counts only fully visible rows; with IntegralHeight off, a 170
                // px client and 16 px rows gives 10.
                int visibleRows = this.ClientSize.Height / this.ItemHeight;
                // Captured before RemoveExpired and the new rows change Count, so this reflects
                // where the user was looking before the update.
                bool wasAtBottom = (topIdx + visibleRows) >= this.Items.Count;

                BeginUpdate();

                RemoveExpired();

                // Add separator before incoming batch, only if something was already on screen
                if (Items.Count > 0 && decodes.Count > 0)
                    Items.Add(new JTDecodeSeparator());

                // The list holds the result of Clone, not the caller's instance.
                foreach (var d in decodes)
                    Items.Add(d.Clone());

                // Only reposition to the bottom when we were at the bottom.
                // If the user scrolled up to read, leave their position untouched.
                if (wasAtBottom)
                    this.TopIndex = this.Items.Count - visibleRows;
                else
                    this.TopIndex = topIdx;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(FillData));
            }
            finally
            {
                EndUpdate();
            }
        }

        // ── Event-driven add + tick drain ─────────────────────────────────

        /// <summary>
        /// Enqueues one decode for display on the next timer tick.
        /// Drop-in replacement for calling FillData() directly.
        /// </summary>
        public void AddItem(JTDecode decode)
        {
            // BeginInvoke returns without waiting on the UI thread, and posted calls run in order,
            // so decodes keep their arrival order.
            if (this.InvokeRequired) { this.BeginInvoke(new Action(() => AddItem(decode))); return; }
            if (this.IsDisposed || this.Disposing) return;
            _Pending.Add(decode);
            EnsureTimer();
        }

        /// <summary>
        /// Enqueues a separator row, typically at a period boundary,
        /// so the next drain tick inserts a time break into the display.
        /// </summary>
        public void AddSeparator()
        {
            if (this.InvokeRequired) { this.BeginInvoke(new Action(() => AddSeparator())); return; }
            if (this.IsDisposed || this.Disposing) return;
            _add_separator = true;
            _Pending.Add(new JTDecodeSeparator());
            EnsureTimer();
        }

        /// <summary>
        /// Starts the timer if it is not already running.
        /// Called after each enqueue so the timer only runs when there
        /// is work to do, rather than spinning continuously.
        /// </summary>
        private void EnsureTimer()
        {
            if (_Timer_Tick != null && !_Timer_Tick.Enabled)
                _Timer_Tick.Start();
        }

        /// <summary>
        /// Called on every timer tick. Drains all pending decodes into
        /// the listbox, then stops the timer if the queue is now empty.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            try
            {
                // The separator flag is tested too, so a queued period break still gets its expiry
                // pass before the timer stops.
                if (_Pending.Count == 0 && !_add_separator)
                {
                    // Nothing left in queue — stop until next AddItem()
                    _Timer_Tick.Stop();
                    return;
                }

                DrainPending();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(OnTick));
            }
        }

        /// <summary>
        /// Moves every queued decode into the listbox in a single
        /// BeginUpdate() / EndUpdate() cycle, making the operation
        /// much cheaper than individual FillData() calls per item.
        /// </summary>
        private void DrainPending()
        {
            if (_Pending.Count == 0 && !_add_separator) return;
            if (this.IsDisposed || this.Disposing) return;
            try
            {
                int topIdx = this.TopIndex;
                int visibleRows = this.ClientSize.Height / this.ItemHeight;

                // Only jump to the bottom if we were already sitting at the bottom.
                // If the user has scrolled up, leave their position untouched.
                bool wasAtBottom = (Items.Count == 0) || ((topIdx + visibleRows) >= Items.Count);

                BeginUpdate();

                // Expiry runs only when a separator has been queued, so cleanup happens once per
                // period boundary rather than on every 250 ms tick.
                if (_add_separator)
                {
                    _add_separator = false;
                    RemoveExpired();
                }

                foreach (var item in _Pending)
                {
                    if (item is JTDecodeSeparator)
                    {
                        // Guarantee a JTDecodeSeparator only appears 
                        // if the last item is NOT already one.
                        if (Items.Count > 0 && !(Items[Items.Count - 1] is JTDecodeSeparator))
                        {
                            Items.Add(item);
                        }
                    }
                    else
                    {
                        Items.Add(item);
                    }
                }
                _Pending.Clear(); // Safe to clear: AddItem/AddSeparator only touch the queue on the UI thread

                if (wasAtBottom)
                    this.TopIndex = Math.Max(0, this.Items.Count - visibleRows);
                else
                    this.TopIndex = Math.Min(topIdx, Math.Max(0, this.Items.Count - visibleRows));

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(DrainPending));
            }
            finally
            {
                EndUpdate();
            }

            // Stop timer if drain emptied the queue
            if (_Pending.Count == 0 && !_add_separator)
                _Timer_Tick.Stop();
        }

        // ── Font change — re-measure _CharWidth_PX ────────────────────────

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            MeasureCharWidth();
        }

        private void MeasureCharWidth()
        {
            // CreateGraphics needs a window handle, so calling this from the constructor creates
            // the handle early.
            using (Graphics g = this.CreateGraphics())
            {
                _CharWidth_PX = TextRenderer.MeasureText(
                    g, "0", this.Font,
                    new Size(int.MaxValue, int.MaxValue),
                    TextFormatFlags.NoPadding).Width / 10f;
            }
        }

        // ── Get the data of the currently highlighted row ─────────────────

        public JTDecode GetSelectedDecode()
        {
            return SelectedItem as JTDecode;
        }

        /// <summary>
        /// Draws the source colour tint on the left edge of the row.
        /// </summary>
        private void DrawSourceTint(Graphics g, Rectangle bounds, JTDecode d)
        {
            if (d == null || string.IsNullOrEmpty(d.SourceId)) return;

            Color? _src_color = JTSourceColorManager.GetSourceColor(d.SourceId);
            if (_src_color == null) return;

            using (var brush = new SolidBrush(_src_color.Value))
            {
                // Draw a thin 4-pixel line on the far left
                g.FillRectangle(brush, bounds.X, bounds.Y, 4, bounds.Height);
            }
        }

        // ── Owner-draw — per-symbol colouring ─────────────────────────────
        //
        // Each line is rendered as a sequence of independently coloured text
        // segments. Column boundaries are fixed character offsets into the
        // row text, so every column lines up on every row.

        // Column descriptor — stored as offset+width rather than a substring
        // so the draw pass can compute segment boundaries purely arithmetically
        // before touching any strings.

        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
                return;

            try
            {
                // Separator / non-JTDecode items
                if (Items[e.Index] is JTDecodeSeparator)
                {
                    using (var brush = new SolidBrush(this.BackColor))
                        e.Graphics.FillRectangle(brush, e.Bounds);

                    int midY = e.Bounds.Top + e.Bounds.Height / 2;

                    using (var pen = new Pen(Color.DimGray, 1)
                    { DashStyle = DashStyle.Dot })
                    {
                        e.Graphics.DrawLine(pen,
                            e.Bounds.Left + 4, midY,
                            e.Bounds.Right - 4, midY);
                    }
                    return;
                }

                JTDecode decode = Items[e.Index] as JTDecode;
                if (decode == null)
                {
                    e.DrawBackground();

                    using (var brush = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(Items[e.Index].ToString(),
                            e.Font, brush, e.Bounds);

                    e.DrawFocusRectangle();
                    return;
                }

                bool selected = (e.State & DrawItemState.Selected) != 0;
                var col = new JTDecodeColors(decode);

                // Row background
                using (var brush = new SolidBrush(
                    selected ? SystemColors.Highlight : col.RowBackColor))
                    e.Graphics.FillRectangle(brush, e.Bounds);

                // Tint i.e Origin indication on the left edge of the row
                DrawSourceTint(e.Graphics, e.Bounds, decode);

                // Colour for cells only
                var Color_Time = col.TimeForeColor;
                var Color_SNR = col.SnrForeColor;
                var Color_DeltaTime = col.DeltaTimeForeColor;
                var Color_Frequency = col.FrequencyForeColor;
                var Color_Flag0 = col.NewOneForeColor;     // indicator, e.g. New One
                var Color_Flag1 = col.NewBandForeColor;    // e.g. New Band handling
                var Color_Flag2 = col.NewEmissionTypeForeColor; // e.g. New Emission Type handling
                var Color_Mode = col.ModeForeColor;
                var Color_Text = col.MessageForeColor;
                var Color_Country_Name = col.CountryForeColor;

                var Color_Time_BG = col.TimeBackColor;
                var Color_SNR_BG = col.SnrBackColor;
                var Color_DeltaTime_BG = col.DeltaTimeBackColor;
                var Color_Frequency_BG = col.FrequencyBackColor;
                var Color_Flag0_BG = col.NewOneBackColor;
                var Color_Flag1_BG = col.NewBandBackColor;
                var Color_Flag2_BG = col.NewEmissionTypeBackColor;
                var Color_Mode_BGBG = col.ModeBackColor;
                var Color_Text_BG = col.MessageBackColor;
                var Color_Country_Name_BGBG = col.CountryBackColor;

                // Pre-fetch draw parameters.
                // Subsequent draw calls reference these directly rather
                // than re-reading Items[e.Index] on every invocation.
                var g = e.Graphics;
                var bounds = e.Bounds;

                // Full row text built once — all calls measure nothing,
                // they only slice the pre-built string.
                string rowText = decode.ToString();

                // DXCC country name displayed at the very end of each row.
                string msg1 = $" |- {decode.ParsedMessage?.CallsignCountry?.CountryName ?? string.Empty}";

                // X-coordinate advances by a fixed pixel width per character,
                // pinned to the row's left edge so spacing is pixel-identical
                // for every decode on every row.
                float x = bounds.X + 6 + (2);
                float y = bounds.Y + 1; // +1 to vertically margin the row.


                if (selected)
                {
                    // Highlighted row: a single text colour for the plain columns.
                    var hc = SystemColors.HighlightText;

                    DrawColumnSegment(g, rowText, COL_TIME, x, y, hc, Color.Transparent, e.Font);
                    DrawColumnSegment(g, rowText, COL_SNR, x, y, hc, Color.Transparent, e.Font);
                    DrawColumnSegment(g, rowText, COL_DELTATIME, x, y, hc, Color.Transparent, e.Font);
                    DrawColumnSegment(g, rowText, COL_FREQUENCY, x, y, hc, Color.Transparent, e.Font);
                    DrawColumnSegment(g, rowText, COL_MODE, x, y, hc, Color.Transparent, e.Font);
                    // The flag columns keep their own colours on a highlighted row, so the
                    // indicators stay visible when selected.
                    DrawColumnSegment(g, rowText, COL_NEW_ONE, x, y, Color_Flag0, Color_Flag0_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_NEW_BAND, x, y, Color_Flag1, Color_Flag1_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_NEW_EMISSION_TYPE, x, y, Color_Flag2, Color_Flag2_BG, e.Font);

                    DrawColumnSegment(g, rowText, COL_MESSAGE, x, y, hc, Color.Transparent, e.Font);
                    DrawSegment(g, msg1, 72, x, y, col.CountryForeColor, col.CountryBackColor, e.Font);
                }
                else
                {

                    // Per-symbol colouring pass.
                    // Each column segment is drawn with its own foreground colour.
                    DrawColumnSegment(g, rowText, COL_TIME, x, y, Color_Time, Color_Time_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_SNR, x, y, Color_SNR, Color_SNR_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_DELTATIME, x, y, Color_DeltaTime, Color_DeltaTime_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_FREQUENCY, x, y, Color_Frequency, Color_Frequency_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_MODE, x, y, Color_Mode, Color_Mode_BGBG, e.Font);
                    DrawColumnSegment(g, rowText, COL_NEW_ONE, x, y, Color_Flag0, Color_Flag0_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_NEW_BAND, x, y, Color_Flag1, Color_Flag1_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_NEW_EMISSION_TYPE, x, y, Color_Flag2, Color_Flag2_BG, e.Font);
                    DrawColumnSegment(g, rowText, COL_MESSAGE, x, y, Color_Text, Color_Text_BG, e.Font);
                    DrawSegment(g, msg1, 72, x, y, Color_Country_Name, Color_Country_Name_BGBG, e.Font);
                }

                e.DrawFocusRectangle();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(OnDrawItem));
            }
        }


        /// <summary>
        /// Slices the pre-built row string into a single column segment and
        /// delegates the actual drawing to DrawSegment.
        /// Segment boundaries are computed arithmetically from a
        /// struct — no IndexOf or destructive walk is needed.
        /// </summary>
        private void DrawColumnSegment(Graphics g, string rowText, ColumnSegment col,
            float x, float y, Color fg, Color bg, Font font)
        {
            // A row shorter than a column's start draws nothing for that column. A short row clips
            // the column: for a 50-character row, the message slice is 34..49, 16 characters.
            if (col.Start >= rowText.Length) return;
            int end = Math.Min(col.Start + col.Length, rowText.Length);
            string seg = rowText.Substring(col.Start, end - col.Start);
            DrawSegment(g, seg, col.Start, x, y, fg, bg, font);
        }

        /// <summary>
        /// Draws a single text segment at x + startCol × _CharWidth_PX,
        /// filling its background first when a visible background colour is given.
        /// </summary>
        private void DrawSegment(Graphics g, string text, int startCol,
            float x, float y, Color fg, Color bg, Font font)
        {
            // With a 7 px character width, the SNR column (start 7) lands at x + 49.
            float xPos = x + startCol * _CharWidth_PX;

            // Any zero-alpha background skips the fill, so the row background painted earlier
            // shows through.
            if (bg != Color.Transparent && bg.A > 0)
            {
                float segW = text.Length * _CharWidth_PX;
                using (var bgBrush = new SolidBrush(bg))
                    g.FillRectangle(bgBrush, xPos, y - 1, segW, this.ItemHeight);
            }

            // NoPrefix keeps '&' in messages from being treated as a mnemonic marker; NoPadding
            // starts the glyphs exactly at xPos so the columns line up.
            TextRenderer.DrawText(g, text, font,
                new Point((int)Math.Round(xPos), (int)Math.Round(y)),
                fg,
                TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);

        }

        // Cleanup
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_Timer_Tick != null)
                {
                    // Stopped before disposal so no further tick is raised; the null then makes
                    // EnsureTimer do nothing.
                    _Timer_Tick.Stop();
                    _Timer_Tick.Dispose();
                    _Timer_Tick = null;
                }
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        //Initial Setup
        private void SetVisualStyle()
        {

            this.components = new System.ComponentModel.Container();
            // OwnerDrawFixed gives every row the same ItemHeight, which the visible-row arithmetic
            // in FillData and DrainPending relies on.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.Font = new Font(CST.DEF_FONT, 9, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ItemHeight = 16;
            // With IntegralHeight off, the control can show a partial last row, which the
            // row-count division leaves out.
            this.IntegralHeight = false;
            this.BorderStyle = BorderStyle.FixedSingle;

        }

        /// <summary>
        /// Clears all rows from the listbox and discards any entries still
        /// waiting in the queue.
        /// </summary>
        private void OnClearMenuClick(object sender, EventArgs e)
        {
            // The queue and flag are cleared too, otherwise the next tick would refill the list
            // straight after Clear.
            Items.Clear();
            _Pending.Clear();
            _add_separator = false;
        }

        // ── Named column descriptors — declared once, zero allocation in draw path ──
        // Readable as:  DrawColumnSegment(g, rowText, COL_TIME, x, y, colors.TimeForeColor, colors.TimeBackColor, font);

        private readonly static ColumnSegment COL_TIME = new ColumnSegment(0, 6);
        /// <summary>
        /// Columns are separated by one blank character (time 0-5, blank 6, SNR 7-11). The three
        /// flag columns at 30, 31 and 32 follow the mode column directly, and column 33 is blank.
        /// </summary>
        private readonly static ColumnSegment COL_SNR = new ColumnSegment(7, 5);
        private readonly static ColumnSegment COL_DELTATIME = new ColumnSegment(13, 5);
        private readonly static ColumnSegment COL_FREQUENCY = new ColumnSegment(19, 6);
        private readonly static ColumnSegment COL_MODE = new ColumnSegment(26, 4);
        private readonly static ColumnSegment COL_NEW_ONE = new ColumnSegment(30, 1);
        private readonly static ColumnSegment COL_NEW_BAND = new ColumnSegment(31, 1);
        private readonly static ColumnSegment COL_NEW_EMISSION_TYPE = new ColumnSegment(32, 1);
        private readonly static ColumnSegment COL_MESSAGE = new ColumnSegment(34, 37);

        /// <summary>
        /// Lightweight descriptor for one column slice of the packed row string.
        /// A small value type keeps the draw path free of heap allocations
        /// during heavy decode periods.
        /// </summary>
        private struct ColumnSegment
        {
            public int Start;   // first character index in the row string
            public int Length;

            public ColumnSegment(int start, int length)
            {
                Start = start;
                Length = length;
            }
        }

    }
}
