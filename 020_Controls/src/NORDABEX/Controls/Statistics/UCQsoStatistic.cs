/*
 * Shows, for one QSO, colored indicators of whether its country and grid square are already worked
 * overall, on its band and on its emission type, plus award confirmation states for country-wide
 * and callsign-specific statistics. SetValue is the entry point: it skips unchanged QSOs, then
 * UpdateStatisticsAsync clears the labels, stores a clone of the QSO, gathers country, grid and
 * optional callsign statistics and hands them to UpdateQSOInformation for painting. All instances
 * share one static semaphore, so only one update runs at a time. Between Load and handle
 * destruction, ProgramStorage.StatisticsUpdatedEvent re-runs the update for the stored QSO, except
 * in contest mode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;
using NORDABEX.Storage;
using NORDABEX.Logger;
using System;
using NORDABEX.Framework;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using NORDABEX.BL;

namespace NORDABEX.Controls.Statistics
{
    /// <summary>
    /// UcQsoStatistic: User Control related to show all statistics about a specific QSO
    /// </summary>
    public class UCQsoStatistic : NORDABEXControlBase
    {
        #region attributes

        /// <summary>
        /// Holds the result of value.Clone() from the last update; SetValue's change check compares
        /// against it, and event-driven refreshes reuse it when no new QSO is passed.
        /// </summary>
        private QSO qso;
        /// <summary>
        /// Country statistics used for painting: a clone of the caller's entry when one exists for
        /// the DXCC, otherwise the entry from ProgramStorage.CountryStats; null when the DXCC is
        /// not above zero.
        /// </summary>
        private CountryStatistic countryStat;
        /// <summary>
        /// Grid statistics, set only when the QSO's grid square passes GridSquare.Valid; otherwise
        /// stays null and the grid indicators stay silver.
        /// </summary>
        private GridSquareStatistic gridstat;
        /// <summary>
        /// Callsign-level statistics from StatisticsManagement; null when
        /// ProgramConfig.CallsignRealtimeStats is off, which leaves every "Call" label silver.
        /// </summary>
        private CountryStatistic selectedStat;
        private bool _contestMode;

        private System.ComponentModel.IContainer components = null;
        private UCDxccStatistic dxccStat;
        private TableLayoutPanel tlpMain;
        /// <summary>
        /// The six "not worked" labels fill rows 0 and 1: country, then grid square, each split
        /// into overall, band and emission columns.
        /// </summary>
        private Label lbNotWorkedCountry;
        private Label lbNotWorkedCountryMode;
        private Label lbNotWorkedCountryModeName;
        private Label lbNotWorkedGridSquare;
        private Label lbNotWorkedGridSquareMode;
        private Label lbNotWorkedGridSquareModeName;
        /// <summary>
        /// Text row 2; callsign, band and mode labels are reset to "-" by Clear.
        /// </summary>
        private Label lbCallsign;
        private Label lbBand;
        private Label lbMode;
        /// <summary>
        /// Rows 3 to 6 hold one row per confirmation type (DXCC, WAZ, WAZMode, WAZModeName) and
        /// three column groups (overall, band, emission); SelectLabel picks the row within a group.
        /// </summary>
        private Label lbDXCC;
        /// <summary>
        /// Each label ending in "Call" sits in the narrow column beside its country label and is
        /// colored from selectedStat instead of countryStat.
        /// </summary>
        private Label lbDXCCCall;
        private Label lbDXCCBand;
        private Label lbDXCCBandCall;
        private Label lbDXCCEmission;
        private Label lbDXCCEmissionCall;
        private Label lbWAZ;
        private Label lbWAZCall;
        private Label lbWAZBand;
        private Label lbWAZBandCall;
        private Label lbWAZEmission;
        private Label lbWAZEmissionCall;
        private Label lbWAZMode;
        private Label lbWAZModeCall;
        private Label lbWAZModeBand;
        private Label lbWAZModeBandCall;
        private Label lbWAZModeEmission;
        private Label lbWAZModeEmissionCall;
        private Label lbWAZModeName;
        private Label lbWAZModeNameCall;
        private Label lbWAZModeNameBand;
        private Label lbWAZModeNameBandCall;
        private Label lbWAZModeNameEmission;
        private Label lbWAZModeNameEmissionCall;

        /// <summary>
        /// Static, with one slot, so updates from every instance and from both SetValue and the
        /// statistics event are serialized; Clear, the field assignments and the painting of one
        /// update never interleave with another.
        /// </summary>
        private static readonly SemaphoreSlim _statsSemaphore = new SemaphoreSlim(1, 1);

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public UCQsoStatistic()
        {
            // Builds the table layout and hooks the Load handler that subscribes to statistics
            // updates.
            InitializeComponent();
        }

        #endregion

        #region properties
        //Properties are ordered alphabetically (use alphabetical order)

        [Category("Design"), Description("Set the control in Contest Mode"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public bool ContestMode
        {
            get { return _contestMode; }
            set
            {
                _contestMode = value;
                // Before the handle exists this does nothing, so a value set at design time only
                // stores the flag; afterwards it recolors the background and clears everything,
                // including the stored QSO, so the next SetValue is not skipped as unchanged.
                ApplyContestBackColor(_contestMode);
            }
        }

        #endregion

        #region methods
        //Methods are ordered alphabetically unless method is overridden and/or Event (use alphabetical order)

        private void UCQsoStatistic_Load(object sender, EventArgs e)
        {

            try
            {
                // Subscribing on Load means the handler only fires once the control is loaded; the
                // handler's Invoke needs a window handle.
                ProgramStorage.StatisticsUpdatedEvent += new ProgramStorage.StatisticsUpdatedHandler(ProgramStorage_StatisticsUpdatedEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // A new delegate instance removes the earlier one because delegates compare by
                // target and method; without this the static event would keep referencing the
                // control after its handle is gone.
                ProgramStorage.StatisticsUpdatedEvent -= new ProgramStorage.StatisticsUpdatedHandler(ProgramStorage_StatisticsUpdatedEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            base.OnHandleDestroyed(e);
        }

        private void ApplyContestBackColor(bool contest)
        {
            // Clear marshals through Invoke, which needs a live handle, so coloring is deferred
            // until one exists.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            try
            {
                this.BackColor = contest ? (Color.LightGreen) : SystemColors.Control;

                Clear(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ProgramStorage_StatisticsUpdatedEvent()
        {
            // The event can be raised from any thread; this guard keeps Invoke off a control that
            // is disposed or has no handle.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                // Invoke blocks until BeginUpdateQSOInformation returns, but that async void
                // method returns at its first await, so the actual refresh completes afterwards
                // under the semaphore.
                Invoke(new EventHandler(BeginUpdateQSOInformation));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }


        /// <summary>
        /// Skips the update when callsign, band, emission type, DXCC and grid square all match the
        /// stored QSO; e.g. re-sending the same contact with new external statistics changes
        /// nothing. Passing null skips this check: UpdateStatisticsAsync then clears with clearQso
        /// true, finds no QSO and returns, so SetValue(null) blanks the labels.
        /// </summary>
        public async Task SetValue(QSO value, CountryStatistics externalCountryStatistics = null, GridSquareStatistic externalGridStatistic = null)
        {
            if (qso != null && value != null &&
                qso.Callsign == value.Callsign &&
                qso.Band == value.Band &&
                qso.Mode.EmissionType == value.Mode.EmissionType &&
                qso.Dxcc == value.Dxcc &&
                qso.Gridsquare == value.Gridsquare)
            {
                return;
            }

            try
            {
                // Layout is suspended across the whole async update and resumed in finally, even
                // when the update throws.
                SuspendLayout();
                await UpdateStatisticsAsync(true, value, externalCountryStatistics, externalGridStatistic);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Runs its body through Invoke, so it can be called from any thread and returns only after
        /// the labels are reset; without a handle Invoke throws and the exception is only logged.
        /// With clearQso false the stored QSO survives, so an event-driven refresh can recompute
        /// it.
        /// </summary>
        public void Clear(bool clearQso)
        {

            try
            {
                Invoke(new EventHandler((s, a) =>
                {
                    if (clearQso)
                        this.qso = null;
                    this.countryStat = null;
                    this.gridstat = null;
                    this.selectedStat = null;
                    this.lbNotWorkedCountry.BackColor = Color.Silver;
                    this.lbNotWorkedCountry.ForeColor = Color.DimGray;
                    this.lbNotWorkedCountryMode.BackColor = Color.Silver;
                    this.lbNotWorkedCountryMode.ForeColor = Color.DimGray;
                    this.lbNotWorkedCountryModeName.BackColor = Color.Silver;
                    this.lbNotWorkedCountryModeName.ForeColor = Color.DimGray;
                    this.lbNotWorkedGridSquare.BackColor = Color.Silver;
                    this.lbNotWorkedGridSquare.ForeColor = Color.DimGray;
                    this.lbNotWorkedGridSquareMode.BackColor = Color.Silver;
                    this.lbNotWorkedGridSquareMode.ForeColor = Color.DimGray;
                    this.lbNotWorkedGridSquareModeName.BackColor = Color.Silver;
                    this.lbNotWorkedGridSquareModeName.ForeColor = Color.DimGray;
                    this.lbCallsign.Text = "-";
                    this.lbBand.Text = "-";
                    this.lbMode.Text = "-";
                    this.lbDXCC.BackColor = Color.Silver;
                    this.lbDXCC.ForeColor = Color.DimGray;
                    this.lbWAZ.BackColor = Color.Silver;
                    this.lbWAZ.ForeColor = Color.DimGray;
                    this.lbWAZMode.BackColor = Color.Silver;
                    this.lbWAZMode.ForeColor = Color.DimGray;
                    this.lbWAZModeName.BackColor = Color.Silver;
                    this.lbWAZModeName.ForeColor = Color.DimGray;
                    this.lbDXCCBand.BackColor = Color.Silver;
                    this.lbDXCCBand.ForeColor = Color.DimGray;
                    this.lbWAZBand.BackColor = Color.Silver;
                    this.lbWAZBand.ForeColor = Color.DimGray;
                    this.lbWAZModeBand.BackColor = Color.Silver;
                    this.lbWAZModeBand.ForeColor = Color.DimGray;
                    this.lbWAZModeNameBand.BackColor = Color.Silver;
                    this.lbWAZModeNameBand.ForeColor = Color.DimGray;
                    this.lbDXCCEmission.BackColor = Color.Silver;
                    this.lbDXCCEmission.ForeColor = Color.DimGray;
                    this.lbWAZEmission.BackColor = Color.Silver;
                    this.lbWAZEmission.ForeColor = Color.DimGray;
                    this.lbWAZModeEmission.BackColor = Color.Silver;
                    this.lbWAZModeEmission.ForeColor = Color.DimGray;
                    this.lbWAZModeNameEmission.BackColor = Color.Silver;
                    this.lbWAZModeNameEmission.ForeColor = Color.DimGray;
                    this.lbDXCCCall.BackColor = Color.Silver;
                    this.lbDXCCCall.ForeColor = Color.DimGray;
                    this.lbWAZCall.BackColor = Color.Silver;
                    this.lbWAZCall.ForeColor = Color.DimGray;
                    this.lbWAZModeCall.BackColor = Color.Silver;
                    this.lbWAZModeCall.ForeColor = Color.DimGray;
                    this.lbWAZModeNameCall.BackColor = Color.Silver;
                    this.lbWAZModeNameCall.ForeColor = Color.DimGray;
                    this.lbDXCCBandCall.BackColor = Color.Silver;
                    this.lbDXCCBandCall.ForeColor = Color.DimGray;
                    this.lbWAZBandCall.BackColor = Color.Silver;
                    this.lbWAZBandCall.ForeColor = Color.DimGray;
                    this.lbWAZModeBandCall.BackColor = Color.Silver;
                    this.lbWAZModeBandCall.ForeColor = Color.DimGray;
                    this.lbWAZModeNameBandCall.BackColor = Color.Silver;
                    this.lbWAZModeNameBandCall.ForeColor = Color.DimGray;
                    this.lbDXCCEmissionCall.BackColor = Color.Silver;
                    this.lbDXCCEmissionCall.ForeColor = Color.DimGray;
                    this.lbWAZEmissionCall.BackColor = Color.Silver;
                    this.lbWAZEmissionCall.ForeColor = Color.DimGray;
                    this.lbWAZModeEmissionCall.BackColor = Color.Silver;
                    this.lbWAZModeEmissionCall.ForeColor = Color.DimGray;
                    this.lbWAZModeNameEmissionCall.BackColor = Color.Silver;
                    this.lbWAZModeNameEmissionCall.ForeColor = Color.DimGray;
                    // Resets the embedded DXCC statistic control along with this control's labels.
                    this.dxccStat.Clear();
                }));

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async Task UpdateStatisticsAsync(bool clearQso, QSO value, CountryStatistics externalCountryStatistics, GridSquareStatistic externalGridStatistic)
        {
            // Nothing is done until country statistics are loaded, or when there is neither a
            // stored nor a new QSO.
            if (ProgramStorage.CountryStats.Count == 0 || (qso == null && value == null))
            {
                return;
            }

            // Taken before any field is touched; released in the outer finally on every path,
            // including the early return below.
            await _statsSemaphore.WaitAsync();

            QSO current = null;
            try
            {
                try
                {
                    // Clearing inside the lock resets countryStat, gridstat and selectedStat, so
                    // stats from a previous QSO cannot leak into this one when a lookup is skipped
                    // or fails.
                    Clear(clearQso);

                    if (value != null)
                    {
                        // The clone, not the caller's reference, is stored and later used for the
                        // change check.
                        qso = (QSO)value.Clone();
                    }

                    // Reached with null when clearQso was true and no new QSO was given; returning
                    // leaves current null, so nothing is painted.
                    if (qso == null)
                    {
                        return;
                    }

                    // current marks that a QSO was resolved; the finally block paints only in that
                    // case.
                    current = qso;

                    QueryParameters parameters = null;

                    // In contest mode the query is limited to the running contest's ID and, when
                    // set, to its start and end dates, both compared against the "startdate"
                    // column; these parameters only affect the callsign statistics.
                    if (ContestMode)
                    {
                        parameters = new QueryParameters();
                        parameters.Add(new QueryParameter("ContestCode","contest", ComparisonValueEnum.IsEqual, ProgramStorage.RunningConfig.Contest.ContestId));
                        var contestStartDate = ProgramStorage.RunningConfig.Contest.ContestStartDate;
                        if (contestStartDate != null)
                        {
                            parameters.Add(new QueryParameter("StartDate", "startdate", ComparisonValueEnum.GreaterOrEquals, ProgramStorage.RunningConfig.Contest.ContestStartDate));
                        }
                        var contestEndDate = ProgramStorage.RunningConfig.Contest.ContestEndDate ;
                        if (contestEndDate != null)
                        {
                            parameters.Add(new QueryParameter("EndDate", "startdate", ComparisonValueEnum.LessOrEquals, ProgramStorage.RunningConfig.Contest.ContestEndDate));
                        }           
                    }

                    // Country lookups need a DXCC above zero; otherwise countryStat and
                    // selectedStat stay null and every country and "Call" label stays silver.
                    if (current.QsoCountry.Dxcc > 0)
                    {
                        if (ProgramStorage.ProgramConfig.CallsignRealtimeStats)
                            selectedStat = await (new StatisticsManagement()).CalculateCallsignStatisticsAsync(current.Callsign, current.Dxcc, parameters);
                        else
                            selectedStat = null;

                        // The child control is updated on the UI thread when this continuation is
                        // running on another thread.
                        this.InvokeIfRequired<UCQsoStatistic>(uc =>
                        {
                            dxccStat.SetValue(current.QsoCountry.Dxcc, externalCountryStatistics, selectedStat);
                        });

                        // Statistics passed in by the caller take precedence over the program-wide
                        // ones; a clone is kept so later painting reads this object.
                        if (externalCountryStatistics?[value.Dxcc] != null)
                            countryStat = (CountryStatistic)externalCountryStatistics[value.Dxcc].Clone();
                        else
                            countryStat = ProgramStorage.CountryStats[current.Dxcc];
                    }

                    if (GridSquare.Valid(current.Gridsquare))
                    {
                        if (externalGridStatistic != null)
                            gridstat = (GridSquareStatistic)externalGridStatistic.Clone();
                        else
                            gridstat = ProgramStorage.GridStats[current.Gridsquare, current.Dxcc];
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
            finally
            {
                // Painting happens in finally, so if a lookup throws, the labels still reflect
                // whatever statistics were gathered before it; the semaphore is released only
                // after painting.
                if (current != null)
                {
                    UpdateQSOInformation(current);
                }
                _statsSemaphore.Release();
            }
        }

        /// <summary>
        /// Paints from the fields set by UpdateStatisticsAsync: red for a country never worked,
        /// orange for a country not worked on this band or emission type, and dodger blue for the
        /// same three grid-square cases. Country checks also require countryStat.Valid; grid checks
        /// only need gridstat to be non-null.
        /// </summary>
        private void UpdateQSOInformation(QSO value)
        {
            try
            {
                SuspendLayout();

                if (this.countryStat != null && countryStat.Valid && !countryStat.CountryStat.Worked)
                {
                    lbNotWorkedCountry.BackColor = Color.Red;
                    lbNotWorkedCountry.ForeColor = Color.White;
                }
                else
                {
                    lbNotWorkedCountry.BackColor = Color.Silver;
                    lbNotWorkedCountry.ForeColor = Color.DimGray;
                }

                if (this.countryStat != null && countryStat.Valid && !countryStat.CountryStat[ConfirmationTypeEnum.Any].BMConfStatus.GetConfirmation(value.Band).Worked)
                {
                    lbNotWorkedCountryMode.BackColor = Color.Orange;
                    lbNotWorkedCountryMode.ForeColor = Color.Black;
                }
                else
                {
                    lbNotWorkedCountryMode.BackColor = Color.Silver;
                    lbNotWorkedCountryMode.ForeColor = Color.DimGray;
                }

                if (this.countryStat != null && countryStat.Valid && !countryStat.CountryStat[ConfirmationTypeEnum.Any].BMConfStatus.GetConfirmation(value.Mode.EmissionType, "").Worked)
                {
                    lbNotWorkedCountryModeName.BackColor = Color.Orange;
                    lbNotWorkedCountryModeName.ForeColor = Color.Black;
                }
                else
                {
                    lbNotWorkedCountryModeName.BackColor = Color.Silver;
                    lbNotWorkedCountryModeName.ForeColor = Color.DimGray;
                }

                if (this.gridstat != null && !gridstat.GridSquareStat.Worked)
                {
                    lbNotWorkedGridSquare.BackColor = Color.DodgerBlue;
                    lbNotWorkedGridSquare.ForeColor = Color.White;
                }
                else
                {
                    lbNotWorkedGridSquare.BackColor = Color.Silver;
                    lbNotWorkedGridSquare.ForeColor = Color.DimGray;
                }
                if (this.gridstat != null && !gridstat.GridSquareStat[ConfirmationTypeEnum.Any].BMConfStatus.GetConfirmation(value.Band).Worked)
                {
                    lbNotWorkedGridSquareMode.BackColor = Color.DodgerBlue;
                    lbNotWorkedGridSquareMode.ForeColor = Color.White;
                }
                else
                {
                    lbNotWorkedGridSquareMode.BackColor = Color.Silver;
                    lbNotWorkedGridSquareMode.ForeColor = Color.DimGray;
                }
                if (this.gridstat != null && !gridstat.GridSquareStat[ConfirmationTypeEnum.Any].BMConfStatus.GetConfirmation(value.Mode.EmissionType, "").Worked)
                {
                    lbNotWorkedGridSquareModeName.BackColor = Color.DodgerBlue;
                    lbNotWorkedGridSquareModeName.ForeColor = Color.White;
                }
                else
                {
                    lbNotWorkedGridSquareModeName.BackColor = Color.Silver;
                    lbNotWorkedGridSquareModeName.ForeColor = Color.DimGray;
                }

                // Band and mode text is filled only when FwHam.ExtractCallsign succeeds for the
                // QSO's callsign; otherwise all three text labels show "-".
                if (value == null ||
                        !FwHam.ExtractCallsign(value.Callsign, out string callsign, true))
                {
                    this.lbCallsign.Text = "-";
                    this.lbBand.Text = "-";
                    this.lbMode.Text = "-";
                }
                else
                {
                    this.lbCallsign.Text = "-";
                    this.lbBand.Text = value.Band + "-";
                    this.lbMode.Text = value.Mode.EmissionType + "-";
                }

                // Only confirmation types in Constants.AwardConfirmationList are painted here, and
                // SelectLabel returns null for any type without a row, so such types are skipped.
                if (this.countryStat != null)
                {
                    foreach (ConfirmationTypeEnum item in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                    {
                        if (Constants.AwardConfirmationList.Contains(item))
                        {

                            Statistic statistic = this.countryStat.CountryStat[item];
                            if (statistic != null)
                            {
                                Label label = SelectLabel(item, lbDXCC, lbWAZ, lbWAZMode, lbWAZModeName);
                                if (label != null)
                                    SetReceivedColors(label, statistic.BMConfStatus.BandModeStatus.Received);
                            }

                            BandModeConfirmationStatus bmStatus;

                            // Band-specific confirmation for the QSO's band colors the middle
                            // column group.
                            bmStatus = this.countryStat.CountryStat[item].BMConfStatus.GetConfirmation(value.Band);
                            if (bmStatus != null)
                            {
                                Label label = SelectLabel(item, lbDXCCBand, lbWAZBand, lbWAZModeBand, lbWAZModeNameBand);
                                if (label != null)
                                    SetReceivedColors(label, bmStatus.Received);
                            }

                            // Emission-specific confirmation for the QSO's emission type colors
                            // the right column group.
                            bmStatus = this.countryStat.CountryStat[item].BMConfStatus.GetConfirmation(value.Mode.EmissionType, "");
                            if (bmStatus != null)
                            {
                                Label label = SelectLabel(item, lbDXCCEmission, lbWAZEmission, lbWAZModeEmission, lbWAZModeNameEmission);
                                if (label != null)
                                    SetReceivedColors(label, bmStatus.Received);
                            }
                        }
                    }
                }

                // Callsign statistics color the narrow "Call" columns; every enum value is tried,
                // and SelectLabel limits painting to the four types that have rows.
                if (this.selectedStat != null && value != null)
                {
                    foreach (ConfirmationTypeEnum item in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                    {

                        Statistic statistic = this.selectedStat.CountryStat[item];
                        if (statistic != null)
                        {
                            Label label = SelectLabel(item, lbDXCCCall, lbWAZCall, lbWAZModeCall, lbWAZModeNameCall);
                            if (label != null)
                                SetReceivedColors(label, statistic.BMConfStatus.BandModeStatus.Received);
                        }

                        BandModeConfirmationStatus bmStatus;

                        bmStatus = this.selectedStat.CountryStat[item].BMConfStatus.GetConfirmation(value.Band);
                        if (bmStatus != null)
                        {
                            Label label = SelectLabel(item, lbDXCCBandCall, lbWAZBandCall, lbWAZModeBandCall, lbWAZModeNameBandCall);
                            if (label != null)
                                SetReceivedColors(label, bmStatus.Received);
                        }

                        bmStatus = this.selectedStat.CountryStat[item].BMConfStatus.GetConfirmation(value.Mode.EmissionType, "");
                        if (bmStatus != null)
                        {
                            Label label = SelectLabel(item, lbDXCCEmissionCall, lbWAZEmissionCall, lbWAZModeEmissionCall, lbWAZModeNameEmissionCall);
                            if (label != null)
                                SetReceivedColors(label, bmStatus.Received);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Returns the label of the row that belongs to the given confirmation type
        /// </summary>
        private static Label SelectLabel(ConfirmationTypeEnum item, Label dxccLabel, Label wazLabel, Label wazModeLabel, Label wazModeNameLabel)
        {
            // The caller passes the four labels of one column group; the confirmation type picks
            // the row, e.g. WAZMode returns the third label, the one in row 5.
            switch (item)
            {
                case ConfirmationTypeEnum.DXCC:
                    return dxccLabel;
                case ConfirmationTypeEnum.WAZ:
                    return wazLabel;
                case ConfirmationTypeEnum.WAZMode:
                    return wazModeLabel;
                case ConfirmationTypeEnum.WAZModeName:
                    return wazModeNameLabel;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Colors a label according to the received status
        /// </summary>
        private static void SetReceivedColors(Label label, ReceivedStatusEnum received)
        {
            // Confirmed paints green, Waited red, Reconfirm orange; any other status gets the
            // neutral silver and dim gray used by Clear.
            switch (received)
            {
                case ReceivedStatusEnum.Confirmed:
                    label.BackColor = Color.Green;
                    label.ForeColor = Color.White;
                    break;
                case ReceivedStatusEnum.Waited:
                    label.BackColor = Color.Red;
                    label.ForeColor = Color.White;
                    break;
                case ReceivedStatusEnum.Reconfirm:
                    label.BackColor = Color.Orange;
                    label.ForeColor = Color.Black;
                    break;
                default:
                    label.BackColor = Color.Silver;
                    label.ForeColor = Color.DimGray;
                    break;
            }
        }

        private async void BeginUpdateQSOInformation(object sender, EventArgs e)
        {
            // In contest mode storage-wide updates are ignored, so the display changes only
            // through SetValue.
            if (ContestMode)
            {
                return;
            }

            // clearQso false with no new QSO recomputes statistics for the stored QSO.
            await UpdateStatisticsAsync(false, null, null, null);
        }
        /// <summary>
        /// Release the resources used by this control
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class disposes the
            // child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds an 8-column, 8-row table filling the fixed 307 by 194 control: three column
        /// groups, each a percent-width label column followed by narrow fixed-width columns, then
        /// the not-worked rows 0 and 1, text row 2, confirmation rows 3 to 6, and dxccStat spanning
        /// all 8 columns in row 7; it also hooks the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.dxccStat = new UCDxccStatistic();
            this.tlpMain = new TableLayoutPanel();
            this.lbNotWorkedGridSquare = new Label();
            this.lbNotWorkedCountry = new Label();
            this.lbNotWorkedCountryModeName = new Label();
            this.lbNotWorkedCountryMode = new Label();
            this.lbNotWorkedGridSquareMode = new Label();
            this.lbNotWorkedGridSquareModeName = new Label();
            this.lbCallsign = new Label();
            this.lbBand = new Label();
            this.lbMode = new Label();
            this.lbDXCC = new Label();
            this.lbDXCCCall = new Label();
            this.lbDXCCBand = new Label();
            this.lbDXCCBandCall = new Label();
            this.lbDXCCEmission = new Label();
            this.lbDXCCEmissionCall = new Label();
            this.lbWAZ = new Label();
            this.lbWAZCall = new Label();
            this.lbWAZBand = new Label();
            this.lbWAZBandCall = new Label();
            this.lbWAZEmission = new Label();
            this.lbWAZEmissionCall = new Label();
            this.lbWAZMode = new Label();
            this.lbWAZModeCall = new Label();
            this.lbWAZModeBand = new Label();
            this.lbWAZModeBandCall = new Label();
            this.lbWAZModeEmission = new Label();
            this.lbWAZModeEmissionCall = new Label();
            this.lbWAZModeName = new Label();
            this.lbWAZModeNameCall = new Label();
            this.lbWAZModeNameBand = new Label();
            this.lbWAZModeNameBandCall = new Label();
            this.lbWAZModeNameEmission = new Label();
            this.lbWAZModeNameEmissionCall = new Label();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxccStat
            // 
            this.tlpMain.SetColumnSpan(this.dxccStat, 8);
            this.dxccStat.Font = new Font(this.Font.FontFamily, 9F);
            this.dxccStat.ForeColor = SystemColors.ControlText;
            this.dxccStat.LabelForeColor = SystemColors.ControlText;
            this.dxccStat.Location = new Point(4, 118);
            this.dxccStat.Margin = new Padding(4, 3, 4, 3);
            this.dxccStat.MaximumSize = new Size(300, 74);
            this.dxccStat.MinimumSize = new Size(300, 74);
            this.dxccStat.Name = "dxccStat";
            this.dxccStat.Size = new Size(300, 74);
            this.dxccStat.TabIndex = 13;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 8;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tlpMain.Controls.Add(this.lbNotWorkedGridSquare, 0, 1);
            this.tlpMain.Controls.Add(this.dxccStat, 0, 7);
            this.tlpMain.Controls.Add(this.lbNotWorkedCountry, 0, 0);
            this.tlpMain.Controls.Add(this.lbNotWorkedCountryModeName, 6, 0);
            this.tlpMain.Controls.Add(this.lbNotWorkedCountryMode, 3, 0);
            this.tlpMain.Controls.Add(this.lbNotWorkedGridSquareMode, 3, 1);
            this.tlpMain.Controls.Add(this.lbNotWorkedGridSquareModeName, 6, 1);
            this.tlpMain.Controls.Add(this.lbCallsign, 0, 2);
            this.tlpMain.Controls.Add(this.lbBand, 3, 2);
            this.tlpMain.Controls.Add(this.lbMode, 6, 2);
            this.tlpMain.Controls.Add(this.lbDXCC, 0, 3);
            this.tlpMain.Controls.Add(this.lbDXCCCall, 1, 3);
            this.tlpMain.Controls.Add(this.lbDXCCBand, 3, 3);
            this.tlpMain.Controls.Add(this.lbDXCCBandCall, 4, 3);
            this.tlpMain.Controls.Add(this.lbDXCCEmission, 6, 3);
            this.tlpMain.Controls.Add(this.lbDXCCEmissionCall, 7, 3);
            this.tlpMain.Controls.Add(this.lbWAZ, 0, 4);
            this.tlpMain.Controls.Add(this.lbWAZCall, 1, 4);
            this.tlpMain.Controls.Add(this.lbWAZBand, 3, 4);
            this.tlpMain.Controls.Add(this.lbWAZBandCall, 4, 4);
            this.tlpMain.Controls.Add(this.lbWAZEmission, 6, 4);
            this.tlpMain.Controls.Add(this.lbWAZEmissionCall, 7, 4);
            this.tlpMain.Controls.Add(this.lbWAZMode, 0, 5);
            this.tlpMain.Controls.Add(this.lbWAZModeCall, 1, 5);
            this.tlpMain.Controls.Add(this.lbWAZModeBand, 3, 5);
            this.tlpMain.Controls.Add(this.lbWAZModeBandCall, 4, 5);
            this.tlpMain.Controls.Add(this.lbWAZModeEmission, 6, 5);
            this.tlpMain.Controls.Add(this.lbWAZModeEmissionCall, 7, 5);
            this.tlpMain.Controls.Add(this.lbWAZModeName, 0, 6);
            this.tlpMain.Controls.Add(this.lbWAZModeNameCall, 1, 6);
            this.tlpMain.Controls.Add(this.lbWAZModeNameBand, 3, 6);
            this.tlpMain.Controls.Add(this.lbWAZModeNameBandCall, 4, 6);
            this.tlpMain.Controls.Add(this.lbWAZModeNameEmission, 6, 6);
            this.tlpMain.Controls.Add(this.lbWAZModeNameEmissionCall, 7, 6);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Margin = new Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle());
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.Size = new Size(307, 194);
            this.tlpMain.TabIndex = 14;
            // 
            // lbNotWorkedGridSquare
            // 
            this.lbNotWorkedGridSquare.AutoSize = true;
            this.lbNotWorkedGridSquare.BackColor = Color.Silver;
            this.lbNotWorkedGridSquare.BorderStyle = BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.lbNotWorkedGridSquare, 2);
            this.lbNotWorkedGridSquare.Dock = DockStyle.Fill;
            this.lbNotWorkedGridSquare.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNotWorkedGridSquare.ForeColor = Color.DimGray;
            this.lbNotWorkedGridSquare.Location = new Point(3, 20);
            this.lbNotWorkedGridSquare.Margin = new Padding(3, 3, 3, 0);
            this.lbNotWorkedGridSquare.Name = "lbNotWorkedGridSquare";
            this.lbNotWorkedGridSquare.Size = new Size(80, 17);
            this.lbNotWorkedGridSquare.TabIndex = 17;
            this.lbNotWorkedGridSquare.Text = "";
            this.lbNotWorkedGridSquare.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbNotWorkedCountry
            // 
            this.lbNotWorkedCountry.AutoSize = true;
            this.lbNotWorkedCountry.BackColor = Color.Silver;
            this.lbNotWorkedCountry.BorderStyle = BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.lbNotWorkedCountry, 2);
            this.lbNotWorkedCountry.Dock = DockStyle.Fill;
            this.lbNotWorkedCountry.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNotWorkedCountry.ForeColor = Color.DimGray;
            this.lbNotWorkedCountry.Location = new Point(3, 0);
            this.lbNotWorkedCountry.Name = "lbNotWorkedCountry";
            this.lbNotWorkedCountry.Size = new Size(80, 17);
            this.lbNotWorkedCountry.TabIndex = 14;
            this.lbNotWorkedCountry.Text = "";
            this.lbNotWorkedCountry.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbNotWorkedCountryModeName
            // 
            this.lbNotWorkedCountryModeName.AutoSize = true;
            this.lbNotWorkedCountryModeName.BackColor = Color.Silver;
            this.lbNotWorkedCountryModeName.BorderStyle = BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.lbNotWorkedCountryModeName, 2);
            this.lbNotWorkedCountryModeName.Dock = DockStyle.Fill;
            this.lbNotWorkedCountryModeName.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNotWorkedCountryModeName.ForeColor = Color.DimGray;
            this.lbNotWorkedCountryModeName.Location = new Point(212, 0);
            this.lbNotWorkedCountryModeName.Margin = new Padding(0, 0, 3, 0);
            this.lbNotWorkedCountryModeName.Name = "lbNotWorkedCountryModeName";
            this.lbNotWorkedCountryModeName.Size = new Size(92, 17);
            this.lbNotWorkedCountryModeName.TabIndex = 16;
            this.lbNotWorkedCountryModeName.Text = "";
            this.lbNotWorkedCountryModeName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbNotWorkedCountryMode
            // 
            this.lbNotWorkedCountryMode.AutoSize = true;
            this.lbNotWorkedCountryMode.BackColor = Color.Silver;
            this.lbNotWorkedCountryMode.BorderStyle = BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.lbNotWorkedCountryMode, 2);
            this.lbNotWorkedCountryMode.Dock = DockStyle.Fill;
            this.lbNotWorkedCountryMode.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNotWorkedCountryMode.ForeColor = Color.DimGray;
            this.lbNotWorkedCountryMode.Location = new Point(106, 0);
            this.lbNotWorkedCountryMode.Margin = new Padding(0, 0, 3, 0);
            this.lbNotWorkedCountryMode.Name = "lbNotWorkedCountryMode";
            this.lbNotWorkedCountryMode.Size = new Size(83, 17);
            this.lbNotWorkedCountryMode.TabIndex = 15;
            this.lbNotWorkedCountryMode.Text = "";
            this.lbNotWorkedCountryMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbNotWorkedGridSquareMode
            // 
            this.lbNotWorkedGridSquareMode.AutoSize = true;
            this.lbNotWorkedGridSquareMode.BackColor = Color.Silver;
            this.lbNotWorkedGridSquareMode.BorderStyle = BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.lbNotWorkedGridSquareMode, 2);
            this.lbNotWorkedGridSquareMode.Dock = DockStyle.Fill;
            this.lbNotWorkedGridSquareMode.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNotWorkedGridSquareMode.ForeColor = Color.DimGray;
            this.lbNotWorkedGridSquareMode.Location = new Point(106, 20);
            this.lbNotWorkedGridSquareMode.Margin = new Padding(0, 3, 3, 0);
            this.lbNotWorkedGridSquareMode.Name = "lbNotWorkedGridSquareMode";
            this.lbNotWorkedGridSquareMode.Size = new Size(83, 17);
            this.lbNotWorkedGridSquareMode.TabIndex = 18;
            this.lbNotWorkedGridSquareMode.Text = "";
            this.lbNotWorkedGridSquareMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbNotWorkedGridSquareModeName
            // 
            this.lbNotWorkedGridSquareModeName.AutoSize = true;
            this.lbNotWorkedGridSquareModeName.BackColor = Color.Silver;
            this.lbNotWorkedGridSquareModeName.BorderStyle = BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.lbNotWorkedGridSquareModeName, 2);
            this.lbNotWorkedGridSquareModeName.Dock = DockStyle.Fill;
            this.lbNotWorkedGridSquareModeName.Font = new Font(this.Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNotWorkedGridSquareModeName.ForeColor = Color.DimGray;
            this.lbNotWorkedGridSquareModeName.Location = new Point(212, 20);
            this.lbNotWorkedGridSquareModeName.Margin = new Padding(0, 3, 3, 0);
            this.lbNotWorkedGridSquareModeName.Name = "lbNotWorkedGridSquareModeName";
            this.lbNotWorkedGridSquareModeName.Size = new Size(92, 17);
            this.lbNotWorkedGridSquareModeName.TabIndex = 19;
            this.lbNotWorkedGridSquareModeName.Text = "";
            this.lbNotWorkedGridSquareModeName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbCallsign
            // 
            this.lbCallsign.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lbCallsign, 2);
            this.lbCallsign.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCallsign.Location = new Point(3, 37);
            this.lbCallsign.Margin = new Padding(3, 0, 0, 0);
            this.lbCallsign.Name = "lbCallsign";
            this.lbCallsign.Size = new Size(72, 14);
            this.lbCallsign.TabIndex = 20;
            this.lbCallsign.Text = "-";
            // 
            // lbBand
            // 
            this.lbBand.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lbBand, 2);
            this.lbBand.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbBand.Location = new Point(109, 37);
            this.lbBand.Margin = new Padding(3, 0, 0, 0);
            this.lbBand.Name = "lbBand";
            this.lbBand.Size = new Size(58, 14);
            this.lbBand.TabIndex = 21;
            this.lbBand.Text = "";
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lbMode, 2);
            this.lbMode.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbMode.Location = new Point(215, 37);
            this.lbMode.Margin = new Padding(3, 0, 0, 0);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new Size(60, 14);
            this.lbMode.TabIndex = 22;
            this.lbMode.Text = "";
            // 
            // lbDXCC
            // 
            this.lbDXCC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbDXCC.AutoSize = true;
            this.lbDXCC.BackColor = Color.Silver;
            this.lbDXCC.BorderStyle = BorderStyle.FixedSingle;
            this.lbDXCC.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDXCC.ForeColor = Color.DimGray;
            this.lbDXCC.Location = new Point(3, 51);
            this.lbDXCC.Margin = new Padding(3, 0, 0, 0);
            this.lbDXCC.Name = "lbDXCC";
            this.lbDXCC.Size = new Size(63, 16);
            this.lbDXCC.TabIndex = 23;
            this.lbDXCC.Text = "";
            this.lbDXCC.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbDXCCCall
            // 
            this.lbDXCCCall.AutoSize = true;
            this.lbDXCCCall.BackColor = Color.Silver;
            this.lbDXCCCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbDXCCCall.Dock = DockStyle.Fill;
            this.lbDXCCCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDXCCCall.Location = new Point(66, 51);
            this.lbDXCCCall.Margin = new Padding(0, 0, 3, 0);
            this.lbDXCCCall.Name = "lbDXCCCall";
            this.lbDXCCCall.Size = new Size(17, 16);
            this.lbDXCCCall.TabIndex = 24;
            // 
            // lbDXCCBand
            // 
            this.lbDXCCBand.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbDXCCBand.AutoSize = true;
            this.lbDXCCBand.BackColor = Color.Silver;
            this.lbDXCCBand.BorderStyle = BorderStyle.FixedSingle;
            this.lbDXCCBand.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDXCCBand.ForeColor = Color.DimGray;
            this.lbDXCCBand.Location = new Point(106, 51);
            this.lbDXCCBand.Margin = new Padding(0);
            this.lbDXCCBand.Name = "lbDXCCBand";
            this.lbDXCCBand.Padding = new Padding(3, 0, 0, 0);
            this.lbDXCCBand.Size = new Size(66, 16);
            this.lbDXCCBand.TabIndex = 25;
            this.lbDXCCBand.Text = "";
            this.lbDXCCBand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbDXCCBandCall
            // 
            this.lbDXCCBandCall.AutoSize = true;
            this.lbDXCCBandCall.BackColor = Color.Silver;
            this.lbDXCCBandCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbDXCCBandCall.Dock = DockStyle.Fill;
            this.lbDXCCBandCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDXCCBandCall.Location = new Point(172, 51);
            this.lbDXCCBandCall.Margin = new Padding(0, 0, 3, 0);
            this.lbDXCCBandCall.Name = "lbDXCCBandCall";
            this.lbDXCCBandCall.Size = new Size(17, 16);
            this.lbDXCCBandCall.TabIndex = 26;
            // 
            // lbDXCCEmission
            // 
            this.lbDXCCEmission.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbDXCCEmission.AutoSize = true;
            this.lbDXCCEmission.BackColor = Color.Silver;
            this.lbDXCCEmission.BorderStyle = BorderStyle.FixedSingle;
            this.lbDXCCEmission.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDXCCEmission.ForeColor = Color.DimGray;
            this.lbDXCCEmission.Location = new Point(212, 51);
            this.lbDXCCEmission.Margin = new Padding(0);
            this.lbDXCCEmission.Name = "lbDXCCEmission";
            this.lbDXCCEmission.Padding = new Padding(3, 0, 0, 0);
            this.lbDXCCEmission.Size = new Size(68, 16);
            this.lbDXCCEmission.TabIndex = 27;
            this.lbDXCCEmission.Text = "";
            this.lbDXCCEmission.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbDXCCEmissionCall
            // 
            this.lbDXCCEmissionCall.AutoSize = true;
            this.lbDXCCEmissionCall.BackColor = Color.Silver;
            this.lbDXCCEmissionCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbDXCCEmissionCall.Dock = DockStyle.Fill;
            this.lbDXCCEmissionCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbDXCCEmissionCall.Location = new Point(280, 51);
            this.lbDXCCEmissionCall.Margin = new Padding(0, 0, 3, 0);
            this.lbDXCCEmissionCall.Name = "lbDXCCEmissionCall";
            this.lbDXCCEmissionCall.Size = new Size(24, 16);
            this.lbDXCCEmissionCall.TabIndex = 28;
            // 
            // lbWAZ
            // 
            this.lbWAZ.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZ.AutoSize = true;
            this.lbWAZ.BackColor = Color.Silver;
            this.lbWAZ.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZ.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZ.ForeColor = Color.DimGray;
            this.lbWAZ.Location = new Point(3, 67);
            this.lbWAZ.Margin = new Padding(3, 0, 0, 0);
            this.lbWAZ.Name = "lbWAZ";
            this.lbWAZ.Size = new Size(63, 16);
            this.lbWAZ.TabIndex = 29;
            this.lbWAZ.Text = "";
            this.lbWAZ.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZCall
            // 
            this.lbWAZCall.AutoSize = true;
            this.lbWAZCall.BackColor = Color.Silver;
            this.lbWAZCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZCall.Dock = DockStyle.Fill;
            this.lbWAZCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZCall.Location = new Point(66, 67);
            this.lbWAZCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZCall.Name = "lbWAZCall";
            this.lbWAZCall.Size = new Size(17, 16);
            this.lbWAZCall.TabIndex = 30;
            // 
            // lbWAZBand
            // 
            this.lbWAZBand.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZBand.AutoSize = true;
            this.lbWAZBand.BackColor = Color.Silver;
            this.lbWAZBand.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZBand.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZBand.ForeColor = Color.DimGray;
            this.lbWAZBand.Location = new Point(106, 67);
            this.lbWAZBand.Margin = new Padding(0);
            this.lbWAZBand.Name = "lbWAZBand";
            this.lbWAZBand.Padding = new Padding(3, 0, 0, 0);
            this.lbWAZBand.Size = new Size(66, 16);
            this.lbWAZBand.TabIndex = 31;
            this.lbWAZBand.Text = "";
            this.lbWAZBand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZBandCall
            // 
            this.lbWAZBandCall.AutoSize = true;
            this.lbWAZBandCall.BackColor = Color.Silver;
            this.lbWAZBandCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZBandCall.Dock = DockStyle.Fill;
            this.lbWAZBandCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZBandCall.Location = new Point(172, 67);
            this.lbWAZBandCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZBandCall.Name = "lbWAZBandCall";
            this.lbWAZBandCall.Size = new Size(17, 16);
            this.lbWAZBandCall.TabIndex = 32;
            // 
            // lbWAZEmission
            // 
            this.lbWAZEmission.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZEmission.AutoSize = true;
            this.lbWAZEmission.BackColor = Color.Silver;
            this.lbWAZEmission.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZEmission.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZEmission.ForeColor = Color.DimGray;
            this.lbWAZEmission.Location = new Point(212, 67);
            this.lbWAZEmission.Margin = new Padding(0);
            this.lbWAZEmission.Name = "lbWAZEmission";
            this.lbWAZEmission.Padding = new Padding(3, 0, 0, 0);
            this.lbWAZEmission.Size = new Size(68, 16);
            this.lbWAZEmission.TabIndex = 33;
            this.lbWAZEmission.Text = "";
            this.lbWAZEmission.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZEmissionCall
            // 
            this.lbWAZEmissionCall.AutoSize = true;
            this.lbWAZEmissionCall.BackColor = Color.Silver;
            this.lbWAZEmissionCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZEmissionCall.Dock = DockStyle.Fill;
            this.lbWAZEmissionCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZEmissionCall.Location = new Point(280, 67);
            this.lbWAZEmissionCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZEmissionCall.Name = "lbWAZEmissionCall";
            this.lbWAZEmissionCall.Size = new Size(24, 16);
            this.lbWAZEmissionCall.TabIndex = 34;
            // 
            // lbWAZMode
            // 
            this.lbWAZMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZMode.AutoSize = true;
            this.lbWAZMode.BackColor = Color.Silver;
            this.lbWAZMode.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZMode.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZMode.ForeColor = Color.DimGray;
            this.lbWAZMode.Location = new Point(3, 83);
            this.lbWAZMode.Margin = new Padding(3, 0, 0, 0);
            this.lbWAZMode.Name = "lbWAZMode";
            this.lbWAZMode.Size = new Size(63, 16);
            this.lbWAZMode.TabIndex = 35;
            this.lbWAZMode.Text = "";
            this.lbWAZMode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZModeCall
            // 
            this.lbWAZModeCall.AutoSize = true;
            this.lbWAZModeCall.BackColor = Color.Silver;
            this.lbWAZModeCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeCall.Dock = DockStyle.Fill;
            this.lbWAZModeCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeCall.Location = new Point(66, 83);
            this.lbWAZModeCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZModeCall.Name = "lbWAZModeCall";
            this.lbWAZModeCall.Size = new Size(17, 16);
            this.lbWAZModeCall.TabIndex = 36;
            // 
            // lbWAZModeBand
            // 
            this.lbWAZModeBand.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZModeBand.AutoSize = true;
            this.lbWAZModeBand.BackColor = Color.Silver;
            this.lbWAZModeBand.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeBand.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeBand.ForeColor = Color.DimGray;
            this.lbWAZModeBand.Location = new Point(106, 83);
            this.lbWAZModeBand.Margin = new Padding(0);
            this.lbWAZModeBand.Name = "lbWAZModeBand";
            this.lbWAZModeBand.Padding = new Padding(3, 0, 0, 0);
            this.lbWAZModeBand.Size = new Size(66, 16);
            this.lbWAZModeBand.TabIndex = 37;
            this.lbWAZModeBand.Text = "";
            this.lbWAZModeBand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZModeBandCall
            // 
            this.lbWAZModeBandCall.AutoSize = true;
            this.lbWAZModeBandCall.BackColor = Color.Silver;
            this.lbWAZModeBandCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeBandCall.Dock = DockStyle.Fill;
            this.lbWAZModeBandCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeBandCall.Location = new Point(172, 83);
            this.lbWAZModeBandCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZModeBandCall.Name = "lbWAZModeBandCall";
            this.lbWAZModeBandCall.Size = new Size(17, 16);
            this.lbWAZModeBandCall.TabIndex = 38;
            // 
            // lbWAZModeEmission
            // 
            this.lbWAZModeEmission.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZModeEmission.AutoSize = true;
            this.lbWAZModeEmission.BackColor = Color.Silver;
            this.lbWAZModeEmission.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeEmission.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeEmission.ForeColor = Color.DimGray;
            this.lbWAZModeEmission.Location = new Point(212, 83);
            this.lbWAZModeEmission.Margin = new Padding(0);
            this.lbWAZModeEmission.Name = "lbWAZModeEmission";
            this.lbWAZModeEmission.Padding = new Padding(3, 0, 0, 0);
            this.lbWAZModeEmission.Size = new Size(68, 16);
            this.lbWAZModeEmission.TabIndex = 39;
            this.lbWAZModeEmission.Text = "";
            this.lbWAZModeEmission.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZModeEmissionCall
            // 
            this.lbWAZModeEmissionCall.AutoSize = true;
            this.lbWAZModeEmissionCall.BackColor = Color.Silver;
            this.lbWAZModeEmissionCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeEmissionCall.Dock = DockStyle.Fill;
            this.lbWAZModeEmissionCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeEmissionCall.Location = new Point(280, 83);
            this.lbWAZModeEmissionCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZModeEmissionCall.Name = "lbWAZModeEmissionCall";
            this.lbWAZModeEmissionCall.Size = new Size(24, 16);
            this.lbWAZModeEmissionCall.TabIndex = 40;
            // 
            // lbWAZModeName
            // 
            this.lbWAZModeName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZModeName.AutoSize = true;
            this.lbWAZModeName.BackColor = Color.Silver;
            this.lbWAZModeName.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeName.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeName.ForeColor = Color.DimGray;
            this.lbWAZModeName.Location = new Point(3, 99);
            this.lbWAZModeName.Margin = new Padding(3, 0, 0, 0);
            this.lbWAZModeName.Name = "lbWAZModeName";
            this.lbWAZModeName.Size = new Size(63, 16);
            this.lbWAZModeName.TabIndex = 41;
            this.lbWAZModeName.Text = "";
            this.lbWAZModeName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZModeNameCall
            // 
            this.lbWAZModeNameCall.AutoSize = true;
            this.lbWAZModeNameCall.BackColor = Color.Silver;
            this.lbWAZModeNameCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeNameCall.Dock = DockStyle.Fill;
            this.lbWAZModeNameCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeNameCall.Location = new Point(66, 99);
            this.lbWAZModeNameCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZModeNameCall.Name = "lbWAZModeNameCall";
            this.lbWAZModeNameCall.Size = new Size(17, 16);
            this.lbWAZModeNameCall.TabIndex = 42;
            // 
            // lbWAZModeNameBand
            // 
            this.lbWAZModeNameBand.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZModeNameBand.AutoSize = true;
            this.lbWAZModeNameBand.BackColor = Color.Silver;
            this.lbWAZModeNameBand.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeNameBand.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeNameBand.ForeColor = Color.DimGray;
            this.lbWAZModeNameBand.Location = new Point(106, 99);
            this.lbWAZModeNameBand.Margin = new Padding(0);
            this.lbWAZModeNameBand.Name = "lbWAZModeNameBand";
            this.lbWAZModeNameBand.Padding = new Padding(3, 0, 0, 0);
            this.lbWAZModeNameBand.Size = new Size(66, 16);
            this.lbWAZModeNameBand.TabIndex = 43;
            this.lbWAZModeNameBand.Text = "";
            this.lbWAZModeNameBand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZModeNameBandCall
            // 
            this.lbWAZModeNameBandCall.AutoSize = true;
            this.lbWAZModeNameBandCall.BackColor = Color.Silver;
            this.lbWAZModeNameBandCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeNameBandCall.Dock = DockStyle.Fill;
            this.lbWAZModeNameBandCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeNameBandCall.Location = new Point(172, 99);
            this.lbWAZModeNameBandCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZModeNameBandCall.Name = "lbWAZModeNameBandCall";
            this.lbWAZModeNameBandCall.Size = new Size(17, 16);
            this.lbWAZModeNameBandCall.TabIndex = 44;
            // 
            // lbWAZModeNameEmission
            // 
            this.lbWAZModeNameEmission.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWAZModeNameEmission.AutoSize = true;
            this.lbWAZModeNameEmission.BackColor = Color.Silver;
            this.lbWAZModeNameEmission.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeNameEmission.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeNameEmission.ForeColor = Color.DimGray;
            this.lbWAZModeNameEmission.Location = new Point(212, 99);
            this.lbWAZModeNameEmission.Margin = new Padding(0);
            this.lbWAZModeNameEmission.Name = "lbWAZModeNameEmission";
            this.lbWAZModeNameEmission.Padding = new Padding(3, 0, 0, 0);
            this.lbWAZModeNameEmission.Size = new Size(68, 16);
            this.lbWAZModeNameEmission.TabIndex = 45;
            this.lbWAZModeNameEmission.Text = "";
            this.lbWAZModeNameEmission.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbWAZModeNameEmissionCall
            // 
            this.lbWAZModeNameEmissionCall.AutoSize = true;
            this.lbWAZModeNameEmissionCall.BackColor = Color.Silver;
            this.lbWAZModeNameEmissionCall.BorderStyle = BorderStyle.FixedSingle;
            this.lbWAZModeNameEmissionCall.Dock = DockStyle.Fill;
            this.lbWAZModeNameEmissionCall.Font = new Font(this.Font.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbWAZModeNameEmissionCall.Location = new Point(280, 99);
            this.lbWAZModeNameEmissionCall.Margin = new Padding(0, 0, 3, 0);
            this.lbWAZModeNameEmissionCall.Name = "lbWAZModeNameEmissionCall";
            this.lbWAZModeNameEmissionCall.Size = new Size(24, 16);
            this.lbWAZModeNameEmissionCall.TabIndex = 46;
            // 
            // UCQsoStatistic
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.MaximumSize = new Size(307, 194);
            this.MinimumSize = new Size(307, 194);
            this.Name = "UCQsoStatistic";
            this.Size = new Size(307, 194);
            this.Load += new EventHandler(this.UCQsoStatistic_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
