/*
 * Partial part of the label printing window. It holds the designer-created control fields, the
 * per-form state, and the handlers for loading, filter toggling and closing. On load it fills the
 * confirmation, QSL-via, filter and pack combo boxes from enumerations, the running configuration
 * and a database query, and then always calls SearchTask. Closing cancels the shared
 * m_cancelToken, and Dispose releases the designer component container.
 */
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        #region Controls

        /// <summary>
        /// Container for designer components that are not child controls; Dispose below releases it
        /// only when disposing managed resources.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel m_mainLayout;
        private UCQsoGrid m_ucQSOGrid;
        private TabControl m_tabControl;
        private TabPage m_tabPage1;
        private TabPage m_tabPage2;
        private Label m_lblConfirmSent;
        private ComboBox m_cmbConfirmSent;
        private Label m_lblQslVia;
        private ComboBox m_cmbQslVia;
        private UCDateRange m_DateRange;
        private Label m_lblPackSelection;
        private ComboBox m_cmbPackSelection;
        private CheckBox m_checkBox1;
        private System.Windows.Forms.ToolTip ToolTip;
        private Label m_label1;
        private TextBox QslViaBox;
        private TextBox m_textBox1;
        private Label m_label2;
        private Label m_label3;
        private TextBox AddressBox;
        private NotifyIcon m_notifyIcon;
        private StatusStrip m_statusStrip;
        private TextBox m_textBox2;
        private Label m_label4;
        private GroupBox m_groupBox1;
        private RadioButton m_radioButton1;
        private RadioButton m_radioButton2;
        private RadioButton m_radioButton3;
        private RadioButton m_radioButton4;
        private RadioButton m_radioButton5;
        private UCQSOLabelStatistic m_ucLabelStatistic;
        private UCSelectionCheckbox m_selection1;
        private ToolStrip m_toolStrip1;
        private ToolStripButton m_toolButton1;
        private ToolStripButton m_toolButton2;
        private ToolStrip m_toolStrip2;
        private ToolStripButton m_toolButton3;
        private ToolStrip m_toolStrip3;
        private ToolStripLabel m_toolLabel1;
        private ToolStripLabel m_toolLabel2;
        private ToolStripLabel m_toolLabel3;
        private ToolStripLabel m_toolLabel4;
        private ToolStripButton m_toolButton4;
        private ToolStripButton LookupSource1Button;
        private ToolStripButton ValidatedLookupSource3Button;
        private ToolStripButton m_toolButton5;
        private ToolStripStatusLabel m_statusLabel1;
        private ToolStripStatusLabel m_statusLabel2;
        private ToolStripStatusLabel m_statusLabel3;
        private ToolStripStatusLabel m_statusLabel4;
        private TableLayoutPanel m_tableLayout1;
        private Panel m_panel1;
        private ToolStrip m_toolStrip4;
        private ToolStripLabel m_toolLabel5;
        private ToolStripButton m_toolButton6;
        private ToolStripButton m_toolButton7;
        private ToolStripButton LookupSource3Button;
        private ToolStripButton LookupSource4Button;
        private Label m_label5;
        private TextBox m_textBox3;
        private Label m_label6;
        private TextBox m_textBox4;
        private ToolStripTextBox m_toolTextBox1;
        private UCTimedLabel StatusPanel;
        private CheckBox m_cbFilterEnabled;
        private TabPage m_tabPage3;
        private GroupBox m_groupBox2;
        private CheckBox m_checkBox2;
        private CheckBox m_checkBox3;
        private CheckBox m_checkBox4;
        private CheckBox m_checkBox5;
        private CheckBox m_checkBox6;
        private GroupBox m_groupBox3;
        private Button m_button1;
        private ComboBox m_comboBox1;
        private Label m_label7;
        private GroupBox m_groupBox4;
        private Label m_label8;
        private Button m_button2;
        private Label m_label9;
        private NumericUpDown m_numericUpDown1;
        private Label m_label10;
        private Button m_button3;
        private ToolStripButton m_toolButton8;
        private RadioButton m_radioButton6;
        private RadioButton m_radioButton7;
        private RadioButton m_radioButton8;
        private RadioButton m_radioButton9;
        private GroupBox m_groupBox5;
        private UCSelectionCheckbox m_selection2;
        private TableLayoutPanel m_tableLayout2;
        private Label m_lblQslSent;
        private ComboBox m_cmbQslSent;
        private Label m_lblStartDate;
        private DateTimePicker m_startDate;
        private Button m_button4;
        private Button m_button5;
        private TextBox NameBox;
        private GroupBox m_groupBox6;
        private RadioButton m_radioButton10;
        private GroupBox m_groupBox7;
        private RadioButton m_radioButton11;
        private CheckBox m_checkBox7;
        private CheckBox m_checkBox8;
        private Label m_label11;
        private Label m_label12;
        private CheckBox m_checkBox9;
        private CheckBox m_checkBox10;
        private CheckBox m_checkBox11;
        private CheckBox m_checkBox12;
        private Button NameButton;
        private Button AddressButton;
        private Button QslViaButton;
        private ToolStripButton m_toolButton9;
        private ToolStripStatusLabel m_statusLabel5;
        private ComboBox m_cmbLotwSent;
        private CheckBox m_checkBox13;
        private UCHint m_hint1;
        private UCHint m_hint2;
        private CheckBox m_cbFilterOption;
        private CheckBox m_checkBox14;
        private UCHint m_hint3;
        private CheckBox m_checkBox15;
        private CheckBox m_checkBox16;
        #endregion

        #region Private Attributes

        /// <summary>
        /// Per-form state; the page counters start at zero and the collections and tags start
        /// non-null, so code reading them before any search finds empty values rather than null.
        /// </summary>
        private LabelFormat m_labelFormat;
        private int m_printingPages;
        private int m_downloadPages;
        /// <summary>
        /// Created once per form instance, and a CancellationTokenSource cannot be reset once
        /// cancelled, so after FormClosing cancels it every token taken from it stays cancelled.
        /// </summary>
        private System.Threading.CancellationTokenSource m_cancelToken = new System.Threading.CancellationTokenSource();
        private QsoLabelList m_qsoLabels = new QsoLabelList();
        private QsoLabel CurrentContact = new QsoLabel();
        private string NameTag = string.Empty;
        private string AddressTag = string.Empty;
        private string QslViaTag = string.Empty;
        #endregion

        public LabelPrintForm()
        {
            InitializeComponent();
        }

        #region Form events

        private void LabelPrintForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set inside the try so the finally block always restores it,
                // even if a combo fill or the query throws.
                Cursor = Cursors.WaitCursor;

                m_cmbConfirmSent.Items.Clear();
                m_cmbConfirmSent.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum), false));
                // Preselects the Sent status from the paper confirmation defaults by matching the
                // enum name as text; FindStringExact returns -1 when no item matches, which leaves
                // the combo with no selection.
                m_cmbConfirmSent.SelectedIndex = m_cmbConfirmSent.FindStringExact(ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.Paper, false].Sent.ToString());
                m_cmbQslVia.Items.Clear();
                m_cmbQslVia.Items.AddRange(FwHam.EnumerationToArray(typeof(QslViaEnum), true));
                // Selects the first entry, or -1 when the enumeration produced no items, because
                // setting index 0 on an empty combo would throw.
                m_cmbQslVia.SelectedIndex = m_cmbQslVia.Items.Count > 0 ? 0 : -1;
                m_DateRange.SetValue(null, null, false, false);

                //Filters
                m_cmbQslSent.Items.Clear();
                m_cmbQslSent.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum), false));
                // The QSL-sent filter defaults to SentStatusEnum.R by its name; as above, -1
                // results if that name is not among the items.
                m_cmbQslSent.SelectedIndex = m_cmbQslSent.FindStringExact(SentStatusEnum.R.ToString());

                m_cmbLotwSent.Items.Clear();
                m_cmbLotwSent.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum), false));
                // The LoTW filter defaults to the NULL member of SentStatusEnum, matched by name
                // in the same way.
                m_cmbLotwSent.SelectedIndex = m_cmbLotwSent.FindStringExact(SentStatusEnum.NULL.ToString());

                // Only the date part of the current UTC time is kept, so a UTC time of 23:30
                // becomes 00:00 of that same UTC day.
                m_startDate.Value = DateTime.UtcNow.Date;

                // Runs the query stored in MiscResources.SQL1 and gets back a list of strings,
                // with ';' passed as the separator argument.
                var packs = DatabaseManagement.CurrentDatabase.ExecuteArbitraryQueryWithList(MiscResources.SQL1, ';');

                m_cmbPackSelection.Items.Clear();
                // An empty first entry is added before the pack names so that index 0 always
                // exists and can be selected below.
                m_cmbPackSelection.Items.Add(string.Empty);

                // Blank entries are skipped and each name is trimmed and upper-cased before the
                // duplicate check, so " ab " and "AB" both become "AB" and only one copy is added.
                foreach (var pack in packs)
                    if (!string.IsNullOrWhiteSpace(pack) && !m_cmbPackSelection.Items.Contains(pack.Trim().ToUpper()))
                        m_cmbPackSelection.Items.Add(pack.Trim().ToUpper());

                m_cmbPackSelection.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure is logged and not rethrown, so the form still opens, possibly with
                // some combos only partly filled.
                LogWriter.Write(ex);
            }
            finally
            {
                Cursor = Cursors.Default;

                // Called from finally, so the search starts whether or not the population steps
                // succeeded, and only after the cursor has been restored.
                SearchTask();
            }
        }

        private void FilterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Ties the option checkbox to the master filter: enabling the filter re-enables the
            // option and forces it checked, replacing any earlier choice, while disabling it greys
            // the option out and clears it.
            if (m_cbFilterEnabled.Checked)
            {
                m_cbFilterOption.Enabled = true;
                m_cbFilterOption.Checked = true;
            }
            else
            {
                m_cbFilterOption.Enabled = false;
                m_cbFilterOption.Checked = false;
            }
        }

        private void LabelPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Signals cancellation to every holder of this source's token; because the
                // exception is caught and e.Cancel is left untouched, the form still closes.
                m_cancelToken.Cancel();
            }
            catch (Exception ex)
            {
                // Cancel can throw if the source has already been disposed or if a registered
                // callback fails; either case is only logged.
                LogWriter.Write(ex);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: the component container is disposed only on an explicit
            // Dispose, not from a finalizer, and only if it was created.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
