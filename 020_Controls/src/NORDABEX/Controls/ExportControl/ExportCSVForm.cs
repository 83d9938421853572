/*
 * Exports QSOs from a log to a CSV file chosen by the user, with a checked list of fields that the
 * user can pick, reorder, save to a .sel file and load back. The data source is ExternalLog when
 * it is set and non-empty; otherwise the click handler reads the whole log from the current
 * database. ExternalLog should be set before the form loads, because the Load handler reads it
 * once to fill the summary label. The export runs on a worker task, and its messages and the
 * cursor reset are posted back to the UI thread with BeginInvoke.
 */
using System;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.Controls.ExportControl
{
    public partial class ExportCSVForm : NORDABEXFormBase
    {
        #region Member Variables

        /// <summary>
        /// Backing store for ExternalLog; while it is null or empty, exports read from the database
        /// instead.
        /// </summary>
        private Log log = null;

        #endregion Member Variables

        #region Construction

        public ExportCSVForm()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Properties

        public Log ExternalLog
        {
            get
            {
                return log;
            }
            set
            {
                this.log = value;
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Fills the field list first, then the summary line; any failure is only written to the
        /// log file, so the form still opens.
        /// </summary>
        private void ExportCSVForm_Load(object sender, EventArgs e)
        {
            try
            {

                SetupForm();
                if ((this.ExternalLog != null) && (this.ExternalLog.Count > 0))
                {
                    m_summaryTextBox.Text = string.Format("Log Has {0} QSOs", ExternalLog.Count);
                } 
                else
                {
                    m_summaryTextBox.Text = "Log Is Empty";
                }
            }
            catch (Exception exError)
            {
                LogWriter.Write(exError, LogWriter.LogTarget.File, "Error loading this form", "Error");
            }
        }

        /// <summary>
        /// The list is cleared and reloaded on every call, and the available fields must be loaded
        /// before SetChecked so the default names have items to match.
        /// </summary>
        private void SetupForm()
        {
            try
            {
                m_fieldSelectBox.CheckedListBox.Items.Clear();

                List<string> sAvailableFields = QSOExportManagement.GetAvailableFields();

                m_fieldSelectBox.LoadItems(sAvailableFields);

                // by default, select these fields
                List<string> sDefaults = new List<string>() {
                    "Date",
                    "Time",
                    "Call",
                    "RST Sent",
                    "RST Rcvd",
                    "Frequency",
                    "FrequencyInt",
                    "Band",
                    "Mode",
                    "LocationInfo",
                    "Latitude",
                    "Longitude",
                    "DistanceInfo"
                };

                m_fieldSelectBox.SetChecked(sDefaults);
            }
            catch(Exception exError)
            {
                LogWriter.Write(exError, LogWriter.LogTarget.File, "Error setting up this form", "Error");
            }
        }

        /// <summary>
        /// Asks for a target file, picks the data source, works out which columns to write, then
        /// hands the export to a background task so the message list can update while it runs.
        /// </summary>
        private void m_doExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sdlg = new SaveFileDialog();
                sdlg.Filter = "CSV Files (*.csv)|*.csv";
                // The default name carries a UTC timestamp, e.g. "NORDABEX Export250314
                // 093005.csv", so repeated exports do not suggest overwriting the same file.
                sdlg.FileName = "NORDABEX Export" + DateTime.UtcNow.ToString("yyMMdd HHmmss") + ".csv";

                m_msgsTextBox.Clear();

                // A cancel returns before the wait cursor is set, so nothing needs restoring on
                // this path.
                if (sdlg.ShowDialog() != DialogResult.OK)
                    return;

                // set up for export
                m_outputFilePath.Text = sdlg.FileName;
                Cursor = Cursors.WaitCursor;

                m_msgsTextBox.AddRow("Target CSV file: " + m_outputFilePath.Text);

                Log qsos;
                if ((this.ExternalLog != null) && (this.ExternalLog.Count > 0))
                {
                    // The task reads the object returned by Clone, not ExternalLog itself.
                    qsos = (Log)this.ExternalLog.Clone();
                    m_msgsTextBox.AddRow(string.Format("Using ExternalLog ({0} qsos) as data source", qsos.Count));
                }
                else
                {
                    m_msgsTextBox.AddRow("loading contacts ...");
                    SortParameters sp = new SortParameters();
                    // Database contacts are ordered by start date, oldest first.
                    sp.Add(new SortParameter(TableQsoStorage._COL_STARTDATE, "ASC"));
                    qsos = DatabaseManagement.CurrentDatabase.GetLog(sp);
                    m_msgsTextBox.AddRow(string.Format("Loaded {0} contacts from database", qsos.Count));
                }
                // The cursor is reset here because the task whose finally block would reset it is
                // never started.
                if (qsos.Count == 0)
                {
                    m_msgsTextBox.AddRow("No QSOs to export");
                    Cursor = Cursors.Default;
                    return;
                }
                List<string> selectedColumns = null;
                if (m_fieldSelectorCheckbox.Checked)
                {
                    string[] aSelected = m_fieldSelectBox.GetCheckedItems().Cast<object>().Select(dci => dci.ToString()).ToArray();

                    selectedColumns = aSelected.ToList();
                    // With the selector on but nothing checked, the error is only reported and the
                    // list becomes null, the same value passed when the selector is off, so the
                    // export still runs.
                    if (selectedColumns.Count == 0)
                    {
                        m_msgsTextBox.AddRow("Error: no fields to export selected");
                        selectedColumns = null;
                    }
                    else
                        m_msgsTextBox.AddRow(string.Format("{0} fields selected for export", selectedColumns.Count));
                        
                }
                else
                    m_msgsTextBox.AddRow("using default fields");

                // The file name and checkbox state are read into locals on the UI thread, so the
                // task never touches the controls.
                string fileName = sdlg.FileName;
                bool useColumnTitles = m_useColumnTitlesCheckbox.Checked;

                // we call this asynchronously so that the UI is responsive (eg, messages are displayed)
                _ = Task.Run(() =>
                {
                    try
                    {
                        // and do the work
                        QSOExportManagement.ExportCsv(qsos, fileName, selectedColumns, useColumnTitles);
                        // Control updates from the worker task go through BeginInvoke so they run
                        // on the UI thread.
                        BeginInvoke((Action)(() =>
                        {
                            m_msgsTextBox.AddRow("Export complete");
                            m_msgsTextBox.AddRow(string.Format("{0} items written to {1}", qsos.Count, fileName));
                        }));
                    }
                    catch (Exception exError)
                    {
                        LogWriter.Write(exError, LogWriter.LogTarget.File, "Exception exporting ADI/CSV file", "Error");
                        BeginInvoke((Action)(() => { m_msgsTextBox.AddRow("Exception: " + exError.Message); }));
                    }
                    finally
                    {
                        // Restore cursor when done, on UI thread
                        BeginInvoke((Action)(() => { Cursor = Cursors.Default; }));
                    } 
                });
            }

            catch (Exception exError)
            {
                // Covers only the steps before the task starts; errors raised inside the task are
                // caught and reported by its own handler.
                LogWriter.Write(exError, LogWriter.LogTarget.File, "Exception exporting ADI/CSV file", "Error");
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows or hides the field list and its load and save buttons together; while they are
        /// hidden, the export passes null as the column list.
        /// </summary>
        private void m_fieldSelectorCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                m_fieldSelectBox.Visible = m_fieldSelectorCheckbox.Checked;
                m_loadFields.Visible = m_fieldSelectorCheckbox.Checked;
                m_saveFields.Visible = m_fieldSelectorCheckbox.Checked;
            }
            catch (Exception exError)
            {
                LogWriter.Write(exError, LogWriter.LogTarget.File, "Error changing selector checkbox", "Error");
            }
        }

        /// <summary>
        /// Reads a .sel file into a list of strings and checks the matching items, the same way
        /// SetupForm applies its defaults.
        /// </summary>
        private void m_loadFields_Click(object sender, EventArgs e)
        {
           try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Selection Files (*.sel)|*.sel";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                   List<string> lf = FwFile.LoadFileAsList(ofd.FileName, string.Empty);
                   m_fieldSelectBox.SetChecked(lf);
                }
            }
            catch (Exception exError)
            {
                LogWriter.Write(exError, LogWriter.LogTarget.File, "Error loading field selections", "Error");
            }
        }

        /// <summary>
        /// Saves the checked field names to a .sel file that the load button can read back; the
        /// names are read before the dialog opens.
        /// </summary>
        private void m_saveFields_Click(object sender, EventArgs e)
        {
           try
            {
                List<string> lSelections = m_fieldSelectBox.GetCheckedStrings();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Selection Files (*.sel)|*.sel";
                sfd.FileName = "Selections List.sel";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    FwFile.WriteTextFileFromList(sfd.FileName, lSelections, string.Empty);
                }
            }
            catch (Exception exError)
            {
                LogWriter.Write(exError, LogWriter.LogTarget.File, "Error saving field selections", "Error");
            }
        }

        #endregion
    }
}
