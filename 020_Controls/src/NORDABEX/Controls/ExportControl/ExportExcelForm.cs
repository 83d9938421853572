/*
 * A dialog that writes the QSOs of a log to an Excel file, letting the user choose which fields go
 * out and optionally filter by one award reference. A caller sets the public properties before
 * showing it. The Load handler fills the field list with defaults, applies any preset and award
 * code, and shows how many QSOs will be used. Picking a path with Browse runs the whole export: it
 * takes the filtered log if it is non-empty, or else the database log, and hands the field and
 * reference choices to QSOExportManagement.Export on a background task whose results go to the
 * message list on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.Logger;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.DAL;
using NORDABEX.Framework;

namespace NORDABEX.Controls.ExportControl
{
    /// <summary>
    /// Export to Excel file.
    /// </summary>
    public class ExportExcelForm : NORDABEXFormBase
    {
        #region Private Fields

        /// <summary>
        /// Backing store for ExternalLog; when it is null or empty, the export falls back to the
        /// complete database log.
        /// </summary>
        private Log logQSOs;
        private NORDABEX.BE.AW.ExportDefinition _ExportPreset;
        /// <summary>
        /// Starts empty, so the reference checkbox ends up unticked at load unless a caller
        /// supplies a code.
        /// </summary>
        private string _AwardCode = string.Empty;
        private string _SuggestedFileName = string.Empty;
        private System.ComponentModel.IContainer components;
        private TextBox txtPath;
        private Button btnBrowse;
        private CheckBox chkFields;
        private UCSelectionCheckbox ucsFields;
        private UCAdvancedListbox ucalMessages;
        private Button btnLoadList;
        private Button btnSaveList;
        private Label lblCount;
        private CheckBox chkReferences;
        private TextBox txtReference;
        private Label lblReference;
        private Label lblPath;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;

        #endregion

        #region Public Fields

        /// <summary>
        /// Only builds the controls; the public properties are meant to be set afterwards, since
        /// they are first read in the Load handler, and ExternalLog again on each Browse click.
        /// </summary>
        public ExportExcelForm()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Log filtered outside
        /// </summary>
        public Log ExternalLog
        {
          get { return logQSOs; }
          set { logQSOs = value; }
        }

        /// <summary>
        /// Code de l'attestation
        /// </summary>
        public string AwardCode
        {
          get { return _AwardCode; }
          set { _AwardCode = value; }
        }

    /// <summary>
    /// Suggested file name to use when opening the Save dialog.
    /// Caller may set this before ShowDialog().
    /// </summary>
    public string SuggestedFileName
    {
      get { return _SuggestedFileName; }
      set { _SuggestedFileName = value; }
    }

    /// <summary>
    /// Optional export preset to pre-populate fields selection and settings.
    /// </summary>
    public NORDABEX.BE.AW.ExportDefinition ExportPreset
    {
      get { return _ExportPreset; }
      set { _ExportPreset = value; }
    }

        #endregion


        #region Events

        private void ExportExcelForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Fields are loaded and default-ticked before the preset, so the preset's
                // SetChecked call runs against an already filled list.
                LoadFields();

                // Initialize with the export preset if provided
                if (ExportPreset != null)
                {
                    // A preset with no selected fields is ignored entirely, including its
                    // reference flag and sheet name.
                    if (ExportPreset.SelectedFields != null && ExportPreset.SelectedFields.Count > 0)
                    {
                        InitializeWithPreset(ExportPreset);
                    }
                }

                // This runs after the preset, so the reference checkbox ends up set purely from
                // AwardCode: a non-blank code ticks it and fills the text box, and anything else
                // unticks it.
                if (!string.IsNullOrWhiteSpace(AwardCode))
                {
                    this.txtReference.Text = AwardCode;
                    this.chkReferences.Checked = true;
                }
                else
                {
                    this.chkReferences.Checked = false;
                }

                // Called explicitly because setting Checked to the value it already has raises no
                // CheckedChanged, which would leave the text box and label out of step with the
                // checkbox.
                HandleReferencesUi();

                // For example, an ExternalLog of 42 QSOs formats the count message with 42, while
                // a null or empty log shows the alternative message.
                if (ExternalLog != null && ExternalLog.Count > 0)
                  this.lblCount.Text = string.Format(Properties.Resources.QSOFilteredCount0, ExternalLog.Count);
                else
                  this.lblCount.Text = Properties.Resources.QSOFilteredCount1;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 118);
            }
        }

        /// <summary>
        /// Charge les champs
        /// </summary>
        private void LoadFields()
        {
            try
            {
                // Cleared first so that a repeated call does not add the same entries twice.
                ucsFields.CheckedListBox.Items.Clear();
                
                // Load available fields from the management class
                List<string> availableFields = QSOExportManagement.GetAvailableFields();
                ucsFields.LoadItems(availableFields, false);
                
                // Set default checked fields
                List<string> defaultChecked = new List<string> 
                { 
                    "QSO_DATE", "TIME_ON", "CALL", "BAND", "MODE", "RST_SENT", "RST_RCVD", 
                    "STATION_CALLSIGN", "OPERATOR", "CONTEST_ID", "NAME", "COUNTRY", "GRIDSQUARE" 
                };
                ucsFields.SetChecked(defaultChecked);
            }
            catch (Exception ex)
            {
              LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 150);
            }

        }



        /// <summary>
        /// Initialize the form with an export preset
        /// </summary>
        private void InitializeWithPreset(NORDABEX.BE.AW.ExportDefinition preset)
        {
            // Ticking chkFields makes the preset's field list take effect on export, since with it
            // unticked no field list is passed to Export.
            try
            {
                // Check all fields in the preset
                ucsFields.SetChecked(preset.SelectedFields);
                
                // Enable fields selection when using a preset
                chkFields.Checked = true;
                
                // Set the references checkbox
                chkReferences.Checked = preset.IncludeAwardReferences;
                
                // Set suggested file name if not already set
                if (!string.IsNullOrWhiteSpace(preset.SheetName) && string.IsNullOrWhiteSpace(SuggestedFileName))
                {
                    // Only fills an empty SuggestedFileName, so a name set by the caller wins;
                    // btnBrowse later appends .xlsx to whichever name is used.
                    SuggestedFileName = preset.SheetName;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 182);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
          try
          {
            // Without a suggested name, the default is the export prefix plus a 12-digit UTC stamp
            // down to the minute; in either case .xlsx is appended next.
            string suggested = !string.IsNullOrWhiteSpace(SuggestedFileName) ?
              SuggestedFileName : (Properties.Resources.N1mm_Export_Prefix + DateTime.UtcNow.ToString("yyyyMMddHHmm"));
            SaveFileDialog dialogue = new SaveFileDialog() { Filter = Properties.Resources.ExcelFilterFormat, FileName = suggested + ".xlsx" };

            // Clear feedback box
            ucalMessages.Clear();

            // Cancelling returns before the wait cursor is set, so nothing needs resetting.
            if (dialogue.ShowDialog() != DialogResult.OK) return;

            txtPath.Text = dialogue.FileName;

            // From here on, every exit path must restore the cursor: the empty-log return below,
            // the outer catch, and the background task's finally.
            this.Cursor = Cursors.WaitCursor;

            ucalMessages.AddRow(Properties.Resources.ExportingTo + txtPath.Text);
            
            Log exportLog;
            // The filtered log is cloned so the background task works on the result of Clone
            // rather than on the object the caller still holds.
            if (ExternalLog != null && ExternalLog.Count > 0)
            {
              // Use filtered log
              exportLog = (Log)this.ExternalLog.Clone();
              ucalMessages.AddRow(string.Format(Properties.Resources.ExportUsingFilteredLog0QSOs, exportLog.Count));
            }
            else
            {
              // Use entire log
              ucalMessages.AddRow(Properties.Resources.NoFilteredLogUsingComplete);
              exportLog = DatabaseManagement.CurrentDatabase.GetLog();
              ucalMessages.AddRow(string.Format(Properties.Resources.ExportUsingComplateLog0QSOs, exportLog.Count));
            }

            // Covers both sources, so an empty database log also stops the export here without
            // starting a task.
            if (exportLog.Count == 0) 
            {
              ucalMessages.AddRow(Properties.Resources.NoQSOsToExport);
              this.Cursor = Cursors.Default;
              return;
            }

            // Stays null when chkFields is unticked or when nothing is ticked; Export receives
            // null in both cases.
            List<string> selectedFields = null;
            if (chkFields.Checked)
            {
              selectedFields = ucsFields.GetCheckedItems().Select(item => item.ToString()).ToList();
              if (selectedFields.Count == 0)
              {
                ucalMessages.AddRow(Properties.Resources.NoFieldsSelectedUsingHeaders);
                selectedFields = null;
              }
              else
              {
                ucalMessages.AddRow(string.Format(Properties.Resources.Exporting0QSOsWithFields, selectedFields.Count));
              }
            }
            else
            {
              ucalMessages.AddRow(Properties.Resources.NoFielsOnlyAvailablePersonalized);
            }

            string reference = null;
            // The reference is trimmed and passed only when the box is ticked and the text is not
            // blank; otherwise Export gets null.
            if (chkReferences.Checked && !string.IsNullOrWhiteSpace(txtReference.Text))
            {
              reference = txtReference.Text.Trim();
              ucalMessages.AddRow(Properties.Resources.ReferenceFilterPrefix + reference);
            }

            // Produce sheet name
            string sheetName = Properties.Resources.Database;

            // Prepare params and start background export (avoid closure warning by using locals)
            var msgBox = ucalMessages;
            // The form itself is the target for BeginInvoke, since the task runs on a thread-pool
            // thread and controls may only be touched on the UI thread.
            var btn = this;
            var exportFilePath = dialogue.FileName;
            var exportSelectedFields = selectedFields;
            var exportReference = reference;

            // Not awaited: the click handler returns at once while the export runs, so the dialog
            // stays responsive during a long export.
            Task.Run(() =>
            {
              try
              {
                QSOExportManagement.Export(exportLog, exportFilePath, exportSelectedFields, exportReference, sheetName);

                // Update UI on UI thread when done (only log, no popup)
                btn.BeginInvoke(new Action(() =>
                {
                  msgBox.AddRow(Properties.Resources.FinishTheProcess);
                  msgBox.AddRow(string.Format(Properties.Resources.ExportedToFile0WithSheet, exportLog.Count, exportFilePath));
                }));
              }
              catch (Exception ex)
              {
                // Errors inside the task never reach the outer catch, which has already exited, so
                // they are logged and reported to the message list here.
                LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 284);
                btn.BeginInvoke(new Action(() => msgBox.AddRow(Properties.Resources.ErrorExport + ex.Message)));
              }
              finally
              {
                // Runs after both success and failure, so the wait cursor set before the task is
                // always cleared.
                btn.BeginInvoke(new Action(btn.ResetCursor));
              }
            });
            return;
          }
          catch (Exception ex)
          {
            // Catches only failures raised before Task.Run returns, and therefore has to reset the
            // cursor itself.
            LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 301);
            this.Cursor = Cursors.Default;
          }
        }

    private void chkAwards_CheckedChanged(object sender, EventArgs e)
    {
      HandleReferencesUi();
    }

    private void HandleReferencesUi()
    {
      try
      {
        // The reference input is enabled exactly when the checkbox is ticked; its text is kept
        // while disabled, but btnBrowse ignores it.
        txtReference.Enabled = chkReferences.Checked;
        lblReference.Enabled = chkReferences.Checked;
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 324);
      }
    }

    private void chkFields_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Hiding the list does not clear its ticks; they are simply not used while chkFields is
        // off.
        ucsFields.Visible = chkFields.Checked;
        btnLoadList.Visible = chkFields.Checked;
        btnSaveList.Visible = chkFields.Checked;
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 342);
      }
    }

        #endregion


        #region Fields selection

    private void btnLoadList_Click(object sender, EventArgs e)
    {
      try
      {

        OpenFileDialog ofd = new OpenFileDialog() { Filter = Properties.Resources.LstFileFilter };
        if (ofd.ShowDialog() == DialogResult.OK)
        {
          // The loaded names go through SetChecked, the same call used for the defaults and for
          // presets.
          List<string> fields = FwFile.LoadFileAsList(ofd.FileName);
          ucsFields.SetChecked(fields);
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 366);
      }
    }

    private void btnSaveList_Click(object sender, EventArgs e)
    {
      try
      {
        // The ticked names are gathered before the dialog opens and written to a file that
        // btnLoadList can read back.
        List<string> fields = ucsFields.GetCheckedStrings();
        SaveFileDialog ofd = new SaveFileDialog() { Filter = Properties.Resources.LstFileFilter, FileName = Properties.Resources.FileNameLstFileField };
        if (ofd.ShowDialog() == DialogResult.OK)
        {
          FwFile.WriteTextFileFromList(ofd.FileName, fields);
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.File, Properties.Resources.AppName, LogWriter.Redirect, 388);
      }

    }

    #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportExcelForm));
          this.txtPath = new System.Windows.Forms.TextBox();
          this.btnBrowse = new System.Windows.Forms.Button();
          this.chkFields = new System.Windows.Forms.CheckBox();
          this.ucsFields = new NORDABEX.Controls.UCSelectionCheckbox();
          this.ucalMessages = new NORDABEX.Controls.UCAdvancedListbox();
          this.btnLoadList = new System.Windows.Forms.Button();
          this.btnSaveList = new System.Windows.Forms.Button();
          this.lblCount = new System.Windows.Forms.Label();
          this.chkReferences = new System.Windows.Forms.CheckBox();
          this.txtReference = new System.Windows.Forms.TextBox();
          this.lblReference = new System.Windows.Forms.Label();
          this.lblPath = new System.Windows.Forms.Label();
          this.panel1 = new System.Windows.Forms.Panel();
          this.panel2 = new System.Windows.Forms.Panel();
          this.panel4 = new System.Windows.Forms.Panel();
          this.panel1.SuspendLayout();
          this.panel2.SuspendLayout();
          this.panel4.SuspendLayout();
          this.SuspendLayout();
          // 
          // txtPath
          // 
          this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.txtPath.Location = new System.Drawing.Point(47, 11);
          this.txtPath.Name = "txtPath";
          this.txtPath.ReadOnly = true;
          this.txtPath.Size = new System.Drawing.Size(431, 22);
          this.txtPath.TabIndex = 1;
          // 
          // btnBrowse
          // 
          this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
          this.btnBrowse.Location = new System.Drawing.Point(484, 8);
          this.btnBrowse.Name = "btnBrowse";
          this.btnBrowse.Size = new System.Drawing.Size(89, 28);
          this.btnBrowse.TabIndex = 2;
          this.btnBrowse.Text = "Browse";
          this.btnBrowse.UseVisualStyleBackColor = true;
          this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
          // 
          // chkFields
          // 
          this.chkFields.AutoSize = true;
          this.chkFields.Checked = true;
          this.chkFields.CheckState = System.Windows.Forms.CheckState.Checked;
          this.chkFields.Location = new System.Drawing.Point(14, 32);
          this.chkFields.Name = "chkFields";
          this.chkFields.Size = new System.Drawing.Size(169, 18);
          this.chkFields.TabIndex = 1;
          this.chkFields.Text = "Specify the fields to export";
          this.chkFields.UseVisualStyleBackColor = true;
          this.chkFields.CheckedChanged += new System.EventHandler(this.chkFields_CheckedChanged);
          // 
          // ucsFields
          // 
          this.ucsFields.AllowAdd = false;
          this.ucsFields.AllowAddByEvent = false;
          this.ucsFields.AllowDelete = true;
          this.ucsFields.AllowEdit = false;
          this.ucsFields.AllowUpDown = false;
          this.ucsFields.CheckOnClick = true;
          this.ucsFields.Description = "";
          this.ucsFields.Dock = System.Windows.Forms.DockStyle.Fill;
          this.ucsFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.ucsFields.Location = new System.Drawing.Point(8, 4);
          this.ucsFields.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
          this.ucsFields.Name = "ucsFields";
          this.ucsFields.Size = new System.Drawing.Size(568, 233);
          this.ucsFields.TabIndex = 0;
          this.ucsFields.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          // 
          // ucalMessages
          // 
          this.ucalMessages.AddDateInfo = false;
          this.ucalMessages.AddTimeInfo = false;
          this.ucalMessages.AllowClean = false;
          this.ucalMessages.AllowLock = false;
          this.ucalMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.ucalMessages.AutoPurgeEnabled = true;
          this.ucalMessages.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
          this.ucalMessages.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
          this.ucalMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.ucalMessages.ListboxName = "";
          this.ucalMessages.Location = new System.Drawing.Point(11, 39);
          this.ucalMessages.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
          this.ucalMessages.MaxRows = 0;
          this.ucalMessages.Name = "ucalMessages";
          this.ucalMessages.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
          this.ucalMessages.Size = new System.Drawing.Size(562, 163);
          this.ucalMessages.TabIndex = 3;

          // 
          // btnLoadList
          // 
          this.btnLoadList.Location = new System.Drawing.Point(8, 207);
          this.btnLoadList.Name = "btnLoadList";
          this.btnLoadList.Size = new System.Drawing.Size(120, 30);
          this.btnLoadList.TabIndex = 1;
          this.btnLoadList.Text = "Load list";
          this.btnLoadList.UseVisualStyleBackColor = true;
          this.btnLoadList.Click += new System.EventHandler(this.btnLoadList_Click);
          // 
          // btnSaveList
          // 
          this.btnSaveList.Location = new System.Drawing.Point(134, 207);
          this.btnSaveList.Name = "btnSaveList";
          this.btnSaveList.Size = new System.Drawing.Size(120, 30);
          this.btnSaveList.TabIndex = 2;
          this.btnSaveList.Text = "Save list";
          this.btnSaveList.UseVisualStyleBackColor = true;
          this.btnSaveList.Click += new System.EventHandler(this.btnSaveList_Click);
          // 
          // lblCount
          // 
          this.lblCount.AutoSize = true;
          this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
          this.lblCount.Location = new System.Drawing.Point(11, 11);
          this.lblCount.Name = "lblCount";
          this.lblCount.Size = new System.Drawing.Size(65, 14);
          this.lblCount.TabIndex = 0;
          this.lblCount.Text = "label1";
          // 
          // chkReferences
          // 
          this.chkReferences.AutoSize = true;
          this.chkReferences.Location = new System.Drawing.Point(14, 56);
          this.chkReferences.Name = "chkReferences";
          this.chkReferences.Size = new System.Drawing.Size(208, 18);
          this.chkReferences.TabIndex = 2;
          this.chkReferences.Text = "Include references/award IDs";
          this.chkReferences.UseVisualStyleBackColor = true;
          this.chkReferences.CheckedChanged += new System.EventHandler(this.chkAwards_CheckedChanged);
          // 
          // txtReference
          // 
          this.txtReference.Enabled = false;
          this.txtReference.Location = new System.Drawing.Point(114, 79);
          this.txtReference.Name = "txtReference";
          this.txtReference.Size = new System.Drawing.Size(200, 22);
          this.txtReference.TabIndex = 4;
          // 
          // lblReference
          // 
          this.lblReference.AutoSize = true;
          this.lblReference.Location = new System.Drawing.Point(34, 82);
          this.lblReference.Name = "lblReference";
          this.lblReference.Size = new System.Drawing.Size(78, 14);
          this.lblReference.TabIndex = 3;
          this.lblReference.Text = "Reference";
          // 
          // lblPath
          // 
          this.lblPath.AutoSize = true;
          this.lblPath.Location = new System.Drawing.Point(11, 14);
          this.lblPath.Name = "lblPath";
          this.lblPath.Size = new System.Drawing.Size(28, 14);
          this.lblPath.TabIndex = 0;
          this.lblPath.Text = "Path";
          // 
          // panel1
          // 
          this.panel1.Controls.Add(this.lblCount);
          this.panel1.Controls.Add(this.chkFields);
          this.panel1.Controls.Add(this.chkReferences);
          this.panel1.Controls.Add(this.lblReference);
          this.panel1.Controls.Add(this.txtReference);
          this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
          this.panel1.Location = new System.Drawing.Point(0, 0);
          this.panel1.Name = "panel1";
          this.panel1.Padding = new System.Windows.Forms.Padding(8);
          this.panel1.Size = new System.Drawing.Size(584, 110);
          this.panel1.TabIndex = 0;
          // 
          // panel2
          // 
          this.panel2.Controls.Add(this.ucsFields);
          this.panel2.Controls.Add(this.btnLoadList);
          this.panel2.Controls.Add(this.btnSaveList);
          this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
          this.panel2.Location = new System.Drawing.Point(0, 110);
          this.panel2.Name = "panel2";
          this.panel2.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
          this.panel2.Size = new System.Drawing.Size(584, 241);
          this.panel2.TabIndex = 1;
          // 
          // panel4
          // 
          this.panel4.Controls.Add(this.lblPath);
          this.panel4.Controls.Add(this.txtPath);
          this.panel4.Controls.Add(this.btnBrowse);
          this.panel4.Controls.Add(this.ucalMessages);
          this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.panel4.Location = new System.Drawing.Point(0, 351);
          this.panel4.Name = "panel4";
          this.panel4.Padding = new System.Windows.Forms.Padding(8);
          this.panel4.Size = new System.Drawing.Size(584, 210);
          this.panel4.TabIndex = 2;
          // 
          // ExportExcelForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(584, 561);
          this.Controls.Add(this.panel2);
          this.Controls.Add(this.panel1);
          this.Controls.Add(this.panel4);
          this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
          this.MinimizeBox = false;
          this.MinimumSize = new System.Drawing.Size(500, 500);
          this.Name = "ExportExcelForm";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.StatisticId = 67;
          this.Text = "Export to Excel";
          this.Load += new System.EventHandler(this.ExportExcelForm_Load);
          this.panel1.ResumeLayout(false);
          this.panel1.PerformLayout();
          this.panel2.ResumeLayout(false);
          this.panel4.ResumeLayout(false);
          this.panel4.PerformLayout();
          this.ResumeLayout(false);

        }

        /// <summary>
        /// A named method so that the background task's finally can pass it to BeginInvoke and
        /// reset the cursor on the UI thread.
        /// </summary>
        private void ResetCursor()
        {
            this.Cursor = Cursors.Default;
        }

    #endregion

  }
}
