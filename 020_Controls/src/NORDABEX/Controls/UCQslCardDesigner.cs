/*
 * Edits a QSL card template through a Windows Forms control. The control keeps its own clone of
 * the template, copies that clone's values into the toolbar and property controls, and decodes the
 * stored background bytes into an image. Initialize fills the choice lists, and LoadTemplate
 * replaces the whole working state whenever the Template property is assigned. Both raise
 * isLoading while they populate controls and lower it in a finally block. LoadTemplate also resets
 * the dirty flag and the field selection.
 */
using System.Reflection;

using NORDABEX.BE;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public partial class UCQslCardDesigner : NORDABEXControlBase
    {
        /// <summary>
        /// Field currently chosen for editing; LoadTemplate resets it to null together with
        /// disabling the settings panel, so a field from a replaced template is never left
        /// selected.
        /// </summary>
        private QslCardField selectedField;
        /// <summary>
        /// Decoded form of template.BackgroundImageData; this control owns it and disposes the
        /// previous image before decoding a new one.
        /// </summary>
        private Image backgroundImage;
        /// <summary>
        /// True only while Initialize or LoadTemplate is writing values into controls; both clear
        /// it in finally, so an exception cannot leave it stuck at true.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Changed only through SetDirty; LoadTemplate sets it back to false after a successful
        /// load.
        /// </summary>
        private bool isDirty;

        /// <summary>
        /// Working copy edited by the designer; starts as a default template so Initialize can show
        /// its card size before any template is assigned.
        /// </summary>
        private NORDABEX.BE.Labels.QslCardTemplate template = new NORDABEX.BE.Labels.QslCardTemplate();
        /// <summary>
        /// Starting preview zoom factor.
        /// </summary>
        private float zoom = 3.0f;
        private UCQslCardDesigner.HandleState dragMode;
        private PointF dragStartPoint;
        private decimal dragStartX;
        private decimal dragStartY;
        private decimal dragStartWidth;
        private decimal dragStartHeight;
        private IContainer components;
        private ToolTip toolTip;
        private TableLayoutPanel mainLayout;
        private ToolStrip mainToolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel cardWidthLabel;
        private ToolStripTextBox cardWidthTextBox;
        private ToolStripLabel cardHeightLabel;
        private ToolStripTextBox cardHeightTextBox;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private SplitContainer mainSplitContainer;
        private TableLayoutPanel fieldsLayout;
        private ToolStrip fieldsToolStrip;
        private ToolStripButton fieldsButton1;
        private ToolStripComboBox newFieldTypeComboBox;
        private ToolStripButton fieldsButton2;
        private ToolStripButton fieldsButton3;
        private TreeView fieldsTreeView;
        private SplitContainer previewSplitContainer;
        private Panel previewPanel;
        private TableLayoutPanel propertiesLayout;
        private Label fieldTypeLabel;
        private ComboBox fieldTypeComboBox;
        private Label fontLabel;
        private ComboBox fontComboBox;
        private Label fontSizeLabel;
        private NumericUpDown fontSizeNumericUpDown;
        private CheckBox boldCheckBox;
        private CheckBox italicCheckBox;
        private Label colorLabel;
        private Panel colorPanel;
        private Label alignmentLabel;
        private ComboBox alignmentComboBox;
        private Label xLabel;
        private NumericUpDown xNumericUpDown;
        private Label yLabel;
        private NumericUpDown yNumericUpDown;
        private Label widthLabel;
        private NumericUpDown widthNumericUpDown;
        private Label heightLabel;
        private NumericUpDown heightNumericUpDown;
        private Label textLabel1;
        private TextBox textBox1;
        private Label textLabel2;
        private TextBox textBox2;
        private Label textLabel3;
        private TextBox textBox3;
        private Label textLabel4;
        private TextBox textBox4;
        private ToolstripCheckBoxControl printBackgroundCheckBox;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton8;
        private FlowLayoutPanel marginsPanel;
        private Label marginsLabel;
        private Label marginTopLabel;
        private NumericUpDown marginTopNumericUpDown;
        private Label marginBottomLabel;
        private NumericUpDown marginBottomNumericUpDown;
        private Label marginLeftLabel;

        private NumericUpDown marginLeftNumericUpDown;
        private Label marginRightLabel;
        private NumericUpDown marginRightNumericUpDown;
        private Label label1;
        private Label maxQsoPerCardLabel;
        private NumericUpDown maxQsoPerCardNumericUpDown;
        private Label label2;
        private Label label3;
        private Button button1;

        private Button button2;
        private Label label4;
        private Label label5;
        private NumericUpDown numericUpDown1;
        public UCQslCardDesigner()
        {
           InitializeComponent();
           // Runs after InitializeComponent because previewPanel must exist before its paint
           // styles can be changed.
           UCQslCardDesigner.EnableDoubleBuffering(previewPanel);
        }

        /// <summary>
        /// Maps each field type to a display string taken from the same lookup used elsewhere in
        /// this file; the literal numbers are keys passed to that lookup.
        /// </summary>
        private static readonly Dictionary<QslCardFieldType, string> fieldTypeNames = new Dictionary<QslCardFieldType, string>
        {
            { QslCardFieldType.StaticText, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080165) },
            { QslCardFieldType.WorkedCallsign, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080209) },
            { QslCardFieldType.QsoDate, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080200) },
            { QslCardFieldType.QsoDateUtc, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080241) },
            { QslCardFieldType.QsoTimeUtc, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104060456) },
            { QslCardFieldType.Station1, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104082957) },
            { QslCardFieldType.Station2, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083003) },
            { QslCardFieldType.Station3, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104082998) },
            { QslCardFieldType.Station4, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104082989) },
            { QslCardFieldType.StationName, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083165) },
            { QslCardFieldType.ContactName, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083391) },
            { QslCardFieldType.Frequency, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080538) },
            { QslCardFieldType.RstSent, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083122) },
            { QslCardFieldType.RstReceived, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080528) },
            { QslCardFieldType.TxPower, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083122) },
            { QslCardFieldType.PowerWatt, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080570) },
            { QslCardFieldType.ComputedClass, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080565) },
            { QslCardFieldType.ComputedDistance, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080545) },
            { QslCardFieldType.MapGridSquare, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080596) },
            { QslCardFieldType.Continent, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083036) },
            { QslCardFieldType.CountryName, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083026) },
            { QslCardFieldType.CountryIso, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080590) },
            { QslCardFieldType.StationRig, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083150) },
            { QslCardFieldType.Reserved, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083279) }
        };
        private const decimal ZoomStep = 1.5m;

        /// <summary>
        /// Looks up two non-public instance methods of Control by name through reflection. It
        /// invokes the first with the combined paint-style flags and true, then the second with no
        /// arguments. Because of the null-conditional calls, a lookup that returns null skips that
        /// step instead of throwing.
        /// </summary>
        private static void EnableDoubleBuffering(Control control)
        {
            typeof(Control).GetMethod(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083325), BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(control, new object[] { ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true });
            typeof(Control).GetMethod(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083310), BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(control, null);
        }

        public event EventHandler<QslCardTemplate> SimulatePrintRequested;

        /// <summary>
        /// The getter returns the live working instance, so changes a caller makes through it reach
        /// the designer directly. The setter does not store the given object; it hands it to
        /// LoadTemplate, which keeps the result of Clone().
        /// </summary>
        public QslCardTemplate Template
        {
            get
            {
                return this.template;
            }
            set
            {
                LoadTemplate(value);
            }
        }
        /// <summary>
        /// Read-only from outside; only SetDirty writes the backing field.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return this.isDirty;
            }
        }

        private void SetDirty(bool dirty)
        {
            this.isDirty = dirty;
        }
        /// <summary>
        /// Fills the choice lists and resets the editor surface for the current template; call it
        /// before relying on the combo boxes, since they start empty here.
        /// </summary>
        public void Initialize()
        {
            try
            {
                this.isLoading = true;
                // Both field-type lists receive every QslCardFieldType value in enum order, so an
                // item's index matches the value's position in Enum.GetValues.
                this.fieldTypeComboBox.Items.Clear();
                foreach (QslCardFieldType value in System.Enum.GetValues(typeof(QslCardFieldType)))
                {
                    this.fieldTypeComboBox.Items.Add(value);
                }
                this.newFieldTypeComboBox.Items.Clear();
                foreach (QslCardFieldType value2 in System.Enum.GetValues(typeof(QslCardFieldType)))
                {
                    this.newFieldTypeComboBox.Items.Add(value2);
                }
                // Index 0 is the first enum value, so a new field defaults to that type.
                this.newFieldTypeComboBox.SelectedIndex = 0;
                this.alignmentComboBox.Items.Clear();
                foreach (QslCardAlignment value3 in System.Enum.GetValues(typeof(QslCardAlignment)))
                {
                    this.alignmentComboBox.Items.Add(value3);
                }
                // Six fixed entries go first so they stay at the top; installed families are then
                // appended only when not already present, which keeps a family that is also in the
                // fixed set from appearing twice.
                this.fontComboBox.Items.Clear();
                this.fontComboBox.Items.Add(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083485));
                this.fontComboBox.Items.Add(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104061469));
                this.fontComboBox.Items.Add(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104044637));
                this.fontComboBox.Items.Add(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083469));
                this.fontComboBox.Items.Add(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083511));
                this.fontComboBox.Items.Add(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032076));
                using (InstalledFontCollection installedFontCollection = new InstalledFontCollection())
                {
                    foreach (FontFamily fontFamily in installedFontCollection.Families)
                    {
                        if (!this.fontComboBox.Items.Contains(fontFamily.Name))
                        {
                            this.fontComboBox.Items.Add(fontFamily.Name);
                        }
                    }
                }
               
                // Selects the first fixed entry; IndexOf returns -1 when it is missing, and the
                // next check then falls back to index 0 whenever the list is not empty.
                this.fontComboBox.SelectedIndex = this.fontComboBox.Items.IndexOf(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083485));
                if (this.fontComboBox.SelectedIndex < 0 && this.fontComboBox.Items.Count > 0)
                {
                    this.fontComboBox.SelectedIndex = 0;
                }
                // Width and height use the same format string, so both boxes show the card size in
                // the same number style.
                this.cardWidthTextBox.Text = this.template.CardWidthMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                this.cardHeightTextBox.Text = this.template.CardHeightMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                UpdateFrontImageStatus();
                // No field is selected after initialization, so the property editors start
                // disabled.
                SetSettingsPanelEnabled(false);
                UpdatePreviewSize();
            }
            catch (Exception ex)
            {
                // Failures are written to the log file only and are not rethrown, so a caller
                // cannot tell from the return that initialization stopped part way.
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080638), ex, LogWriter.LogTarget.OnlyFile, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033703), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080392), 213);
            }
            finally
            {
                this.isLoading = false;
            }
        }
        /// <summary>
        /// Replaces the working template and refreshes every view of it. Null produces a new
        /// default template, so later code can assume template is never null.
        /// </summary>
        private void LoadTemplate(QslCardTemplate newTemplate)
        {
            try
            {
                this.isLoading = true;
                if (newTemplate != null)
                {
                    this.template = (QslCardTemplate)newTemplate.Clone();
                }
                else
                {
                    this.template = new QslCardTemplate();
                }
                // Copies the template's settings into the controls before the tree is rebuilt and
                // the preview is resized.
                this.printBackgroundCheckBox.Checked = this.template.PrintBackground;
                this.cardWidthTextBox.Text = this.template.CardWidthMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                this.cardHeightTextBox.Text = this.template.CardHeightMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                // NumericUpDown.Value throws when given a value outside Minimum..Maximum, so each
                // margin is clamped first. For example, a stored 50 with a Maximum of 20 shows 20
                // while the template itself still holds 50.
                this.marginTopNumericUpDown.Value = this.Clamp(this.template.MarginTopMm, this.marginTopNumericUpDown.Minimum, this.marginTopNumericUpDown.Maximum);
                this.marginBottomNumericUpDown.Value = this.Clamp(this.template.MarginBottomMm, this.marginBottomNumericUpDown.Minimum, this.marginBottomNumericUpDown.Maximum);
                this.marginLeftNumericUpDown.Value = this.Clamp(this.template.MarginLeftMm, this.marginLeftNumericUpDown.Minimum, this.marginLeftNumericUpDown.Maximum);
                this.marginRightNumericUpDown.Value = this.Clamp(this.template.MarginRightMm, this.marginRightNumericUpDown.Minimum, this.marginRightNumericUpDown.Maximum);
                // Same clamping done inline: the integer count is converted to decimal, capped at
                // Maximum, then raised to Minimum, so a stored 0 with Minimum 1 displays as 1.
                this.maxQsoPerCardNumericUpDown.Value = Math.Max(this.maxQsoPerCardNumericUpDown.Minimum, Math.Min(this.maxQsoPerCardNumericUpDown.Maximum, (decimal)this.template.MaxQsoPerCard));
                // Decodes the new template's image before the status and preview are refreshed, so
                // they see the current image rather than the previous one.
                LoadBackgroundImage();
                UpdateFrontImageStatus();
                RefreshTree();
                // Cleared after RefreshTree rebuilds the field list, so no stale field from the
                // old template stays selected.
                this.selectedField = null;
                SetSettingsPanelEnabled(false);
                UpdatePreviewSize();
                this.previewPanel.Invalidate();
                // Last step, so any dirty flag raised while the controls above were being set is
                // discarded. If an exception occurs earlier, this line is skipped and isDirty
                // keeps its previous value.
                SetDirty(false);
            }
            catch (Exception ex)
            {
                // Logged to file only; the template may already have been replaced while some
                // controls still show older values.
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080512), ex, LogWriter.LogTarget.OnlyFile, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080783), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080392), 271);
            }
            finally
            {
                this.isLoading = false;
            }
        }
        /// <summary>
        /// Rebuilds backgroundImage from template.BackgroundImageData. The old image is always
        /// disposed first, so on any outcome the field holds either the new image or null.
        /// </summary>
        private void LoadBackgroundImage()
        {
            try
            {
                if (this.backgroundImage != null)
                {
                    this.backgroundImage.Dispose();
                    this.backgroundImage = null;
                }
                // Null data and a zero-length array both mean no background, leaving
                // backgroundImage null.
                if (this.template.BackgroundImageData != null && this.template.BackgroundImageData.Length != 0)
                {
                    using (MemoryStream memoryStream = new MemoryStream(this.template.BackgroundImageData))
                    {
                        this.backgroundImage = Image.FromStream(memoryStream);
                    }
                }
            }
            catch (Exception ex)
            {
                // A decode failure is logged rather than thrown, and the field is reset to null,
                // so callers see the same state as a template without a background.
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080816), ex, LogWriter.LogTarget.OnlyFile, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080887), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080392), 302);
                this.backgroundImage = null;
            }
        }
    }
}
