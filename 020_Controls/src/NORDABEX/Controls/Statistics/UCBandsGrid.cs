/*
 * Shows, for one DXCC entity, a grid with one row per preferred band and Phone, CW and Digital
 * columns, and opens QSO details when a cell is double-clicked. SetValue is the entry point. It
 * skips a repeat call for the same entity, band and emission, empties everything through Clear,
 * and rebuilds the rows. It highlights the selected band and emission, and stores a query in each
 * tagged cell's Tag. dgBands_CellDoubleClick reads those Tags and passes them to one reused
 * FormWorkedQso. An optional detached FormBandGrid mirrors each shown record, and Dispose closes
 * both windows.
 */
#nullable enable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls.Statistics
{
    public partial class UCBandsGrid : NORDABEXControlBase
    {
        #region Declarations

        /// <summary>
        /// Band highlighted in the grid; empty means none. Together with
        /// lastShowingEmissionTypeEnum and lastDxcc it forms the key SetValue uses to skip repeat
        /// calls.
        /// </summary>
        private string selectedBand = string.Empty;

        /// <summary>
        /// Created on the first Detach click and reused while not disposed. SetValue and Clear
        /// forward to its BandGrid, and Dispose closes it.
        /// </summary>
        private FormBandGrid? detachForm;

        /// <summary>
        /// One details window shared by all double-clicks, created on first use.
        /// </summary>
        private FormWorkedQso? frmWorkedQso;

        /// <summary>
        /// Clone of the last record given to SetValue. tsbDetach_Click replays it into the detached
        /// window. It is null after Clear.
        /// </summary>
        private ShortStatistics? lastShowingRecord = null;

        private EmissionTypeEnum lastShowingEmissionTypeEnum = EmissionTypeEnum.Undefined;

        /// <summary>
        /// Zero after Clear, so the next SetValue with a real entity always redraws.
        /// </summary>
        private int lastDxcc = 0;

        /// <summary>
        /// Set by CreateColumns so the columns are rebuilt only on the first SetValue.
        /// </summary>
        private bool firstTimeDrawn = false;

        #endregion

        #region Constructor

        public UCBandsGrid()
        {
            // Set before InitializeComponent so the control paints double-buffered from its first
            // draw.
            DoubleBuffered = true;
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Visible in the designer. It only toggles the Detach button, which the designer hides by
        /// default.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowDetach
        {
            get
            {
                return tsbDetach.Visible;
            }
            set
            {
                tsbDetach.Visible = value;
            }
        }

        /// <summary>
        /// The getter reports only the title color. The setter applies the color to the title and
        /// to both labels in the bottom strip.
        /// </summary>
        public Color FontColor
        {
            get { return lbTitle.ForeColor; }
            set
            {
                lbTitle.ForeColor = value;
                tsExtra.ForeColor = value;
                lbConfirmation.ForeColor = value;
            }
        }

        #endregion

        #region Events

        private void UCBandsGrid_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-shows an open detached window or creates a new one. The finally block runs even if
        /// creation throws. It pushes the last record, band and emission into whatever window
        /// exists, so a fresh window starts with the current contents.
        /// </summary>
        private void tsbDetach_Click(object sender, EventArgs e)
        {
            try
            {
                // A closed form is disposed and cannot be shown again, so in that case a new one
                // is created.
                if (detachForm != null && !detachForm.IsDisposed)
                {
                    if (!detachForm.Visible)
                    {
                        detachForm.Visible = true;
                    }
                    detachForm.BringToFront();
                }
                else
                {
                    detachForm = new FormBandGrid();
                    detachForm.Show();
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Local, MethodBase.GetCurrentMethod()!.Name, GetType().Name);
            }
            finally
            {
                if (lastShowingRecord != null)
                {
                    detachForm?.BandGrid.SetValue(lastShowingRecord, selectedBand, lastShowingEmissionTypeEnum);
                }
            }
        }

        /// <summary>
        /// Closes the owned windows whether or not disposing is true. Failures are logged, so
        /// components and the base control are still disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (detachForm != null)
                {
                    if (!detachForm.IsDisposed)
                    {
                        detachForm.Close();
                    }
                    detachForm = null;
                }

                if (frmWorkedQso != null)
                {
                    if (!frmWorkedQso.IsDisposed)
                    {
                        frmWorkedQso.Close();
                    }
                    frmWorkedQso = null;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Local, MethodBase.GetCurrentMethod()!.Name, GetType().Name);
            }

            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Empties the grid and labels, clears the detached grid, and resets the repeat-check
        /// fields so the next SetValue always redraws. SetValue calls this before every rebuild and
        /// then assigns the fields again.
        /// </summary>
        public void Clear()
        {
            try
            {
                dgBands.Rows.Clear();
                lbTitle.Text = "-";
                detachForm?.BandGrid.Clear();
                lastShowingRecord = null;
                selectedBand = string.Empty;
                lastShowingEmissionTypeEnum = EmissionTypeEnum.Undefined;
                lastDxcc = 0;
                lbConfirmation.Text = "-";
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Local, MethodBase.GetCurrentMethod()!.Name, GetType().Name);
            }
        }

        /// <summary>
        /// Replaces the designer's columns with four text columns of the same names. SetValue
        /// addresses cells by these names, so they must stay in step with it.
        /// </summary>
        private void CreateColumns()
        {
            try
            {
                dgBands.Columns.Clear();
                dgBands.DefaultCellStyle.Font = new Font("Verdana", 8);
                DataGridViewCellStyle headerStyle = new DataGridViewCellStyle
                {
                    Font = new Font("Verdana", 8.25f, FontStyle.Bold)
                };
                dgBands.Columns.Add("colBand", "colBand");
                dgBands.Columns.Add("colPhone", "Phone");
                dgBands.Columns.Add("colCW", "colCW");
                dgBands.Columns.Add("colDigital", "Digi");
                firstTimeDrawn = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Local, MethodBase.GetCurrentMethod()!.Name, GetType().Name);
            }
        }

        /// <summary>
        /// Passing null clears the grid and leaves it empty. selectedBand and selectedEmissionType
        /// only drive highlighting and the repeat check.
        /// </summary>
        public void SetValue(ShortStatistics? value, string selectedBand = "", EmissionTypeEnum selectedEmissionType = EmissionTypeEnum.Undefined)
        {
            // Example: calling twice with a record of Dxcc 230, band "20m" and Phone makes the
            // second call return before touching the UI. A changed band or emission for the same
            // entity still redraws.
            if (value != null && lastDxcc == value.Dxcc && this.selectedBand == selectedBand && lastShowingEmissionTypeEnum == selectedEmissionType)
            {
                return;
            }
            try
            {
                // The finally block resumes layout and reapplies Fill sizing, even if building
                // rows throws.
                SuspendLayout();
                if (!firstTimeDrawn)
                {
                    CreateColumns();
                }
                // This resets selectedBand and the other key fields, which is why they are
                // assigned again below after the record is cloned.
                Clear();
                if (value != null)
                {
                    lbTitle.Text = value.Description;
                    
                    // More than one confirmation type shows "?" and exactly one shows its name. An
                    // empty list leaves the "-" that Clear set.
                    if (value.ConfirmationTypeList.Count > 1)
                    {
                        lbConfirmation.Text = "?";
                    }
                    else if (value.ConfirmationTypeList.Count == 1)
                    {
                        lbConfirmation.Text = value.ConfirmationTypeList[0].ToString();
                    }
                    
                    // The clone, not the caller's instance, is what a later Detach click replays.
                    lastShowingRecord = (ShortStatistics)value.Clone()!;
                    this.selectedBand = selectedBand;
                    lastShowingEmissionTypeEnum = selectedEmissionType;
                    lastDxcc = lastShowingRecord.Dxcc;

                    // Adds one row per preferred band, in configuration order, even when the
                    // record has nothing for that band.
                    foreach (string band in ProgramStorage.RunningConfig.PreferredBands)
                    {
                        // When this is null, the three mode cells stay blank and untagged. The
                        // band cell still gets its query.
                        ShortStatistic? shortStatistic = value[band];
                        int rowPosition = dgBands.Rows.Add();
                        // The selected band's row turns gold, and only the cell of the selected
                        // emission turns orange. With Undefined emission, only the row is gold.
                        if (band == selectedBand)
                        {
                            dgBands.Rows[rowPosition].DefaultCellStyle.BackColor = Color.Gold;
                            switch (selectedEmissionType)
                            {
                                case EmissionTypeEnum.Phone:
                                    dgBands.Rows[rowPosition].Cells["colPhone"].Style.BackColor = Color.Orange;
                                    break;
                                case EmissionTypeEnum.CW:
                                    dgBands.Rows[rowPosition].Cells["colCW"].Style.BackColor = Color.Orange;
                                    break;
                                case EmissionTypeEnum.Digital:
                                    dgBands.Rows[rowPosition].Cells["colDigital"].Style.BackColor = Color.Orange;
                                    break;
                            }
                        }
                        // Base filter on this band and this entity's DXCC code. Each mode cell
                        // gets its own clone with a mode search added, so the band cell's query
                        // stays free of any mode.
                        QueryParameters commonQuery = new QueryParameters();
                        commonQuery.Add(new QueryParameter("qsos.Band", "ADIF", ComparisonValueEnum.Equal, band));
                        commonQuery.Add(new QueryParameter("entities.dxcc_entity_code", "ADIF", ComparisonValueEnum.Equal, value.Dxcc.ToString()));
                        dgBands.Rows[rowPosition].Cells["colBand"].Value = band;
                        // Double-clicking the band cell therefore sends the band-and-entity
                        // filter, with no mode, to the details window.
                        dgBands.Rows[rowPosition].Cells["colBand"].Tag = commonQuery.Clone();
                        if (shortStatistic != null)
                        {
                            // "W" for Worked and "✱" for Yes both get a Phone-mode query. No and
                            // NotWorked leave the cell blank with no Tag, so double-clicking it
                            // does nothing.
                            switch (shortStatistic.Phone)
                            {
                                case ShortStatusEnum.No:
                                case ShortStatusEnum.NotWorked:
                                    dgBands.Rows[rowPosition].Cells["colPhone"].Value = string.Empty;
                                    break;
                                case ShortStatusEnum.Worked:
                                    dgBands.Rows[rowPosition].Cells["colPhone"].Value = "W";
                                    QueryParameters phoneWorkedQuery = (QueryParameters)commonQuery.Clone();
                                    phoneWorkedQuery.AddModeSearch(EmissionTypeEnum.Phone, ProgramStorage.TheModes);
                                    dgBands.Rows[rowPosition].Cells["colPhone"].Tag = phoneWorkedQuery;
                                    break;
                                case ShortStatusEnum.Yes:
                                    dgBands.Rows[rowPosition].Cells["colPhone"].Value = "✱";
                                    QueryParameters phoneQuery = (QueryParameters)commonQuery.Clone();
                                    phoneQuery.AddModeSearch(EmissionTypeEnum.Phone, ProgramStorage.TheModes);
                                    dgBands.Rows[rowPosition].Cells["colPhone"].Tag = phoneQuery;
                                    break;
                            }
                        }
                        // CW uses the same mapping as Phone, with a CW mode search.
                        if (shortStatistic != null)
                        {
                            switch (shortStatistic.CW)
                            {
                                case ShortStatusEnum.No:
                                case ShortStatusEnum.NotWorked:
                                    dgBands.Rows[rowPosition].Cells["colCW"].Value = string.Empty;
                                    break;
                                case ShortStatusEnum.Worked:
                                    dgBands.Rows[rowPosition].Cells["colCW"].Value = "W";
                                    QueryParameters cwWorkedQuery = (QueryParameters)commonQuery.Clone();
                                    cwWorkedQuery.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                                    dgBands.Rows[rowPosition].Cells["colCW"].Tag = cwWorkedQuery;
                                    break;
                                case ShortStatusEnum.Yes:
                                    dgBands.Rows[rowPosition].Cells["colCW"].Value = "✱";
                                    QueryParameters cwQuery = (QueryParameters)commonQuery.Clone();
                                    cwQuery.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                                    dgBands.Rows[rowPosition].Cells["colCW"].Tag = cwQuery;
                                    break;
                            }
                        }
                        // Digital uses the same mapping, with a Digital mode search.
                        if (shortStatistic != null)
                        {
                            switch (shortStatistic.DIGITAL)
                            {
                                case ShortStatusEnum.No:
                                case ShortStatusEnum.NotWorked:
                                    dgBands.Rows[rowPosition].Cells["colDigital"].Value = string.Empty;
                                    break;
                                case ShortStatusEnum.Worked:
                                    dgBands.Rows[rowPosition].Cells["colDigital"].Value = "W";
                                    QueryParameters digiWorkedQuery = (QueryParameters)commonQuery.Clone();
                                    digiWorkedQuery.AddModeSearch(EmissionTypeEnum.Digital, ProgramStorage.TheModes);
                                    dgBands.Rows[rowPosition].Cells["colDigital"].Tag = digiWorkedQuery;
                                    break;
                                case ShortStatusEnum.Yes:
                                    dgBands.Rows[rowPosition].Cells["colDigital"].Value = "✱";
                                    QueryParameters digiQuery = (QueryParameters)commonQuery.Clone();
                                    digiQuery.AddModeSearch(EmissionTypeEnum.Digital, ProgramStorage.TheModes);
                                    dgBands.Rows[rowPosition].Cells["colDigital"].Tag = digiQuery;
                                    break;
                            }
                        }
                    }
                    // Receives the caller's value rather than the clone. The detached grid was
                    // already cleared by the Clear call above.
                    detachForm?.BandGrid.SetValue(value, selectedBand, selectedEmissionType);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Local, MethodBase.GetCurrentMethod()!.Name, GetType().Name);
            }
            finally
            {
                // Reapplied after every rebuild so the four columns share the grid width.
                dgBands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                ResumeLayout();
            }
        }

        /// <summary>
        /// async void handler. The try block also covers the awaited Refresh calls, so their
        /// failures are logged instead of escaping.
        /// </summary>
        private async void dgBands_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only cells that SetValue tagged with a query react; blank mode cells are
                // ignored.
                if (dgBands[e.ColumnIndex, e.RowIndex].Tag != null)
                {
                    QueryParameters executeQuery = (QueryParameters)dgBands[e.ColumnIndex, e.RowIndex].Tag;
                    // An existing window is refreshed before it is shown again. A new window is
                    // shown first and loaded afterwards.
                    if (frmWorkedQso != null && !frmWorkedQso.IsDisposed)
                    {
                        await frmWorkedQso.Refresh(executeQuery);
                        if (!frmWorkedQso.Visible)
                        {
                            frmWorkedQso.Visible = true;
                        }
                        frmWorkedQso.BringToFront();
                    }
                    else
                    {
                        frmWorkedQso = new FormWorkedQso("Workdeds detail information.");
                        frmWorkedQso.Show();
                        await frmWorkedQso.Refresh(executeQuery);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Local, nameof(dgBands_CellDoubleClick), GetType().Name);
            }
        }
    }
}
