using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public class ucLabelLayout : NORDABEXControlBase
    {
        private IContainer components = null;
        private TabControl tabLabel;
        private TableLayoutPanel tlpMain;
        private Label lblLoadLabel;
        private ComboBox cboLoadLabel;
        private TabPage tabPageLayout;
        private Button cmdSaveLabel;
        private Label lblTopMargin;
        private Label lblBottomMargin;
        private Label lblRightMargin;
        private Label lblLeftMargin;
        private NumericUpDown txtLeftMargin;
        private NumericUpDown txtTopMargin;
        private NumericUpDown txtBottomMargin;
        private NumericUpDown txtRightMargin;
        private Panel pnlPage;
        private Panel pnlLabels;
        private Button cmdNewLabel;
        private GroupBox grpPrinterCorrection;
        private CheckBox chkHorizontalInverted;
        private CheckBox chkVerticalInverted;
        private NumericUpDown txtPrinterTopMargin;
        private Label lblPrinterTopMargin;
        private CheckBox chkHProportional;
        private CheckBox chkVProportional;
        private NumericUpDown txtHCorrection;
        private Label lblHCorrection;
        private NumericUpDown txtVCorrection;
        private Label lblVCorrection;
        private NumericUpDown txtPageHeight;
        private Label lblPageWidth;
        private Label lblPageHeight;
        private NumericUpDown txtPageWidth;
        private Label lblName;
        private TextBox txtName;
        private NumericUpDown txtRowNum;
        private Label lblRowNum;
        private NumericUpDown txtColNum;
        private Label lblColNum;
        private UCTimedLabel tmrMessage;
        private Label lblDescription;
        private TextBox txtDescription;
        private Button cmdTest;
        private UCHint hntSkipLastRow;
        private CheckBox chkSkipLastRow;
        private TabPage tabPageQso;
        private TabPage tabPageAddress;
        private UCLabelDesigner ucqsolayout;
        private UCLabelDesigner ucaddresslayout;
        private GroupBox grpInternalMargins;
        private NumericUpDown txtInternalMarginRight;
        private NumericUpDown txtInternalMarginLeft;
        private NumericUpDown txtInternalMarginTop;
        private NumericUpDown txtInternalMarginBottom;
        private Panel pnlQsoPerLabel;
        private NumericUpDown txtQsoPerLabel;
        private Label lblQsoPerLabel;
        private Label lblInternalMarginBottom;
        private Label lblInternalMarginLeft;
        private Label lblInternalMarginTop;
        private Label lblInternalMarginRight;
        private Label lblInfo;

        private LabelFormat _current = new LabelFormat();
        // Tipi testo richiesti
        private static readonly LabelFieldType[] QsoAllowedFieldTypes = {
            LabelFieldType.CALL,
            LabelFieldType.QSO_DATE,
            LabelFieldType.TIME_ON,
            LabelFieldType.BAND,
            LabelFieldType.MODE,
            LabelFieldType.TEXT,
            LabelFieldType.LINE,
        };

        private static readonly LabelFieldType[] AddressAllowedFieldTypes = {
            LabelFieldType.CALL,
            LabelFieldType.TEXT,     
            LabelFieldType.LINE,
            LabelFieldType.CITY,
            LabelFieldType.NAME,
            LabelFieldType.SURNAME,
            LabelFieldType.STATE,
            LabelFieldType.STREET1,
            LabelFieldType.STREET2,
            LabelFieldType.ZIP_POSTAL_CODE,
            LabelFieldType.QSL_VIA,
            LabelFieldType.QSL_QSO_GRID_2 
        };
        public ucLabelLayout()
        {
            InitializeComponent();
        }

        #region --- Eventi ---

        public event EventHandler<LabelTestPrintEventArgs> TestPrintRequested;

        #endregion

        #region --- Metodi ---

        private void ucLabelLayout_Load(object sender, EventArgs e)
        {
            try
            {
                ucqsolayout.SetAllowedFieldTypes(QsoAllowedFieldTypes);
                ucqsolayout.Initialize();  
                ucaddresslayout.SetAllowedFieldTypes(AddressAllowedFieldTypes);
                ucaddresslayout.Initialize();              
                LoadLabelList(string.Empty);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void CmdNewLabel_Click(object sender, EventArgs e)
        {
            try
            {
                txtName.Text = string.Empty;
                txtPageWidth.Value = 21;
                txtPageHeight.Value = 29.7M;
                txtTopMargin.Value = 0;
                txtBottomMargin.Value = 0;
                txtLeftMargin.Value = 0;
                txtRightMargin.Value = 0;
                txtRowNum.Value = 1;
                txtColNum.Value = 1;
                txtVCorrection.Value = 0;
                txtHCorrection.Value = 0;
                chkVerticalInverted.Checked = false;
                chkHorizontalInverted.Checked = false;
                chkVProportional.Checked = false;
                chkHProportional.Checked = false;
                txtPrinterTopMargin.Value = 0;
                txtQsoPerLabel.Value = 3;
                txtInternalMarginTop.Value = 0;
                txtInternalMarginBottom.Value = 0;
                txtInternalMarginLeft.Value = 0;
                txtInternalMarginRight.Value = 0;
                UpSize();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void cmdSaveLabel_Click(object sender, EventArgs e)
        {
            bool refreshPendingLabel = false;
            try
            {
                if (string.IsNullOrWhiteSpace(txtName.Text.Trim()))
                {
                    tmrMessage.SetMessage(Strings.Message("LabelLayout.pendingLabelNameErrorMessage"), Color.Red, Color.White, 5);
                    txtName.Focus();
                    return;
                }
                if ((txtPageWidth.Value == 0) || (txtPageHeight.Value == 0))
                {
                    tmrMessage.SetMessage(Strings.Message("LabelLayout.pendingLabelPageWidthErrorMessage"), Color.Red, Color.White, 5);
                    return;
                }
                if (txtLeftMargin.Value + txtRightMargin.Value >= txtPageWidth.Value)
                {
                    tmrMessage.SetMessage(Strings.Message("LabelLayout.pendingLabelPageWidthMarginSumErrorMessage"), Color.Red, Color.White, 5);
                    return;
                }
                if (txtTopMargin.Value + txtBottomMargin.Value >= txtPageHeight.Value)
                {
                    tmrMessage.SetMessage(Strings.Message("LabelLayout.pendingLabelPageHeightMarginSumErrorMessage"), Color.Red, Color.White, 5);
                    return;
                }

                string fileName = System.IO.Path.Combine(Constants.Log4OM2LabelsFolder, txtName.Text.Trim().Replace(' ', '_') + ".pln");

                if (System.IO.File.Exists(fileName))
                {
                    DialogResult dialogRes = MessageBox.Show(Strings.Message("LabelLayout.ExistingLabelSaveConfirmationMessage"),
                        Strings.Message("LabelLayout.ExistingLabelSaveConfirmationTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dialogRes != DialogResult.OK)
                    {
                        return;
                    }
                }
                
                    LabelFormat current = CreateLabelFormatFromUI();
                    if (current != null)
                    {
                        var warnings = UCLabelDesigner.ValidateFields(current.QsoFields, current.QsoPerLabel);

                        if (warnings.Count > 0)
                        {
                            var message = Strings.Message("LabelLayout.saveLabelWarningMessage") + string.Join("\n", warnings) + "\n\n" + Strings.Message("LabelLayout.saveLabelWarningAskConfirmMessage");
                            var result = System.Windows.Forms.MessageBox.Show(
                                message,
                                Strings.Message("LabelLayout.warningMessagesTitle"),
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Warning);

                            if (result != System.Windows.Forms.DialogResult.Yes)
                            {
                                return;
                            }
                        }

                    FwFile.SerializeObject(current, fileName);
                    refreshPendingLabel = true;
                    tmrMessage.SetMessage(Strings.Message("LabelLayout.pendingLabelSavedStatusMessage"), Color.Green, Color.White, 5);
                    MessageBox.Show(Strings.Message("LabelLayout.pendingLabelSavedMessage") + txtName.Text.Trim(),
                           Strings.Message("LabelLayout.pendingLabelSavedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ucqsolayout.ClearDirty();
                    ucaddresslayout.ClearDirty();

                }
            }
            catch (Exception ex)
            {
                tmrMessage.SetMessage(ex.Message, Color.Red, Color.White, 5);
                LogWriter.Write(ex);
            }
            finally
            {
                if (refreshPendingLabel)
                {
                    LoadLabelList(txtName.Text);
                }
            }
        }

        private void LoadLabelList(string selectedName)
        {
            if (string.IsNullOrWhiteSpace(selectedName) && cboLoadLabel.SelectedIndex >= 0)
            {
                selectedName = cboLoadLabel.Text;
            }
            cboLoadLabel.Items.Clear();
            try
            {
                LogWriter.Write("start load options directory", false, string.Empty);

                DirectoryInfo directory = new DirectoryInfo(Constants.Log4OM2LabelsFolder);
                foreach (var f in directory.GetFiles("*.pln"))
                {
                    string displayName = f.Name;
                    if (displayName.EndsWith(".pln", StringComparison.OrdinalIgnoreCase))
                    {
                        displayName = displayName.Substring(0, displayName.Length - 4);
                    }
                    cboLoadLabel.Items.Add(displayName);
                }

                if (cboLoadLabel.Items.Count > 0)
                {
                    int selectedIndex = -1;
                    if (!string.IsNullOrWhiteSpace(selectedName))
                    {
                        selectedIndex = cboLoadLabel.FindStringExact(selectedName);
                        if (selectedIndex < 0)
                        {
                            selectedIndex = cboLoadLabel.FindStringExact(selectedName.Replace(' ', '_'));
                        }
                    }
                    cboLoadLabel.SelectedIndex = selectedIndex >= 0 ? selectedIndex : 0;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("error during load options", ex);
            }
        }

        private LabelFormat CreateLabelFormatFromUI()
        {
            try
            {
                return new LabelFormat
                {
                    LabelName = txtName.Text.Trim(),
                    LabelDescription = txtDescription.Text.Trim(),

                    PageHeight = txtPageHeight.Value,
                    PageWidth = txtPageWidth.Value,
                    Rows = (int)txtRowNum.Value,
                    Columns = (int)txtColNum.Value,

                    TopMargin = txtTopMargin.Value,
                    BottomMargin = txtBottomMargin.Value,
                    LeftMargin = txtLeftMargin.Value,
                    RightMargin = txtRightMargin.Value,

                    PrinterTopMargin = txtPrinterTopMargin.Value,
                    CorrectiveVerticalFactor = txtVCorrection.Value,
                    CorrectiveHorizontalFactor = txtHCorrection.Value,
                    VerticalInvertedCorrection = chkVerticalInverted.Checked,
                    HorizontalInvertedCorrection = chkHorizontalInverted.Checked,
                    VerticalProportionalCorrection = chkVProportional.Checked,
                    HorizontalProportionalCorrection = chkHProportional.Checked,

                    QsoPerLabel = (int)txtQsoPerLabel.Value,
                    SkipLastRow = chkSkipLastRow.Checked,

                    InternalMarginTopMm = txtInternalMarginTop.Value,
                    InternalMarginBottomMm = txtInternalMarginBottom.Value,
                    InternalMarginLeftMm = txtInternalMarginLeft.Value,
                    InternalMarginRightMm = txtInternalMarginRight.Value,

                    QsoFields = ucqsolayout.Fields,
                    AddressFields = ucaddresslayout.Fields,
                };
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        private void LoadLabelFormatToUI(LabelFormat format)
        {
            try
            {
                txtName.Text = format.LabelName;
                txtDescription.Text = format.LabelDescription;

                txtPageHeight.Value = format.PageHeight;
                txtPageWidth.Value = format.PageWidth;
                txtRowNum.Value = format.Rows;
                txtColNum.Value = format.Columns;

                txtTopMargin.Value = format.TopMargin;
                txtBottomMargin.Value = format.BottomMargin;
                txtLeftMargin.Value = format.LeftMargin;
                txtRightMargin.Value = format.RightMargin;

                txtPrinterTopMargin.Value = format.PrinterTopMargin;
                txtVCorrection.Value = format.CorrectiveVerticalFactor;
                txtHCorrection.Value = format.CorrectiveHorizontalFactor;
                chkVerticalInverted.Checked = format.VerticalInvertedCorrection;
                chkHorizontalInverted.Checked = format.HorizontalInvertedCorrection;
                chkVProportional.Checked = format.VerticalProportionalCorrection;
                chkHProportional.Checked = format.HorizontalProportionalCorrection;

                txtQsoPerLabel.Value = format.QsoPerLabel;
                chkSkipLastRow.Checked = format.SkipLastRow;
                txtInternalMarginTop.Value = format.InternalMarginTopMm;
                txtInternalMarginBottom.Value = format.InternalMarginBottomMm;
                txtInternalMarginLeft.Value = format.InternalMarginLeftMm;
                txtInternalMarginRight.Value = format.InternalMarginRightMm;

                _current = format;

    
                ucqsolayout.SetFields(format.QsoFields, format.LabelWidthMm, format.LabelHeightMm);
                ucqsolayout.SetInternalMargins(format.InternalMarginLeftMm, format.InternalMarginTopMm, format.InternalMarginRightMm, format.InternalMarginBottomMm);
                
                ucaddresslayout.SetFields(format.AddressFields, format.LabelWidthMm, format.LabelHeightMm);
                ucaddresslayout.SetInternalMargins(format.InternalMarginLeftMm, format.InternalMarginTopMm, format.InternalMarginRightMm, format.InternalMarginBottomMm);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void NumericSizeManager_ValueChanged(object sender, EventArgs e)
        {
            UpSize();
        }
        private void NumUpInternalMargin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ucqsolayout.SetInternalMargins(txtInternalMarginLeft.Value, txtInternalMarginTop.Value, txtInternalMarginRight.Value, txtInternalMarginBottom.Value);
                ucaddresslayout.SetInternalMargins(txtInternalMarginLeft.Value, txtInternalMarginTop.Value, txtInternalMarginRight.Value, txtInternalMarginBottom.Value);
            }
            catch (Exception ex)
            {
                LogWriter.Write("error in update internal margins: ", ex, LogWriter.LogTarget.File, string.Empty);
            }
        }

        private void UpSize()
        {
            try
            {
                if (txtColNum.Value <= 0 || txtRowNum.Value <= 0)
                    return;

                decimal widthMm = txtPageWidth.Value;
                decimal heightMm = txtPageHeight.Value;
                decimal leftMm = txtLeftMargin.Value;
                decimal rightMm = txtRightMargin.Value;
                decimal topMm = txtTopMargin.Value;
                decimal bottomMm = txtBottomMargin.Value;
                int hLabels = (int)txtColNum.Value;
                int vLabels = (int)txtRowNum.Value;


                decimal usableWidth = widthMm - leftMm - rightMm;
                decimal usableHeight = heightMm - topMm - bottomMm;

                // L'etichetta deve stare nella pagina

                decimal labelWidthMm = usableWidth / hLabels;
                decimal labelHeightMm = usableHeight / vLabels;

                // Valori minimi sensati
                if (labelWidthMm <= 0 || labelHeightMm <= 0)
                    return;

                decimal labelWidth = labelWidthMm * 10;   // mm → px
                decimal labelHeight = labelHeightMm * 10; // mm → px

                ucqsolayout.UpdateLabelDimensions(labelWidth, labelHeight);
                ucaddresslayout.UpdateLabelDimensions(labelWidth, labelHeight);
            }
            catch (Exception ex)
            {
                LogWriter.Write("error in update UI size: ",ex, LogWriter.LogTarget.File, string.Empty);
            }
        }

        private void cboLoadLabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboLoadLabel.Text)) { return; }
            try
            {
                string fileName = System.IO.Path.Combine(Constants.Log4OM2LabelsFolder, cboLoadLabel.Text.Trim() + ".pln");
                LabelFormat format = (LabelFormat)FwFile.DeserializeObject(typeof(LabelFormat), fileName);
                LoadLabelFormatToUI(format);
            }
            catch (Exception ex)
            {
                tmrMessage.SetMessage(ex.Message, Color.Red, Color.Green, 5);
                LogWriter.Write("error in load label", ex, LogWriter.LogTarget.File, string.Empty);
            }
        }

        private void chkHorizontalProportional_CheckedChanged(object sender, EventArgs e)
        {
            chkHorizontalInverted.Enabled = chkHProportional.Checked;
            if (!chkHorizontalInverted.Enabled) { chkHorizontalInverted.Checked = false; }
        }

        private void chkVerticalProportional_CheckedChanged(object sender, EventArgs e)
        {
            chkVerticalInverted.Enabled = chkVProportional.Checked;
            if (!chkVerticalInverted.Enabled) { chkVerticalInverted.Checked = false; }
        }
        private void cmdTest_Click(object sender, EventArgs e)
        {
            try
            {
                LabelFormat current = CreateLabelFormatFromUI();
                if (current == null || current.QsoFields.Count == 0)
                {
                    MessageBox.Show(Strings.Message("LabelLayout.labelFormatNotValidMessage"),
                                    Strings.Message("LabelLayout.testRequestedTitle"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }

                TestPrintRequested?.Invoke(this, new LabelTestPrintEventArgs(current));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLabelLayout));
            this.tabLabel = new System.Windows.Forms.TabControl();
            this.tabPageLayout = new System.Windows.Forms.TabPage();
            this.lblInfo = new System.Windows.Forms.Label();
            this.grpInternalMargins = new System.Windows.Forms.GroupBox();
            this.lblInternalMarginLeft = new System.Windows.Forms.Label();
            this.txtInternalMarginRight = new System.Windows.Forms.NumericUpDown();
            this.txtInternalMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.txtInternalMarginTop = new System.Windows.Forms.NumericUpDown();
            this.txtInternalMarginBottom = new System.Windows.Forms.NumericUpDown();
            this.pnlQsoPerLabel = new System.Windows.Forms.Panel();
            this.txtQsoPerLabel = new System.Windows.Forms.NumericUpDown();
            this.lblQsoPerLabel = new System.Windows.Forms.Label();
            this.lblInternalMarginBottom = new System.Windows.Forms.Label();
            this.lblInternalMarginTop = new System.Windows.Forms.Label();
            this.lblInternalMarginRight = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.cmdNewLabel = new System.Windows.Forms.Button();
            this.grpPrinterCorrection = new System.Windows.Forms.GroupBox();
            this.hntSkipLastRow = new UCHint();
            this.chkSkipLastRow = new System.Windows.Forms.CheckBox();
            this.chkHorizontalInverted = new System.Windows.Forms.CheckBox();
            this.cmdTest = new System.Windows.Forms.Button();
            this.chkVerticalInverted = new System.Windows.Forms.CheckBox();
            this.txtPrinterTopMargin = new System.Windows.Forms.NumericUpDown();
            this.lblPrinterTopMargin = new System.Windows.Forms.Label();
            this.chkHProportional = new System.Windows.Forms.CheckBox();
            this.chkVProportional = new System.Windows.Forms.CheckBox();
            this.txtHCorrection = new System.Windows.Forms.NumericUpDown();
            this.lblHCorrection = new System.Windows.Forms.Label();
            this.txtVCorrection = new System.Windows.Forms.NumericUpDown();
            this.lblVCorrection = new System.Windows.Forms.Label();
            this.txtPageHeight = new System.Windows.Forms.NumericUpDown();
            this.cmdSaveLabel = new System.Windows.Forms.Button();
            this.lblPageWidth = new System.Windows.Forms.Label();
            this.lblPageHeight = new System.Windows.Forms.Label();
            this.txtPageWidth = new System.Windows.Forms.NumericUpDown();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTopMargin = new System.Windows.Forms.Label();
            this.lblBottomMargin = new System.Windows.Forms.Label();
            this.lblRightMargin = new System.Windows.Forms.Label();
            this.lblLeftMargin = new System.Windows.Forms.Label();
            this.txtLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.txtTopMargin = new System.Windows.Forms.NumericUpDown();
            this.txtBottomMargin = new System.Windows.Forms.NumericUpDown();
            this.txtRightMargin = new System.Windows.Forms.NumericUpDown();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.pnlLabels = new System.Windows.Forms.Panel();
            this.txtRowNum = new System.Windows.Forms.NumericUpDown();
            this.lblRowNum = new System.Windows.Forms.Label();
            this.txtColNum = new System.Windows.Forms.NumericUpDown();
            this.lblColNum = new System.Windows.Forms.Label();
            this.tabPageQso = new System.Windows.Forms.TabPage();
            this.ucqsolayout = new UCLabelDesigner();
            this.tabPageAddress = new System.Windows.Forms.TabPage();
            this.ucaddresslayout = new UCLabelDesigner();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblLoadLabel = new System.Windows.Forms.Label();
            this.cboLoadLabel = new System.Windows.Forms.ComboBox();
            this.tmrMessage = new UCTimedLabel();
            this.tabLabel.SuspendLayout();
            this.tabPageLayout.SuspendLayout();
            this.grpInternalMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginBottom)).BeginInit();
            this.pnlQsoPerLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQsoPerLabel)).BeginInit();
            this.grpPrinterCorrection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hntSkipLastRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottomMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRightMargin)).BeginInit();
            this.pnlPage.SuspendLayout();
            this.pnlLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColNum)).BeginInit();
            this.tabPageQso.SuspendLayout();
            this.tabPageAddress.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabLabel
            // 
            this.tabLabel.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tlpMain.SetColumnSpan(this.tabLabel, 3);
            this.tabLabel.Controls.Add(this.tabPageLayout);
            this.tabLabel.Controls.Add(this.tabPageQso);
            this.tabLabel.Controls.Add(this.tabPageAddress);
            this.tabLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLabel.HotTrack = true;
            this.tabLabel.Location = new System.Drawing.Point(3, 31);
            this.tabLabel.Name = "tabLabel";
            this.tabLabel.SelectedIndex = 0;
            this.tabLabel.Size = new System.Drawing.Size(796, 462);
            this.tabLabel.TabIndex = 0;
            // 
            // tabPageLayout
            // 
            this.tabPageLayout.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageLayout.Controls.Add(this.lblInfo);
            this.tabPageLayout.Controls.Add(this.grpInternalMargins);
            this.tabPageLayout.Controls.Add(this.lblDescription);
            this.tabPageLayout.Controls.Add(this.txtDescription);
            this.tabPageLayout.Controls.Add(this.cmdNewLabel);
            this.tabPageLayout.Controls.Add(this.grpPrinterCorrection);
            this.tabPageLayout.Controls.Add(this.txtPageHeight);
            this.tabPageLayout.Controls.Add(this.cmdSaveLabel);
            this.tabPageLayout.Controls.Add(this.lblPageWidth);
            this.tabPageLayout.Controls.Add(this.lblPageHeight);
            this.tabPageLayout.Controls.Add(this.txtPageWidth);
            this.tabPageLayout.Controls.Add(this.lblName);
            this.tabPageLayout.Controls.Add(this.txtName);
            this.tabPageLayout.Controls.Add(this.lblTopMargin);
            this.tabPageLayout.Controls.Add(this.lblBottomMargin);
            this.tabPageLayout.Controls.Add(this.lblRightMargin);
            this.tabPageLayout.Controls.Add(this.lblLeftMargin);
            this.tabPageLayout.Controls.Add(this.txtLeftMargin);
            this.tabPageLayout.Controls.Add(this.txtTopMargin);
            this.tabPageLayout.Controls.Add(this.txtBottomMargin);
            this.tabPageLayout.Controls.Add(this.txtRightMargin);
            this.tabPageLayout.Controls.Add(this.pnlPage);
            this.tabPageLayout.Location = new System.Drawing.Point(4, 26);
            this.tabPageLayout.Name = "tabPageLayout";
            this.tabPageLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLayout.Size = new System.Drawing.Size(788, 432);
            this.tabPageLayout.TabIndex = 0;
            this.tabPageLayout.Text = "";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblInfo.Location = new System.Drawing.Point(90, 20);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(129, 16);
            this.lblInfo.TabIndex = 79;
            this.lblInfo.Text = "";
            // 
            // grpInternalMargins
            // 
            this.grpInternalMargins.BackColor = System.Drawing.Color.Silver;
            this.grpInternalMargins.Controls.Add(this.lblInternalMarginLeft);
            this.grpInternalMargins.Controls.Add(this.txtInternalMarginRight);
            this.grpInternalMargins.Controls.Add(this.txtInternalMarginLeft);
            this.grpInternalMargins.Controls.Add(this.txtInternalMarginTop);
            this.grpInternalMargins.Controls.Add(this.txtInternalMarginBottom);
            this.grpInternalMargins.Controls.Add(this.pnlQsoPerLabel);
            this.grpInternalMargins.Controls.Add(this.lblInternalMarginBottom);
            this.grpInternalMargins.Controls.Add(this.lblInternalMarginTop);
            this.grpInternalMargins.Controls.Add(this.lblInternalMarginRight);
            this.grpInternalMargins.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpInternalMargins.Location = new System.Drawing.Point(468, 81);
            this.grpInternalMargins.Name = "grpInternalMargins";
            this.grpInternalMargins.Size = new System.Drawing.Size(314, 170);
            this.grpInternalMargins.TabIndex = 78;
            this.grpInternalMargins.TabStop = false;
            this.grpInternalMargins.Text = "";
            // 
            // lblInternalMarginLeft
            // 
            this.lblInternalMarginLeft.AutoSize = true;
            this.lblInternalMarginLeft.Location = new System.Drawing.Point(13, 65);
            this.lblInternalMarginLeft.Name = "lblInternalMarginLeft";
            this.lblInternalMarginLeft.Size = new System.Drawing.Size(69, 14);
            this.lblInternalMarginLeft.TabIndex = 70;
            this.lblInternalMarginLeft.Text = "";
            // 
            // txtInternalMarginRight
            // 
            this.txtInternalMarginRight.DecimalPlaces = 1;
            this.txtInternalMarginRight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtInternalMarginRight.Location = new System.Drawing.Point(220, 82);
            this.txtInternalMarginRight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtInternalMarginRight.Name = "txtInternalMarginRight";
            this.txtInternalMarginRight.Size = new System.Drawing.Size(64, 22);
            this.txtInternalMarginRight.TabIndex = 72;
            this.txtInternalMarginRight.ValueChanged += new System.EventHandler(this.NumUpInternalMargin_ValueChanged);
            // 
            // txtInternalMarginLeft
            // 
            this.txtInternalMarginLeft.DecimalPlaces = 1;
            this.txtInternalMarginLeft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtInternalMarginLeft.Location = new System.Drawing.Point(31, 82);
            this.txtInternalMarginLeft.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtInternalMarginLeft.Name = "txtInternalMarginLeft";
            this.txtInternalMarginLeft.Size = new System.Drawing.Size(64, 22);
            this.txtInternalMarginLeft.TabIndex = 69;
            this.txtInternalMarginLeft.ValueChanged += new System.EventHandler(this.NumUpInternalMargin_ValueChanged);
            // 
            // txtInternalMarginTop
            // 
            this.txtInternalMarginTop.DecimalPlaces = 1;
            this.txtInternalMarginTop.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtInternalMarginTop.Location = new System.Drawing.Point(126, 38);
            this.txtInternalMarginTop.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtInternalMarginTop.Name = "txtInternalMarginTop";
            this.txtInternalMarginTop.Size = new System.Drawing.Size(55, 22);
            this.txtInternalMarginTop.TabIndex = 74;
            this.txtInternalMarginTop.ValueChanged += new System.EventHandler(this.NumUpInternalMargin_ValueChanged);
            // 
            // txtInternalMarginBottom
            // 
            this.txtInternalMarginBottom.DecimalPlaces = 1;
            this.txtInternalMarginBottom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtInternalMarginBottom.Location = new System.Drawing.Point(126, 121);
            this.txtInternalMarginBottom.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtInternalMarginBottom.Name = "txtInternalMarginBottom";
            this.txtInternalMarginBottom.Size = new System.Drawing.Size(55, 22);
            this.txtInternalMarginBottom.TabIndex = 76;
            this.txtInternalMarginBottom.ValueChanged += new System.EventHandler(this.NumUpInternalMargin_ValueChanged);
            // 
            // pnlQsoPerLabel
            // 
            this.pnlQsoPerLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pnlQsoPerLabel.Controls.Add(this.txtQsoPerLabel);
            this.pnlQsoPerLabel.Controls.Add(this.lblQsoPerLabel);
            this.pnlQsoPerLabel.Location = new System.Drawing.Point(82, 53);
            this.pnlQsoPerLabel.Name = "pnlQsoPerLabel";
            this.pnlQsoPerLabel.Size = new System.Drawing.Size(149, 75);
            this.pnlQsoPerLabel.TabIndex = 71;
            // 
            // txtQsoPerLabel
            // 
            this.txtQsoPerLabel.Location = new System.Drawing.Point(35, 30);
            this.txtQsoPerLabel.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtQsoPerLabel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtQsoPerLabel.Name = "txtQsoPerLabel";
            this.txtQsoPerLabel.Size = new System.Drawing.Size(75, 22);
            this.txtQsoPerLabel.TabIndex = 58;
            this.txtQsoPerLabel.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblQsoPerLabel
            // 
            this.lblQsoPerLabel.AutoSize = true;
            this.lblQsoPerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQsoPerLabel.Location = new System.Drawing.Point(32, 13);
            this.lblQsoPerLabel.Name = "lblQsoPerLabel";
            this.lblQsoPerLabel.Size = new System.Drawing.Size(82, 14);
            this.lblQsoPerLabel.TabIndex = 59;
            this.lblQsoPerLabel.Text = "";
            // 
            // lblInternalMarginBottom
            // 
            this.lblInternalMarginBottom.AutoSize = true;
            this.lblInternalMarginBottom.Location = new System.Drawing.Point(108, 146);
            this.lblInternalMarginBottom.Name = "lblInternalMarginBottom";
            this.lblInternalMarginBottom.Size = new System.Drawing.Size(88, 14);
            this.lblInternalMarginBottom.TabIndex = 77;
            this.lblInternalMarginBottom.Text = "";
            // 
            // lblInternalMarginTop
            // 
            this.lblInternalMarginTop.AutoSize = true;
            this.lblInternalMarginTop.Location = new System.Drawing.Point(119, 21);
            this.lblInternalMarginTop.Name = "lblInternalMarginTop";
            this.lblInternalMarginTop.Size = new System.Drawing.Size(69, 14);
            this.lblInternalMarginTop.TabIndex = 75;
            this.lblInternalMarginTop.Text = "";
            // 
            // lblInternalMarginRight
            // 
            this.lblInternalMarginRight.AutoSize = true;
            this.lblInternalMarginRight.Location = new System.Drawing.Point(233, 64);
            this.lblInternalMarginRight.Name = "lblInternalMarginRight";
            this.lblInternalMarginRight.Size = new System.Drawing.Size(75, 14);
            this.lblInternalMarginRight.TabIndex = 73;
            this.lblInternalMarginRight.Text = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(391, 40);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(67, 14);
            this.lblDescription.TabIndex = 37;
            this.lblDescription.Text = "";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(468, 37);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(314, 38);
            this.txtDescription.TabIndex = 36;
            // 
            // cmdNewLabel
            // 
            this.cmdNewLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdNewLabel.Location = new System.Drawing.Point(13, 343);
            this.cmdNewLabel.Name = "cmdNewLabel";
            this.cmdNewLabel.Size = new System.Drawing.Size(73, 23);
            this.cmdNewLabel.TabIndex = 35;
            this.cmdNewLabel.Text = "";
            this.cmdNewLabel.UseVisualStyleBackColor = true;
            this.cmdNewLabel.Click += new System.EventHandler(this.CmdNewLabel_Click);
            // 
            // grpPrinterCorrection
            // 
            this.grpPrinterCorrection.BackColor = System.Drawing.Color.Silver;
            this.grpPrinterCorrection.Controls.Add(this.hntSkipLastRow);
            this.grpPrinterCorrection.Controls.Add(this.chkSkipLastRow);
            this.grpPrinterCorrection.Controls.Add(this.chkHorizontalInverted);
            this.grpPrinterCorrection.Controls.Add(this.cmdTest);
            this.grpPrinterCorrection.Controls.Add(this.chkVerticalInverted);
            this.grpPrinterCorrection.Controls.Add(this.txtPrinterTopMargin);
            this.grpPrinterCorrection.Controls.Add(this.lblPrinterTopMargin);
            this.grpPrinterCorrection.Controls.Add(this.chkHProportional);
            this.grpPrinterCorrection.Controls.Add(this.chkVProportional);
            this.grpPrinterCorrection.Controls.Add(this.txtHCorrection);
            this.grpPrinterCorrection.Controls.Add(this.lblHCorrection);
            this.grpPrinterCorrection.Controls.Add(this.txtVCorrection);
            this.grpPrinterCorrection.Controls.Add(this.lblVCorrection);
            this.grpPrinterCorrection.Location = new System.Drawing.Point(468, 257);
            this.grpPrinterCorrection.Name = "grpPrinterCorrection";
            this.grpPrinterCorrection.Size = new System.Drawing.Size(314, 169);
            this.grpPrinterCorrection.TabIndex = 34;
            this.grpPrinterCorrection.TabStop = false;
            this.grpPrinterCorrection.Text = "";
            // 
            // hntSkipLastRow
            // 
            this.hntSkipLastRow.Image = ((System.Drawing.Image)(resources.GetObject("hntSkipLastRow.Image")));
            this.hntSkipLastRow.Location = new System.Drawing.Point(168, 139);
            this.hntSkipLastRow.MessageHint = "";
            this.hntSkipLastRow.MessagePopup = string.Empty;
            this.hntSkipLastRow.Name = "hntSkipLastRow";
            this.hntSkipLastRow.Size = new System.Drawing.Size(24, 24);
            this.hntSkipLastRow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.hntSkipLastRow.TabIndex = 59;
            this.hntSkipLastRow.TabStop = false;
            // 
            // chkSkipLastRow
            // 
            this.chkSkipLastRow.AutoSize = true;
            this.chkSkipLastRow.Location = new System.Drawing.Point(12, 143);
            this.chkSkipLastRow.Name = "chkSkipLastRow";
            this.chkSkipLastRow.Size = new System.Drawing.Size(141, 18);
            this.chkSkipLastRow.TabIndex = 58;
            this.chkSkipLastRow.Text = "";
            this.chkSkipLastRow.UseVisualStyleBackColor = true;
            // 
            // chkHorizontalInverted
            // 
            this.chkHorizontalInverted.AutoSize = true;
            this.chkHorizontalInverted.Enabled = false;
            this.chkHorizontalInverted.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHorizontalInverted.Location = new System.Drawing.Point(188, 75);
            this.chkHorizontalInverted.Name = "chkHorizontalInverted";
            this.chkHorizontalInverted.Size = new System.Drawing.Size(73, 18);
            this.chkHorizontalInverted.TabIndex = 40;
            this.chkHorizontalInverted.Text = "";
            this.chkHorizontalInverted.UseVisualStyleBackColor = true;
            // 
            // cmdTest
            // 
            this.cmdTest.BackgroundImage = Properties.Resources.Print;
            this.cmdTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdTest.Location = new System.Drawing.Point(260, 115);
            this.cmdTest.Name = "cmdTest";
            this.cmdTest.Size = new System.Drawing.Size(48, 48);
            this.cmdTest.TabIndex = 57;
            this.cmdTest.Text = "";
            this.cmdTest.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdTest.UseVisualStyleBackColor = true;
            this.cmdTest.Click += new System.EventHandler(this.cmdTest_Click);
            // 
            // chkVerticalInverted
            // 
            this.chkVerticalInverted.AutoSize = true;
            this.chkVerticalInverted.Enabled = false;
            this.chkVerticalInverted.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkVerticalInverted.Location = new System.Drawing.Point(188, 36);
            this.chkVerticalInverted.Name = "chkVerticalInverted";
            this.chkVerticalInverted.Size = new System.Drawing.Size(73, 18);
            this.chkVerticalInverted.TabIndex = 39;
            this.chkVerticalInverted.Text = "";
            this.chkVerticalInverted.UseVisualStyleBackColor = true;
            // 
            // txtPrinterTopMargin
            // 
            this.txtPrinterTopMargin.DecimalPlaces = 2;
            this.txtPrinterTopMargin.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtPrinterTopMargin.Location = new System.Drawing.Point(12, 116);
            this.txtPrinterTopMargin.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtPrinterTopMargin.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.txtPrinterTopMargin.Name = "txtPrinterTopMargin";
            this.txtPrinterTopMargin.Size = new System.Drawing.Size(75, 22);
            this.txtPrinterTopMargin.TabIndex = 37;
            // 
            // lblPrinterTopMargin
            // 
            this.lblPrinterTopMargin.AutoSize = true;
            this.lblPrinterTopMargin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrinterTopMargin.Location = new System.Drawing.Point(9, 100);
            this.lblPrinterTopMargin.Name = "lblPrinterTopMargin";
            this.lblPrinterTopMargin.Size = new System.Drawing.Size(109, 14);
            this.lblPrinterTopMargin.TabIndex = 38;
            this.lblPrinterTopMargin.Text = "";
            // 
            // chkHProportional
            // 
            this.chkHProportional.AutoSize = true;
            this.chkHProportional.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHProportional.Location = new System.Drawing.Point(93, 75);
            this.chkHProportional.Name = "chkHProportional";
            this.chkHProportional.Size = new System.Drawing.Size(91, 18);
            this.chkHProportional.TabIndex = 36;
            this.chkHProportional.Text = "";
            this.chkHProportional.UseVisualStyleBackColor = true;
            this.chkHProportional.CheckedChanged += new System.EventHandler(this.chkHorizontalProportional_CheckedChanged);
            // 
            // chkVProportional
            // 
            this.chkVProportional.AutoSize = true;
            this.chkVProportional.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkVProportional.Location = new System.Drawing.Point(91, 36);
            this.chkVProportional.Name = "chkVProportional";
            this.chkVProportional.Size = new System.Drawing.Size(91, 18);
            this.chkVProportional.TabIndex = 35;
            this.chkVProportional.Text = "";
            this.chkVProportional.UseVisualStyleBackColor = true;
            this.chkVProportional.CheckedChanged += new System.EventHandler(this.chkVerticalProportional_CheckedChanged);
            // 
            // txtHCorrection
            // 
            this.txtHCorrection.DecimalPlaces = 2;
            this.txtHCorrection.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtHCorrection.Location = new System.Drawing.Point(12, 74);
            this.txtHCorrection.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtHCorrection.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.txtHCorrection.Name = "txtHCorrection";
            this.txtHCorrection.Size = new System.Drawing.Size(75, 22);
            this.txtHCorrection.TabIndex = 33;
            // 
            // lblHCorrection
            // 
            this.lblHCorrection.AutoSize = true;
            this.lblHCorrection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHCorrection.Location = new System.Drawing.Point(9, 58);
            this.lblHCorrection.Name = "lblHCorrection";
            this.lblHCorrection.Size = new System.Drawing.Size(60, 14);
            this.lblHCorrection.TabIndex = 34;
            this.lblHCorrection.Text = "";
            // 
            // txtVCorrection
            // 
            this.txtVCorrection.DecimalPlaces = 2;
            this.txtVCorrection.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtVCorrection.Location = new System.Drawing.Point(12, 35);
            this.txtVCorrection.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtVCorrection.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.txtVCorrection.Name = "txtVCorrection";
            this.txtVCorrection.Size = new System.Drawing.Size(75, 22);
            this.txtVCorrection.TabIndex = 31;
            // 
            // lblVCorrection
            // 
            this.lblVCorrection.AutoSize = true;
            this.lblVCorrection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVCorrection.Location = new System.Drawing.Point(9, 19);
            this.lblVCorrection.Name = "lblVCorrection";
            this.lblVCorrection.Size = new System.Drawing.Size(47, 14);
            this.lblVCorrection.TabIndex = 32;
            this.lblVCorrection.Text = "";
            // 
            // txtPageHeight
            // 
            this.txtPageHeight.DecimalPlaces = 1;
            this.txtPageHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtPageHeight.Location = new System.Drawing.Point(240, 370);
            this.txtPageHeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtPageHeight.Name = "txtPageHeight";
            this.txtPageHeight.Size = new System.Drawing.Size(75, 22);
            this.txtPageHeight.TabIndex = 32;
            this.txtPageHeight.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // cmdSaveLabel
            // 
            this.cmdSaveLabel.BackgroundImage = Properties.Resources.Save;
            this.cmdSaveLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdSaveLabel.Location = new System.Drawing.Point(758, 6);
            this.cmdSaveLabel.Name = "cmdSaveLabel";
            this.cmdSaveLabel.Size = new System.Drawing.Size(24, 24);
            this.cmdSaveLabel.TabIndex = 3;
            this.cmdSaveLabel.UseVisualStyleBackColor = true;
            this.cmdSaveLabel.Click += new System.EventHandler(this.cmdSaveLabel_Click);
            // 
            // lblPageWidth
            // 
            this.lblPageWidth.AutoSize = true;
            this.lblPageWidth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPageWidth.Location = new System.Drawing.Point(159, 346);
            this.lblPageWidth.Name = "lblPageWidth";
            this.lblPageWidth.Size = new System.Drawing.Size(75, 14);
            this.lblPageWidth.TabIndex = 29;
            this.lblPageWidth.Text = "";
            // 
            // lblPageHeight
            // 
            this.lblPageHeight.AutoSize = true;
            this.lblPageHeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPageHeight.Location = new System.Drawing.Point(159, 372);
            this.lblPageHeight.Name = "lblPageHeight";
            this.lblPageHeight.Size = new System.Drawing.Size(79, 14);
            this.lblPageHeight.TabIndex = 31;
            this.lblPageHeight.Text = "";
            // 
            // txtPageWidth
            // 
            this.txtPageWidth.DecimalPlaces = 1;
            this.txtPageWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtPageWidth.Location = new System.Drawing.Point(240, 344);
            this.txtPageWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtPageWidth.Name = "txtPageWidth";
            this.txtPageWidth.Size = new System.Drawing.Size(75, 22);
            this.txtPageWidth.TabIndex = 30;
            this.txtPageWidth.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(391, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 14);
            this.lblName.TabIndex = 28;
            this.lblName.Text = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(468, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(286, 22);
            this.txtName.TabIndex = 27;
            // 
            // lblTopMargin
            // 
            this.lblTopMargin.AutoSize = true;
            this.lblTopMargin.Location = new System.Drawing.Point(165, 71);
            this.lblTopMargin.Name = "lblTopMargin";
            this.lblTopMargin.Size = new System.Drawing.Size(69, 14);
            this.lblTopMargin.TabIndex = 26;
            this.lblTopMargin.Text = "";
            // 
            // lblBottomMargin
            // 
            this.lblBottomMargin.AutoSize = true;
            this.lblBottomMargin.Location = new System.Drawing.Point(157, 291);
            this.lblBottomMargin.Name = "lblBottomMargin";
            this.lblBottomMargin.Size = new System.Drawing.Size(88, 14);
            this.lblBottomMargin.TabIndex = 25;
            this.lblBottomMargin.Text = "";
            // 
            // lblRightMargin
            // 
            this.lblRightMargin.AutoSize = true;
            this.lblRightMargin.Location = new System.Drawing.Point(321, 168);
            this.lblRightMargin.Name = "lblRightMargin";
            this.lblRightMargin.Size = new System.Drawing.Size(75, 14);
            this.lblRightMargin.TabIndex = 24;
            this.lblRightMargin.Text = "";
            // 
            // lblLeftMargin
            // 
            this.lblLeftMargin.AutoSize = true;
            this.lblLeftMargin.Location = new System.Drawing.Point(10, 168);
            this.lblLeftMargin.Name = "lblLeftMargin";
            this.lblLeftMargin.Size = new System.Drawing.Size(69, 14);
            this.lblLeftMargin.TabIndex = 23;
            this.lblLeftMargin.Text = "";
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.DecimalPlaces = 1;
            this.txtLeftMargin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtLeftMargin.Location = new System.Drawing.Point(33, 185);
            this.txtLeftMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(64, 22);
            this.txtLeftMargin.TabIndex = 20;
            this.txtLeftMargin.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.DecimalPlaces = 1;
            this.txtTopMargin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtTopMargin.Location = new System.Drawing.Point(172, 46);
            this.txtTopMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(55, 22);
            this.txtTopMargin.TabIndex = 22;
            this.txtTopMargin.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // txtBottomMargin
            // 
            this.txtBottomMargin.DecimalPlaces = 1;
            this.txtBottomMargin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtBottomMargin.Location = new System.Drawing.Point(172, 308);
            this.txtBottomMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtBottomMargin.Name = "txtBottomMargin";
            this.txtBottomMargin.Size = new System.Drawing.Size(55, 22);
            this.txtBottomMargin.TabIndex = 22;
            this.txtBottomMargin.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // txtRightMargin
            // 
            this.txtRightMargin.DecimalPlaces = 1;
            this.txtRightMargin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txtRightMargin.Location = new System.Drawing.Point(307, 185);
            this.txtRightMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtRightMargin.Name = "txtRightMargin";
            this.txtRightMargin.Size = new System.Drawing.Size(75, 22);
            this.txtRightMargin.TabIndex = 21;
            this.txtRightMargin.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // pnlPage
            // 
            this.pnlPage.BackColor = System.Drawing.Color.Silver;
            this.pnlPage.Controls.Add(this.pnlLabels);
            this.pnlPage.Location = new System.Drawing.Point(90, 39);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new System.Drawing.Size(225, 299);
            this.pnlPage.TabIndex = 0;
            // 
            // pnlLabels
            // 
            this.pnlLabels.BackColor = System.Drawing.Color.Gray;
            this.pnlLabels.Controls.Add(this.txtRowNum);
            this.pnlLabels.Controls.Add(this.lblRowNum);
            this.pnlLabels.Controls.Add(this.txtColNum);
            this.pnlLabels.Controls.Add(this.lblColNum);
            this.pnlLabels.Location = new System.Drawing.Point(13, 12);
            this.pnlLabels.Name = "pnlLabels";
            this.pnlLabels.Size = new System.Drawing.Size(198, 274);
            this.pnlLabels.TabIndex = 1;
            // 
            // txtRowNum
            // 
            this.txtRowNum.Location = new System.Drawing.Point(98, 118);
            this.txtRowNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtRowNum.Name = "txtRowNum";
            this.txtRowNum.Size = new System.Drawing.Size(43, 22);
            this.txtRowNum.TabIndex = 25;
            this.txtRowNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtRowNum.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // lblRowNum
            // 
            this.lblRowNum.AutoSize = true;
            this.lblRowNum.ForeColor = System.Drawing.Color.White;
            this.lblRowNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRowNum.Location = new System.Drawing.Point(54, 120);
            this.lblRowNum.Name = "lblRowNum";
            this.lblRowNum.Size = new System.Drawing.Size(36, 14);
            this.lblRowNum.TabIndex = 24;
            this.lblRowNum.Text = "";
            // 
            // txtColNum
            // 
            this.txtColNum.Location = new System.Drawing.Point(98, 145);
            this.txtColNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtColNum.Name = "txtColNum";
            this.txtColNum.Size = new System.Drawing.Size(43, 22);
            this.txtColNum.TabIndex = 27;
            this.txtColNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtColNum.ValueChanged += new System.EventHandler(this.NumericSizeManager_ValueChanged);
            // 
            // lblColNum
            // 
            this.lblColNum.AutoSize = true;
            this.lblColNum.ForeColor = System.Drawing.Color.White;
            this.lblColNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblColNum.Location = new System.Drawing.Point(38, 147);
            this.lblColNum.Name = "lblColNum";
            this.lblColNum.Size = new System.Drawing.Size(52, 14);
            this.lblColNum.TabIndex = 26;
            this.lblColNum.Text = "";
            // 
            // tabPageQso
            // 
            this.tabPageQso.Controls.Add(this.ucqsolayout);
            this.tabPageQso.Location = new System.Drawing.Point(4, 26);
            this.tabPageQso.Name = "tabPageQso";
            this.tabPageQso.Size = new System.Drawing.Size(788, 432);
            this.tabPageQso.TabIndex = 1;
            this.tabPageQso.Text = "";
            this.tabPageQso.UseVisualStyleBackColor = true;
            // 
            // ucqsolayout
            // 
            this.ucqsolayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucqsolayout.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.ucqsolayout.Location = new System.Drawing.Point(0, 0);
            this.ucqsolayout.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucqsolayout.MinimumSize = new System.Drawing.Size(850, 450);
            this.ucqsolayout.Name = "ucqsolayout";
            this.ucqsolayout.Size = new System.Drawing.Size(850, 450);
            this.ucqsolayout.TabIndex = 0;
            // 
            // tabPageAddress
            // 
            this.tabPageAddress.Controls.Add(this.ucaddresslayout);
            this.tabPageAddress.Location = new System.Drawing.Point(4, 26);
            this.tabPageAddress.Name = "tabPageAddress";
            this.tabPageAddress.Size = new System.Drawing.Size(788, 432);
            this.tabPageAddress.TabIndex = 2;
            this.tabPageAddress.Text = "";
            this.tabPageAddress.UseVisualStyleBackColor = true;
            // 
            // ucaddresslayout
            // 
            this.ucaddresslayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucaddresslayout.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.ucaddresslayout.Location = new System.Drawing.Point(0, 0);
            this.ucaddresslayout.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucaddresslayout.MinimumSize = new System.Drawing.Size(850, 450);
            this.ucaddresslayout.Name = "ucaddresslayout";
            this.ucaddresslayout.Size = new System.Drawing.Size(850, 450);
            this.ucaddresslayout.TabIndex = 0;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tabLabel, 0, 1);
            this.tlpMain.Controls.Add(this.lblLoadLabel, 0, 0);
            this.tlpMain.Controls.Add(this.cboLoadLabel, 1, 0);
            this.tlpMain.Controls.Add(this.tmrMessage, 2, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(802, 496);
            this.tlpMain.TabIndex = 1;
            // 
            // lblLoadLabel
            // 
            this.lblLoadLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoadLabel.AutoSize = true;
            this.lblLoadLabel.Location = new System.Drawing.Point(3, 7);
            this.lblLoadLabel.Name = "lblLoadLabel";
            this.lblLoadLabel.Size = new System.Drawing.Size(61, 14);
            this.lblLoadLabel.TabIndex = 1;
            this.lblLoadLabel.Text = "";
            // 
            // cboLoadLabel
            // 
            this.cboLoadLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboLoadLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoadLabel.FormattingEnabled = true;
            this.cboLoadLabel.Location = new System.Drawing.Point(70, 3);
            this.cboLoadLabel.Name = "cboLoadLabel";
            this.cboLoadLabel.Size = new System.Drawing.Size(276, 22);
            this.cboLoadLabel.TabIndex = 2;
            this.cboLoadLabel.SelectedIndexChanged += new System.EventHandler(this.cboLoadLabel_SelectedIndexChanged);
            // 
            // tmrMessage
            // 
            this.tmrMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tmrMessage.AutoSize = true;
            this.tmrMessage.BackColor = System.Drawing.Color.Transparent;
            this.tmrMessage.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.tmrMessage.ForeColor = System.Drawing.Color.Black;
            this.tmrMessage.Location = new System.Drawing.Point(352, 7);
            this.tmrMessage.Name = "tmrMessage";
            this.tmrMessage.Size = new System.Drawing.Size(11, 13);
            this.tmrMessage.TabIndex = 3;
            this.tmrMessage.Text = "";
            this.tmrMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucLabelLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ucLabelLayout";
            this.Size = new System.Drawing.Size(802, 496);
            this.Load += new System.EventHandler(this.ucLabelLayout_Load);
            this.tabLabel.ResumeLayout(false);
            this.tabPageLayout.ResumeLayout(false);
            this.tabPageLayout.PerformLayout();
            this.grpInternalMargins.ResumeLayout(false);
            this.grpInternalMargins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalMarginBottom)).EndInit();
            this.pnlQsoPerLabel.ResumeLayout(false);
            this.pnlQsoPerLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQsoPerLabel)).EndInit();
            this.grpPrinterCorrection.ResumeLayout(false);
            this.grpPrinterCorrection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hntSkipLastRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottomMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRightMargin)).EndInit();
            this.pnlPage.ResumeLayout(false);
            this.pnlLabels.ResumeLayout(false);
            this.pnlLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColNum)).EndInit();
            this.tabPageQso.ResumeLayout(false);
            this.tabPageAddress.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
