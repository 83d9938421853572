/*
 * A tab control that paints its own tab headers and can block selection of single pages. Per-page
 * header colors and per-page enabled flags live in two dictionaries keyed by TabPage. SetTabHeader
 * and SetTabStatus write to them and invalidate, and the DrawItem handler reads them on the next
 * paint to choose fill and text colors. The Selecting handler reads the same enabled flag to
 * refuse a switch onto a disabled page. Awake forces window handles to exist for every page and
 * everything on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public class UCTabControl : TabControl
    {

        /// <summary>
        /// Header color overrides by page; pages with no entry are painted with
        /// HeadBackgroundColor.
        /// </summary>
        private readonly Dictionary<TabPage, Color> _tabHeaderColors = new Dictionary<TabPage, Color>();
        /// <summary>
        /// Enabled flags written by SetTabStatus; IsTabEnabled prefers these over the page's own
        /// Enabled property.
        /// </summary>
        private readonly Dictionary<TabPage, bool> _tabStatus = new Dictionary<TabPage, bool>();

        private Color _headBackgroundColor = SystemColors.Control;
        private Color _headForeColor = SystemColors.ControlText;


        public UCTabControl()
        {
            // OwnerDrawFixed is what makes DrawItem fire for each header, so without it the stored
            // colors are never painted.
            DrawMode = TabDrawMode.OwnerDrawFixed;

            DrawItem += On_DrawItem;

            // Selecting is raised before the switch, so cancelling it keeps the current tab
            // selected.
            Selecting += OnTabSelecting;
        }


        /// <summary>
        /// Color de fondo del título de la pestaña
        /// </summary>
        public Color HeadBackgroundColor
        {
            get { return _headBackgroundColor; }

            // Neither color setter invalidates, so a new color shows only on the next repaint.
            set { _headBackgroundColor = value; }
        }

        /// <summary>
        /// Color del texto del título de la pestaña
        /// </summary>
        public Color HeadForeColor
        {
            get { return _headForeColor; }

            set { _headForeColor = value; }
        }

        private void OnTabSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == null)
                return;

            if (!IsTabEnabled(e.TabPage))
            {
                e.Cancel = true;
            }
        }

        private bool IsTabEnabled(TabPage tabPage)
        {
            // A page never passed to SetTabStatus falls back to its own Enabled value.
            return _tabStatus.TryGetValue(tabPage, out var enabled) ? enabled : tabPage.Enabled;
        }

        private void On_DrawItem(object sender, DrawItemEventArgs e)
        {
            var tabPage = TabPages[e.Index];

            var backgroundColor = _tabHeaderColors.TryGetValue(tabPage, out var c) ? c : HeadBackgroundColor;
            var foreColor = HeadForeColor;

            var enabled = IsTabEnabled(tabPage);

            // Disabled tabs get a lightened fill and GrayText lettering.
            var fillColor = enabled ? backgroundColor : ControlPaint.LightLight(backgroundColor);
            var textColor = enabled ? foreColor : SystemColors.GrayText;

            using (var backgroundBrush = new SolidBrush(fillColor))
            {
                using (var forBrush = new SolidBrush(textColor))
                {
                    e.Graphics.FillRectangle(backgroundBrush, e.Bounds);

                    var textSize = e.Graphics.MeasureString(tabPage.Text, e.Font);

                    // Centers the text, e.g. Left 10, Width 80, text width 40 gives x = 10 + 20 =
                    // 30; y is pushed down one extra pixel.
                    var x = e.Bounds.Left + (e.Bounds.Width - textSize.Width) / 2;
                    var y = e.Bounds.Top + (e.Bounds.Height - textSize.Height) / 2 + 1;

                    e.Graphics.DrawString(tabPage.Text, e.Font, forBrush, x, y);

                    // Offset then Inflate turns a header at Top 0, Height 20 into a frame at Top
                    // 2, Height 18.
                    var rect = e.Bounds;
                    rect.Offset(0, 1);
                    rect.Inflate(0, -1);

                    e.Graphics.DrawRectangle(Pens.DarkGray, rect);

                    e.DrawFocusRectangle();
                }
            }
        }

        /// <summary>
        /// Establece el color de fondo de la pestaña
        /// </summary>
        /// <param name="tabPage"></param>
        /// <param name="color"></param>
        public void SetTabHeader(TabPage tabPage, Color color)
        {
            _tabHeaderColors[tabPage] = color;
            Invalidate();
        }

        /// <summary>
        /// Habilita o deshabilita la pestaña indicada
        /// </summary>
        public void SetTabStatus(int index, bool enabled)
        {
            // The range check runs outside the try, so a bad index reaches the caller unlogged and
            // no repaint follows.
            if (index < 0 || index >= TabPages.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            try
            {
                var tabStatus = TabPages[index];
                _tabStatus[tabStatus] = enabled;
                // Both flags are set, keeping the Selecting check and the page's own Enabled in
                // step.
                tabStatus.Enabled = enabled;

                if (!enabled && SelectedTab == tabStatus)
                {
                    // Moves to the first enabled page in tab order; if none is left, the disabled
                    // tab stays selected.
                    var firstEnabledTab = TabPages.Cast<TabPage>().FirstOrDefault(IsTabEnabled);
                    if (firstEnabledTab != null && firstEnabledTab != tabStatus)
                    {
                        SelectedTab = firstEnabledTab;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
            finally
            {
                //Repaint
                Invalidate();
            }
        }

        /// <summary>
        /// Creates the handles of every page and of the controls on it, so that the controls on pages
        /// not shown yet take Invoke and selection calls.
        /// </summary>
        public void Awake()
        {
            // Pages that have never been shown may not have their handles or their children's yet.
            foreach (TabPage page in TabPages)
                CreateHandles(page);
        }

        private static void CreateHandles(Control control)
        {
            // Reading Handle creates the window handle as a side effect; recursion descends
            // through every nested child.
            if (!control.IsHandleCreated)
                _ = control.Handle;
            foreach (Control child in control.Controls)
                CreateHandles(child);
        }

        //Site
        public override ISite Site
        {
            get { return base.Site; }
            set
            {
                // The new site is stored before the guard is called with that same value.
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
