/*
 * Lets the user export a contact log to an ADIF file and choose which fields it includes. On load,
 * the form copies the StandardAdif property into the standard checkbox and fills the field list.
 * Each time the standard checkbox changes, the field list is rebuilt and the default subset is
 * checked again. The export writes either ExternalLog, when it holds entries, or the whole log
 * read from the current database through AdifManagement.WriteToAdif. Sets of checked field names
 * can be saved to and loaded from text files. Each event handler catches every exception and hands
 * it to LogWriter instead of letting it escape.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls.ExportControl
{
    public class ExportAdifForm : NORDABEXFormBase
    {
        /// <summary>
        /// Log supplied by the caller through ExternalLog; when it is null or empty, the export
        /// reads the full log from the database instead.
        /// </summary>
        private NORDABEX.BE.Contact.Log currentLog;
        /// <summary>
        /// Initial state for the standard checkbox, read only once in ExportAdif_Load; later clicks
        /// on the checkbox do not write back to this field.
        /// </summary>
        private bool standardAdif = false;
        private IContainer components;

        #region Controles del Diseñador

        private ToolTip tips;

        // Panel Top: asume ADIF estándar
        private Panel panelTop;
        private Label labelAssumeStandard;
        private CheckBox checkStandardAdif;
        private Label labelStandardInfo;
        private CheckBox checkUseCustomFields;

        // Panel de campos seleccionados
        private Panel panelFields;
        private UCSelectionCheckbox listAdifFields;
        private Button buttonSave;
        private Button buttonLoad;

        // Panel inferior: archivo de salida y log
        private Panel panelBottom;
        private Label labelOutputFile;
        private TextBox fileAdifName;
        private Button buttonBrowse;
        private UCAdvancedListbox listLog;

        #endregion

        /// <summary>
        /// Suggested output file name; when it is blank or whitespace, the save dialog builds a
        /// default name from a prefix, the current UTC time and a suffix.
        /// </summary>
        private string externalFile = string.Empty;

        #region Constructor

        public ExportAdifForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public NORDABEX.BE.Contact.Log ExternalLog
        {
            get { return currentLog; }
            set { currentLog = value; }
        }

        public string ExternalFile
        {
            get { return externalFile; }
            set { externalFile = value; }
        }

        public bool StandardAdif
        {
            get { return standardAdif; }
            set { standardAdif = value; }
        }

        #endregion

        #region Events

        private void ExportAdif_Load(object Sender, EventArgs e)
        {
            try
            {
                // Setting Checked raises CheckedChanged only if the value actually changes, so
                // with StandardAdif true the handler also shows the info label and reloads the
                // list before the next line reloads it again.
                checkStandardAdif.Checked = (StandardAdif);
                LoadAdifFields();

                // The header label shows the number of entries from ExternalLog when there are
                // any, and otherwise a fixed message.
                if (ExternalLog != null && ExternalLog.Count > 0)
                {
                    labelAssumeStandard.Text = string.Format(
                        Translator.GetMessageInternalLanguage(986103393),
                        ExternalLog.Count);
                }
                else
                {
                    labelAssumeStandard.Text = Translator.GetMessageInternalLanguage(986103312);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternalLanguage(986103498),
                                Translator.GetMessageInternal(86));
            }
        }

        /// <summary>
        /// Carga el check-listbox con los campos disponibles y marca por defecto
        /// un subset de campos.
        /// </summary>
        private void LoadAdifFields()
        {
            try
            {
                // Clearing first means any checks the user made are lost whenever the list is
                // rebuilt, for example when the standard checkbox is toggled.
                listAdifFields.CheckedListBox.Items.Clear();

                AdifManagement adifManagement = new AdifManagement();

                // The list of available fields depends on the standard checkbox, so the two
                // options can offer different field sets.
                List<string> availableFields = adifManagement.AvailableAdifFields(checkStandardAdif.Checked);
                availableFields.Sort();

                listAdifFields.LoadItems(availableFields, false);

                // Marcar por defecto un subset de campos
                List<string> defaultFields = new List<string>
                {
                    Translator.GetMessageInternalLanguage(986103330),
                    Translator.GetMessageInternalLanguage(986103327),
                    Translator.GetMessageInternalLanguage(986103376),
                    Translator.GetMessageInternalLanguage(986103354),
                    Translator.GetMessageInternalLanguage(986103351),
                    Translator.GetMessageInternalLanguage(986103396)
                };

                // The defaults are matched by name against the items just loaded into the list.
                listAdifFields.SetChecked(defaultFields);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternal(90),
                                Translator.GetMessageInternal(86));
            }
        }

        /// <summary>
        /// Wired to buttonBrowse: choosing the output file immediately runs the whole export, with
        /// no separate confirm step.
        /// </summary>
        private void buttonLoad_Click(object Sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    Filter = Translator.GetMessageInternal(151),
                    FileName = string.IsNullOrWhiteSpace(ExternalFile)
                        ? Translator.GetMessageInternalLanguage(986103427) + DateTime.UtcNow.ToString(Translator.GetMessageInternalLanguage(986103736)) + Translator.GetMessageInternalLanguage(986103771)
                        : ExternalFile
                };

                // The progress list is cleared before the dialog opens, so a cancelled attempt
                // also leaves it empty.
                listLog.Clear();

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    fileAdifName.Text = string.Empty;
                    // The return still goes through the finally block, so the cursor reset there
                    // also runs on cancel.
                    return;
                }

                fileAdifName.Text = saveFileDialog.FileName;

                this.Cursor = Cursors.WaitCursor;
                listLog.AddRow(Translator.GetMessageInternalLanguage(986103500) + fileAdifName.Text);

                // The writer receives the result of Clone rather than ExternalLog itself.
                Log cloneLog = new Log();
                if (ExternalLog != null && ExternalLog.Count > 0)
                {
                    cloneLog = (Log)ExternalLog.Clone();
                }
                else
                {
                    listLog.AddRow(Translator.GetMessageInternalLanguage(986103800));

                    // With no external log, every entry is read from the current database in the
                    // order given by this single sort parameter.
                    var sortOrder = new NORDABEX.BE.Database.SortParameters() {
                       new NORDABEX.BE.Database.SortParameter(Translator.GetMessageInternalLanguage(986103827),  Translator.GetMessageInternalLanguage(986103830))
                    };

                    cloneLog = DatabaseManagement.CurrentDatabase.GetLog(sortOrder);
                }

                // The progress row reports cloneLog.Count, whichever of the two sources the
                // entries came from.
                listLog.AddRow(Translator.GetMessageInternalLanguage(986103821) + cloneLog.Count + Translator.GetMessageInternalLanguage(986103802));

                AdifManagement adifManagement = new AdifManagement();
                List<string> fieldsSelected = new List<string>();
                // When custom fields are off, an empty list is passed and any checked items in the
                // list are ignored.
                if (checkUseCustomFields.Checked)
                {
                    fieldsSelected = listAdifFields.GetCheckedItems().Select(o => o.ToString()).ToList();
                }

                adifManagement.WriteToAdif(cloneLog, fileAdifName.Text, checkStandardAdif.Checked, fieldsSelected);

                listLog.AddRow(Translator.GetMessageInternalLanguage(986103833));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternal(74),
                                Translator.GetMessageInternal(86));
            }
            finally
            {
                // Restores the cursor after success, failure or cancel alike.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the info label only while standard mode is on and rebuilds the field list for that
        /// mode.
        /// </summary>
        private void checkStandardAdif_CheckedChanged(object Sender, EventArgs e)
        {
            try
            {
                labelStandardInfo.Visible = checkStandardAdif.Checked;
                LoadAdifFields();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternal(71),
                                Translator.GetMessageInternal(86));
            }
        }

        /// <summary>
        /// The field list and both file buttons are shown or hidden together, following the
        /// custom-fields checkbox.
        /// </summary>
        private void checkUseCustomFields_CheckedChanged(object Sender, EventArgs e)
        {
            try
            {
                listAdifFields.Visible = checkUseCustomFields.Checked;
                buttonLoad.Visible = checkUseCustomFields.Checked;
                buttonSave.Visible = checkUseCustomFields.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternal(85),
                                Translator.GetMessageInternal(86));
            }
        }

        private void buttonLoadFields_Click(object Sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = Translator.GetMessageInternalLanguage(986103725);

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Each line that FwFile reads from the chosen file is passed to SetChecked as
                    // a field name.
                    List<string> fieldsFromFile = FwFile.LoadFileAsList(openFileDialog.FileName, string.Empty, false);
                    listAdifFields.SetChecked(fieldsFromFile);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternal(73),
                                Translator.GetMessageInternal(86));
            }
        }

        private void buttonSaveFields_Click(object Sender, EventArgs e)
        {
            try
            {
                // The checked names are captured before the dialog opens, so the list holds them
                // even if the user cancels.
                List<string> fieldsChecked = listAdifFields.GetCheckedStrings();

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = Translator.GetMessageInternalLanguage(986103725);
                saveFileDialog.FileName = Translator.GetMessageInternalLanguage(986103794);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FwFile.WriteTextFileFromList(saveFileDialog.FileName, fieldsChecked, string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ActionFile, Translator.GetMessageInternal(72),
                                Translator.GetMessageInternal(86));
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// components owns the ToolTip, so disposing the container also releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Diseñador (InitializeComponent)

        /// <summary>
        /// panelFields (Fill) is added to Controls before the Top and Bottom panels; WinForms docks
        /// controls in reverse order of that collection, so it is laid out last and takes the space
        /// left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportAdifForm));

            this.tips = new System.Windows.Forms.ToolTip(this.components);

            this.panelTop = new System.Windows.Forms.Panel();
            this.labelAssumeStandard = new System.Windows.Forms.Label();
            this.checkStandardAdif = new System.Windows.Forms.CheckBox();
            this.labelStandardInfo = new System.Windows.Forms.Label();
            this.checkUseCustomFields = new System.Windows.Forms.CheckBox();

            this.panelFields = new System.Windows.Forms.Panel();
            this.listAdifFields = new NORDABEX.Controls.UCSelectionCheckbox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();

            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelOutputFile = new System.Windows.Forms.Label();
            this.fileAdifName = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.listLog = new NORDABEX.Controls.UCAdvancedListbox();

            this.panelTop.SuspendLayout();
            this.panelFields.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();

            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelAssumeStandard);
            this.panelTop.Controls.Add(this.checkStandardAdif);
            this.panelTop.Controls.Add(this.labelStandardInfo);
            this.panelTop.Controls.Add(this.checkUseCustomFields);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = Translator.GetMessageInternalLanguage(986104049);
            this.panelTop.Padding = new System.Windows.Forms.Padding(8);
            this.panelTop.Size = new System.Drawing.Size(584, 110);
            this.panelTop.TabIndex = 0;
            // 
            // labelAssumeStandard
            // 
            this.labelAssumeStandard.AutoSize = true;
            this.labelAssumeStandard.Font = new System.Drawing.Font(Translator.GetMessageInternalLanguage(986102025), 9F, System.Drawing.FontStyle.Italic);
            this.labelAssumeStandard.Location = new System.Drawing.Point(11, 11);
            this.labelAssumeStandard.Name = Translator.GetMessageInternalLanguage(986104042);
            this.labelAssumeStandard.Size = new System.Drawing.Size(65, 14);
            this.labelAssumeStandard.TabIndex = 0;
            this.labelAssumeStandard.Text = Translator.GetMessageInternalLanguage(986104090);
            // 
            // checkStandardAdif
            // 
            this.checkStandardAdif.AutoSize = true;
            this.checkStandardAdif.Location = new System.Drawing.Point(14, 32);
            this.checkStandardAdif.Name = Translator.GetMessageInternalLanguage(986103781);
            this.checkStandardAdif.Size = new System.Drawing.Size(143, 18);
            this.checkStandardAdif.TabIndex = 1;
            this.checkStandardAdif.Text = Translator.GetMessageInternalLanguage(986103783);
            this.checkStandardAdif.UseVisualStyleBackColor = true;
            this.checkStandardAdif.CheckedChanged += new System.EventHandler(this.checkStandardAdif_CheckedChanged);
            // 
            // labelStandardInfo
            // 
            this.labelStandardInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStandardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStandardInfo.Location = new System.Drawing.Point(200, 28);
            this.labelStandardInfo.Name = Translator.GetMessageInternalLanguage(986103778);
            this.labelStandardInfo.Size = new System.Drawing.Size(370, 26);
            this.labelStandardInfo.TabIndex = 2;
            this.labelStandardInfo.Text = Translator.GetMessageInternalLanguage(986103810);
            this.labelStandardInfo.Visible = false;
            // 
            // checkUseCustomFields
            // 
            this.checkUseCustomFields.AutoSize = true;
            this.checkUseCustomFields.Checked = true;
            this.checkUseCustomFields.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUseCustomFields.Location = new System.Drawing.Point(14, 56);
            this.checkUseCustomFields.Name = Translator.GetMessageInternalLanguage(986103785);
            this.checkUseCustomFields.Size = new System.Drawing.Size(169, 18);
            this.checkUseCustomFields.TabIndex = 3;
            this.checkUseCustomFields.Text = Translator.GetMessageInternalLanguage(986103768);
            this.checkUseCustomFields.UseVisualStyleBackColor = true;
            this.checkUseCustomFields.CheckedChanged += new System.EventHandler(this.checkUseCustomFields_CheckedChanged);
            // 
            // panelFields
            // 
            this.panelFields.Controls.Add(this.listAdifFields);
            this.panelFields.Controls.Add(this.buttonSave);
            this.panelFields.Controls.Add(this.buttonLoad);
            this.panelFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFields.Location = new System.Drawing.Point(0, 110);
            this.panelFields.Name = Translator.GetMessageInternalLanguage(986104074);
            this.panelFields.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.panelFields.Size = new System.Drawing.Size(584, 241);
            this.panelFields.TabIndex = 1;
            // 
            // listAdifFields
            // 
            this.listAdifFields.AllowAdd = false;
            this.listAdifFields.AllowAddByEvent = false;
            this.listAdifFields.AllowDelete = false;
            this.listAdifFields.AllowEdit = false;
            this.listAdifFields.AllowUpDown = false;
            this.listAdifFields.CheckOnClick = true;
            this.listAdifFields.Description = Translator.GetMessageInternalLanguage(986103813);
            this.listAdifFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listAdifFields.Font = new System.Drawing.Font(Translator.GetMessageInternalLanguage(986102025), 9F);
            this.listAdifFields.Location = new System.Drawing.Point(8, 4);
            this.listAdifFields.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listAdifFields.Name = Translator.GetMessageInternalLanguage(986103387);
            this.listAdifFields.Size = new System.Drawing.Size(568, 233);
            this.listAdifFields.TabIndex = 0;
            this.listAdifFields.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.listAdifFields.Visible = false;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(8, 207);
            this.buttonSave.Name = Translator.GetMessageInternalLanguage(986103770);
            this.buttonSave.Size = new System.Drawing.Size(120, 30);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = Translator.GetMessageInternalLanguage(986103803);
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonLoadFields_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(134, 207);
            this.buttonLoad.Name = Translator.GetMessageInternalLanguage(986103774);
            this.buttonLoad.Size = new System.Drawing.Size(120, 30);
            this.buttonLoad.TabIndex = 2;
            this.buttonLoad.Text = Translator.GetMessageInternalLanguage(986103829);
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Visible = false;
            this.buttonLoad.Click += new System.EventHandler(this.buttonSaveFields_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelOutputFile);
            this.panelBottom.Controls.Add(this.fileAdifName);
            this.panelBottom.Controls.Add(this.buttonBrowse);
            this.panelBottom.Controls.Add(this.listLog);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 351);
            this.panelBottom.Name = Translator.GetMessageInternalLanguage(986104054);
            this.panelBottom.Padding = new System.Windows.Forms.Padding(8);
            this.panelBottom.Size = new System.Drawing.Size(584, 210);
            this.panelBottom.TabIndex = 2;
            // 
            // labelOutputFile
            // 
            this.labelOutputFile.AutoSize = true;
            this.labelOutputFile.Location = new System.Drawing.Point(11, 14);
            this.labelOutputFile.Name = Translator.GetMessageInternalLanguage(986104044);
            this.labelOutputFile.Size = new System.Drawing.Size(28, 14);
            this.labelOutputFile.TabIndex = 0;
            this.labelOutputFile.Text = Translator.GetMessageInternalLanguage(986103784);
            // 
            // fileAdifName
            // 
            this.fileAdifName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileAdifName.Location = new System.Drawing.Point(47, 11);
            this.fileAdifName.Name = Translator.GetMessageInternalLanguage(986103790);
            this.fileAdifName.ReadOnly = true;
            this.fileAdifName.Size = new System.Drawing.Size(431, 22);
            this.fileAdifName.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Font = new System.Drawing.Font(Translator.GetMessageInternalLanguage(986102025), 9F, System.Drawing.FontStyle.Bold);
            this.buttonBrowse.Location = new System.Drawing.Point(484, 8);
            this.buttonBrowse.Name = Translator.GetMessageInternalLanguage(986104273);
            this.buttonBrowse.Size = new System.Drawing.Size(89, 28);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = Translator.GetMessageInternalLanguage(986103801);
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // listLog
            // 
            this.listLog.AddDateInfo = false;
            this.listLog.AddTimeInfo = true;
            this.listLog.AllowClean = false;
            this.listLog.AllowLock = false;
            this.listLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listLog.AutoPurgeEnabled = true;
            this.listLog.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.listLog.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.listLog.Font = new System.Drawing.Font(Translator.GetMessageInternalLanguage(986102025), 9F);
            this.listLog.ListboxName = string.Empty;
            this.listLog.Location = new System.Drawing.Point(11, 39);
            this.listLog.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listLog.MaxRows = 0;
            this.listLog.Name = Translator.GetMessageInternalLanguage(986102063);
            this.listLog.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
            this.listLog.Size = new System.Drawing.Size(562, 163);
            this.listLog.TabIndex = 3;
            // 
            // ExportAdifForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.panelFields);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Font = new System.Drawing.Font(Translator.GetMessageInternalLanguage(986102025), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Translator.GetMessageInternalLanguage(986103839))));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = Translator.GetMessageInternalLanguage(986104043);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatisticId = 48;
            this.Text = Translator.GetMessageInternalLanguage(986103777);
            this.Load += new System.EventHandler(this.ExportAdif_Load);

            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelFields.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
