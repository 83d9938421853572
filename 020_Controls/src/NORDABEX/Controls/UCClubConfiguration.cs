/*
 * A WinForms control for editing a set of club configurations, each describing a delimited
 * membership file: its source, path, separator, column positions and Active flag. A combo lists
 * the clubs, a block of fields edits one, and a label panel shows every club colored by its Active
 * state; clicking a label flips that state. SetConfigurations puts a Clone of the caller's
 * collection into _configs, and GetConfigurations returns a Clone of it, with DataUpdated telling
 * the caller whether a toggle, save or default load happened. After each change UpdateList
 * rebuilds the combo and labels from _configs and returns the form to browse mode. Each handler
 * logs exceptions through LogWriter instead of rethrowing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Logger;
namespace NORDABEX.Controls
{
    /// <summary>
    /// Switches between a browse mode (club combo usable, fields locked) and an edit mode (fields
    /// usable) through EnableGroup and the button visibility flags on ucOkCancelDelete1.
    /// </summary>
    public class UCClubConfiguration : NORDABEXControlBase
    {
        /// <summary>
        /// The club loaded from the combo or just built by ValidateData; UpdateList sets it to null
        /// and Cancel replaces it with a blank instance.
        /// </summary>
        private ClubConfiguration _curConfig;
        /// <summary>
        /// Set to true by a label toggle, a successful save or a default load, and never set back
        /// to false in this class.
        /// </summary>
        private bool _DataUpdated;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblClubs;
        private ComboBox cmbClubs;
        private Label lblClubName;
        private TextBox txtClubName;
        private Label lblClubCode;
        private UCText ucClubCode;
        private Label lblDescription;
        private TextBox txtDescription;
        private Label lblFileSource;
        private ComboBox cmbFileSource;
        private Label lblResourcePath;
        private TextBox txtResourcePath;
        private Label lblCallsignPosition;
        private NumericUpDown nudCallsign;
        private Label lblMemberIDPosition;
        private NumericUpDown nudMemberID;
        private Label lblSeparator;
        private ComboBox cmbSeparator;
        private UCOkCancelDelete ucOkCancelDelete1;
        private Button btnSelectFile;
        private CheckBox chkSkipFirstRow;
        private CheckBox chkActive;
        private Button btnLoadDefault;
        private UCLabelContainer ucLabels;
        private Label lblActiveClubs;
        private Label lblToggleHint;
        /// <summary>
        /// Starts as an empty collection, so UpdateList can run during Load before
        /// SetConfigurations has been called.
        /// </summary>
        private ClubConfigurations _configs = new ClubConfigurations();

        public UCClubConfiguration()
        {
            InitializeComponent();
        }

        public bool DataUpdated => _DataUpdated;

        /// <summary>
        /// A null argument throws inside the try; the exception is logged and the previous _configs
        /// is kept.
        /// </summary>
        public void SetConfigurations(ClubConfigurations configs)
        {
            try
            {
                _configs = (ClubConfigurations)configs.Clone();
                UpdateList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// On any failure an empty collection is returned, so callers never get null.
        /// </summary>
        public ClubConfigurations GetConfigurations()
        {
            try
            {
                return (ClubConfigurations)_configs?.Clone() ?? new ClubConfigurations();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new ClubConfigurations();
            }
        }

        /// <summary>
        /// Binding the enum names lets LoadConfiguration find a FileSource value with
        /// FindStringExact. Setting index 0 raises cmbFileSource_SelectedIndexChanged, which sets
        /// the file button and path box for the first source.
        /// </summary>
        private void UCClubConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                // Initialize file source options
                cmbFileSource.DataSource = Enum.GetNames(typeof(FileSourceEnum));

                // Set up label container
                ucLabels.LabelClickedEvent += UcLabels_LabelClickedEvent;

                // Set default selections
                cmbFileSource.SelectedIndex = 0;
                // Starts with no separator, so ValidateData asks for one until the user picks it.
                cmbSeparator.SelectedIndex = -1;

                UpdateList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The label handler is removed before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Unhook events
                ucLabels.LabelClickedEvent -= UcLabels_LabelClickedEvent;

                if (disposing && components != null)
                    components.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The code argument is the ClubCode that UpdateList passed as the last AddLabel argument.
        /// The flipped configuration is written back with Add, and the finally block redraws the
        /// labels in their new colors even when the lookup throws.
        /// </summary>
        private void UcLabels_LabelClickedEvent(string label, string code)
        {
            try
            {
                ClubConfiguration configuration = _configs[code];
                if (configuration != null)
                {
                    configuration.Active = !configuration.Active;
                    _configs.Add(configuration);
                    _DataUpdated = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                UpdateList();
            }
        }

        /// <summary>
        /// Rebuilds the combo and label panel from _configs. The selection handler is detached
        /// first so that clearing the items and resetting the index do not run LoadConfiguration;
        /// the finally block reattaches it and restores browse mode even after an error.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                InitializeControls();

                // Clear old data
                cmbClubs.SelectedIndexChanged -= cmbClubs_SelectedIndexChanged;
                cmbClubs.Items.Clear();
                ucLabels.Clear();

                // Sorting by ClubCode gives the combo and the label panel the same order.
                foreach (var configuration in _configs.OrderBy(elm => elm.ClubCode))
                {
                    cmbClubs.Items.Add(configuration);
                    ucLabels.AddLabel(configuration.ClubName,
                        configuration.Active ? Color.Green : Color.LightGray,
                        configuration.Active ? Color.White : Color.Black,
                        configuration.ClubCode);
                }

                cmbClubs.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Browse mode: nothing is selected, only Add is offered, and EnableGroup(true)
                // locks the fields.
                _curConfig = null;
                cmbClubs.SelectedIndexChanged += cmbClubs_SelectedIndexChanged;
                ucOkCancelDelete1.ShowDelete = false;
                ucOkCancelDelete1.ShowAdd = true;
                ucOkCancelDelete1.ShowSave = false;
                EnableGroup(true);
            }
        }

        /// <summary>
        /// Loading a club into the form offers Save, Delete and Cancel in place of Add.
        /// </summary>
        private void cmbClubs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _curConfig = (ClubConfiguration)cmbClubs.SelectedItem ?? null;
                LoadConfiguration(_curConfig);
                ucOkCancelDelete1.ShowCancel = true;
                ucOkCancelDelete1.ShowSave = true;
                ucOkCancelDelete1.ShowDelete = true;
                ucOkCancelDelete1.ShowAdd = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// InitializeControls runs first, so a null configuration leaves a blank form.
        /// FindStringExact returns -1 when the stored value is not in the list; for example, a
        /// SeparatorField of "TAB" selects the "TAB" item, while an unlisted value leaves no
        /// separator selected. The club code is locked because it identifies the entry.
        /// </summary>
        private void LoadConfiguration(ClubConfiguration configuration)
        {
            try
            {
                InitializeControls();

                if (configuration != null)
                {
                    ucClubCode.Text = configuration.ClubCode.Trim().ToUpper();
                    ucClubCode.Enabled = false;
                    txtClubName.Text = configuration.ClubName.Trim().ToUpper();
                    txtDescription.Text = configuration.Description.Trim();
                    txtResourcePath.Text = configuration.ResourcePath;
                    cmbFileSource.SelectedIndex =
                        cmbFileSource.FindStringExact(configuration.FileSource.ToString());
                    cmbSeparator.SelectedIndex =
                        cmbSeparator.FindStringExact(configuration.SeparatorField.ToString());
                    chkSkipFirstRow.Checked = configuration.SkipFirstRow;
                    nudCallsign.Value = configuration.CallsignPosition;
                    nudMemberID.Value = configuration.MemberIDPosition;
                    chkActive.Checked = configuration.Active;

                    EnableGroup(false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, show a message and focus the control
        /// concerned. If every check passes, the method builds a configuration from the fields and
        /// adds it to _configs.
        /// </summary>
        private bool ValidateData()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ucClubCode.Text))
                {
                    MessageBox.Show(Messages.Not_Code_Has_Been_Specified,
                        Messages.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucClubCode.Focus();
                    return false;
                }

                if (cmbFileSource.SelectedIndex == -1)
                {
                    MessageBox.Show(Messages.Not_File_Source_Has_Been_Specified,
                        Messages.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbFileSource.Focus();
                    return false;
                }

                // A LocalFile source needs an existing file at the given path; a RemoteFile source
                // only needs a non-blank path.
                if (cmbFileSource.SelectedItem != null && cmbFileSource.SelectedItem.ToString() == FileSourceEnum.LocalFile.ToString() &&
                    !System.IO.File.Exists(txtResourcePath.Text))
                {
                    MessageBox.Show(Messages.Local_File_Not_Found,
                        Messages.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtResourcePath.Focus();
                    return false;
                }

                if (cmbFileSource.SelectedItem != null && cmbFileSource.SelectedItem.ToString() == FileSourceEnum.RemoteFile.ToString() &&
                    string.IsNullOrWhiteSpace(txtResourcePath.Text))
                {
                    MessageBox.Show(Messages.Local_File_Not_Specified,
                        Messages.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtResourcePath.Focus();
                    return false;
                }

                if (cmbSeparator.SelectedIndex == -1)
                {
                    MessageBox.Show(Messages.Not_Separator_Has_Been_Specified,
                        Messages.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbSeparator.Focus();
                    return false;
                }

                // Equal column positions only produce a warning: the method does not return here,
                // so the data is still saved.
                if (nudCallsign.Value == nudMemberID.Value)
                {
                    MessageBox.Show(Messages.Callsign_And_MemberID_Position_Must_Not_Be_The_Same,
                        Messages.Warning_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nudMemberID.Focus();
                }

                // The code is trimmed and uppercased, and the source is parsed from the combo text
                // ignoring case, so it round-trips with the enum names bound in Load.
                _curConfig = new ClubConfiguration
                {
                    ClubCode = ucClubCode.Text.Trim().ToUpper(),
                    ClubName = txtClubName.Text.Trim(),
                    Description = txtDescription.Text.Trim(),
                    ResourcePath = txtResourcePath.Text.Trim(),
                    FileSource = (FileSourceEnum)Enum.Parse(typeof(FileSourceEnum), cmbFileSource.Text,
                        true),
                    SeparatorField = cmbSeparator.Text,
                    CallsignPosition = (int)nudCallsign.Value,
                    MemberIDPosition = (int)nudMemberID.Value,
                    SkipFirstRow = chkSkipFirstRow.Checked,
                    Active = chkActive.Checked
                };

                _configs.Add(_curConfig);
                _DataUpdated = true;
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Resets the fields to their defaults: both column positions to 1, no separator, inactive.
        /// chkSkipFirstRow and the enabled state of ucClubCode are not changed here.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                ucClubCode.Clear();
                txtClubName.Clear();
                txtDescription.Clear();
                txtResourcePath.Clear();
                // The guard covers calls made before Load has bound the file source names, when
                // the list is still empty.
                cmbFileSource.SelectedIndex = cmbFileSource.Items.Count > 0 ? 0 : -1;
                cmbSeparator.SelectedIndex = -1;
                nudCallsign.Value = 1;
                nudMemberID.Value = 1;
                chkActive.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The browse button is shown for any source except RemoteFile, and the path box is
        /// editable only for RemoteFile. For other sources the typed path is cleared, so the path
        /// must come from the file dialog.
        /// </summary>
        private void cmbFileSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                btnSelectFile.Visible = cmbFileSource.Text != FileSourceEnum.RemoteFile.ToString();
                txtResourcePath.Enabled = cmbFileSource.Text == FileSourceEnum.RemoteFile.ToString();
                if (!txtResourcePath.Enabled)
                    txtResourcePath.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles the buttons of ucOkCancelDelete1 and adjusts which ones are shown for the next
        /// step.
        /// </summary>
        private void ucOkCancelDelete1_ButtonEvent(AnswerEnum action)
        {
            try
            {
                switch (action)
                {
                    // After confirmation the selected club is removed by its ClubCode. The type
                    // check skips anything in the combo that is not a ClubConfiguration.
                    case AnswerEnum.Delete:
                        if (MessageBox.Show(Messages.Confirm_To_Delete_Selected_Item, Messages.Deleting_Confirmation,
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            if (cmbClubs.SelectedItem != null &&
                                cmbClubs.SelectedItem.GetType() == typeof(ClubConfiguration))
                            {
                                _configs.Remove(((ClubConfiguration)cmbClubs.SelectedItem).ClubCode);
                                UpdateList();
                                ucOkCancelDelete1.ShowAdd = true;
                                ucClubCode.Enabled = false;
                            }
                        }
                        break;

                    // When validation fails the method returns at once, so the form keeps the
                    // user's input for correction.
                    case AnswerEnum.Save:
                        if (ValidateData())
                            UpdateList();
                        else
                            return;
                        ucOkCancelDelete1.ShowAdd = true;
                        ucOkCancelDelete1.ShowSave = false;
                        ucClubCode.Enabled = false;
                        ucClubCode.BackColor = Color.DarkGray;
                        _DataUpdated = true;
                        break;

                    // Opens the form for a new entry. The selection handler is detached while the
                    // combo selection is cleared so that LoadConfiguration does not reload the
                    // form. The club code field is then enabled and given a normal background.
                    case AnswerEnum.Cancel:
                        InitializeControls();
                        EnableGroup(false);
                        cmbClubs.SelectedIndexChanged -= cmbClubs_SelectedIndexChanged;
                        cmbClubs.SelectedIndex = -1;
                        cmbClubs.SelectedIndexChanged += cmbClubs_SelectedIndexChanged;
                        _curConfig = new ClubConfiguration();
                        ucClubCode.Focus();
                        ucOkCancelDelete1.ShowDelete = false;
                        ucOkCancelDelete1.ShowAdd = false;
                        ucOkCancelDelete1.ShowCancel = true;
                        ucOkCancelDelete1.ShowSave = true;
                        ucClubCode.BackColor = SystemColors.Window;
                        ucClubCode.Enabled = true;
                        break;

                    // Discards the form and returns to browse mode through UpdateList.
                    case AnswerEnum.Add:
                        UpdateList();
                        ucOkCancelDelete1.ShowDelete = false;
                        ucOkCancelDelete1.ShowAdd = true;
                        ucOkCancelDelete1.ShowSave = false;
                        ucOkCancelDelete1.ShowCancel = false;
                        ucClubCode.Enabled = false;
                        ucClubCode.BackColor = Color.DarkGray;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The chosen file name goes into txtResourcePath, which ValidateData checks with
        /// File.Exists for a LocalFile source.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Filter = Messages.Excel_File_Filter
                };
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    txtResourcePath.Text = openFileDialog.FileName;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// After confirmation each default configuration is added to _configs. A null result
        /// changes nothing, and the finally block refreshes the list in every case.
        /// </summary>
        private void btnLoadDefault_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(Messages.Confirm_To_Load_Default_Club_Membership_File, Messages.Confirmation,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    ClubConfigurations configs = new ClubMembershipManagement().LoadDefaultClubMembership();
                    if (configs != null)
                    {
                        foreach (ClubConfiguration configuration in configs)
                        {
                            _configs.Add(configuration);
                        }

                        _DataUpdated = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                UpdateList();
            }
        }

        /// <summary>
        /// The flag is inverted for the fields: true means browse mode (fields locked, club combo
        /// usable) and false means edit mode. ucClubCode is not handled here; callers enable it
        /// separately.
        /// </summary>
        private void EnableGroup(bool enable)
        {
            txtClubName.Enabled = !enable;
            txtDescription.Enabled = !enable;
            txtResourcePath.Enabled = !enable;
            cmbFileSource.Enabled = !enable;
            cmbSeparator.Enabled = !enable;
            nudCallsign.Enabled = !enable;
            nudMemberID.Enabled = !enable;
            chkSkipFirstRow.Enabled = !enable;
            chkActive.Enabled = !enable;
            btnSelectFile.Enabled = !enable;
            cmbClubs.Enabled = enable;
        }

        /// <summary>
        /// Both column position spinners are limited to 1 through 20. The separator list holds the
        /// named entries "TAB" and "SPACE" next to the single characters, and the club code field
        /// accepts only uppercase letters and digits.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            lblClubs = new Label();
            cmbClubs = new ComboBox();
            lblClubName = new Label();
            txtClubName = new TextBox();
            lblClubCode = new Label();
            ucClubCode = new UCText();
            lblDescription = new Label();
            txtDescription = new TextBox();
            lblFileSource = new Label();
            cmbFileSource = new ComboBox();
            lblResourcePath = new Label();
            txtResourcePath = new TextBox();
            lblCallsignPosition = new Label();
            nudCallsign = new NumericUpDown();
            lblMemberIDPosition = new Label();
            nudMemberID = new NumericUpDown();
            lblSeparator = new Label();
            cmbSeparator = new ComboBox();
            btnSelectFile = new Button();
            chkSkipFirstRow = new CheckBox();
            chkActive = new CheckBox();
            btnLoadDefault = new Button();
            ucOkCancelDelete1 = new UCOkCancelDelete();
            ucLabels = new UCLabelContainer();
            lblActiveClubs = new Label();
            lblToggleHint = new Label();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)nudCallsign).BeginInit();
            ((ISupportInitialize)nudMemberID).BeginInit();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.Controls.Add(lblClubs, 0, 0);
            tableLayoutPanel1.Controls.Add(cmbClubs, 1, 0);
            tableLayoutPanel1.Controls.Add(lblClubName, 0, 2);
            tableLayoutPanel1.Controls.Add(txtClubName, 1, 2);
            tableLayoutPanel1.Controls.Add(lblClubCode, 2, 2);
            tableLayoutPanel1.Controls.Add(ucClubCode, 3, 2);
            tableLayoutPanel1.Controls.Add(lblDescription, 0, 3);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 3);
            tableLayoutPanel1.Controls.Add(lblFileSource, 0, 4);
            tableLayoutPanel1.Controls.Add(cmbFileSource, 1, 4);
            tableLayoutPanel1.Controls.Add(lblResourcePath, 0, 5);
            tableLayoutPanel1.Controls.Add(txtResourcePath, 1, 5);
            tableLayoutPanel1.Controls.Add(lblCallsignPosition, 0, 6);
            tableLayoutPanel1.Controls.Add(nudCallsign, 1, 6);
            tableLayoutPanel1.Controls.Add(lblMemberIDPosition, 2, 6);
            tableLayoutPanel1.Controls.Add(nudMemberID, 3, 6);
            tableLayoutPanel1.Controls.Add(lblSeparator, 0, 7);
            tableLayoutPanel1.Controls.Add(cmbSeparator, 1, 7);
            tableLayoutPanel1.Controls.Add(btnSelectFile, 4, 5);
            tableLayoutPanel1.Controls.Add(chkSkipFirstRow, 2, 7);
            tableLayoutPanel1.Controls.Add(chkActive, 3, 7);
            tableLayoutPanel1.Controls.Add(btnLoadDefault, 0, 8);
            tableLayoutPanel1.Controls.Add(ucOkCancelDelete1, 5, 8);
            tableLayoutPanel1.Controls.Add(ucLabels, 5, 1);
            tableLayoutPanel1.Controls.Add(lblActiveClubs, 5, 0);
            tableLayoutPanel1.Controls.Add(lblToggleHint, 5, 7);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 9;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.Size = new Size(739, 255);
            tableLayoutPanel1.TabIndex = 0;
            // lblClubs
            lblClubs.Anchor = AnchorStyles.Left;
            lblClubs.AutoSize = true;
            lblClubs.Location = new Point(3, 7);
            lblClubs.Name = "lblClubs";
            lblClubs.Size = new Size(103, 14);
            lblClubs.TabIndex = 0;
            lblClubs.Text = "Configured clubs";
            // cmbClubs
            cmbClubs.Anchor = AnchorStyles.Left;
            tableLayoutPanel1.SetColumnSpan(cmbClubs, 2);
            cmbClubs.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbClubs.FormattingEnabled = true;
            cmbClubs.Location = new Point(124, 3);
            cmbClubs.Name = "cmbClubs";
            cmbClubs.Size = new Size(231, 22);
            cmbClubs.TabIndex = 1;
            // lblClubName
            lblClubName.Anchor = AnchorStyles.Left;
            lblClubName.AutoSize = true;
            lblClubName.Location = new Point(3, 55);
            lblClubName.Name = "lblClubName";
            lblClubName.Size = new Size(65, 14);
            lblClubName.TabIndex = 2;
            lblClubName.Text = "Club name";
            // txtClubName
            txtClubName.Dock = DockStyle.Fill;
            txtClubName.Location = new Point(124, 51);
            txtClubName.Name = "txtClubName";
            txtClubName.Size = new Size(112, 22);
            txtClubName.TabIndex = 3;
            // lblClubCode
            lblClubCode.Anchor = AnchorStyles.Left;
            lblClubCode.AutoSize = true;
            lblClubCode.Location = new Point(242, 55);
            lblClubCode.Name = "lblClubCode";
            lblClubCode.Size = new Size(62, 14);
            lblClubCode.TabIndex = 4;
            lblClubCode.Text = "Club code";
            // ucClubCode
            ucClubCode.AllowedCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            ucClubCode.BackColor = Color.DarkGray;
            ucClubCode.CharacterCasing = CharacterCasing.Upper;
            ucClubCode.Font = new Font(Font.FontFamily, 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ucClubCode.ForeColor = SystemColors.WindowText;
            ucClubCode.Location = new Point(361, 51);
            ucClubCode.Name = "ucClubCode";
            ucClubCode.Required = false;
            ucClubCode.Size = new Size(102, 22);
            ucClubCode.TabIndex = 5;
            ucClubCode.Watermark = string.Empty;
            // lblDescription
            lblDescription.Anchor = AnchorStyles.Left;
            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(3, 83);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(67, 14);
            lblDescription.TabIndex = 6;
            lblDescription.Text = "Description";
            // txtDescription
            txtDescription.Anchor = AnchorStyles.Left;
            tableLayoutPanel1.SetColumnSpan(txtDescription, 4);
            txtDescription.Location = new Point(124, 79);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(376, 22);
            txtDescription.TabIndex = 7;
            // lblFileSource
            lblFileSource.Anchor = AnchorStyles.Left;
            lblFileSource.AutoSize = true;
            lblFileSource.Location = new Point(3, 111);
            lblFileSource.Name = "lblFileSource";
            lblFileSource.Size = new Size(64, 14);
            lblFileSource.TabIndex = 8;
            lblFileSource.Text = "File source";
            // cmbFileSource
            cmbFileSource.Dock = DockStyle.Fill;
            cmbFileSource.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFileSource.FormattingEnabled = true;
            cmbFileSource.Location = new Point(124, 107);
            cmbFileSource.Name = "cmbFileSource";
            cmbFileSource.Size = new Size(112, 22);
            cmbFileSource.TabIndex = 9;
            cmbFileSource.SelectedIndexChanged += cmbFileSource_SelectedIndexChanged;
            // lblResourcePath
            lblResourcePath.Anchor = AnchorStyles.Left;
            lblResourcePath.AutoSize = true;
            lblResourcePath.Location = new Point(3, 139);
            lblResourcePath.Name = "lblResourcePath";
            lblResourcePath.Size = new Size(100, 14);
            lblResourcePath.TabIndex = 10;
            lblResourcePath.Text = "Resource path";
            // txtResourcePath
            tableLayoutPanel1.SetColumnSpan(txtResourcePath, 3);
            txtResourcePath.Dock = DockStyle.Fill;
            txtResourcePath.Location = new Point(124, 135);
            txtResourcePath.Name = "txtResourcePath";
            txtResourcePath.Size = new Size(349, 22);
            txtResourcePath.TabIndex = 11;
            // lblCallsignPosition
            lblCallsignPosition.Anchor = AnchorStyles.Left;
            lblCallsignPosition.AutoSize = true;
            lblCallsignPosition.Location = new Point(3, 181);
            lblCallsignPosition.Name = "lblCallsignPosition";
            lblCallsignPosition.Size = new Size(91, 14);
            lblCallsignPosition.TabIndex = 12;
            lblCallsignPosition.Text = "Callsign column";
            // nudCallsign
            nudCallsign.Anchor = AnchorStyles.Left;
            nudCallsign.Location = new Point(124, 177);
            nudCallsign.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudCallsign.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudCallsign.Name = "nudCallsign";
            nudCallsign.Size = new Size(61, 22);
            nudCallsign.TabIndex = 13;
            nudCallsign.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // lblMemberIDPosition
            lblMemberIDPosition.Anchor = AnchorStyles.Left;
            lblMemberIDPosition.AutoSize = true;
            lblMemberIDPosition.Location = new Point(242, 181);
            lblMemberIDPosition.Name = "lblMemberIDPosition";
            lblMemberIDPosition.Size = new Size(113, 14);
            lblMemberIDPosition.TabIndex = 14;
            lblMemberIDPosition.Text = "Member ID column";
            // nudMemberID
            nudMemberID.Anchor = AnchorStyles.Left;
            nudMemberID.Location = new Point(361, 177);
            nudMemberID.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudMemberID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMemberID.Name = "nudMemberID";
            nudMemberID.Size = new Size(61, 22);
            nudMemberID.TabIndex = 15;
            nudMemberID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // lblSeparator
            lblSeparator.Anchor = AnchorStyles.Left;
            lblSeparator.AutoSize = true;
            lblSeparator.Location = new Point(3, 223);
            lblSeparator.Name = "lblSeparator";
            lblSeparator.Size = new Size(115, 14);
            lblSeparator.TabIndex = 16;
            lblSeparator.Text = "Field separator";
            // cmbSeparator
            cmbSeparator.Anchor = AnchorStyles.Left;
            cmbSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSeparator.FormattingEnabled = true;
            cmbSeparator.Items.AddRange(new object[] { ",", ";", ":", "|", "TAB", "SPACE", "-" });
            cmbSeparator.Location = new Point(124, 219);
            cmbSeparator.Name = "cmbSeparator";
            cmbSeparator.Size = new Size(112, 22);
            cmbSeparator.TabIndex = 17;
            // btnSelectFile
            btnSelectFile.Anchor = AnchorStyles.Left;
            btnSelectFile.BackgroundImage = Properties.Resources.OpenFolder;
            btnSelectFile.BackgroundImageLayout = ImageLayout.Stretch;
            btnSelectFile.Location = new Point(479, 135);
            btnSelectFile.Name = "btnSelectFile";
            btnSelectFile.Size = new Size(21, 21);
            btnSelectFile.TabIndex = 19;
            btnSelectFile.UseVisualStyleBackColor = true;
            btnSelectFile.Visible = false;
            btnSelectFile.Click += btnSelectFile_Click;
            // chkSkipFirstRow
            chkSkipFirstRow.Anchor = AnchorStyles.Left;
            chkSkipFirstRow.AutoSize = true;
            chkSkipFirstRow.Checked = true;
            chkSkipFirstRow.CheckState = CheckState.Checked;
            chkSkipFirstRow.Location = new Point(242, 221);
            chkSkipFirstRow.Name = "chkSkipFirstRow";
            chkSkipFirstRow.Size = new Size(97, 18);
            chkSkipFirstRow.TabIndex = 21;
            chkSkipFirstRow.Text = "Skip first row";
            chkSkipFirstRow.UseVisualStyleBackColor = true;
            // chkActive
            chkActive.Anchor = AnchorStyles.Left;
            chkActive.AutoSize = true;
            chkActive.Location = new Point(361, 221);
            chkActive.Name = "chkActive";
            chkActive.Size = new Size(69, 18);
            chkActive.TabIndex = 22;
            chkActive.Text = "Active";
            chkActive.UseVisualStyleBackColor = true;
            // btnLoadDefault
            btnLoadDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnLoadDefault.Location = new Point(3, 247);
            btnLoadDefault.Name = "btnLoadDefault";
            btnLoadDefault.Size = new Size(115, 5);
            btnLoadDefault.TabIndex = 23;
            btnLoadDefault.Text = "Load default";
            btnLoadDefault.UseVisualStyleBackColor = true;
            btnLoadDefault.Click += btnLoadDefault_Click;
            // ucOkCancelDelete1
            ucOkCancelDelete1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ucOkCancelDelete1.Font = new Font(Font.FontFamily, 9f);
            ucOkCancelDelete1.Location = new Point(555, 247);
            ucOkCancelDelete1.Margin = new Padding(4, 3, 4, 3);
            ucOkCancelDelete1.MaximumSize = new Size(180, 30);
            ucOkCancelDelete1.MinimumSize = new Size(150, 30);
            ucOkCancelDelete1.Name = "ucOkCancelDelete1";
            ucOkCancelDelete1.ShowAdd = true;
            ucOkCancelDelete1.ShowCancel = false;
            ucOkCancelDelete1.ShowDelete = true;
            ucOkCancelDelete1.ShowLoad = false;
            ucOkCancelDelete1.ShowOk = false;
            ucOkCancelDelete1.ShowSave = false;
            ucOkCancelDelete1.Size = new Size(180, 30);
            ucOkCancelDelete1.TabIndex = 18;
            ucOkCancelDelete1.ButtonEvent += ucOkCancelDelete1_ButtonEvent;
            // ucLabels
            ucLabels.Dock = DockStyle.Fill;
            ucLabels.Location = new Point(506, 31);
            ucLabels.Name = "ucLabels";
            tableLayoutPanel1.SetRowSpan(ucLabels, 6);
            ucLabels.Size = new Size(230, 182);
            ucLabels.TabIndex = 24;
            // lblActiveClubs
            lblActiveClubs.Anchor = AnchorStyles.Left;
            lblActiveClubs.AutoSize = true;
            lblActiveClubs.Location = new Point(506, 7);
            lblActiveClubs.Name = "lblActiveClubs";
            lblActiveClubs.Size = new Size(86, 14);
            lblActiveClubs.TabIndex = 25;
            lblActiveClubs.Text = "Active clubs";
            // lblToggleHint
            lblToggleHint.AutoSize = true;
            lblToggleHint.Location = new Point(506, 216);
            lblToggleHint.Name = "lblToggleHint";
            lblToggleHint.Size = new Size(205, 14);
            lblToggleHint.TabIndex = 26;
            lblToggleHint.Text = "Click a club to toggle its state";
            // UCClubConfiguration
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "UCClubConfiguration";
            Size = new Size(739, 255);
            Load += UCClubConfiguration_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)nudCallsign).EndInit();
            ((ISupportInitialize)nudMemberID).EndInit();
            ResumeLayout(false);
        }
    }
}
