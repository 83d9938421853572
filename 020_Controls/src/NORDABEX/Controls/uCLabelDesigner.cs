/*
 * Provides a WinForms editor for label layouts: a list of LabelField objects placed in millimetres
 * on a label of a given width and height, drawn on a zoomable canvas, listed in a tree grouped by
 * category and edited through a property panel. Callers set the allowed field types, then call
 * Initialize to fill the type and font lists, then SetFields to load a layout. The Fields property
 * returns that same list, which the editor changes in place. Mouse handlers turn pixel movement
 * into millimetres through the zoom factor, keep fields inside the margins, snap them to nearby
 * edges and round them to 0.5 mm on release. The _suppressEvents flag, shared by the tree rebuild,
 * the panel refresh and the edit handlers, stops control changes made by code from being written
 * back into the selected field.
 */
using NORDABEX.BE.Labels;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    /// <summary>
    /// All editor state lives in the instance fields below, and the child controls are created by
    /// InitializeComponent near the end of the class.
    /// </summary>
    public class UCLabelDesigner : NORDABEXControlBase
    {
        public UCLabelDesigner()
        {
            // Must run before the next line, because _canvasPanel only exists once
            // InitializeComponent has created it.
            InitializeComponent();
            // The canvas is repainted on every mouse move during a drag, so painting into an
            // off-screen buffer avoids visible flicker.
            EnableDoubleBufferingNORDABEX(_canvasPanel);
        }

        /// <summary>
        /// Records which mouse gesture is in progress on the canvas; None means mouse moves only
        /// update the cursor.
        /// </summary>
        private enum DragState
        {
            None = 0,
            DraggingField = 1,
            ResizingRight = 2,
            ResizingBottom = 3,
            ResizingCorner = 4
        }

        /// <summary>
        /// Holds the list passed to SetFields by reference, so adding, deleting and dragging fields
        /// changes the caller's list and objects directly.
        /// </summary>
        private List<LabelField> _fields = new List<LabelField>();
        /// <summary>
        /// Default label width, also used as the fallback whenever a width of zero or less is
        /// supplied.
        /// </summary>
        private decimal _labelWidthMm = 70m;
        /// <summary>
        /// Default label height, also used as the fallback whenever a height of zero or less is
        /// supplied.
        /// </summary>
        private decimal _labelHeightMm = 35m;
        /// <summary>
        /// Pixels per millimetre on the canvas, kept between 1 and 10 by SetZoomLevel; at the
        /// default of 3 a 70 mm label is drawn 210 pixels wide.
        /// </summary>
        private float _zoomLevel = 3f;

        /// <summary>
        /// The field drawn highlighted and the target of drags and property edits; when it is null
        /// the property editors are disabled.
        /// </summary>
        private LabelField _selectedField;
        /// <summary>
        /// Margins in millimetres, never negative, that bound the printable area used for clamping,
        /// snapping and the dashed outline.
        /// </summary>
        private decimal _marginLeft;
        private decimal _marginRight;
        private decimal _marginTop;
        private decimal _marginBottom;
        /// <summary>
        /// True while code fills controls, so that the ValueChanged, TextChanged and AfterSelect
        /// handlers ignore the events this raises.
        /// </summary>
        private bool _suppressEvents;
        /// <summary>
        /// Null means every LabelFieldType is offered in the type lists.
        /// </summary>
        private HashSet<LabelFieldType> _allowedFieldTypes;
        /// <summary>
        /// Set by every user edit; cleared only by SetFields and ClearDirty.
        /// </summary>
        private bool _isDirty;

        private DragState _dragState;
        /// <summary>
        /// Mouse position in canvas pixels at mouse-down; each move measures its offset from this
        /// point rather than from the previous move, so rounding errors do not add up.
        /// </summary>
        private PointF _dragStart;
        /// <summary>
        /// Snapshot of the field's position and size at drag start; the new geometry is always this
        /// snapshot plus the total mouse offset.
        /// </summary>
        private decimal _dragFieldStartX;
        private decimal _dragFieldStartY;
        private decimal _dragFieldStartW;
        private decimal _dragFieldStartH;

        /// <summary>
        /// Localized names used by GetFieldDisplayText for every type except CustomText, QsoDate,
        /// QrDate and QsoTime; a type with no entry is shown by its enum name. Being static, the
        /// strings are read once, when the class is first used.
        /// </summary>
        private static readonly Dictionary<LabelFieldType, string> _fieldTypeDisplayNames = new Dictionary<LabelFieldType, string>
        {
            { LabelFieldType.MyCallsign,  LanguageManager.Strings.Help01 },
            { LabelFieldType.MyName,      LanguageManager.Strings.Help03 },
            { LabelFieldType.MyAddress,   LanguageManager.Strings.Help02821894 },
            { LabelFieldType.MyQTH,       LanguageManager.Strings.Help02 },
            { LabelFieldType.QsoDate,     LanguageManager.Strings.Help02821887 },
            { LabelFieldType.QsoTime,     LanguageManager.Strings.Help02821883 },
            { LabelFieldType.QrDate,      LanguageManager.Strings.Help02804 },
            { LabelFieldType.QsoCallsign, LanguageManager.Strings.Help02821884 },
            { LabelFieldType.QsoBand,     LanguageManager.Strings.Help02821889 },
            { LabelFieldType.QsoMode,     LanguageManager.Strings.Help02821886 },
            { LabelFieldType.QsoRstSent,  LanguageManager.Strings.Help02821897 },
            { LabelFieldType.QsoRstRcvd,  LanguageManager.Strings.Help02821899 },
            { LabelFieldType.QsoName,     LanguageManager.Strings.Help0283 },
            { LabelFieldType.QsoQTH,      LanguageManager.Strings.Help0284 },
            { LabelFieldType.QsoCountry,  LanguageManager.Strings.Help0280 },
            { LabelFieldType.QsoGrid,     LanguageManager.Strings.Help02820 },
            { LabelFieldType.QsoNotes,    LanguageManager.Strings.Help02821 },
            { LabelFieldType.QrCallsign,  LanguageManager.Strings.Help02811 },
            { LabelFieldType.QrLocator,   LanguageManager.Strings.Help02816 },
            { LabelFieldType.QrName,      LanguageManager.Strings.Help02812 },
            { LabelFieldType.QrQTH,       LanguageManager.Strings.Help02814 },
            { LabelFieldType.OpName,      LanguageManager.Strings.Help02821896 },
            { LabelFieldType.OpAddress,   LanguageManager.Strings.Help02821894 },
            { LabelFieldType.OpCity,      LanguageManager.Strings.Help02821893 },
            { LabelFieldType.OpCountry,   LanguageManager.Strings.Help02821891 },
            { LabelFieldType.ReceiverInfo,LanguageManager.Strings.Help02872 },
            { LabelFieldType.CustomText,  LanguageManager.Strings.Help02813 },
        };

        /// <summary>
        /// Calls the protected SetStyle and UpdateStyles members of Control through reflection,
        /// because a plain Panel does not expose them publicly; if a method is not found, the
        /// null-conditional call does nothing.
        /// </summary>
        private static void EnableDoubleBufferingNORDABEX(Control control)
        {
            var prop = typeof(Control).GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // With UserPaint and AllPaintingInWmPaint set, OnCanvasPaint draws everything itself
            // into the double buffer, and no separate background erase pass takes place.
            prop?.Invoke(control, new object[] { ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true });
            var upd = typeof(Control).GetMethod("UpdateStyles", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            upd?.Invoke(control, null);
        }

        // ═══════════════════════════════════════════════════════════════
        // Properties
        // ═══════════════════════════════════════════════════════════════

        public List<LabelField> Fields => _fields;
        public bool IsDirty => _isDirty;

        #region Dirty state

        /// <summary>
        /// The single place where the dirty flag changes, used by every editing path.
        /// </summary>
        private void SetDirty(bool dirty)
        {
            _isDirty = dirty;
        }

        /// <summary>
        /// Lets the host mark the current layout as saved without reloading it.
        /// </summary>
        public void ClearDirty()
        {
            SetDirty(false);
        }

        #endregion

        // ═══════════════════════════════════════════════════════════════
        // Public API
        // ═══════════════════════════════════════════════════════════════

        #region Public API

        /// <summary>
        /// Restricts the field types offered in the type lists; null allows all.
        /// </summary>
        public void SetAllowedFieldTypes(IEnumerable<LabelFieldType> allowedTypes)
        {
            // Copies the sequence into a new set so later changes to the caller's collection have
            // no effect; the filter only takes effect the next time Initialize refills the lists.
            _allowedFieldTypes = allowedTypes != null ? new HashSet<LabelFieldType>(allowedTypes) : null;
        }

        /// <summary>
        /// Loads a layout: it replaces the field list and label size, clears the selection,
        /// rebuilds the tree, resizes the canvas and marks the editor clean. Exceptions are logged,
        /// not thrown.
        /// </summary>
        public void SetFields(List<LabelField> fields, decimal labelWidthMm, decimal labelHeightMm)
        {
            try
            {
                // A null list becomes a new empty list, so Fields never returns null after this
                // call.
                _fields = fields ?? new List<LabelField>();
                // Sizes of zero or less fall back to the defaults, so 0 × 50 becomes 70 × 50.
                _labelWidthMm = labelWidthMm > 0 ? labelWidthMm : 70m;
                _labelHeightMm = labelHeightMm > 0 ? labelHeightMm : 35m;
                _selectedField = null;
                // Clears the property editors first, because the selection was just dropped and
                // the old values would otherwise stay visible.
                SetPropertyPanelEnabled(false);
                RebuildFieldTree();
                ResizeCanvasToZoomLevel();
                _canvasPanel.Invalidate();
                // Loading a layout counts as an unmodified state.
                SetDirty(false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1370, ex);
            }
        }

        /// <summary>
        /// Updates the label size and resizes the canvas.
        /// </summary>
        public void UpdateLabelDimensions(decimal labelWidthMm, decimal labelHeightMm)
        {
            // Applies the same fallback as SetFields, but neither moves nor clamps existing fields
            // and does not set the dirty flag.
            _labelWidthMm = labelWidthMm > 0 ? labelWidthMm : 70m;
            _labelHeightMm = labelHeightMm > 0 ? labelHeightMm : 35m;
            ResizeCanvasToZoomLevel();
            _canvasPanel.Invalidate();
        }

        /// <summary>
        /// Sets the printable area margins in millimetres.
        /// </summary>
        public void SetInternalMargins(decimal marginLeft, decimal marginTop, decimal marginRight, decimal marginBottom)
        {
            // Negative values become zero; margins that together exceed the label size are
            // accepted, and painting then skips the dashed outline.
            _marginLeft = Math.Max(0, marginLeft);
            _marginTop = Math.Max(0, marginTop);
            _marginRight = Math.Max(0, marginRight);
            _marginBottom = Math.Max(0, marginBottom);
            _canvasPanel.Invalidate();
        }

        /// <summary>
        /// Fills the type, alignment and font lists.
        /// </summary>
        public void Initialize()
        {
            // Fills the type, alignment and font lists; call it after SetAllowedFieldTypes and
            // before selecting any field, because UpdatePropertyPanel looks up values in these
            // lists.
            try
            {
                // Setting SelectedIndex below would otherwise raise OnPropertyChanged while the
                // lists are only half filled.
                _suppressEvents = true;

                _cmbType.Items.Clear();
                _cmbAddType.Items.Clear();
                // Both type lists receive the same filtered types in enum order: _cmbType edits
                // the selected field and _cmbAddType chooses the type of new fields.
                foreach (LabelFieldType ft in Enum.GetValues(typeof(LabelFieldType)))
                {
                    if (_allowedFieldTypes == null || _allowedFieldTypes.Contains(ft))
                    {
                        _cmbType.Items.Add(ft);
                        _cmbAddType.Items.Add(ft);
                    }
                }
                // If the filter excludes every type, nothing is selected, and OnAddFieldClick then
                // falls back to MyName.
                if (_cmbAddType.Items.Count > 0)
                    _cmbAddType.SelectedIndex = 0;

                _cmbAlign.Items.Clear();
                foreach (LabelFieldAlignment align in Enum.GetValues(typeof(LabelFieldAlignment)))
                    _cmbAlign.Items.Add(align);
                // The font list starts with six localized entries, followed by each installed
                // family whose exact name is not already in the list.
                _cmbFont.Items.Clear();
                _cmbFont.Items.Add(LanguageManager.Strings.Msg1371);
                _cmbFont.Items.Add(LanguageManager.Strings.Msg1372);
                _cmbFont.Items.Add(LanguageManager.Strings.Msg1373);
                _cmbFont.Items.Add(LanguageManager.Strings.Msg3161);
                _cmbFont.Items.Add(LanguageManager.Strings.Msg3162);
                _cmbFont.Items.Add(LanguageManager.Strings.Msg21440001);
                // The font collection is disposed once the family names have been copied into the
                // combo box.
                using (var fonts = new System.Drawing.Text.InstalledFontCollection())
                {
                    foreach (var fam in fonts.Families)
                    {
                        if (!_cmbFont.Items.Contains(fam.Name))
                            _cmbFont.Items.Add(fam.Name);
                    }
                }

                // Preselects the first localized entry, or index 0 if that text is not found.
                _cmbFont.SelectedIndex = _cmbFont.Items.IndexOf(LanguageManager.Strings.Msg1371);
                if (_cmbFont.SelectedIndex < 0 && _cmbFont.Items.Count > 0)
                    _cmbFont.SelectedIndex = 0;

                SetPropertyPanelEnabled(false);
                ResizeCanvasToZoomLevel();
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1376, ex);
            }
            finally
            {
                // Runs even after an exception, so the editors are never left with their events
                // silenced.
                _suppressEvents = false;
            }
        }

        #endregion

        // ═══════════════════════════════════════════════════════════════
        // Zoom and coordinates
        // ═══════════════════════════════════════════════════════════════

        #region Zoom and coordinates

        private void _btnZoomOut_Click(object sender, EventArgs e)
        {
            // Zooms out in 0.5 steps; SetZoomLevel stops at 1.
            SetZoomLevel(_zoomLevel - 0.5f);
        }

        private void _btnZoomIn_Click(object sender, EventArgs e)
        {
            // Zooms in in 0.5 steps; SetZoomLevel stops at 10.
            SetZoomLevel(_zoomLevel + 0.5f);
        }

        /// <summary>
        /// Fits the label into the visible canvas area.
        /// </summary>
        private void _btnZoomReset_Click(object sender, EventArgs e)
        {
            // Subtracts 20 pixels for the 10-pixel border on each side of the label; for a 393 ×
            // 425 panel and a 70 × 35 mm label, fitX is 373 / 70 ≈ 5.33 and fitY is 405 / 35 ≈
            // 11.57, so the zoom becomes 5.33.
            try
            {
                float availW = _canvasSplit.Panel1.ClientSize.Width - 20;
                float availH = _canvasSplit.Panel1.ClientSize.Height - 20;
                // A collapsed or tiny panel leaves the zoom unchanged instead of producing a zero
                // or negative level.
                if (availW <= 0f || availH <= 0f) return;

                float fitX = availW / (float)_labelWidthMm;
                float fitY = availH / (float)_labelHeightMm;
                // The smaller factor wins so the whole label fits both ways, and SetZoomLevel
                // still limits it to the range 1 to 10.
                SetZoomLevel(Math.Min(fitX, fitY));
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error fitting zoom level", ex);
            }
        }

        /// <summary>
        /// Every zoom change goes through here; for example 0.5 becomes 1 and 12 becomes 10.
        /// </summary>
        private void SetZoomLevel(float level)
        {
            // The lower bound of 1 also keeps PixelToMm from dividing by zero.
            _zoomLevel = Math.Max(1.0f, Math.Min(10.0f, level));
            ResizeCanvasToZoomLevel();
            _canvasPanel.Invalidate();
        }

        /// <summary>
        /// Sizes the canvas to the label in pixels plus 20, so that the parent scroll panel, which
        /// has AutoScroll set, shows scroll bars when the label is larger than the view.
        /// </summary>
        private void ResizeCanvasToZoomLevel()
        {
            try
            {
                // The cast truncates: 70 mm at zoom 3 gives 230 pixels, and 35 mm gives 125.
                int canvasW = (int)((float)_labelWidthMm * _zoomLevel + 20f);
                int canvasH = (int)((float)_labelHeightMm * _zoomLevel + 20f);
                _canvasPanel.Size = new Size(canvasW, canvasH);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg3165, ex);
            }
        }

        /// <summary>
        /// Converts millimetres to pixels at the current zoom.
        /// </summary>
        private float MmToPixel(decimal mm)
        {
            // Scales only; callers add the 10-pixel canvas border themselves, so this also
            // converts sizes.
            return (float)mm * _zoomLevel;
        }

        /// <summary>
        /// Converts pixels to millimetres at the current zoom.
        /// </summary>
        private decimal PixelToMm(float pixel)
        {
            // Used only on mouse offsets, so no border is subtracted; at zoom 3, 30 pixels become
            // 10 mm.
            return (decimal)(pixel / _zoomLevel);
        }

        /// <summary>
        /// Label area on the canvas in pixels.
        /// </summary>
        private RectangleF GetCanvasRect()
        {
            // The label always starts 10 pixels in from the canvas corner, the same border that
            // ResizeCanvasToZoomLevel adds.
            return new RectangleF(10f, 10f, MmToPixel(_labelWidthMm), MmToPixel(_labelHeightMm));
        }

        /// <summary>
        /// Field area on the canvas in pixels.
        /// </summary>
        private RectangleF GetFieldRect(LabelField field)
        {
            // Field coordinates are relative to the label's top-left corner, so the same 10-pixel
            // border is added here.
            return new RectangleF(
                10f + MmToPixel(field.XMm),
                10f + MmToPixel(field.YMm),
                MmToPixel(field.WidthMm),
                MmToPixel(field.HeightMm));
        }

        /// <summary>
        /// Preview text shown inside a field block.
        /// </summary>
        internal string GetFieldDisplayText(LabelField field)
        {
            // A non-empty FieldLabel is placed before the preview with a localized separator; an
            // empty label adds nothing.
            string prefix = string.IsNullOrEmpty(field.FieldLabel) ? string.Empty : field.FieldLabel + LanguageManager.Strings.Msg1380;
            if (field.FieldType == LabelFieldType.CustomText)
            {
                // Empty custom text is shown by a localized placeholder, so the block is never
                // blank on the canvas.
                return prefix + (string.IsNullOrEmpty(field.CustomText) ? LanguageManager.Strings.Help02813 : field.CustomText);
            }
            else if (field.FieldType == LabelFieldType.QsoDate)
            {
                try
                {
                    // A fixed sample time is used so that the preview shows only the effect of the
                    // format string.
                    var sampleTime = new DateTime(2026, 3, 24, 14, 35, 0, DateTimeKind.Utc);
                    // A blank format uses a localized default; an invalid format makes ToString
                    // throw, and the catch shows a placeholder instead.
                    string fmt = string.IsNullOrWhiteSpace(field.DateFormat) ? LanguageManager.Strings.Msg1378 : field.DateFormat;
                    return prefix + sampleTime.ToString(fmt);
                }
                catch { return prefix + LanguageManager.Strings.Msg1379; }
            }
            else if (field.FieldType == LabelFieldType.QrDate)
            {
                try
                {
                    var sampleTime = new DateTime(2026, 3, 24, 14, 35, 0, DateTimeKind.Utc);
                    // QrDate has its own default format, the same one that OnAddFieldClick and
                    // OnPropertyChanged assign to new QrDate fields.
                    string fmt2 = string.IsNullOrWhiteSpace(field.DateFormat) ? LanguageManager.Strings.Msg3158 : field.DateFormat;
                    return prefix + sampleTime.ToString(fmt2);
                }
                catch { return prefix + LanguageManager.Strings.Help02804; }
            }
            else if (field.FieldType == LabelFieldType.QsoTime)
            {
                try
                {
                    var sampleTime = new DateTime(2026, 3, 24, 14, 35, 0, DateTimeKind.Utc);
                    // Time fields read TimeFormat, not DateFormat.
                    string fmt3 = string.IsNullOrWhiteSpace(field.TimeFormat) ? LanguageManager.Strings.Msg1381 : field.TimeFormat;
                    return prefix + sampleTime.ToString(fmt3);
                }
                catch { return prefix + LanguageManager.Strings.Help02821883; }
            }
            else
            {
                string displayName;
                // Only the part before the first newline is shown, followed by a localized suffix;
                // a name with no newline is used whole.
                if (_fieldTypeDisplayNames.TryGetValue(field.FieldType, out displayName))
                {
                    int newlineIdx = displayName.IndexOf('\n');
                    if (newlineIdx >= 0)
                        return prefix + displayName.Substring(0, newlineIdx) + LanguageManager.Strings.Msg792;
                    return prefix + displayName;
                }
                // Types with no display name are shown by their enum name.
                return prefix + field.FieldType.ToString();
            }
        }

        /// <summary>
        /// True for field types that belong to a QSO slot.
        /// </summary>
        internal static bool IsQsoField(LabelFieldType fieldType)
        {
            // Counts ten types, including QrDate; QsoCountry, QsoGrid and QsoNotes are not
            // counted, so they get no slot editor and no slot number in the tree.
            return fieldType == LabelFieldType.QsoDate ||
                   fieldType == LabelFieldType.QsoTime ||
                   fieldType == LabelFieldType.QrDate ||
                   fieldType == LabelFieldType.QsoCallsign ||
                   fieldType == LabelFieldType.QsoBand ||
                   fieldType == LabelFieldType.QsoMode ||
                   fieldType == LabelFieldType.QsoRstSent ||
                   fieldType == LabelFieldType.QsoRstRcvd ||
                   fieldType == LabelFieldType.QsoName ||
                   fieldType == LabelFieldType.QsoQTH;
        }

        /// <summary>
        /// Checks for duplicate QSO fields per slot and a slot count mismatch.
        /// </summary>
        public static List<string> ValidateFields(List<LabelField> fields, int QSLSlotCount)
        {
            // Returns localized warning texts and never null; null or empty input gives an empty
            // list.
            var warnings = new List<string>();
            if (fields == null || fields.Count == 0) return warnings;

            try
            {
                // The query is lazy, so GroupBy, Any and Max each enumerate the fields again.
                var qsoFields = fields.Where(f => IsQsoField(f.FieldType));
                // Each type and slot pair used by more than one field gives one warning with its
                // count; two QsoCallsign fields in slot 1 give one warning with count 2.
                foreach (var grp in qsoFields.GroupBy(f => new { f.FieldType, f.QsoSlot }).Where(g => g.Count() > 1))
                {
                    warnings.Add(string.Format(LanguageManager.Strings.Msg1398, grp.Key.FieldType, grp.Key.QsoSlot, grp.Count()));
                }

                // The highest slot used is compared with the expected slot count; fields in slots
                // 1 and 2 with QSLSlotCount 3 give a warning naming 3 and 2.
                int maxSlot = qsoFields.Any() ? qsoFields.Max(f => f.QsoSlot) : 0;
                // A highest slot of zero or less, which includes the case of no QSO fields, gives
                // no warning.
                if (maxSlot > 0 && maxSlot != QSLSlotCount)
                {
                    warnings.Add(string.Format(LanguageManager.Strings.Msg1405, QSLSlotCount, maxSlot));
                }
            }
            catch (Exception ex)
            {
                // On an exception the warnings collected so far are still returned.
                LogWriter.Write(LanguageManager.Strings.Msg1403, ex);
            }

            return warnings;
        }

        /// <summary>
        /// Decides only whether the dashed printable-area outline is drawn.
        /// </summary>
        private bool HasAnyMargin()
        {
            return _marginLeft > 0 || _marginRight > 0 || _marginTop > 0 || _marginBottom > 0;
        }

        /// <summary>
        /// Keeps a field position inside the printable area.
        /// </summary>
        private void ClampFieldToPaintCanvas(ref decimal xMm, ref decimal yMm, decimal widthMm, decimal heightMm)
        {
            // The largest allowed position places the field's far edge exactly on the inner margin
            // line.
            decimal maxPaintWidth = _labelWidthMm - _marginRight - widthMm;
            decimal maxPaintHeight = _labelHeightMm - _marginBottom - heightMm;

            // Math.Max is applied last, so the left or top margin wins when the field is wider
            // than the printable area; with a 70 mm label, 2 mm margins and a 30 mm field, x stays
            // in 2 to 38, and 45 becomes 38.
            xMm = Math.Max(_marginLeft, Math.Min(maxPaintWidth, xMm));
            yMm = Math.Max(_marginTop, Math.Min(maxPaintHeight, yMm));
        }

        /// <summary>
        /// Limits a field width to the right margin, at least 2 mm.
        /// </summary>
        private decimal ApplyUpperBoundForWidth(decimal xMm, decimal widthMm)
        {
            // The width may reach the right margin from the current x; with a 70 mm label, a 3 mm
            // right margin and x = 50, the limit is 17, so a request of 25 gives 17.
            decimal maxPaintWidth = _labelWidthMm - _marginRight - xMm;
            // The 2 mm floor wins over the margin limit, so a request of 1 gives 2 even when less
            // room is left.
            return Math.Max(2m, Math.Min(maxPaintWidth, widthMm));
        }

        /// <summary>
        /// Limits a field height to the bottom margin, at least 2 mm.
        /// </summary>
        private decimal ApplyUpperBoundForHeight(decimal yMm, decimal heightMm)
        {
            // Same rule as the width: the height reaches at most the bottom margin from the
            // current y and is never less than 2 mm.
            decimal maxPaintHeight = _labelHeightMm - _marginBottom - yMm;
            return Math.Max(2m, Math.Min(maxPaintHeight, heightMm));
        }

        #endregion

        // ═══════════════════════════════════════════════════════════════
        // Painting
        // ═══════════════════════════════════════════════════════════════

        #region Painting

        private void OnCanvasPaint(object sender, PaintEventArgs e)
        {
            // Paints in layers: the shadow, the white label, its border, the margin outline, the
            // fields clipped to the label, and the alignment guides during a move.
            try
            {
                var g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

                var canvasRect = GetCanvasRect();
                // A translucent copy offset by 3 pixels gives the label a drop shadow.
                using (var shadow = new SolidBrush(Color.FromArgb(60, 0, 0, 0)))
                {
                    g.FillRectangle(shadow, canvasRect.X + 3, canvasRect.Y + 3, canvasRect.Width, canvasRect.Height);
                }
                g.FillRectangle(Brushes.White, canvasRect);
                using (var borderPen = new Pen(Color.Gray, 1f))
                {
                    g.DrawRectangle(borderPen, canvasRect.X, canvasRect.Y, canvasRect.Width, canvasRect.Height);
                }

                // The dashed outline appears only when some margin is set and the remaining area
                // is positive.
                if (HasAnyMargin())
                {
                    float paintX = canvasRect.X + MmToPixel(_marginLeft);
                    float paintY = canvasRect.Y + MmToPixel(_marginTop);
                    float paintW = MmToPixel(_labelWidthMm - _marginLeft - _marginRight);
                    float paintH = MmToPixel(_labelHeightMm - _marginTop - _marginBottom);
                    if (paintW > 0f && paintH > 0f)
                    {
                        using (var marginPen = new Pen(Color.FromArgb(120, 100, 160, 220), 1f))
                        {
                            marginPen.DashStyle = DashStyle.Dash;
                            marginPen.DashPattern = new float[] { 4f, 3f };
                            g.DrawRectangle(marginPen, paintX, paintY, paintW, paintH);
                        }
                    }
                }

                // Fields that extend past the label are cut off at its edge; the previous clip is
                // restored afterwards.
                var oldClip = g.Clip;
                g.SetClip(canvasRect);

                // List order is drawing order, so later fields lie on top, matching the reverse
                // search in OnCanvasMouseDown.
                foreach (var field in _fields)
                {
                    DrawFieldBlock(g, field, field == _selectedField);
                }

                // Guides are shown only while a field is being moved, not while it is resized.
                if (_dragState == DragState.DraggingField && _selectedField != null)
                {
                    DrawDragAlignmentGuides(g, canvasRect);
                }

                g.Clip = oldClip;
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg3160, ex);
            }
        }

        /// <summary>
        /// Draws one field as a tinted box with its preview text and, when selected, three resize
        /// handles; an error is logged with the field type and does not stop the other fields from
        /// being drawn.
        /// </summary>
        private void DrawFieldBlock(Graphics g, LabelField field, bool isSelected)
        {
            try
            {
                var rect = GetFieldRect(field);

                // The selected field is tinted translucent blue, the others translucent grey.
                using (var fillBrush = new SolidBrush(
                    isSelected
                        ? Color.FromArgb(50, 0, 120, 215)
                        : Color.FromArgb(30, 100, 100, 100)))
                {
                    g.FillRectangle(fillBrush, rect);
                }

                var borderColor = isSelected ? Color.FromArgb(0, 120, 215) : Color.FromArgb(150, 150, 150);
                var borderWidth = isSelected ? 2f : 1f;
                using (var borderPen = new Pen(borderColor, borderWidth))
                {
                    if (!isSelected)
                        borderPen.DashStyle = DashStyle.Dash;
                    g.DrawRectangle(borderPen, rect.X, rect.Y, rect.Width, rect.Height);
                }

                string displayText = GetFieldDisplayText(field);
                var fontStyle = FontStyle.Regular;
                if (field.Bold) fontStyle |= FontStyle.Bold;
                if (field.Italic) fontStyle |= FontStyle.Italic;

                // The font scales with the zoom: size 8 at zoom 3 gives 8 × 3 × 0.35 = 8.4.
                float fontSize = field.FontSize * _zoomLevel * 0.35f;
                // A floor of 5 keeps text legible at low zoom; size 8 at zoom 1 gives 2.8, which
                // is raised to 5.
                if (fontSize < 5f) fontSize = 5f;

                Color foreColor;
                // ForeColor is stored as an HTML colour string, and a value that cannot be parsed
                // is drawn in black.
                try { foreColor = ColorTranslator.FromHtml(field.ForeColor); }
                catch { foreColor = Color.Black; }

                using (var font = MakeSafeFont(field.FontName, fontSize, fontStyle))
                using (var textBrush = new SolidBrush(foreColor))
                using (var format = new StringFormat())
                {
                    // An alignment value without a case keeps the StringFormat default, Near.
                    switch (field.Alignment)
                    {
                        case LabelFieldAlignment.Left:
                            format.Alignment = StringAlignment.Near;
                            break;
                        case LabelFieldAlignment.Center:
                            format.Alignment = StringAlignment.Center;
                            break;
                        case LabelFieldAlignment.Right:
                            format.Alignment = StringAlignment.Far;
                            break;
                    }
                    // Text is centred vertically on a single line and cut with an ellipsis when it
                    // is too long for the box.
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    format.FormatFlags = StringFormatFlags.NoWrap;

                    g.DrawString(displayText, font, textBrush, rect, format);
                }

                // The handles sit at the right centre, the bottom centre and the bottom-right
                // corner, inside the 8-pixel areas that HitTestHandle checks.
                if (isSelected)
                {
                    DrawResizeHandle(g, rect.Right - 6, rect.Y + rect.Height / 2 - 3);
                    DrawResizeHandle(g, rect.X + rect.Width / 2 - 3, rect.Bottom - 6);
                    DrawResizeHandle(g, rect.Right - 6, rect.Bottom - 6);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg18070004 + field.FieldType.ToString(), ex);
            }
        }

        /// <summary>
        /// Draws a 6 × 6 pixel white square with a dark blue border.
        /// </summary>
        private void DrawResizeHandle(Graphics g, float x, float y)
        {
            g.FillRectangle(Brushes.White, x, y, 6f, 6f);
            g.DrawRectangle(Pens.DarkBlue, x, y, 6f, 6f);
        }

        /// <summary>
        /// Creates the font, falling back to the default font if it is not available.
        /// </summary>
        private Font MakeSafeFont(string fontName, float size, FontStyle style)
        {
            // The caller owns and disposes the returned font.
            try
            {
                return new Font(fontName, size, style);
            }
            catch
            {
                // If the font cannot be created with the stored name, a localized fallback family
                // is used with the same size and style.
                return new Font(LanguageManager.Strings.Msg1372, size, style);
            }
        }

        /// <summary>
        /// Draws guide lines where the dragged field lines up with other fields.
        /// </summary>
        private void DrawDragAlignmentGuides(Graphics g, RectangleF canvasRect)
        {
            // Compares each of the dragged field's four edges with the edges of all other fields
            // by exact decimal equality, and draws one full-length dotted line for each edge that
            // matches.
            try
            {
                decimal fx = _selectedField.XMm;
                decimal fy = _selectedField.YMm;
                decimal fr = _selectedField.XMm + _selectedField.WidthMm;
                decimal fb = _selectedField.YMm + _selectedField.HeightMm;

                bool hasLeft = false, hasTop = false, hasRight = false, hasBottom = false;
                foreach (var f in _fields)
                {
                    // Fields are identified by FieldId, which is why Duplicate assigns a new one.
                    if (f.FieldId == _selectedField.FieldId) continue;

                    // A left or right edge matches either vertical edge of another field, and a
                    // top or bottom edge matches either horizontal edge, the same pairings that
                    // SmartSnapField snaps to.
                    decimal ox = f.XMm, oy = f.YMm, or2 = f.XMm + f.WidthMm, ob = f.YMm + f.HeightMm;
                    if (!hasLeft) { if (fx == ox || fx == or2) hasLeft = true; }
                    if (!hasTop) { if (fy == oy || fy == ob) hasTop = true; }
                    if (!hasRight) { if (fr == ox || fr == or2) hasRight = true; }
                    if (!hasBottom) { if (fb == oy || fb == ob) hasBottom = true; }
                }

                using (var pen = new Pen(Color.FromArgb(180, 255, 80, 80), 1f))
                {
                    pen.DashStyle = DashStyle.Dot;

                    if (hasLeft)
                    {
                        // Millimetre positions need the 10-pixel label border added to become
                        // canvas pixels.
                        float gx = 10f + MmToPixel(fx);
                        g.DrawLine(pen, gx, canvasRect.Top, gx, canvasRect.Bottom);
                    }
                    if (hasTop)
                    {
                        float gy = 10f + MmToPixel(fy);
                        g.DrawLine(pen, canvasRect.Left, gy, canvasRect.Right, gy);
                    }
                    if (hasRight)
                    {
                        float gr = 10f + MmToPixel(fr);
                        g.DrawLine(pen, gr, canvasRect.Top, gr, canvasRect.Bottom);
                    }
                    if (hasBottom)
                    {
                        float gb = 10f + MmToPixel(fb);
                        g.DrawLine(pen, canvasRect.Left, gb, canvasRect.Right, gb);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1409, ex);
            }
        }

        #endregion

        // ═══════════════════════════════════════════════════════════════
        // Mouse interaction
        // ═══════════════════════════════════════════════════════════════

        #region Mouse interaction

        private void OnCanvasMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a selection or a gesture.
            if (e.Button != MouseButtons.Left) return;

            try
            {
                var pt = new PointF(e.X, e.Y);

                // Handles of the selected field are tested before any field body, so a handle that
                // overlaps another field still starts a resize.
                if (_selectedField != null)
                {
                    var handle = HitTestHandle(_selectedField, pt);
                    if (handle != DragState.None)
                    {
                        BeginDrag(handle, pt);
                        return;
                    }
                }

                LabelField hitField = null;
                // Searches from the end of the list so that the topmost field, which is drawn
                // last, is hit first.
                for (int i = _fields.Count - 1; i >= 0; i--)
                {
                    var rect = GetFieldRect(_fields[i]);
                    if (rect.Contains(pt))
                    {
                        hitField = _fields[i];
                        break;
                    }
                }

                if (hitField != null)
                {
                    // SelectField must come before BeginDrag, because BeginDrag snapshots the
                    // geometry of _selectedField and would otherwise record the previous
                    // selection.
                    SelectField(hitField);
                    BeginDrag(DragState.DraggingField, pt);
                }
                else
                {
                    // Clicking an empty area clears the selection.
                    SelectField(null);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg21440003, ex);
            }
        }

        private void OnCanvasMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var pt = new PointF(e.X, e.Y);

                // When no gesture is active, the cursor shows what a click would do at this point.
                if (_dragState == DragState.None && _selectedField != null)
                {
                    var handle = HitTestHandle(_selectedField, pt);
                    switch (handle)
                    {
                        case DragState.ResizingRight:
                            _canvasPanel.Cursor = Cursors.SizeWE;
                            break;
                        case DragState.ResizingBottom:
                            _canvasPanel.Cursor = Cursors.SizeNS;
                            break;
                        case DragState.ResizingCorner:
                            _canvasPanel.Cursor = Cursors.SizeNWSE;
                            break;
                        default:
                            var rect2 = GetFieldRect(_selectedField);
                            _canvasPanel.Cursor = rect2.Contains(pt) ? Cursors.SizeAll : Cursors.Default;
                            break;
                    }
                }

                // From here on only an active gesture changes the field.
                if (_dragState == DragState.None) return;

                // The offset from the mouse-down point is converted once to millimetres; at zoom 3
                // a 30-pixel move right gives 10 mm.
                float dx = pt.X - _dragStart.X;
                float dy = pt.Y - _dragStart.Y;
                decimal dxMm = PixelToMm(dx);
                decimal dyMm = PixelToMm(dy);

                switch (_dragState)
                {
                    case DragState.DraggingField:
                        // The new position is the start position plus the offset; it is clamped,
                        // then snapped, and snapping clamps again.
                        decimal nx = _dragFieldStartX + dxMm;
                        decimal ny = _dragFieldStartY + dyMm;
                        ClampFieldToPaintCanvas(ref nx, ref ny, _selectedField.WidthMm, _selectedField.HeightMm);
                        SmartSnapField(ref nx, ref ny, _selectedField);
                        _selectedField.XMm = nx;
                        _selectedField.YMm = ny;
                        break;

                    case DragState.ResizingRight:
                        // Only the width changes; the left edge stays put and the limit is
                        // measured from the current x.
                        _selectedField.WidthMm = ApplyUpperBoundForWidth(_selectedField.XMm, _dragFieldStartW + dxMm);
                        break;

                    case DragState.ResizingBottom:
                        _selectedField.HeightMm = ApplyUpperBoundForHeight(_selectedField.YMm, _dragFieldStartH + dyMm);
                        break;

                    case DragState.ResizingCorner:
                        // The corner handle applies the width and height rules together.
                        _selectedField.WidthMm = ApplyUpperBoundForWidth(_selectedField.XMm, _dragFieldStartW + dxMm);
                        _selectedField.HeightMm = ApplyUpperBoundForHeight(_selectedField.YMm, _dragFieldStartH + dyMm);
                        break;
                }

                // Keeps the numeric editors in step during the drag; UpdatePropertyPanel silences
                // events, so their ValueChanged handlers do not write the values back.
                UpdatePropertyPanel(_selectedField);
                _canvasPanel.Invalidate();
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg3163, ex);
            }
        }

        /// <summary>
        /// Ends the gesture and marks the editor dirty, even if the mouse did not move between
        /// press and release.
        /// </summary>
        private void OnCanvasMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (_dragState != DragState.None)
                {
                    _dragState = DragState.None;
                    _canvasPanel.Cursor = Cursors.Default;
                    SetDirty(true);

                    if (_selectedField != null)
                    {
                        // Rounds to the nearest 0.5 mm: 12.26 × 2 = 24.52 rounds to 25, which
                        // gives 12.5, and 12.25 gives 24.5, which rounds away from zero to 25,
                        // also 12.5.
                        _selectedField.XMm = Math.Round(_selectedField.XMm * 2, MidpointRounding.AwayFromZero) / 2;
                        _selectedField.YMm = Math.Round(_selectedField.YMm * 2, MidpointRounding.AwayFromZero) / 2;
                        _selectedField.WidthMm = Math.Round(_selectedField.WidthMm * 2, MidpointRounding.AwayFromZero) / 2;
                        _selectedField.HeightMm = Math.Round(_selectedField.HeightMm * 2, MidpointRounding.AwayFromZero) / 2;
                        UpdatePropertyPanel(_selectedField);
                        _canvasPanel.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg3182, ex);
            }
        }

        /// <summary>
        /// Snaps the dragged field to the margins and to the edges of other fields.
        /// </summary>
        private void SmartSnapField(ref decimal snapX, ref decimal snapY, LabelField selectedField)
        {
            // Finds, for each axis separately, the closest edge within the snap threshold,
            // checking the printable-area borders first and then every other field, and moves the
            // field so the matching edge lands on it.
            decimal fieldW = selectedField.WidthMm;
            decimal fieldH = selectedField.HeightMm;

            // Threshold: 1.0mm
            decimal thresholdX = new decimal(10, 0, 0, false, 1);
            // The vertical threshold equals the horizontal one.
            decimal thresholdY = new decimal(10, 0, 0, false, 1);

            decimal bestX = snapX;
            decimal bestY = snapY;

            // The best distance starts at 2.0 mm, above the threshold, so the first candidate
            // within 1.0 mm is always taken; later ones must be strictly closer, so on a tie the
            // earlier candidate stays.
            decimal miniDiffX = new decimal(20, 0, 0, false, 1);
            decimal miniDiffY = new decimal(20, 0, 0, false, 1);

            // Edge positions are taken from the clamped position the caller passes in, not from
            // the field's stored values.
            decimal curLeftX = snapX;
            decimal curRightX = snapX + fieldW;
            decimal curTopY = snapY;
            decimal curBottomY = snapY + fieldH;

            // Boundary target coordinates
            decimal bMarginL = _marginLeft;
            decimal bMarginT = _marginTop;
            // The right and bottom targets are the inner margin lines, measured from the label's
            // left and top edges.
            decimal bMarginR = _labelWidthMm - _marginRight;
            decimal bMarginB = _labelHeightMm - _marginBottom;

            // Snap to margins
            decimal diff;
            // Margins are tested before fields, so with equal distances a margin snap wins.
            diff = Math.Abs(curLeftX - bMarginL);
            if (diff < miniDiffX && diff <= thresholdX) { miniDiffX = diff; bestX = bMarginL; }

            decimal diffR;
            diffR = Math.Abs(curRightX - bMarginR);
            // Snapping the right edge means placing x at the boundary minus the field width.
            if (diffR < miniDiffX && diffR <= thresholdX) { miniDiffX = diffR; bestX = bMarginR - fieldW; }

            diff = Math.Abs(curTopY - bMarginT);
            if (diff < miniDiffY && diff <= thresholdY) { miniDiffY = diff; bestY = bMarginT; }

            diffR = Math.Abs(curBottomY - bMarginB);
            if (diffR < miniDiffY && diffR <= thresholdY) { miniDiffY = diffR; bestY = bMarginB - fieldH; }

            // Each other field gives two candidates per edge of the dragged field; a left edge at
            // 20.4 near another field's right edge at 20.0 is 0.4 away, so x becomes 20.0.
            foreach (var f in _fields)
            {
                // The dragged field itself is skipped by FieldId.
                if (f.FieldId == selectedField.FieldId) continue;

                decimal ox = f.XMm;
                decimal oy = f.YMm;
                decimal or2 = f.XMm + f.WidthMm;
                decimal ob = f.YMm + f.HeightMm;

                // Snap to other fields
                // Left-to-Left
                diff = Math.Abs(curLeftX - ox);
                if (diff < miniDiffX && diff <= thresholdX) { miniDiffX = diff; bestX = ox; }
                // Left-to-Right
                diff = Math.Abs(curLeftX - or2);
                if (diff < miniDiffX && diff <= thresholdX) { miniDiffX = diff; bestX = or2; }

                // Right-to-Left
                diffR = Math.Abs(curRightX - ox);
                if (diffR < miniDiffX && diffR <= thresholdX) { miniDiffX = diffR; bestX = ox - fieldW; }
                // Right-to-Right
                diffR = Math.Abs(curRightX - or2);
                if (diffR < miniDiffX && diffR <= thresholdX) { miniDiffX = diffR; bestX = or2 - fieldW; }

                // Top-to-Top
                diff = Math.Abs(curTopY - oy);
                if (diff < miniDiffY && diff <= thresholdY) { miniDiffY = diff; bestY = oy; }
                // Top-to-Bottom
                diff = Math.Abs(curTopY - ob);
                if (diff < miniDiffY && diff <= thresholdY) { miniDiffY = diff; bestY = ob; }

                // Bottom-to-Top
                diffR = Math.Abs(curBottomY - oy);
                if (diffR < miniDiffY && diffR <= thresholdY) { miniDiffY = diffR; bestY = oy - fieldH; }
                // Bottom-to-Bottom
                diffR = Math.Abs(curBottomY - ob);
                if (diffR < miniDiffY && diffR <= thresholdY) { miniDiffY = diffR; bestY = ob - fieldH; }
            }

            // Apply snaps
            if (miniDiffX <= thresholdX) snapX = bestX;
            if (miniDiffY <= thresholdY) snapY = bestY;

            // Snapping to another field's edge can move the field past a margin, so it is clamped
            // once more.
            ClampFieldToPaintCanvas(ref snapX, ref snapY, fieldW, fieldH);
        }

        /// <summary>
        /// Stores the gesture, the start point and the selected field's geometry; later moves add
        /// their offsets to these stored values.
        /// </summary>
        private void BeginDrag(DragState state, PointF startPt)
        {
            _dragState = state;
            _dragStart = startPt;
            if (_selectedField != null)
            {
                _dragFieldStartX = _selectedField.XMm;
                _dragFieldStartY = _selectedField.YMm;
                _dragFieldStartW = _selectedField.WidthMm;
                _dragFieldStartH = _selectedField.HeightMm;
            }
        }

        /// <summary>
        /// Returns the resize handle under the point, if any.
        /// </summary>
        private DragState HitTestHandle(LabelField field, PointF pt)
        {
            // Each handle is an 8-pixel square just inside the field's right or bottom edge.
            var rect = GetFieldRect(field);
            int handleSize = 8;

            // Bottom-Right: width and height
            var cornerRect = new RectangleF(rect.Right - handleSize, rect.Bottom - handleSize, handleSize, handleSize);
            // The corner is tested first, because its square overlaps the ends of the right and
            // bottom areas.
            if (cornerRect.Contains(pt)) return DragState.ResizingCorner;

            // Right-Center: width
            var rightCenterRect = new RectangleF(rect.Right - handleSize, rect.Y + rect.Height / 2 - handleSize / 2, handleSize, handleSize);
            if (rightCenterRect.Contains(pt)) return DragState.ResizingRight;

            // Bottom-Center: height
            var bottomCenterRect = new RectangleF(rect.X + rect.Width / 2 - handleSize / 2, rect.Bottom - handleSize, handleSize, handleSize);
            if (bottomCenterRect.Contains(pt)) return DragState.ResizingBottom;

            return DragState.None;
        }

        #endregion

        // ═══════════════════════════════════════════════════════════════
        // Field list
        // ═══════════════════════════════════════════════════════════════

        #region Field list

        private void SelectField(LabelField field)
        {
            // Makes a field the current selection from the canvas or after an add or duplicate,
            // and keeps the tree, the property panel and the canvas in step.
            _selectedField = field;
            if (field != null)
            {
                foreach (TreeNode category in _fieldTree.Nodes)
                {
                    foreach (TreeNode node in category.Nodes)
                    {
                        // Tree nodes are matched by FieldId, not by reference.
                        if (node.Tag is LabelField f && f.FieldId == field.FieldId)
                        {
                            // Setting SelectedNode raises AfterSelect, which sets the same field
                            // again and refreshes the panel.
                            _fieldTree.SelectedNode = node;
                            break;
                        }
                    }
                }
                UpdatePropertyPanel(field);
                SetPropertyPanelEnabled(true);
            }
            else
            {
                // Clearing the tree selection keeps the tree in step with the empty canvas
                // selection.
                _fieldTree.SelectedNode = null;
                SetPropertyPanelEnabled(false);
            }
            _canvasPanel.Invalidate();
        }

        /// <summary>
        /// Rebuilds the field tree grouped by category.
        /// </summary>
        private void RebuildFieldTree()
        {
            // Rebuilds all nodes from scratch, so the previous node selection is lost; callers
            // select a node again afterwards.
            try
            {
                _suppressEvents = true;
                _fieldTree.Nodes.Clear();

                // Sorting by type and then by FieldId before grouping fixes the order of nodes
                // inside each category, and categories appear in the order of their first field.
                var groups = _fields.OrderBy(f => f.FieldType)
                                    .ThenBy(f => f.FieldId)
                                    .GroupBy(GetFieldGroupName);

                foreach (var grp in groups)
                {
                    var node = new TreeNode(grp.Key);
                    // A null Tag marks a category node; selecting one clears the field selection
                    // in OnFieldTreeAfterSelect.
                    node.Tag = null;

                    foreach (var f in grp)
                    {
                        var subNode = new TreeNode(GetFieldNodeText(f));
                        subNode.Tag = f;
                        node.Nodes.Add(subNode);
                    }

                    _fieldTree.Nodes.Add(node);
                }

                // All categories are expanded so every field node is visible.
                _fieldTree.ExpandAll();
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg18080002, ex);
            }
            finally
            {
                _suppressEvents = false;
            }
        }

        /// <summary>
        /// Text of a field node in the tree.
        /// </summary>
        private string GetFieldNodeText(LabelField f)
        {
            // Custom text longer than 20 characters is cut to its first 20 characters plus a
            // localized suffix; empty text shows a localized placeholder.
            if (f.FieldType == LabelFieldType.CustomText)
            {
                string ct = string.IsNullOrEmpty(f.CustomText) ? LanguageManager.Strings.Msg1382 : f.CustomText;
                if (ct.Length > 20) ct = ct.Substring(0, 20) + LanguageManager.Strings.Msg792;
                return LanguageManager.Strings.Msg1383 + ct;
            }
            else if (IsQsoField(f.FieldType))
            {
                // QSO fields show their slot number between localized brackets, so fields of the
                // same type in different slots can be told apart.
                return f.FieldType.ToString() + LanguageManager.Strings.Msg1386 + f.QsoSlot.ToString() + LanguageManager.Strings.Msg1387;
            }
            else
            {
                return f.FieldType.ToString();
            }
        }

        /// <summary>
        /// Category name used to group a field type in the tree.
        /// </summary>
        private string GetFieldCategory(LabelFieldType fieldType)
        {
            // Category names are fixed English text except for CustomText, whose localized name is
            // the same string GetFieldNodeText uses as its placeholder.
            switch (fieldType)
            {
                case LabelFieldType.MyCallsign:
                case LabelFieldType.MyName:
                case LabelFieldType.MyAddress:
                case LabelFieldType.MyQTH:
                    return "My station";
                case LabelFieldType.QsoDate:
                case LabelFieldType.QsoTime:
                case LabelFieldType.QrDate:
                case LabelFieldType.QsoCallsign:
                case LabelFieldType.QsoBand:
                case LabelFieldType.QsoMode:
                case LabelFieldType.QsoRstSent:
                case LabelFieldType.QsoRstRcvd:
                case LabelFieldType.QsoName:
                case LabelFieldType.QsoQTH:
                    return "QSO";
                case LabelFieldType.QsoCountry:
                case LabelFieldType.QsoGrid:
                case LabelFieldType.QsoNotes:
                    return "QSO details";
                case LabelFieldType.QrCallsign:
                case LabelFieldType.QrLocator:
                case LabelFieldType.QrName:
                case LabelFieldType.QrQTH:
                    return "QR code";
                case LabelFieldType.OpName:
                case LabelFieldType.OpAddress:
                case LabelFieldType.OpCity:
                case LabelFieldType.OpCountry:
                case LabelFieldType.ReceiverInfo:
                    return "Recipient";
                case LabelFieldType.CustomText:
                    return LanguageManager.Strings.Msg1382;
                default:
                    // Any type not listed above, including types added to the enum later, goes
                    // under "Other".
                    return "Other";
            }
        }

        /// <summary>
        /// Passed to GroupBy as the key selector for the tree categories.
        /// </summary>
        private string GetFieldGroupName(LabelField f)
        {
            return GetFieldCategory(f.FieldType);
        }

        private void OnFieldTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ignored while the tree is rebuilt or a node is selected by code.
            if (_suppressEvents) return;
            try
            {
                var node = e.Node;
                // A field node selects its field without starting a drag; a category node, or no
                // node, clears the selection.
                if (node != null && node.Tag is LabelField f)
                {
                    _selectedField = f;
                    UpdatePropertyPanel(f);
                    SetPropertyPanelEnabled(true);
                    _canvasPanel.Invalidate();
                }
                else
                {
                    _selectedField = null;
                    SetPropertyPanelEnabled(false);
                    _canvasPanel.Invalidate();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg21440004, ex);
            }
        }

        /// <summary>
        /// Refreshes the text of the selected tree node.
        /// </summary>
        private void UpdateSelectedFieldNode()
        {
            // Changes only the node's text; when a field's category might change,
            // OnPropertyChanged rebuilds the tree instead.
            try
            {
                var node = _fieldTree.SelectedNode;
                if (node != null && node.Tag is LabelField f)
                {
                    node.Text = GetFieldNodeText(f);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1427, ex);
            }
        }

        /// <summary>
        /// Selects the tree node of a field without raising selection handling.
        /// </summary>
        private void SelectTreeNodeForField(LabelField field)
        {
            // Re-selects a field's node after a rebuild without letting AfterSelect refresh the
            // panel in the middle of an edit.
            try
            {
                foreach (TreeNode category in _fieldTree.Nodes)
                {
                    foreach (TreeNode node in category.Nodes)
                    {
                        if (node.Tag is LabelField f && f.FieldId == field.FieldId)
                        {
                            // The flag is set around the assignment alone, so AfterSelect returns
                            // early for this one change.
                            _suppressEvents = true;
                            _fieldTree.SelectedNode = node;
                            _suppressEvents = false;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error selecting field node", ex);
            }
        }

        private void OnAddFieldClick(object sender, EventArgs e)
        {
            try
            {
                // MyName is used when the add list has no selection, for example when the type
                // filter allowed nothing.
                LabelFieldType selectedType = LabelFieldType.MyName;
                var selVal = _cmbAddType.SelectedItem;
                if (selVal is LabelFieldType) selectedType = (LabelFieldType)selVal;

                // New fields start at 2 mm or the left and top margins, whichever is larger, with
                // a 30 × 5 mm box that matches the editors' initial values.
                var newField = new LabelField
                {
                    FieldType = selectedType,
                    XMm = Math.Max(2m, _marginLeft),
                    YMm = Math.Max(2m, _marginTop),
                    WidthMm = 30m,
                    HeightMm = 5m,
                };
                if (selectedType == LabelFieldType.QrDate)
                    newField.DateFormat = LanguageManager.Strings.Msg3158;

                // Appended last, so the new field is drawn on top of the others.
                _fields.Add(newField);

                // The tree must be rebuilt first so that SelectField can find the new field's
                // node.
                RebuildFieldTree();
                SelectField(newField);
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1404, ex);
            }
        }

        /// <summary>
        /// Removes the selected field by reference and clears the selection; with nothing selected
        /// nothing happens.
        /// </summary>
        private void OnDeleteFieldClick(object sender, EventArgs e)
        {
            try
            {
                if (_selectedField == null) return;

                _fields.Remove(_selectedField);
                _selectedField = null;

                RebuildFieldTree();
                SetPropertyPanelEnabled(false);
                _canvasPanel.Invalidate();
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg3162, ex);
            }
        }

        private void OnDuplicateFieldClick(object sender, EventArgs e)
        {
            try
            {
                if (_selectedField == null) return;

                // The clone gets a new GUID as its FieldId, because guides, snapping and tree
                // lookups compare FieldIds and would otherwise treat it as the original.
                var dupField = (LabelField)_selectedField.Clone();
                dupField.FieldId = Guid.NewGuid().ToString();
                // The copy is offset 3 mm right and down so it does not hide the original; this
                // offset is not clamped to the margins.
                dupField.XMm += 3m;
                dupField.YMm += 3m;
                _fields.Add(dupField);

                RebuildFieldTree();
                SelectField(dupField);
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg21440005, ex);
            }
        }
        #endregion

        // ═══════════════════════════════════════════════════════════════
        // Property panel
        // ═══════════════════════════════════════════════════════════════

        #region Property panel

        private void SetPropertyPanelEnabled(bool enabled)
        {
            // Enables or disables every property editor together; which editors are visible is
            // decided separately by UpdatePropertyPanel.
            _cmbType.Enabled = enabled;
            _cmbFont.Enabled = enabled;
            _numFontSize.Enabled = enabled;
            _chkBold.Enabled = enabled;
            _chkItalic.Enabled = enabled;
            _btnColor.Enabled = enabled;
            _cmbAlign.Enabled = enabled;
            _numX.Enabled = enabled;
            _numY.Enabled = enabled;
            _numW.Enabled = enabled;
            _numH.Enabled = enabled;
            _txtLabel.Enabled = enabled;
            _txtCustomText.Enabled = enabled;
            _txtDateFormat.Enabled = enabled;
            _txtTimeFormat.Enabled = enabled;
            _numQsoSlot.Enabled = enabled;
        }

        /// <summary>
        /// Copies a field into the editors with events silenced, so nothing is written back; a null
        /// field leaves the panel as it is.
        /// </summary>
        private void UpdatePropertyPanel(LabelField field)
        {
            if (field == null) return;

            try
            {
                _suppressEvents = true;

                int typeIdx = _cmbType.Items.IndexOf(field.FieldType);
                // A type missing from the filtered list shows the first entry instead.
                _cmbType.SelectedIndex = typeIdx >= 0 ? typeIdx : 0;

                // A font name that is not in the list shows the first entry.
                int fontIdx = _cmbFont.Items.IndexOf(field.FontName);
                if (fontIdx >= 0)
                    _cmbFont.SelectedIndex = fontIdx;
                else if (_cmbFont.Items.Count > 0)
                    _cmbFont.SelectedIndex = 0;

                // Values are limited to the editor's range of 3 to 72, because setting
                // NumericUpDown.Value outside its range throws.
                _numFontSize.Value = Math.Max(_numFontSize.Minimum, Math.Min(_numFontSize.Maximum, field.FontSize));
                _chkBold.Checked = field.Bold;
                _chkItalic.Checked = field.Italic;

                try { _btnColor.BackColor = ColorTranslator.FromHtml(field.ForeColor); }
                catch { _btnColor.BackColor = Color.Black; }

                int alignIdx = _cmbAlign.Items.IndexOf(field.Alignment);
                _cmbAlign.SelectedIndex = alignIdx >= 0 ? alignIdx : 0;

                // Position and size are limited to the editors' ranges: 0 to 500 for X and Y, 2 to
                // 500 for width and height.
                _numX.Value = ClampDecimal(field.XMm, _numX.Minimum, _numX.Maximum);
                _numY.Value = ClampDecimal(field.YMm, _numY.Minimum, _numY.Maximum);
                _numW.Value = ClampDecimal(field.WidthMm, _numW.Minimum, _numW.Maximum);
                _numH.Value = ClampDecimal(field.HeightMm, _numH.Minimum, _numH.Maximum);

                _txtLabel.Text = field.FieldLabel;
                _txtCustomText.Text = field.CustomText;
                _txtDateFormat.Text = field.DateFormat;
                _txtTimeFormat.Text = field.TimeFormat;

                // Only the editors that apply to the field's type are shown.
                _txtCustomText.Visible = field.FieldType == LabelFieldType.CustomText;
                _lblCustomText.Visible = field.FieldType == LabelFieldType.CustomText;

                bool isDateOrRxDate = field.FieldType == LabelFieldType.QsoDate || field.FieldType == LabelFieldType.QrDate;
                bool isTime = field.FieldType == LabelFieldType.QsoTime;

                _txtDateFormat.Visible = isDateOrRxDate;
                _lblDateFormat.Visible = isDateOrRxDate;
                // The date-format label is set to its localized text on every refresh.
                _lblDateFormat.Text = LanguageManager.Strings.Msg1396;
                _txtTimeFormat.Visible = isTime;
                _lblTimeFormat.Visible = isTime;

                bool isQso = IsQsoField(field.FieldType);
                _numQsoSlot.Visible = isQso;
                _lblQsoSlot.Visible = isQso;
                if (isQso)
                {
                    // The slot is limited to the editor's range of 1 to 10, and is set only for
                    // QSO fields.
                    _numQsoSlot.Value = Math.Max(_numQsoSlot.Minimum, Math.Min(_numQsoSlot.Maximum, field.QsoSlot));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1399, ex);
            }
            finally
            {
                // Runs even after an exception so that user edits are handled again.
                _suppressEvents = false;
            }
        }

        /// <summary>
        /// Handles every non-position editor and copies all of them back into the selected field on
        /// each change, not only the editor that changed.
        /// </summary>
        private void OnPropertyChanged(object sender, EventArgs e)
        {
            // Ignores events raised while the panel is filled by code, and edits made when no
            // field is selected.
            if (_suppressEvents || _selectedField == null) return;

            try
            {
                // Silences events while the tree is rebuilt and default formats are filled in
                // below.
                _suppressEvents = true;

                var selType = _cmbType.SelectedItem;
                if (selType is LabelFieldType newType)
                {
                    // A type change updates which editors are shown and rebuilds the tree, because
                    // the field's category and node text may change.
                    bool typeChanged = _selectedField.FieldType != newType;
                    _selectedField.FieldType = newType;
                    if (typeChanged)
                    {
                        _txtCustomText.Visible = newType == LabelFieldType.CustomText;
                        _lblCustomText.Visible = newType == LabelFieldType.CustomText;
                        bool isDateOrRxDate2 = newType == LabelFieldType.QsoDate || newType == LabelFieldType.QrDate;
                        bool isTime2 = newType == LabelFieldType.QsoTime;
                        _txtDateFormat.Visible = isDateOrRxDate2;
                        _lblDateFormat.Visible = isDateOrRxDate2;
                        _lblDateFormat.Text = LanguageManager.Strings.Msg1396;
                        _txtTimeFormat.Visible = isTime2;
                        _lblTimeFormat.Visible = isTime2;

                        // A default date format is filled in only when the box is blank, so a
                        // format the user typed is kept.
                        if (newType == LabelFieldType.QrDate && string.IsNullOrWhiteSpace(_txtDateFormat.Text))
                            _txtDateFormat.Text = LanguageManager.Strings.Msg3158;
                        else if (newType == LabelFieldType.QsoDate && string.IsNullOrWhiteSpace(_txtDateFormat.Text))
                            _txtDateFormat.Text = LanguageManager.Strings.Msg1378;

                        bool isQso2 = IsQsoField(newType);
                        _numQsoSlot.Visible = isQso2;
                        _lblQsoSlot.Visible = isQso2;
                        // The rebuild loses the tree selection, so the next line selects the
                        // field's node again.
                        RebuildFieldTree();
                        SelectTreeNodeForField(_selectedField);
                    }
                }

                if (_cmbFont.SelectedItem != null)
                    _selectedField.FontName = _cmbFont.SelectedItem.ToString();
                // The font-size editor has no decimal places, so the cast to int loses nothing.
                _selectedField.FontSize = (int)_numFontSize.Value;
                _selectedField.Bold = _chkBold.Checked;
                _selectedField.Italic = _chkItalic.Checked;

                var selAlign = _cmbAlign.SelectedItem;
                if (selAlign is LabelFieldAlignment newAlign)
                {
                    _selectedField.Alignment = newAlign;
                }

                _selectedField.FieldLabel = _txtLabel.Text;
                _selectedField.CustomText = _txtCustomText.Text;
                _selectedField.DateFormat = _txtDateFormat.Text;
                _selectedField.TimeFormat = _txtTimeFormat.Text;
                // The slot is stored only for QSO types, so other types keep their previous
                // QsoSlot value.
                if (IsQsoField(_selectedField.FieldType))
                    _selectedField.QsoSlot = (int)_numQsoSlot.Value;

                // Refreshes the node text, which may include the custom text or slot just edited.
                UpdateSelectedFieldNode();
                _canvasPanel.Invalidate();
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1400, ex);
            }
            finally
            {
                _suppressEvents = false;
            }
        }

        /// <summary>
        /// Writes the four numeric editors straight into the field; values typed here are limited
        /// only by the editors' ranges, with no margin clamping or snapping.
        /// </summary>
        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (_suppressEvents || _selectedField == null) return;
            try
            {
                _selectedField.XMm = _numX.Value;
                _selectedField.YMm = _numY.Value;
                _selectedField.WidthMm = _numW.Value;
                _selectedField.HeightMm = _numH.Value;
                _canvasPanel.Invalidate();
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg1406, ex);
            }
        }

        /// <summary>
        /// Opens a colour dialog with the current colour; cancelling changes nothing.
        /// </summary>
        private void OnColorClick(object sender, EventArgs e)
        {
            if (_selectedField == null) return;
            try
            {
                using (var cd = new ColorDialog())
                {
                    cd.Color = _btnColor.BackColor;
                    cd.FullOpen = true;
                    if (cd.ShowDialog() == DialogResult.OK)
                    {
                        _btnColor.BackColor = cd.Color;
                        // The colour is stored as an HTML string, which DrawFieldBlock and
                        // UpdatePropertyPanel read back with FromHtml.
                        _selectedField.ForeColor = ColorTranslator.ToHtml(cd.Color);
                        _canvasPanel.Invalidate();
                        SetDirty(true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(LanguageManager.Strings.Msg18080001, ex);
            }
        }

        #endregion

        /// <summary>
        /// Limits a value to a range; the lower bound is checked first, so min should not be larger
        /// than max.
        /// </summary>
        private decimal ClampDecimal(decimal val, decimal min, decimal max)
        {
            if (val < min) return min;
            if (val > max) return max;
            return val;
        }

        // ═══════════════════════════════════════════════════════════════
        // Designer
        // ═══════════════════════════════════════════════════════════════

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ToolTip _toolTip;
        private TableLayoutPanel _mainLayout;
        private ToolStrip _zoomToolStrip;
        private ToolStripLabel _lblZoom;
        private ToolStripButton _btnZoomIn;
        private ToolStripButton _btnZoomOut;
        private ToolStripButton _btnZoomReset;
        private SplitContainer _mainSplit;
        private TableLayoutPanel _leftLayout;
        private ToolStrip _fieldToolStrip;
        private ToolStripComboBox _cmbAddType;
        private ToolStripButton _btnAddField;
        private ToolStripButton _btnDeleteField;
        private ToolStripButton _btnDuplicateField;
        private TreeView _fieldTree;
        /// <summary>
        /// Its first panel holds the scrollable canvas and is the area the Fit button sizes the
        /// label to; the second holds the property editors.
        /// </summary>
        private SplitContainer _canvasSplit;
        /// <summary>
        /// Has AutoScroll set, so it shows scroll bars when the canvas grows at high zoom.
        /// </summary>
        private Panel _canvasScrollPanel;
        /// <summary>
        /// Sized by ResizeCanvasToZoomLevel and drawn entirely by OnCanvasPaint; it receives the
        /// mouse events for selecting, moving and resizing fields.
        /// </summary>
        private Panel _canvasPanel;
        private TableLayoutPanel _propertyLayout;
        private Label _lblType;
        private ComboBox _cmbType;
        private Label _lblFont;
        private ComboBox _cmbFont;
        private Label _lblFontSize;
        private NumericUpDown _numFontSize;
        private CheckBox _chkBold;
        private CheckBox _chkItalic;
        private Label _lblColor;
        private Panel _btnColor;
        private Label _lblAlign;
        private ComboBox _cmbAlign;
        private Label _lblX;
        private NumericUpDown _numX;
        private Label _lblY;
        private NumericUpDown _numY;
        private Label _lblW;
        private NumericUpDown _numW;
        private Label _lblH;
        private NumericUpDown _numH;
        private Label _lblLabel;
        private TextBox _txtLabel;
        private Label _lblCustomText;
        private TextBox _txtCustomText;
        private Label _lblDateFormat;
        private TextBox _txtDateFormat;
        private Label _lblTimeFormat;
        private TextBox _txtTimeFormat;
        private Label _lblQsoSlot;
        private NumericUpDown _numQsoSlot;

        /// <summary>
        /// Disposes the component container when one exists, then calls the base method, which also
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a zoom tool strip on top; below it the field tree with add, delete
        /// and duplicate buttons on the left, the scrollable canvas in the centre and the property
        /// grid on the right. It also wires every editor to OnPropertyChanged or OnPositionChanged.
        /// </summary>
        private void InitializeComponent()
        {
            _toolTip = new ToolTip();
            _mainLayout = new TableLayoutPanel();
            _zoomToolStrip = new ToolStrip();
            _lblZoom = new ToolStripLabel();
            _btnZoomIn = new ToolStripButton();
            _btnZoomOut = new ToolStripButton();
            _btnZoomReset = new ToolStripButton();
            _mainSplit = new SplitContainer();
            _leftLayout = new TableLayoutPanel();
            _fieldToolStrip = new ToolStrip();
            _cmbAddType = new ToolStripComboBox();
            _btnAddField = new ToolStripButton();
            _btnDeleteField = new ToolStripButton();
            _btnDuplicateField = new ToolStripButton();
            _fieldTree = new TreeView();
            _canvasSplit = new SplitContainer();
            _canvasScrollPanel = new Panel();
            _canvasPanel = new Panel();
            _propertyLayout = new TableLayoutPanel();
            _lblType = new Label();
            _cmbType = new ComboBox();
            _lblFont = new Label();
            _cmbFont = new ComboBox();
            _lblFontSize = new Label();
            _numFontSize = new NumericUpDown();
            _chkBold = new CheckBox();
            _chkItalic = new CheckBox();
            _lblColor = new Label();
            _btnColor = new Panel();
            _lblAlign = new Label();
            _cmbAlign = new ComboBox();
            _lblX = new Label();
            _numX = new NumericUpDown();
            _lblY = new Label();
            _numY = new NumericUpDown();
            _lblW = new Label();
            _numW = new NumericUpDown();
            _lblH = new Label();
            _numH = new NumericUpDown();
            _lblLabel = new Label();
            _txtLabel = new TextBox();
            _lblCustomText = new Label();
            _txtCustomText = new TextBox();
            _lblDateFormat = new Label();
            _txtDateFormat = new TextBox();
            _lblTimeFormat = new Label();
            _txtTimeFormat = new TextBox();
            _lblQsoSlot = new Label();
            _numQsoSlot = new NumericUpDown();
            _mainLayout.SuspendLayout();
            _zoomToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_mainSplit).BeginInit();
            _mainSplit.Panel1.SuspendLayout();
            _mainSplit.Panel2.SuspendLayout();
            _mainSplit.SuspendLayout();
            _leftLayout.SuspendLayout();
            _fieldToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_canvasSplit).BeginInit();
            _canvasSplit.Panel1.SuspendLayout();
            _canvasSplit.Panel2.SuspendLayout();
            _canvasSplit.SuspendLayout();
            _canvasScrollPanel.SuspendLayout();
            _propertyLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_numFontSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_numX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_numY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_numW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_numH).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_numQsoSlot).BeginInit();
            SuspendLayout();
            //
            // _mainLayout
            //
            _mainLayout.ColumnCount = 1;
            _mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            _mainLayout.Controls.Add(_zoomToolStrip, 0, 0);
            _mainLayout.Controls.Add(_mainSplit, 0, 1);
            _mainLayout.Dock = DockStyle.Fill;
            _mainLayout.Location = new Point(0, 0);
            _mainLayout.Margin = new Padding(0);
            _mainLayout.Name = "_mainLayout";
            _mainLayout.RowCount = 2;
            _mainLayout.RowStyles.Add(new RowStyle());
            _mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            _mainLayout.Size = new Size(850, 450);
            _mainLayout.TabIndex = 0;
            //
            // _zoomToolStrip
            //
            _zoomToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            _zoomToolStrip.Items.AddRange(new ToolStripItem[] { _lblZoom, _btnZoomIn, _btnZoomOut, _btnZoomReset });
            _zoomToolStrip.Location = new Point(0, 0);
            _zoomToolStrip.Name = "_zoomToolStrip";
            _zoomToolStrip.Size = new Size(850, 25);
            _zoomToolStrip.TabIndex = 0;
            //
            // _lblZoom
            //
            _lblZoom.Name = "_lblZoom";
            _lblZoom.Size = new Size(42, 22);
            _lblZoom.Text = "Zoom:";
            //
            // _btnZoomIn
            //
            _btnZoomIn.BackColor = Color.FromArgb(224, 224, 224);
            _btnZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnZoomIn.Margin = new Padding(1, 1, 1, 2);
            _btnZoomIn.Name = "_btnZoomIn";
            _btnZoomIn.Size = new Size(23, 22);
            _btnZoomIn.Text = "+";
            _btnZoomIn.ToolTipText = "Zoom in";
            _btnZoomIn.Click += new EventHandler(_btnZoomIn_Click);
            //
            // _btnZoomOut
            //
            _btnZoomOut.BackColor = Color.FromArgb(224, 224, 224);
            _btnZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnZoomOut.Margin = new Padding(1, 1, 1, 2);
            _btnZoomOut.Name = "_btnZoomOut";
            _btnZoomOut.Size = new Size(23, 22);
            _btnZoomOut.Text = "-";
            _btnZoomOut.ToolTipText = "Zoom out";
            _btnZoomOut.Click += new EventHandler(_btnZoomOut_Click);
            //
            // _btnZoomReset
            //
            _btnZoomReset.BackColor = Color.FromArgb(192, 255, 192);
            _btnZoomReset.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnZoomReset.Margin = new Padding(1, 1, 1, 2);
            _btnZoomReset.Name = "_btnZoomReset";
            _btnZoomReset.Size = new Size(24, 22);
            _btnZoomReset.Text = "Fit";
            _btnZoomReset.ToolTipText = "Fit to window";
            _btnZoomReset.Click += new EventHandler(_btnZoomReset_Click);
            //
            // _mainSplit
            //
            _mainSplit.Dock = DockStyle.Fill;
            _mainSplit.FixedPanel = FixedPanel.Panel1;
            _mainSplit.Location = new Point(0, 25);
            _mainSplit.Margin = new Padding(0);
            _mainSplit.Name = "_mainSplit";
            _mainSplit.Panel1.Controls.Add(_leftLayout);
            _mainSplit.Panel1MinSize = 160;
            _mainSplit.Panel2.Controls.Add(_canvasSplit);
            _mainSplit.Size = new Size(850, 425);
            _mainSplit.SplitterDistance = 200;
            _mainSplit.SplitterWidth = 5;
            _mainSplit.TabIndex = 1;
            //
            // _leftLayout
            //
            _leftLayout.ColumnCount = 1;
            _leftLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            _leftLayout.Controls.Add(_fieldToolStrip, 0, 0);
            _leftLayout.Controls.Add(_fieldTree, 0, 1);
            _leftLayout.Dock = DockStyle.Fill;
            _leftLayout.Location = new Point(0, 0);
            _leftLayout.Margin = new Padding(0);
            _leftLayout.Name = "_leftLayout";
            _leftLayout.RowCount = 2;
            _leftLayout.RowStyles.Add(new RowStyle());
            _leftLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            _leftLayout.Size = new Size(200, 425);
            _leftLayout.TabIndex = 0;
            //
            // _fieldToolStrip
            //
            _fieldToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            _fieldToolStrip.Items.AddRange(new ToolStripItem[] { _cmbAddType, _btnAddField, _btnDeleteField, _btnDuplicateField });
            _fieldToolStrip.Location = new Point(0, 0);
            _fieldToolStrip.Name = "_fieldToolStrip";
            _fieldToolStrip.Size = new Size(200, 25);
            _fieldToolStrip.TabIndex = 0;
            //
            // _cmbAddType
            //
            _cmbAddType.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbAddType.FlatStyle = FlatStyle.Standard;
            _cmbAddType.Name = "_cmbAddType";
            _cmbAddType.Size = new Size(104, 25);
            //
            // _btnAddField
            //
            _btnAddField.BackgroundImage = Properties.Resources.Add;
            _btnAddField.BackgroundImageLayout = ImageLayout.Zoom;
            _btnAddField.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnAddField.Name = "_btnAddField";
            _btnAddField.Size = new Size(23, 22);
            _btnAddField.ToolTipText = "Add field";
            _btnAddField.Click += new EventHandler(OnAddFieldClick);
            //
            // _btnDeleteField
            //
            _btnDeleteField.BackgroundImage = Properties.Resources.Delete;
            _btnDeleteField.BackgroundImageLayout = ImageLayout.Zoom;
            _btnDeleteField.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnDeleteField.Name = "_btnDeleteField";
            _btnDeleteField.Size = new Size(23, 22);
            _btnDeleteField.ToolTipText = "Delete field";
            _btnDeleteField.Click += new EventHandler(OnDeleteFieldClick);
            //
            // _btnDuplicateField
            //
            _btnDuplicateField.BackgroundImage = Properties.Resources.Copy;
            _btnDuplicateField.BackgroundImageLayout = ImageLayout.Zoom;
            _btnDuplicateField.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnDuplicateField.Name = "_btnDuplicateField";
            _btnDuplicateField.Size = new Size(23, 22);
            _btnDuplicateField.ToolTipText = "Duplicate field";
            _btnDuplicateField.Click += new EventHandler(OnDuplicateFieldClick);
            //
            // _fieldTree
            //
            _fieldTree.Dock = DockStyle.Fill;
            _fieldTree.HideSelection = false;
            _fieldTree.Location = new Point(4, 28);
            _fieldTree.Margin = new Padding(4, 3, 4, 3);
            _fieldTree.Name = "_fieldTree";
            _fieldTree.Size = new Size(192, 394);
            _fieldTree.TabIndex = 1;
            _fieldTree.AfterSelect += new TreeViewEventHandler(OnFieldTreeAfterSelect);
            //
            // _canvasSplit
            //
            _canvasSplit.Dock = DockStyle.Fill;
            _canvasSplit.FixedPanel = FixedPanel.Panel2;
            _canvasSplit.Location = new Point(0, 0);
            _canvasSplit.Margin = new Padding(0);
            _canvasSplit.Name = "_canvasSplit";
            _canvasSplit.Panel1.Controls.Add(_canvasScrollPanel);
            _canvasSplit.Panel2.Controls.Add(_propertyLayout);
            _canvasSplit.Panel2MinSize = 180;
            _canvasSplit.Size = new Size(645, 425);
            _canvasSplit.SplitterDistance = 393;
            _canvasSplit.SplitterWidth = 5;
            _canvasSplit.TabIndex = 0;
            //
            // _canvasScrollPanel
            //
            _canvasScrollPanel.AutoScroll = true;
            _canvasScrollPanel.BackColor = Color.FromArgb(224, 224, 224);
            _canvasScrollPanel.Controls.Add(_canvasPanel);
            _canvasScrollPanel.Dock = DockStyle.Fill;
            _canvasScrollPanel.Location = new Point(0, 0);
            _canvasScrollPanel.Margin = new Padding(0);
            _canvasScrollPanel.Name = "_canvasScrollPanel";
            _canvasScrollPanel.Size = new Size(393, 425);
            _canvasScrollPanel.TabIndex = 0;
            //
            // _canvasPanel
            //
            _canvasPanel.BackColor = Color.FromArgb(224, 224, 224);
            _canvasPanel.Location = new Point(0, 0);
            _canvasPanel.Margin = new Padding(4, 3, 4, 3);
            _canvasPanel.Name = "_canvasPanel";
            _canvasPanel.Size = new Size(467, 215);
            _canvasPanel.TabIndex = 0;
            _canvasPanel.Paint += new PaintEventHandler(OnCanvasPaint);
            _canvasPanel.MouseDown += new MouseEventHandler(OnCanvasMouseDown);
            _canvasPanel.MouseMove += new MouseEventHandler(OnCanvasMouseMove);
            _canvasPanel.MouseUp += new MouseEventHandler(OnCanvasMouseUp);
            //
            // _propertyLayout
            //
            _propertyLayout.AutoScroll = true;
            _propertyLayout.ColumnCount = 2;
            _propertyLayout.ColumnStyles.Add(new ColumnStyle());
            _propertyLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            _propertyLayout.Controls.Add(_lblType, 0, 0);
            _propertyLayout.Controls.Add(_cmbType, 1, 0);
            _propertyLayout.Controls.Add(_lblFont, 0, 1);
            _propertyLayout.Controls.Add(_cmbFont, 1, 1);
            _propertyLayout.Controls.Add(_lblFontSize, 0, 2);
            _propertyLayout.Controls.Add(_numFontSize, 1, 2);
            _propertyLayout.Controls.Add(_chkBold, 0, 3);
            _propertyLayout.Controls.Add(_chkItalic, 1, 3);
            _propertyLayout.Controls.Add(_lblColor, 0, 4);
            _propertyLayout.Controls.Add(_btnColor, 1, 4);
            _propertyLayout.Controls.Add(_lblAlign, 0, 5);
            _propertyLayout.Controls.Add(_cmbAlign, 1, 5);
            _propertyLayout.Controls.Add(_lblX, 0, 6);
            _propertyLayout.Controls.Add(_numX, 1, 6);
            _propertyLayout.Controls.Add(_lblY, 0, 7);
            _propertyLayout.Controls.Add(_numY, 1, 7);
            _propertyLayout.Controls.Add(_lblW, 0, 8);
            _propertyLayout.Controls.Add(_numW, 1, 8);
            _propertyLayout.Controls.Add(_lblH, 0, 9);
            _propertyLayout.Controls.Add(_numH, 1, 9);
            _propertyLayout.Controls.Add(_lblLabel, 0, 10);
            _propertyLayout.Controls.Add(_txtLabel, 1, 10);
            _propertyLayout.Controls.Add(_lblCustomText, 0, 11);
            _propertyLayout.Controls.Add(_txtCustomText, 1, 11);
            _propertyLayout.Controls.Add(_lblDateFormat, 0, 12);
            _propertyLayout.Controls.Add(_txtDateFormat, 1, 12);
            _propertyLayout.Controls.Add(_lblTimeFormat, 0, 13);
            _propertyLayout.Controls.Add(_txtTimeFormat, 1, 13);
            _propertyLayout.Controls.Add(_lblQsoSlot, 0, 14);
            _propertyLayout.Controls.Add(_numQsoSlot, 1, 14);
            _propertyLayout.Dock = DockStyle.Fill;
            _propertyLayout.Location = new Point(0, 0);
            _propertyLayout.Margin = new Padding(0);
            _propertyLayout.Name = "_propertyLayout";
            _propertyLayout.Padding = new Padding(4, 3, 4, 3);
            _propertyLayout.RowCount = 16;
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle());
            _propertyLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            _propertyLayout.Size = new Size(247, 425);
            _propertyLayout.TabIndex = 0;
            //
            // _lblType
            //
            _lblType.Anchor = AnchorStyles.Left;
            _lblType.AutoSize = true;
            _lblType.Location = new Point(8, 9);
            _lblType.Margin = new Padding(4, 0, 4, 0);
            _lblType.Name = "_lblType";
            _lblType.Size = new Size(39, 14);
            _lblType.TabIndex = 0;
            _lblType.Text = "Type:";
            //
            // _cmbType
            //
            _cmbType.Dock = DockStyle.Fill;
            _cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbType.Location = new Point(77, 6);
            _cmbType.Margin = new Padding(4, 3, 4, 3);
            _cmbType.Name = "_cmbType";
            _cmbType.Size = new Size(162, 22);
            _cmbType.TabIndex = 1;
            _cmbType.SelectedIndexChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblFont
            //
            _lblFont.Anchor = AnchorStyles.Left;
            _lblFont.AutoSize = true;
            _lblFont.Location = new Point(8, 36);
            _lblFont.Margin = new Padding(4, 0, 4, 0);
            _lblFont.Name = "_lblFont";
            _lblFont.Size = new Size(36, 14);
            _lblFont.TabIndex = 2;
            _lblFont.Text = "Font:";
            //
            // _cmbFont
            //
            _cmbFont.Dock = DockStyle.Fill;
            _cmbFont.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbFont.Location = new Point(77, 33);
            _cmbFont.Margin = new Padding(4, 3, 4, 3);
            _cmbFont.Name = "_cmbFont";
            _cmbFont.Size = new Size(162, 22);
            _cmbFont.TabIndex = 3;
            _cmbFont.SelectedIndexChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblFontSize
            //
            _lblFontSize.Anchor = AnchorStyles.Left;
            _lblFontSize.AutoSize = true;
            _lblFontSize.Location = new Point(8, 64);
            _lblFontSize.Margin = new Padding(4, 0, 4, 0);
            _lblFontSize.Name = "_lblFontSize";
            _lblFontSize.Size = new Size(32, 14);
            _lblFontSize.TabIndex = 4;
            _lblFontSize.Text = "Size:";
            //
            // _numFontSize
            //
            _numFontSize.Location = new Point(78, 60);
            _numFontSize.Margin = new Padding(5, 3, 5, 3);
            _numFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            _numFontSize.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            _numFontSize.Name = "_numFontSize";
            _numFontSize.Size = new Size(70, 22);
            _numFontSize.TabIndex = 5;
            _numFontSize.Value = new decimal(new int[] { 8, 0, 0, 0 });
            _numFontSize.ValueChanged += new EventHandler(OnPropertyChanged);
            //
            // _chkBold
            //
            _chkBold.AutoSize = true;
            _chkBold.Location = new Point(8, 88);
            _chkBold.Margin = new Padding(4, 3, 4, 3);
            _chkBold.Name = "_chkBold";
            _chkBold.Size = new Size(49, 18);
            _chkBold.TabIndex = 6;
            _chkBold.Text = "Bold";
            _chkBold.CheckedChanged += new EventHandler(OnPropertyChanged);
            //
            // _chkItalic
            //
            _chkItalic.AutoSize = true;
            _chkItalic.Location = new Point(77, 88);
            _chkItalic.Margin = new Padding(4, 3, 4, 3);
            _chkItalic.Name = "_chkItalic";
            _chkItalic.Size = new Size(51, 18);
            _chkItalic.TabIndex = 7;
            _chkItalic.Text = "Italic";
            _chkItalic.CheckedChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblColor
            //
            _lblColor.Anchor = AnchorStyles.Left;
            _lblColor.AutoSize = true;
            _lblColor.Location = new Point(8, 115);
            _lblColor.Margin = new Padding(4, 0, 4, 0);
            _lblColor.Name = "_lblColor";
            _lblColor.Size = new Size(38, 14);
            _lblColor.TabIndex = 8;
            _lblColor.Text = "Color:";
            //
            // _btnColor
            //
            _btnColor.BackColor = Color.Black;
            _btnColor.BorderStyle = BorderStyle.FixedSingle;
            _btnColor.Cursor = Cursors.Hand;
            _btnColor.Location = new Point(77, 112);
            _btnColor.Margin = new Padding(4, 3, 4, 3);
            _btnColor.Name = "_btnColor";
            _btnColor.Size = new Size(35, 21);
            _btnColor.TabIndex = 9;
            _btnColor.Click += new EventHandler(OnColorClick);
            //
            // _lblAlign
            //
            _lblAlign.Anchor = AnchorStyles.Left;
            _lblAlign.AutoSize = true;
            _lblAlign.Location = new Point(8, 142);
            _lblAlign.Margin = new Padding(4, 0, 4, 0);
            _lblAlign.Name = "_lblAlign";
            _lblAlign.Size = new Size(37, 14);
            _lblAlign.TabIndex = 10;
            _lblAlign.Text = "Align:";
            //
            // _cmbAlign
            //
            _cmbAlign.Dock = DockStyle.Fill;
            _cmbAlign.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbAlign.Location = new Point(77, 139);
            _cmbAlign.Margin = new Padding(4, 3, 4, 3);
            _cmbAlign.Name = "_cmbAlign";
            _cmbAlign.Size = new Size(162, 22);
            _cmbAlign.TabIndex = 11;
            _cmbAlign.SelectedIndexChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblX
            //
            _lblX.Anchor = AnchorStyles.Left;
            _lblX.AutoSize = true;
            _lblX.Location = new Point(8, 170);
            _lblX.Margin = new Padding(4, 0, 4, 0);
            _lblX.Name = "_lblX";
            _lblX.Size = new Size(52, 14);
            _lblX.TabIndex = 12;
            _lblX.Text = "X (mm):";
            //
            // _numX
            //
            _numX.DecimalPlaces = 1;
            _numX.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            _numX.Location = new Point(78, 166);
            _numX.Margin = new Padding(5, 3, 5, 3);
            _numX.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            _numX.Name = "_numX";
            _numX.Size = new Size(82, 22);
            _numX.TabIndex = 13;
            _numX.ValueChanged += new EventHandler(OnPositionChanged);
            //
            // _lblY
            //
            _lblY.Anchor = AnchorStyles.Left;
            _lblY.AutoSize = true;
            _lblY.Location = new Point(8, 198);
            _lblY.Margin = new Padding(4, 0, 4, 0);
            _lblY.Name = "_lblY";
            _lblY.Size = new Size(53, 14);
            _lblY.TabIndex = 14;
            _lblY.Text = "Y (mm):";
            //
            // _numY
            //
            _numY.DecimalPlaces = 1;
            _numY.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            _numY.Location = new Point(78, 194);
            _numY.Margin = new Padding(5, 3, 5, 3);
            _numY.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            _numY.Name = "_numY";
            _numY.Size = new Size(82, 22);
            _numY.TabIndex = 15;
            _numY.ValueChanged += new EventHandler(OnPositionChanged);
            //
            // _lblW
            //
            _lblW.Anchor = AnchorStyles.Left;
            _lblW.AutoSize = true;
            _lblW.Location = new Point(8, 226);
            _lblW.Margin = new Padding(4, 0, 4, 0);
            _lblW.Name = "_lblW";
            _lblW.Size = new Size(57, 14);
            _lblW.TabIndex = 16;
            _lblW.Text = "Width:";
            //
            // _numW
            //
            _numW.DecimalPlaces = 1;
            _numW.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            _numW.Location = new Point(78, 222);
            _numW.Margin = new Padding(5, 3, 5, 3);
            _numW.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            _numW.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            _numW.Name = "_numW";
            _numW.Size = new Size(82, 22);
            _numW.TabIndex = 17;
            _numW.Value = new decimal(new int[] { 30, 0, 0, 0 });
            _numW.ValueChanged += new EventHandler(OnPositionChanged);
            //
            // _lblH
            //
            _lblH.Anchor = AnchorStyles.Left;
            _lblH.AutoSize = true;
            _lblH.Location = new Point(8, 254);
            _lblH.Margin = new Padding(4, 0, 4, 0);
            _lblH.Name = "_lblH";
            _lblH.Size = new Size(53, 14);
            _lblH.TabIndex = 18;
            _lblH.Text = "Height:";
            //
            // _numH
            //
            _numH.DecimalPlaces = 1;
            _numH.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            _numH.Location = new Point(78, 250);
            _numH.Margin = new Padding(5, 3, 5, 3);
            _numH.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            _numH.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            _numH.Name = "_numH";
            _numH.Size = new Size(82, 22);
            _numH.TabIndex = 19;
            _numH.Value = new decimal(new int[] { 5, 0, 0, 0 });
            _numH.ValueChanged += new EventHandler(OnPositionChanged);
            //
            // _lblLabel
            //
            _lblLabel.Anchor = AnchorStyles.Left;
            _lblLabel.AutoSize = true;
            _lblLabel.Location = new Point(8, 282);
            _lblLabel.Margin = new Padding(4, 0, 4, 0);
            _lblLabel.Name = "_lblLabel";
            _lblLabel.Size = new Size(39, 14);
            _lblLabel.TabIndex = 20;
            _lblLabel.Text = "Label:";
            //
            // _txtLabel
            //
            _txtLabel.Dock = DockStyle.Fill;
            _txtLabel.Location = new Point(78, 278);
            _txtLabel.Margin = new Padding(5, 3, 5, 3);
            _txtLabel.Name = "_txtLabel";
            _txtLabel.Size = new Size(160, 22);
            _txtLabel.TabIndex = 21;
            _txtLabel.TextChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblCustomText
            //
            _lblCustomText.Anchor = AnchorStyles.Left;
            _lblCustomText.AutoSize = true;
            _lblCustomText.Location = new Point(8, 310);
            _lblCustomText.Margin = new Padding(4, 0, 4, 0);
            _lblCustomText.Name = "_lblCustomText";
            _lblCustomText.Size = new Size(37, 14);
            _lblCustomText.TabIndex = 22;
            _lblCustomText.Text = "Text:";
            _lblCustomText.Visible = false;
            //
            // _txtCustomText
            //
            _txtCustomText.Dock = DockStyle.Fill;
            _txtCustomText.Location = new Point(78, 306);
            _txtCustomText.Margin = new Padding(5, 3, 5, 3);
            _txtCustomText.Name = "_txtCustomText";
            _txtCustomText.Size = new Size(160, 22);
            _txtCustomText.TabIndex = 23;
            _txtCustomText.Visible = false;
            _txtCustomText.TextChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblDateFormat
            //
            _lblDateFormat.Anchor = AnchorStyles.Left;
            _lblDateFormat.AutoSize = true;
            _lblDateFormat.Location = new Point(8, 338);
            _lblDateFormat.Margin = new Padding(4, 0, 4, 0);
            _lblDateFormat.Name = "_lblDateFormat";
            _lblDateFormat.Size = new Size(60, 14);
            _lblDateFormat.TabIndex = 24;
            _lblDateFormat.Text = "Date fmt:";
            _lblDateFormat.Visible = false;
            //
            // _txtDateFormat
            //
            _txtDateFormat.Location = new Point(78, 334);
            _txtDateFormat.Margin = new Padding(5, 3, 5, 3);
            _txtDateFormat.Name = "_txtDateFormat";
            _txtDateFormat.Size = new Size(159, 22);
            _txtDateFormat.TabIndex = 25;
            _txtDateFormat.Visible = false;
            _txtDateFormat.TextChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblTimeFormat
            //
            _lblTimeFormat.Anchor = AnchorStyles.Left;
            _lblTimeFormat.AutoSize = true;
            _lblTimeFormat.Location = new Point(8, 366);
            _lblTimeFormat.Margin = new Padding(4, 0, 4, 0);
            _lblTimeFormat.Name = "_lblTimeFormat";
            _lblTimeFormat.Size = new Size(61, 14);
            _lblTimeFormat.TabIndex = 26;
            _lblTimeFormat.Text = "Time fmt:";
            _lblTimeFormat.Visible = false;
            //
            // _txtTimeFormat
            //
            _txtTimeFormat.Location = new Point(78, 362);
            _txtTimeFormat.Margin = new Padding(5, 3, 5, 3);
            _txtTimeFormat.Name = "_txtTimeFormat";
            _txtTimeFormat.Size = new Size(116, 22);
            _txtTimeFormat.TabIndex = 27;
            _txtTimeFormat.Visible = false;
            _txtTimeFormat.TextChanged += new EventHandler(OnPropertyChanged);
            //
            // _lblQsoSlot
            //
            _lblQsoSlot.Anchor = AnchorStyles.Left;
            _lblQsoSlot.AutoSize = true;
            _lblQsoSlot.Location = new Point(8, 394);
            _lblQsoSlot.Margin = new Padding(4, 0, 4, 0);
            _lblQsoSlot.Name = "_lblQsoSlot";
            _lblQsoSlot.Size = new Size(32, 14);
            _lblQsoSlot.TabIndex = 28;
            _lblQsoSlot.Text = "Slot:";
            _lblQsoSlot.Visible = false;
            //
            // _numQsoSlot
            //
            _numQsoSlot.Location = new Point(78, 390);
            _numQsoSlot.Margin = new Padding(5, 3, 5, 3);
            _numQsoSlot.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            _numQsoSlot.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            _numQsoSlot.Name = "_numQsoSlot";
            _numQsoSlot.Size = new Size(58, 22);
            _numQsoSlot.TabIndex = 29;
            _numQsoSlot.Value = new decimal(new int[] { 1, 0, 0, 0 });
            _numQsoSlot.Visible = false;
            _numQsoSlot.ValueChanged += new EventHandler(OnPropertyChanged);
            //
            // UCLabelDesigner
            //
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_mainLayout);
            Margin = new Padding(5, 3, 5, 3);
            MinimumSize = new Size(850, 450);
            Name = "UCLabelDesigner";
            Size = new Size(850, 450);
            _mainLayout.ResumeLayout(false);
            _mainLayout.PerformLayout();
            _zoomToolStrip.ResumeLayout(false);
            _zoomToolStrip.PerformLayout();
            _mainSplit.Panel1.ResumeLayout(false);
            _mainSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_mainSplit).EndInit();
            _mainSplit.ResumeLayout(false);
            _leftLayout.ResumeLayout(false);
            _leftLayout.PerformLayout();
            _fieldToolStrip.ResumeLayout(false);
            _fieldToolStrip.PerformLayout();
            _canvasSplit.Panel1.ResumeLayout(false);
            _canvasSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_canvasSplit).EndInit();
            _canvasSplit.ResumeLayout(false);
            _canvasScrollPanel.ResumeLayout(false);
            _propertyLayout.ResumeLayout(false);
            _propertyLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_numFontSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)_numX).EndInit();
            ((System.ComponentModel.ISupportInitialize)_numY).EndInit();
            ((System.ComponentModel.ISupportInitialize)_numW).EndInit();
            ((System.ComponentModel.ISupportInitialize)_numH).EndInit();
            ((System.ComponentModel.ISupportInitialize)_numQsoSlot).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
