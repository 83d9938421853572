/*
 * Shows one decoded message as a small owner-drawn card laid out as a three-by-three grid of
 * cells. ApplyDecode turns a decode and a set of highlight switches into per-cell text and colors,
 * tooltip texts, an optional flag image and a source color, and then invalidates the control.
 * OnPaint only reads that stored state. GetCellBounds supplies the same geometry to both painting
 * and tooltip hit testing, so the drawn cells and the hover areas always match. Mouse handlers
 * raise enter, leave and double-click events that carry the stored copy of the decode, and
 * SetLocked greys the card and stops double-clicks from being forwarded.
 */
using NORDABEX.BE.JT;
using NORDABEX.BL.JT;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NORDABEX.JT
{
    /// <summary>
    /// One card per decode; callers either build a new card or reuse one through UpdateData, and
    /// they listen to the three public events.
    /// </summary>
    public class UCCallsignCard : UserControl
    {
        /// <summary>
        /// Written only by SetLocked; when true, OnPaint adds a translucent grey overlay and
        /// OnDoubleClick raises nothing.
        /// </summary>
        private bool isLocked;

        /// <summary>
        /// Makes CardMouseEnter fire once per visit; it is cleared only when OnMouseLeave finds the
        /// cursor really outside the client area.
        /// </summary>
        private bool isMouseInside;

        /// <summary>
        /// Null means no colored corner triangle is painted.
        /// </summary>
        private Color? sourceColor;

        /// <summary>
        /// When set, it is drawn in the top-right cell in place of the grid cell's background fill;
        /// ApplyDecode sets it only when CountryHighlight is on.
        /// </summary>
        private Image flagImage;

        private readonly ToolTip toolTip;

        /// <summary>
        /// The back color SetLocked restores on unlock; ApplyDecode sets it to yellow for own-call
        /// decodes and white otherwise.
        /// </summary>
        private Color normalBackColor = Color.White;

        /// <summary>
        /// Baseline background for cells and for the card when the decode involves the user's own
        /// callsign.
        /// </summary>
        private Color myCallColor = Color.Yellow;

        /// <summary>
        /// Feature switches read with GetValue and a default of false, so a missing key counts as
        /// off.
        /// </summary>
        private Dictionary<JTCardHighlightEnum, bool> highlights = new Dictionary<JTCardHighlightEnum, bool>();

        /// <summary>
        /// Copy of the last applied decode; UpdateData compares against it, and the events pass it
        /// to their handlers.
        /// </summary>
        public JTDecode CurrentDecode;

        /// <summary>
        /// Grid placement is status (row 0, column 0), new (row 1, column 0), SNR (row 2, column
        /// 0), callsign, country and message type down the middle column, then grid (row 1, column
        /// 2) and state (row 2, column 2); row 0 of column 2 is kept for the flag.
        /// </summary>
        private LabelStyle statusCell = new LabelStyle();

        private LabelStyle newCell = new LabelStyle();

        private LabelStyle snrCell = new LabelStyle();

        private LabelStyle callsignCell = new LabelStyle();

        private LabelStyle countryCell = new LabelStyle();

        private LabelStyle messageTypeCell = new LabelStyle();

        private LabelStyle gridCell = new LabelStyle();

        private LabelStyle stateCell = new LabelStyle();

        /// <summary>
        /// Per-cell tooltip texts; ApplyDecode blanks all of them before it fills any, so an empty
        /// string means that cell shows no tip.
        /// </summary>
        private string statusToolTip = string.Empty;

        private string messageToolTip = string.Empty;

        private string countryToolTip = string.Empty;

        private string stateToolTip = string.Empty;

        private string newToolTip = string.Empty;

        /// <summary>
        /// Identifies the cell the cursor is in, so SetToolTip runs only when the cursor crosses
        /// into another cell and not on every mouse move.
        /// </summary>
        private string currentToolTipKey = string.Empty;

        /// <summary>
        /// Fonts are static and shared by every card, so no card creates or disposes its own.
        /// </summary>
        private static readonly Font statusFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);

        private static readonly Font newFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);

        private static readonly Font snrFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);

        private static readonly Font callsignFont = new Font("Segoe UI", 9.75f, FontStyle.Bold);

        private static readonly Font countryFont = new Font("Segoe UI", 9f, FontStyle.Regular);

        private static readonly Font messageTypeFont = new Font("Segoe UI", 8.25f, FontStyle.Regular);

        private static readonly Font gridFont = new Font("Segoe UI", 9.75f, FontStyle.Regular);

        private static readonly Font stateFont = new Font("Segoe UI", 9.75f, FontStyle.Regular);

        /// <summary>
        /// Raised once when the pointer enters, with CurrentDecode as the argument.
        /// </summary>
        public event EventHandler<JTDecode> CardMouseEnter;

        /// <summary>
        /// Raised only when the pointer has truly left the client rectangle.
        /// </summary>
        public event EventHandler CardMouseLeave;

        /// <summary>
        /// Raised on double-click only for an unlocked card whose parsed message is valid.
        /// </summary>
        public event EventHandler<JTDecode> DecodeDoubleClicked;

        public bool IsLocked => isLocked;

        /// <summary>
        /// Builds the fixed-size card, then applies the first decode; a failure while applying is
        /// logged and the card stays blank.
        /// </summary>
        public UCCallsignCard(JTDecode decode, Dictionary<JTCardHighlightEnum, bool> highlights)
        {
            // UserPaint with Opaque means the background is never erased for us, so OnPaint must
            // fill the whole client area itself. ResizeRedraw is needed because every cell
            // rectangle is computed from the current size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, value: true);
            // At 152 by 52 the columns are 33, 70 and 49 pixels wide, and the rows are 17, 17 and
            // 18 pixels high (the last row takes the remainder).
            base.Size = new global::System.Drawing.Size(152, 52);
            base.Margin = new Padding(5, 3, 5, 3);
            base.BackColor = Color.White;
            base.Cursor = Cursors.Default;
            // Very short delays, so tips appear almost at once as the pointer moves between cells.
            toolTip = new ToolTip
            {
                AutomaticDelay = 50,
                AutoPopDelay = 5000,
                InitialDelay = 50,
                ReshowDelay = 10,
                ShowAlways = true
            };
            // A null dictionary becomes an empty one, which turns every highlight off instead of
            // throwing later in GetValue.
            this.highlights = highlights ?? new Dictionary<JTCardHighlightEnum, bool>();
            try
            {
                ApplyDecode(decode);
            }
            catch (global::System.Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "TB3@WDTUJ7M<5=>77G?P9#;%;K5]4Q+WG\\4ZE_T", "ZA90_AUVJK7", 185);
            }
        }

        /// <summary>
        /// Releases the tooltip component and drops the flag reference before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip?.Dispose();
                flagImage = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Refreshes an existing card. If the message text, received status and source id all match
        /// the stored decode, it returns before anything else happens, so new highlight switches or
        /// a different SNR alone are not applied. A null decode throws inside the try block and is
        /// only logged.
        /// </summary>
        public void UpdateData(JTDecode decode, Dictionary<JTCardHighlightEnum, bool> highlights)
        {
            try
            {
                if (CurrentDecode != null && CurrentDecode.Message == decode.Message && CurrentDecode.ParsedMessage.ReceivedStatus == decode.ParsedMessage.ReceivedStatus && CurrentDecode.SourceId == decode.SourceId)
                {
                    return;
                }
                // Highlights are replaced only on a real change, just before the decode is applied
                // with them.
                this.highlights = highlights ?? new Dictionary<JTCardHighlightEnum, bool>();
                ApplyDecode(decode);
            }
            catch (global::System.Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "TB3@WDTUJ7M<5=>77G?P9#;%;K5]4Q+WG\\4ZE_T", "ZA90_AUVJK7", 230);
            }
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-enters itself through a
        /// synchronous Invoke, so the caller blocks until the UI thread has applied the state.
        /// </summary>
        public void SetLocked(bool locked)
        {
            if (!base.InvokeRequired)
            {
                isLocked = locked;
                // Unlocking restores normalBackColor, which is yellow or white depending on the
                // last decode.
                base.BackColor = (locked ? Color.FromArgb(200, 200, 200) : normalBackColor);
                base.Cursor = (locked ? Cursors.No : Cursors.Default);
                Invalidate();
            }
            else
            {
                Invoke((global::System.Action)delegate
                {
                    SetLocked(locked);
                });
            }
        }

        /// <summary>
        /// Maps a row and column to a rectangle. Column 0 is fixed at 33 px, column 2 is fixed at
        /// 49 px and flush right, and any other column index gets the middle strip. Rows are a
        /// third of the height each, with the last row taking the leftover pixels.
        /// </summary>
        private Rectangle GetCellBounds(int row, int column)
        {
            int width = base.Width;
            int num = base.Height;
            int num2 = num / 3;
            int num3 = column switch
            {
                0 => 0,
                2 => width - 49,
                _ => 33,
            };
            int num4 = column switch
            {
                0 => 33,
                2 => 49,
                _ => width - 33 - 49,
            };
            int y = row * num2;
            // Example: at a height of 52, rows 0 and 1 are 17 px high and start at 0 and 17, while
            // row 2 starts at 34 and is 52 - 34 = 18 px high.
            int num5 = ((row != 2) ? num2 : (num - y));
            return new Rectangle(num3, y, num4, num5);
        }

        /// <summary>
        /// Draws in layers: background, the left and middle columns, then the flag or grid fill,
        /// the grid and state cells, the source triangle, and finally the lock overlay so the
        /// overlay tints everything beneath it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            using (SolidBrush solidBrush = new SolidBrush(base.BackColor))
            {
                // Required because of ControlStyles.Opaque; without it, stale pixels would show
                // through transparent cells.
                graphics.FillRectangle(solidBrush, base.ClientRectangle);
            }
            DrawCell(graphics, GetCellBounds(0, 0), statusCell, statusFont);
            DrawCell(graphics, GetCellBounds(1, 0), newCell, newFont);
            DrawCell(graphics, GetCellBounds(2, 0), snrCell, snrFont);
            DrawCell(graphics, GetCellBounds(0, 1), callsignCell, callsignFont);
            DrawCell(graphics, GetCellBounds(1, 1), countryCell, countryFont);
            DrawCell(graphics, GetCellBounds(2, 1), messageTypeCell, messageTypeFont);
            // The top-right cell has no text of its own: it shows the flag if there is one, or
            // else just the grid cell's background color.
            Rectangle rectangle = GetCellBounds(0, 2);
            if (flagImage != null)
            {
                // A 1 px inset keeps the flag off the cell edges.
                Rectangle imageBounds = new Rectangle(rectangle.X + 1, rectangle.Y + 1, rectangle.Width - 2, rectangle.Height - 2);
                DrawImageFitted(graphics, flagImage, imageBounds);
            }
            else if (gridCell.backColor != Color.Transparent)
            {
                using SolidBrush solidBrush2 = new SolidBrush(gridCell.backColor);
                graphics.FillRectangle(solidBrush2, rectangle);
            }
            DrawCell(graphics, GetCellBounds(1, 2), gridCell, gridFont);
            DrawCell(graphics, GetCellBounds(2, 2), stateCell, stateFont);
            // A 10 px right triangle in the top-right corner marks which source the decode came
            // from.
            if (sourceColor.HasValue)
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                int width = base.Width;
                Point[] points = new Point[3]
                {
                    new Point(width - 10, 0),
                    new Point(width, 0),
                    new Point(width, 10)
                };
                using (SolidBrush solidBrush3 = new SolidBrush(sourceColor.Value))
                {
                    graphics.FillPolygon(solidBrush3, points);
                }
                // Smoothing is turned off again so the lock overlay that follows is drawn without
                // antialiasing.
                graphics.SmoothingMode = SmoothingMode.Default;
            }
            if (isLocked)
            {
                // Alpha 80 of 255 lets the cell contents stay readable under the grey.
                using (SolidBrush solidBrush4 = new SolidBrush(Color.FromArgb(80, 200, 200, 200)))
                {
                    graphics.FillRectangle(solidBrush4, base.ClientRectangle);
                }
            }
        }

        /// <summary>
        /// A Transparent background is skipped so the card's own back color shows through. Text is
        /// centered both ways and cut with an ellipsis when it does not fit.
        /// </summary>
        private void DrawCell(Graphics graphics, Rectangle bounds, LabelStyle style, Font font)
        {
            if (style.backColor != Color.Transparent)
            {
                using SolidBrush solidBrush = new SolidBrush(style.backColor);
                graphics.FillRectangle(solidBrush, bounds);
            }
            if (!string.IsNullOrEmpty(style.text))
            {
                TextRenderer.DrawText(graphics, style.text, font, bounds, style.foreColor, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }

        /// <summary>
        /// Scales the image by the smaller of the two axis ratios so it keeps its aspect ratio,
        /// then centers it. Example: bounds of 47x15 and an image of 64x48 give ratios of about
        /// 0.73 and 0.3125, so the image is drawn at 20x15 with an x offset of (47 - 20) / 2 = 13.
        /// </summary>
        private void DrawImageFitted(Graphics graphics, Image image, Rectangle bounds)
        {
            if (image != null && bounds.Width > 0 && bounds.Height > 0)
            {
                float num = (float)bounds.Width / (float)image.Width;
                float num2 = (float)bounds.Height / (float)image.Height;
                float num3 = Math.Min(num, num2);
                int num4 = (int)((float)image.Width * num3);
                int num5 = (int)((float)image.Height * num3);
                int num6 = bounds.X + (bounds.Width - num4) / 2;
                int num7 = bounds.Y + (bounds.Height - num5) / 2;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, num6, num7, num4, num5);
            }
        }

        /// <summary>
        /// The isMouseInside guard stops a repeated enter from raising CardMouseEnter again while
        /// the pointer is still counted as inside.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!isMouseInside)
            {
                isMouseInside = true;
                CardMouseEnter?.Invoke(this, CurrentDecode);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // The real cursor position is checked because a leave notification can arrive while
            // the pointer is still over the card; in that case the card stays in its inside state.
            Point location = PointToClient(Cursor.Position);
            if (!base.ClientRectangle.Contains(location))
            {
                isMouseInside = false;
                // Clearing the key makes the next mouse move set the tooltip again, even over the
                // same cell.
                currentToolTipKey = string.Empty;
                CardMouseLeave?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            UpdateToolTip(e.Location);
        }

        /// <summary>
        /// Handler exceptions are caught and logged so a failing subscriber cannot break the
        /// control's message handling.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (!isLocked && CurrentDecode != null && CurrentDecode.ParsedMessage.IsValid)
            {
                try
                {
                    DecodeDoubleClicked?.Invoke(this, CurrentDecode);
                }
                catch (global::System.Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File, "TB3@WDTUJ7M<5=>77G=5M9>PZ5A5_O9.?420,\\!@ N<!;JG\\U!D^%;5", "ZA90_AUVJK7", 451);
                }
            }
        }

        /// <summary>
        /// Finds the cell under the pointer by testing five cells in a fixed order. The callsign
        /// cell shows the raw message text. The status, country, state and new cells show their own
        /// texts. The SNR, message-type, grid and flag cells fall into the empty branch and clear
        /// the tip.
        /// </summary>
        private void UpdateToolTip(Point location)
        {
            string key;
            string tip;
            if (GetCellBounds(0, 0).Contains(location))
            {
                key = "TB3@WDTUJ7M[1]";
                tip = statusToolTip;
            }
            else if (GetCellBounds(0, 1).Contains(location))
            {
                key = "TB3@WDTUJ7M[2]";
                tip = messageToolTip;
            }
            else if (GetCellBounds(1, 1).Contains(location))
            {
                key = "TB3@WDTUJ7M[3]";
                tip = countryToolTip;
            }
            else if (GetCellBounds(2, 2).Contains(location))
            {
                key = "TB3@WDTUJ7M[4]";
                tip = stateToolTip;
            }
            else if (GetCellBounds(1, 0).Contains(location))
            {
                key = "TB3@WDTUJ7M[5]";
                tip = newToolTip;
            }
            else
            {
                key = string.Empty;
                tip = string.Empty;
            }
            // SetToolTip is called only when the key changes; moving within one cell leaves the
            // shown tip alone.
            if (key != currentToolTipKey)
            {
                currentToolTipKey = key;
                if (!string.IsNullOrEmpty(tip))
                {
                    toolTip.SetToolTip(this, tip);
                }
                else
                {
                    // Passing null removes the tooltip text from the control.
                    toolTip.SetToolTip(this, null);
                }
            }
        }

        /// <summary>
        /// Rebuilds all display state from a decode. Every cell, the tooltips and the flag are
        /// reset first, so nothing from the previous decode can remain. Each field is then filled
        /// in turn, and the control is invalidated at the end. Any exception is logged, leaving
        /// whatever state had been reached so far.
        /// </summary>
        private void ApplyDecode(JTDecode decode)
        {
            try
            {
                bool myCallsign = decode.ParsedMessage.MyCallsign;
                // color is the baseline background: yellow for own-call decodes, otherwise
                // Transparent. Status, new, SNR, callsign and state cells start from it.
                Color color = (myCallsign ? myCallColor : Color.Transparent);
                statusCell.Reset(color);
                newCell.Reset(color);
                snrCell.Reset(color);
                callsignCell.Reset(color);
                callsignCell.foreColor = Color.Black;
                // default(Color) is turned into Transparent by Reset, so country, message-type and
                // grid cells always start unfilled.
                countryCell.Reset(default(Color));
                messageTypeCell.Reset(default(Color));
                gridCell.Reset(default(Color));
                stateCell.Reset(color);
                flagImage = null;
                statusToolTip = string.Empty;
                messageToolTip = string.Empty;
                countryToolTip = string.Empty;
                stateToolTip = string.Empty;
                newToolTip = string.Empty;
                // A Clone is stored rather than the caller's object; UpdateData compares against
                // it and the events hand it out.
                CurrentDecode = (JTDecode)decode.Clone();
                UpdateSourceColor(decode);
                if (myCallsign)
                {
                    base.BackColor = myCallColor;
                }
                else
                {
                    base.BackColor = Color.White;
                }
                // Stored so that unlocking later restores this color and not plain white.
                normalBackColor = base.BackColor;
                // If no primary callsign was parsed, the whole message text goes into the callsign
                // cell, and the worked-before coloring is skipped.
                if (!string.IsNullOrWhiteSpace(decode.ParsedMessage.PrimaryCallsign))
                {
                    callsignCell.text = decode.ParsedMessage.PrimaryCallsign;
                    // With the worked highlight on, each listed WorkedBeforeEnum value picks a
                    // background and text color pair from the cluster configuration. Any other
                    // value falls back to the baseline background with black text.
                    if (highlights.GetValue(JTCardHighlightEnum.CallSignWorkedHighlight, false))
                    {
                        switch (decode.ParsedMessage.WorkedBefore)
                        {
                            case WorkedBeforeEnum.WorkedBandAndModeAndConfirmationType:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedFore;
                                break;
                            case WorkedBeforeEnum.WorkedBandAndMode:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbFore;
                                break;
                            case WorkedBeforeEnum.WorkedBandAndModeOnly:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmFore;
                                break;
                            case WorkedBeforeEnum.WorkedBandAndConfirmationType:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtFore;
                                break;
                            case WorkedBeforeEnum.WorkedModeAndConfirmationType:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmFore;
                                break;
                            case WorkedBeforeEnum.WorkedFeatureOnly:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStFore;
                                break;
                            case WorkedBeforeEnum.WorkedBefore:
                                callsignCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.StationNotWorkedBack;
                                callsignCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.StationNotWorkedFore;
                                break;
                            default:
                                callsignCell.backColor = color;
                                callsignCell.foreColor = Color.Black;
                                break;
                        }
                    }
                }
                else
                {
                    callsignCell.text = decode.Message;
                }
                messageToolTip = decode.Message;
                // An invalid country leaves the country cell empty and gives it no tooltip.
                if (decode.ParsedMessage.CallsignCountry.Valid)
                {
                    countryCell.text = decode.ParsedMessage.CallsignCountry.CountryName;
                    countryToolTip = "GL\\W3NR!MH#EB$_1#@O!(O?'MGW:.R=%IBPEODD?C'+C2R5V2L7KVM*%\\(8 " + decode.ParsedMessage.CallsignCountry.Dxcc + ".K5[N!C<, BLR\\[$U<, KVC5[$V9&HL" + decode.ParsedMessage.CallsignCountry.CountryName + ((!decode.ParsedMessage.LOTWUser) ? string.Empty : "JH#ID#Z$,$SRU#9/*;*U&6BIJ`");
                    // A teal foreground marks a LOTWUser decode; any other decode gets black text.
                    if (decode.ParsedMessage.LOTWUser)
                    {
                        countryCell.foreColor = Color.FromArgb(0, 192, 192);
                    }
                    else
                    {
                        countryCell.foreColor = Color.Black;
                    }
                }
                gridCell.text = decode.ParsedMessage.GridSquare;
                stateCell.text = decode.ParsedMessage.State;
                if (!string.IsNullOrEmpty(decode.ParsedMessage.State))
                {
                    // Takes the greater of the band and mode reference statuses by enum order; on
                    // a tie, the band status is used.
                    ReferenceStatusEnum referenceStatusEnum = ((decode.ParsedMessage.WasBandStatus >= decode.ParsedMessage.WasModeStatus) ? decode.ParsedMessage.WasBandStatus : decode.ParsedMessage.WasModeStatus);
                    stateToolTip = "GL\\W3NR!MH#EB$^7%J*<6E-ZTJLE4\"&B0%.738IA3_563R-N*<6E*@`MOF![,U&0L, Y#Q<J*R&HV\"C0QC9K-9IC)EL8452(; K5]#C;[N!J*=%5X)G?T&9\"[0!I&=0 46(L-C5Z A8 H4E/U- [U&35D1=\"= &C:>3" + decode.ParsedMessage.StateName + "'U!<8@`9*O96F%,%C/KH+8*L,6D+Z0?Y5H=8RTR`JB/;S4'!JG=Y46QEMB%(O9AR%_1O#V160%B>=8F*@`B<V!Q$*\"52\"'8X38:^<3_9'E2U<0JE;OAP_\"R!?@K#Q%\\]#JU@`KF!O%'#8+E<J'=B]/1BF3Q$0[V@`/B0`[3&S*@`O+F)-!YA(ID,BD@KU6KCUF-$'.'B7@`B+QST_C(;0#_D4-9>WIV_D&_+ZW8:6[1&@^-;QEWB9@TNU, !^( MMT^!7&D^H(JRD4O*]BC$824YQL,GAUI'BC;S(S)@[8 #RHI.7\\%5?V<%H:@![O'3UK[L0\\N-0V,8/W#EPO87*<\\.3;P)A;G*+5B[@\"L\\NO<,!0D,C*!5IJ L5Y_/WI\"/![^/CU];/N(.D)92K4P+)M(E%*%H1A?!!:>^9H&T-#YUG\"E+J:UTW#MTG,!==U:Q[)W@ L`<YH\"[2-$K1C_EAS1(Y$:I$I600N_WG&N[@+5'!)#%3Q*N3?C9;%>ZG)'+L>A`J::Z!B5Z<V+E9_WQ#-9'^-=3LS;A+[1TL^I*JP%%9V.EEV6^S9H2V>:,$R-+\\-NWUKJ=U$IU\\4-[Q_0;5SP%LG)_?BA[=T7Q<UB(%%<&S_*;<4$92?M:!\"&&U@`UF3J*@(,&JO8WF:OW753O5?+L@!;2#6S;J4;&S=(^_91S0GO`[OV.-)^;A\\*)>4<;[C&O,39'D7X?[_YF:%F!J]&HQT??#@$5[G%%'W/CKB1'+C$B;JC]C75G3[;#ZAE]]=4D^5WRJ,O?!D/J_<M^!?_<+!=7MHAG!F%\">=*V:]*<P-PD+F!P >7C,JFMHMQFP%G@ZYR^PD]CTBYMR?%(2/)KIZ>AW^80]&2(((,%'X=\"[)&N2?+4HU@JH?J4P 170@`@Me.()Dd.(@`@Ej.(Hd.(@`@Ej.(Hd.(@`@Ej.(Hd.(@`@Ej.(Hd.(@`@Ee.()Lj.(d.(@`@Ej.(Dd.(@`OZ$O=@;,RBT`S2?>)XK$#&^8]:E8F(Q\\D\\\\'XYF^G4B)NM11+X>91]M)A5;Y$,-,O3.>D6>1FIRJ7G5;R1+KN7?HG_+<H;-#\\VIUMM8K?_O7TE3%Z,5X*Y\"4L*VC(/>M`" + decode.ParsedMessage.WasBandStatus + "'U![%C`8BA+.WS$[ AA=;H%9)IJC,'1&_K?/W<%@`P\"P-OC2]84*D#4C(!5RE6+D-O^%5QQ.(70B+97]3C.H7E,GV?:3!?3MP=+F4]<6U=2)2M[GL9NWU]<I474AXCH%O[)*C)@B+JKT4^('_@`WZ,`[(`Q/5WB@B0NV#;B0(5Z#I\\5V$>%\"+T[W?/8$I5:=AMG&O`3/.B0'<!_@:0I=M>[G+Q%1,%[>?U9VR3'&OZ)*U*2Q.8P#D6</$A`TP$:%%&6@H&P#F1[3DP!@?BNE?@`WR>BKUT'V:(%(Z3J'E)AQ;$;-M[WY4HLKXS#Y)6B/D@7A\\Z=:$&<_,^AP'Z7J:$GARJN2Y<K;!;%:NZ(^]3:<A(`M4WN<H(%1`XB'M=%>JQ<J+SZ)Z4IS<X]GP!_YS7@`(>+XGO@MV[]MTI/?XB<`)`@S7.FZ_VYJTK1&RZWQ^//Q7O^VK,T=ZR;F(94F]%J_0G_:H*`E''_?PX7?@`^KA_@`V+DPTKJW\\\\E.[Y'W_`K'@!JVW&!XU2\"G=4>3RWYC9MN/=OE`D?A/E,$=##UN9Z0M33/:Z]H7;_K2KXS]-_IN0'U,8+DKI@B.WZ;E>L*]C)+%.QJ-03MG1K)]$)CJ-^JJL]ML]T,+R$']R9+_G<U>^*SB=P>=]KW^`0D_?%LL4!@RXP(F35+YFAHNA\\(:-3IPJ`4]7F%D+J?<WG#SM+-[VRI>'70_&-O<@`N]+'(&2S]5+TUJ?@V';:]M4H-?-556)@,).I`4>H'O9H!FO&6K;R<QW=%^@T[(<L\"?!+$=O%HSH-+)V]#L@!15WQ!\\E[!@MO-U#N`3-:KR@`PO>)IC,%`NVQ(FN&/U(@\\H0^4[!6V\"YD*PH<#@VA%<N_\"OV=20ZY[RJWM8#8BL]LJ)MD8IQE5J7T;O7\"4G\"1R5N]K![$G5CWX6Y5A89AT/\"CM?F[B?K#:H.U!V@`0>\"D_(14K/HZV_<$<5:8?KG/$W81Z]4\"LAXW'-2U[:IK,2]U<U,P$7I:NC87:O>9E,.GA-]C?_\\$X9U><F/U:%]<3#8R5;,[!D_KGK%?VZY4L<R]3\"VGH;\\(Y2VP1M].SHX%\\&A6I!PA_XFZ" + decode.ParsedMessage.WasModeStatus;
                    // NotWorked gets an orange background. Confirmed and Worked change only the
                    // text color. Any other status keeps the baseline colors.
                    switch (referenceStatusEnum)
                    {
                        case ReferenceStatusEnum.NotWorked:
                            stateCell.backColor = Color.Orange;
                            stateCell.foreColor = SystemColors.ControlText;
                            break;
                        case ReferenceStatusEnum.Confirmed:
                            stateCell.foreColor = Color.LightGreen;
                            break;
                        case ReferenceStatusEnum.Worked:
                            stateCell.foreColor = Color.Green;
                            break;
                    }
                }

                // Only these three received statuses put anything in the status cell; every other
                // status leaves it blank with the baseline background.
                switch (decode.ParsedMessage.ReceivedStatus)
                {
                    case ReceivedStatusEnum.NewOneWorkedBandMode:
                        // The CountryNotWorked colors are used only when the band and mode
                        // statuses are both NewOneWorkedBandMode too; otherwise the Bm color
                        // variant is used with the same label.
                        if (decode.ParsedMessage.ReceivedStatusBand == ReceivedStatusEnum.NewOneWorkedBandMode && decode.ParsedMessage.ReceivedStatusMode == ReceivedStatusEnum.NewOneWorkedBandMode)
                        {
                            statusCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack;
                            statusCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore;
                            statusCell.text = "< $0#I>\"<O>AE<.5I<QB8I7#!)&B<%5+V";
                        }
                        else
                        {
                            statusCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                            statusCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                            statusCell.text = "< $0#I>\"<O>AE<.5I<QB8I7#!)&B<%5+V";
                        }
                        break;
                    case ReceivedStatusEnum.NewOneWorkedMode:
                        statusCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                        statusCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                        statusCell.text = "< $0#I>#<G?-<A,ME5G%-+N/&F+U,+J!\"L#%*T1'";
                        break;
                    case ReceivedStatusEnum.NotNewOneWorkedBandModeNeedConfirmation:
                        // Here the background is tied to own-call status instead of a config
                        // color, and only the text turns light green.
                        statusCell.backColor = (myCallsign ? Color.Yellow : Color.Transparent);
                        statusCell.foreColor = Color.LightGreen;
                        statusCell.text = "< $0#H>'/H_6E46D+Q<,E=5I!<QE,(C#=B$&$D4'";
                        break;
                }

                // The status tooltip starts with the band and emission type, then gets one
                // fragment for each confirmation entry.
                string text = decode.ParsedMessage.Band + "&\\O^$#%\\M?X(61% " + decode.ParsedMessage.Mode.EmissionType + "'";
                foreach (KeyValuePair<ConfirmationTypeEnum, ReceivedStatusEnum> confirmation in decode.ParsedMessage.Confirmations)
                {
                    text = text + confirmation.Key + " 1M9% " + confirmation.Value + "%(";
                }
                // Strips surrounding whitespace and any trailing '|' characters from the built
                // string.
                statusToolTip = text.Trim().TrimEnd('|');

                string text2 = string.Empty;
                // NewOne takes precedence. NewMode is checked only inside the NewBand or
                // NewEmissionType branch, so a decode that is new only by mode leaves the new cell
                // and its tooltip empty.
                if (decode.ParsedMessage.NewOne)
                {
                    newCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack;
                    newCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore;
                    newCell.text = "BC3Ym<K6IF>LU<OQ8*[`";
                    text2 = "F&47J-‾!J*=D7Y*Q8NI8_L6E.GL72)Y*D*]K9,GA";
                }
                else if (decode.ParsedMessage.NewBand || decode.ParsedMessage.NewEmissionType)
                {
                    newCell.backColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack;
                    newCell.foreColor = ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore;
                    if (decode.ParsedMessage.NewBand)
                    {
                        newCell.text = "N^9‾ZP`";
                        text2 += "BY4FMN8=BLR\"P68D67VNF#!D";
                    }
                    if (decode.ParsedMessage.NewEmissionType)
                    {
                        // The text is appended, so a decode that is new in both band and emission
                        // type shows both labels in one cell.
                        newCell.text += "ILW=QP`";
                        // The separator is inserted only when text2 already holds an earlier
                        // fragment.
                        text2 = text2 + ((text2.Length > 0) ? "&O66P#O5V$GE" : string.Empty) + "9?[=FBY#M!}@*%BS`";
                    }
                    if (decode.ParsedMessage.NewMode)
                    {
                        text2 = text2 + ((text2.Length > 0) ? "&O66P#O5V$GE" : string.Empty) + "N;[*Q-_<B^{FST\"QD+F^;)" + decode.ParsedMessage.Mode.RadioModeName;
                    }
                }
                newToolTip = text2.Trim();
                // With the message-type highlight on, every CQ variant gets a light green
                // background; any other type keeps the own-call yellow or Transparent.
                if (highlights.GetValue(JTCardHighlightEnum.MessageTypeHighlight, false))
                {
                    bool flag = decode.ParsedMessage.MessageType == JTMessageType.CQ || decode.ParsedMessage.MessageType == JTMessageType.CQ_WITH_MODIFIER || decode.ParsedMessage.MessageType == JTMessageType.CQ_WITHOUT_MODIFIER;
                    messageTypeCell.backColor = (flag ? Color.FromArgb(209, 247, 198) : (myCallsign ? Color.Yellow : Color.Transparent));
                }
                else
                {
                    messageTypeCell.backColor = (myCallsign ? Color.Yellow : Color.Transparent);
                }
                // With CountryHighlight off, flagImage stays null from the reset, and OnPaint
                // falls back to the grid cell's fill.
                if (highlights.GetValue(JTCardHighlightEnum.CountryHighlight, false))
                {
                    flagImage = ProgramStorage.GetFlag(decode.ParsedMessage.CallsignCountry.Dxcc, true);
                }
                // Each known message type gets a fixed label. CQ_WITH_MODIFIER shows the parsed
                // modifier itself, SIGNOFF takes its label from StringTable, and unknown types get
                // a fallback label.
                switch (decode.ParsedMessage.MessageType)
                {
                    case JTMessageType.CQ:
                        messageTypeCell.text = "< %<X#Q??&Z\"@`";
                        break;
                    case JTMessageType.CQ_WITH_MODIFIER:
                        messageTypeCell.text = decode.ParsedMessage.CqModifier;
                        break;
                    case JTMessageType.DIRECTED_CALL:
                        messageTypeCell.text = "6+Q<VOQ= 9P$\"*,_`";
                        break;
                    case JTMessageType.CALL_WITHOUT_TYPE:
                        messageTypeCell.text = "N$R<O3-8-<3`";
                        break;
                    case JTMessageType.REPORT:
                        messageTypeCell.text = "]+L????Z!Q<O";
                        break;
                    case JTMessageType.CONFIRMATION_REPORT:
                        messageTypeCell.text = "`9;Y<*R)>*[[`";
                        break;
                    case JTMessageType.CALL_WITH_QTH:
                        messageTypeCell.text = "KK)9*27C9B\"#$^;'`";
                        break;
                    case JTMessageType.SIGNOFF:
                        messageTypeCell.text = StringTable.Get(-898936993);
                        break;
                    case JTMessageType.CQ_WITHOUT_MODIFIER:
                        messageTypeCell.text = "SR0Z174H!Q< # |\".$`";
                        break;
                    case JTMessageType.DIRECTED_CQ:
                        messageTypeCell.text = "]'9E<(|)0]?L5;_^N\" `";
                        break;
                    default:
                        messageTypeCell.text = "?L39`";
                        break;
                }
                // SNR text colors: 0 and above is green, -1 to -10 is black, -11 to -18 is dark
                // orange, and anything lower is grey. For example, -15 fails the first two tests
                // and passes the third, so it is shown in dark orange.
                snrCell.text = decode.Snr + " )9B\\%+Bg8<#;/9F.[/$8b";
                if (decode.Snr >= 0)
                {
                    snrCell.foreColor = Color.Green;
                }
                else if (decode.Snr >= -10)
                {
                    snrCell.foreColor = Color.Black;
                }
                else if (decode.Snr >= -18)
                {
                    snrCell.foreColor = Color.DarkOrange;
                }
                else
                {
                    snrCell.foreColor = Color.Gray;
                }
                // OnPaint draws only from the stored fields, so a repaint has to be requested
                // after they change.
                Invalidate();
            }
            catch (global::System.Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "?L%C;*8C-!PK=RQ7M]QJ5O45H;I5]4Q+WG\\4ZE_T", "ZA90_AUVJK7", 793);
            }
        }

        /// <summary>
        /// A null decode or an empty SourceId clears the triangle. If the color lookup throws, the
        /// previous sourceColor is kept and the error is logged.
        /// </summary>
        private void UpdateSourceColor(JTDecode decode)
        {
            try
            {
                Color? color;
                if (decode != null && !string.IsNullOrEmpty(decode.SourceId))
                {
                    color = JTSourceColorManager.GetSourceColor(decode.SourceId);
                }
                else
                {
                    color = null;
                }
                sourceColor = color;
            }
            catch (global::System.Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "^H+M<%=E]RU.F!TMR-^PC\"19A3(_!#\\SHD$R?,Q+UZ;725CIB.G+19'F9=N6]4Q+WG\\4ZE_T", "ZA90_AUVJK7", 817);
            }
        }

        /// <summary>
        /// Sets a white background and a control name between SuspendLayout and ResumeLayout,
        /// without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            base.BackColor = Color.White;
            base.Name = "]7%L;Y$/%@!#V%N3T'BNI]+WXJ3M)&L7&&X>*&9T7>F]>KE>WD+W^X#Q?5'';/I9^%S5&X(,5UI";
            ResumeLayout(performLayout: false);
        }

        /// <summary>
        /// Mutable text and color holder for one cell; ApplyDecode writes its fields directly, and
        /// DrawCell reads them.
        /// </summary>
        private sealed class LabelStyle
        {
            public string text = string.Empty;

            public Color backColor = Color.Transparent;

            public Color foreColor = SystemColors.ControlText;

            public void Reset(Color background)
            {
                text = string.Empty;
                // An empty color (default(Color)) is stored as Transparent, which DrawCell treats
                // as "do not fill"; any other color is kept as given.
                backColor = (background == default(Color)) ? Color.Transparent : background;
                foreColor = SystemColors.ControlText;
            }
        }
    }
}
