/*
 * Runs a VOACAP propagation calculation for the path from this station to a receiver locator and
 * shows the result as raw text, a summary, and three 24-hour charts for one band. ShowVoacap
 * builds the request from the running configuration and geomagnetic data, reuses the stored result
 * when its request hash matches, and otherwise calculates on a worker thread and publishes a clone
 * to ProgramStorage. RefreshInterface then moves itself onto the UI thread and takes a static
 * semaphore. It clears the display and refills the lists and chart series for the selected band.
 * The shared field _ds1 controls all of this: setting it to null forces the next ShowVoacap to
 * recalculate and makes band changes clear the display instead of redrawing it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.VOACAP
{
    public class UCVoacap : NORDABEXControlBase
    {
        #region User Variables

        /// <summary>
        /// Copied onto each freshly calculated result before that result is published to
        /// ProgramStorage.
        /// </summary>
        private VoacapSourceEnum _voacapSource;

        public VoacapSourceEnum VoacapSource
        {
            get => _voacapSource;
            set => _voacapSource = value;
        }

        #endregion

        #region Class Variables

        /// <summary>
        /// Last calculated result. It starts as a default instance rather than null, so before the
        /// first calculation a band change goes to RefreshInterface, not Clear. Null means the next
        /// ShowVoacap must recalculate.
        /// </summary>
        private VoacapParameters _ds1 = new VoacapParameters();
        /// <summary>
        /// Request hash of the result held in _ds1. Empty means nothing is stored; Clear(true)
        /// resets it.
        /// </summary>
        private string _voacapCacheHash = string.Empty;
        /// <summary>
        /// Static, so it is shared by every UCVoacap instance: only one RefreshInterface runs at a
        /// time across all of them, and the count of 1 never grows because each acquired wait is
        /// released once in the finally block.
        /// </summary>
        private static readonly SemaphoreSlim _refreshLock =
            new SemaphoreSlim(1, 1);

        #endregion

        #region Control Events

        /// <summary>
        /// Prepares the three charts, subscribes to storage and combobox events, and starts from a
        /// fully cleared display. Any exception is logged, not thrown, so the control is still
        /// created.
        /// </summary>
        public UCVoacap()
        {
            InitializeComponent();

            try
            {
                // ------------------------------------------
                // This removes the padding from the left of
                // the charts and makes x start at zero.
                // ------------------------------------------
                chrVoacap.ChartAreas[0].AxisX.IsMarginVisible = false;
                // With margins off and no forced zero, the X axis spans only the plotted hours 0
                // to 24.
                chrVoacap.ChartAreas[0].AxisX.IsStartedFromZero = false;

                // All series go on the primary Y axis so the three SNR curves share one scale.
                chrVoacap.Series["Pred. SNR"].YAxisType = AxisType.Primary;
                chrVoacap.Series["DFltSNR"].YAxisType = AxisType.Primary;
                chrVoacap.Series["MDev"].YAxisType = AxisType.Primary;
                // MDev is drawn as a band between two Y values, so it needs two values per point.
                // RefreshInterface supplies them as upper then lower.
                chrVoacap.Series["MDev"].ChartType = SeriesChartType.Range;
                chrVoacap.Series["MDev"].YValuesPerPoint = 2;

                ExtensionMethods.SetDoubleBuffer(chrVoacap, true);

                // ------------------------------------------
                // This removes the padding from the left of
                // the charts and makes x start at zero.
                // ------------------------------------------
                chrPercent.ChartAreas[0].AxisX.IsMarginVisible = false;
                chrPercent.ChartAreas[0].AxisX.IsStartedFromZero = false;
                // Reliability is a percentage, so its axis is capped at 100.
                chrPercent.ChartAreas[0].AxisY.Maximum = 100;
                chrPercent.Series["Reliability"].YAxisType = AxisType.Primary;

                ExtensionMethods.SetDoubleBuffer(chrVoacap, true);

                // ------------------------------------------
                // This removes the padding from the left of
                // the charts and makes x start at zero.
                // ------------------------------------------
                chrDbw.ChartAreas[0].AxisX.IsMarginVisible = false;
                chrDbw.ChartAreas[0].AxisX.IsStartedFromZero = false;
                chrDbw.Series["Median dBw"].YAxisType = AxisType.Primary;

                ExtensionMethods.SetDoubleBuffer(chrVoacap, true);

                // ----------------------------------------------
                // Subscribe to vital events in the storage class
                // ----------------------------------------------
                ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;
                cbBand.SelectedIndexChanged += cbBand_SelectedIndexChanged;
                ProgramStorage.VoacapRunningEvent += ProgramStorage_IsVoacapRunningEvent;

                foreach (TabPage tbPage in UCTabControl1.TabPages)
                {
                    tbPage.Show();
                }

                // Index 3 is the fourth page added in InitializeComponent, the Map tab.
                UCTabControl1.TabPages[3].Show();

                // Shows the no-data label, hides the band label and empties the cache hash before
                // any result exists.
                Clear(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(Language.T(103), ex);
            }
        }

        /// <summary>
        /// If no band is chosen yet, 17M is selected with the handler detached so that selection
        /// does not trigger its own refresh. The finally block always calls RefreshInterface; an
        /// empty band means it uses the combobox text.
        /// </summary>
        private void UCVoacap_Load(object sender, EventArgs e)
        {
            try
            {
                if (cbBand.SelectedIndex == -1)
                {
                    cbBand.SelectedIndexChanged -= cbBand_SelectedIndexChanged;
                    cbBand.SelectedIndex = cbBand.FindStringExact("17M");
                    cbBand.SelectedIndexChanged += cbBand_SelectedIndexChanged;
                }

                // The warning label is shown only while calculations are disabled in the
                // configuration.
                lbVoacap.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RefreshInterface(string.Empty);
            }
        }

        /// <summary>
        /// After user initialization the stored result is dropped: the next ShowVoacap
        /// recalculates, and band changes clear the display until then.
        /// </summary>
        private void ProgramStorage_UserInitEvent(bool bUser)
        {
            try
            {
                lbVoacap.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
                _ds1 = null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The storage event may be raised off the UI thread, so the label update is run through
        /// Invoke. True shows the busy text on red; false restores Ready on silver.
        /// </summary>
        private void ProgramStorage_IsVoacapRunningEvent(bool bValue)
        {
            Invoke(new EventHandler(delegate
                                    {
                                        if (bValue)
                                        {
                                            lblState.Text = Language.T(104);
                                            lblState.BackColor = Color.Red;
                                            lblState.ForeColor = Color.White;
                                        }
                                        else
                                        {
                                            lblState.Text = "Ready";
                                            lblState.BackColor = Color.Silver;
                                            lblState.ForeColor = Color.Black;
                                        }
                                    }));
        }

        /// <summary>
        /// ProgramStorage events are static, so they would keep this control referenced and call
        /// into it after its handle is gone; unsubscribing here prevents that.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs args)
        {
            try
            {
                cbBand.SelectedIndexChanged -= cbBand_SelectedIndexChanged;
                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
                ProgramStorage.VoacapRunningEvent -= ProgramStorage_IsVoacapRunningEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            base.OnHandleDestroyed(args);
        }

        /// <summary>
        /// Redraws for the newly chosen band when a result is held, otherwise resets the display
        /// fully.
        /// </summary>
        private void cbBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ds1 != null)
                    RefreshInterface(cbBand.Text);
                else
                    Clear(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Returns without doing anything until a user is initialized and calculations are enabled.
        /// The band argument is passed through to RefreshInterface; empty means keep the combobox
        /// band.
        /// </summary>
        public async Task ShowVoacap(string locatorTo, decimal txPower, DateTime beaconDate, string band = "")
        {
            if (!ProgramStorage.UserInitialized ||
                !ProgramStorage.RunningConfig.EnableVoacapCalculations)
                return;

            try
            {
                // Every field that affects the prediction goes into this object, so its
                // RequestHash changes whenever any input changes (locator, power, date, indices or
                // receiver and noise settings).
                var nop = new VoacapParameters
                {
                    StationLocator = ProgramStorage.RunningConfig.StationLocator,
                    ReceiverLocator = locatorTo,
                    TxPower = txPower,
                    SunSpots = ProgramStorage.CurrentSunSpots(),
                    KpIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK(),
                    ApIndex = (decimal)ProgramStorage.TheGeomagData.GetActualPlanetaryA(),
                    Day = beaconDate.Day,
                    Month = beaconDate.Month,
                    Year = beaconDate.Year,
                    RequiredSnr = ProgramStorage.RunningConfig.VoacapSNR,
                    VoacapFormat = VoacapFormatEnum.StationToStation,
                    RxAntennaId = ProgramStorage.RunningConfig.VoacapRxAntennaId,
                    TxAntennaId = ProgramStorage.RunningConfig.VoacapTxAntennaId,
                    NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment,
                    BandwidthHz = ProgramStorage.RunningConfig.VoacapBandWidthHz,
                    NoiseFiguredB = ProgramStorage.RunningConfig.VoacapNoiseFiguredB,
                    TxSystemLosses = ProgramStorage.RunningConfig.VoacapTxSystemLosses,
                    RxSystemLosses = ProgramStorage.RunningConfig.VoacapRxSystemLosses
                };

                nop.NoiseEnvironment = ProgramStorage.RunningConfig.VoacapNoiseEnvironment;

                // --------------------------------------
                // Cache logic - Compare current hash vs
                // saved hash. If same use parameters on
                // memory to avoid extra calculations.
                // --------------------------------------
                if (_ds1 != null && nop.RequestHash != _voacapCacheHash)
                {
                    // A different request hash means the stored result belongs to other inputs, so
                    // it is discarded.
                    _ds1 = null; // Clear to recalculate
                }

                // -------------------------
                // Calculate the propagation
                // -------------------------
                if (_ds1 == null)
                {
                    // The calculation runs on a thread-pool thread. Task.Run unwraps the returned
                    // task, so the await yields the VoacapParameters itself.
                    _ds1 = await Task.Run(() => VoacapManagement.CalculateVoacapAsync(nop));

                    // Only a valid result is stored: its hash is saved, its source is stamped, a
                    // clone rather than _ds1 itself is handed to ProgramStorage, and then the
                    // display is redrawn.
                    if (_ds1 != null && _ds1.Calculations.Valid)
                    {
                        _voacapCacheHash = nop.RequestHash;
                        _ds1.VoacapSource = VoacapSource;
                        ProgramStorage.RefreshVoacap((VoacapParameters)_ds1.Clone());
                        RefreshInterface(band);
                    }
                    else
                    {
                        // A null or invalid result wipes the display and the cache hash.
                        Clear(true);
                    }
                }
                else
                {
                    // Cache hit: the same request was already calculated, so only the display is
                    // redrawn.
                    RefreshInterface(band);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it; exceptions are caught and logged
        /// inside.
        /// </summary>
        public async void RefreshInterface(string band = "")
        {
            // A call from another thread re-posts itself to the UI thread and returns at once.
            // Before the handle exists it runs on the caller's thread.
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action(
                                       () => RefreshInterface(band)));
                return;
            }

            // Returns before taking the lock, so this path needs no release.
            if (_ds1 == null || !_ds1.Calculations.Valid)
                return;

            // Overlapping calls, such as Load and a band change, wait here and run one after
            // another instead of mixing their points into the same series.
            await _refreshLock.WaitAsync();

            try
            {
                LogWriter.Write(Language.T(92), LogWriter.Level.ALL,
                                true, string.Empty);

                // Empties the text lists, series and annotations but keeps the cache hash and
                // labels, because a valid result is about to be drawn.
                Clear(false);

                await tbRawListTab.AddTextAsync(_ds1.Calculations.RawData);

                await tbInsights.AddTextAsync(_ds1.Calculations.Insights.SummaryText);

                // -------------------
                // Show the results...
                // -------------------
                var currentBand = string.IsNullOrEmpty(band)
                                  ? cbBand.Text
                                  : band;

                // ----------------------------
                // Now force the combobox index
                // ----------------------------
                #region Try to show the last known band if possible

                var requestedBand = FwHam.GetFrequencyFromBand(currentBand);

                // The combobox is set to the requested band with its handler detached so this does
                // not start a nested refresh. A name not in the list (index -1) leaves the
                // selection as it was.
                if (!string.IsNullOrEmpty(currentBand))
                {
                    cbBand.SelectedIndexChanged -= cbBand_SelectedIndexChanged;
                    var index = cbBand.FindStringExact(currentBand);
                    if (index >= 0 && index != cbBand.SelectedIndex)
                        cbBand.SelectedIndex = index;
                    cbBand.SelectedIndexChanged += cbBand_SelectedIndexChanged;
                }

                #endregion

                // A frequency of 0 is treated as an unknown band. Returning here still runs the
                // finally block, which resumes updates and releases the lock.
                if (requestedBand == 0)
                {
                    lblNobandData.Visible = true;
                    lblBand.Visible = false;
                    return;
                }

                lblNobandData.Visible = false;
                lblBand.Text = _ds1.Calculations.Circuit;
                lblBand.Visible = true;

                // These hold the hour-0 values so they can be repeated as a final point at x = 24,
                // closing the 24-hour curve.
                double snr = 0;
                double snrdef = 0;
                double snrup = 0;
                double snrlow = 0;
                double rel = 0;
                double sdbw = 0;

                #region Add data to charts for the selected band

                // Updates are suspended so each chart redraws once after all points are added, not
                // once per point.
                chrVoacap.Series.SuspendUpdates();
                chrPercent.Series.SuspendUpdates();
                chrDbw.Series.SuspendUpdates();

                chrVoacap.Annotations.SuspendUpdates();
                chrPercent.Annotations.SuspendUpdates();
                chrDbw.Annotations.SuspendUpdates();

                // Takes only the items for the requested frequency, in hour order. Hours 0 to 23
                // give 24 points, and hour 23 adds a 25th at x = 24 equal to hour 0. With no
                // hour-0 item that last point is all zeros; with no hour-23 item it is not added.
                foreach (var iitem in _ds1.Calculations.Items.Where(x => x.Freq == requestedBand)
                                          .OrderBy(x => x.Hour))
                {
                    // ---------------------------------------
                    // Only write to the 24Hr data on 00 of
                    // first hour, because I only need 24 values.
                    // ---------------------------------------
                    if (iitem.Hour == 0)
                    {
                        snr = iitem.Snr.HasValue ? Math.Round((double)iitem.Snr, 2, MidpointRounding.AwayFromZero) : 0;
                        snrdef = iitem.Snrxx.HasValue ? Math.Round((double)iitem.Snrxx, 2, MidpointRounding.AwayFromZero) : 0;
                        snrup = iitem.SnrUp.HasValue ? Math.Round((double)iitem.SnrUp, 2, MidpointRounding.AwayFromZero) : 0;
                        snrlow = iitem.SnrLw.HasValue ? Math.Round((double)iitem.SnrLw, 2, MidpointRounding.AwayFromZero) : 0;
                        rel = iitem.Rel.HasValue ? Math.Round((double)iitem.Rel, 2) : 0;
                        sdbw = iitem.SDbw.HasValue ? Math.Round((double)iitem.SDbw, 2, MidpointRounding.AwayFromZero) : 0;
                    }

                    chrVoacap.Series["Pred. SNR"].Points.AddXY(iitem.Hour, iitem.Snr.HasValue ? Math.Round((double)iitem.Snr, 2, MidpointRounding.AwayFromZero) : 0);
                    // Upper SNR is the first Y value and lower SNR the second, matching the
                    // two-value MDev series. A missing value plots as 0.
                    chrVoacap.Series["MDev"].Points.AddXY(iitem.Hour, iitem.SnrUp.HasValue ? Math.Round((double)iitem.SnrUp, 2, MidpointRounding.AwayFromZero) : 0,
                                                          iitem.SnrLw.HasValue ? Math.Round((double)iitem.SnrLw, 2, MidpointRounding.AwayFromZero) : 0);
                    chrVoacap.Series["DFltSNR"].Points.AddXY(iitem.Hour, iitem.Snrxx.HasValue ? Math.Round((double)iitem.Snrxx, 2, MidpointRounding.AwayFromZero) : 0);
                    chrPercent.Series["Reliability"].Points.AddXY(iitem.Hour, iitem.Rel.HasValue ? Math.Round((double)iitem.Rel, 2, MidpointRounding.AwayFromZero) : 0);
                    chrDbw.Series["Median dBw"].Points.AddXY(iitem.Hour, iitem.SDbw.HasValue ? Math.Round((double)iitem.SDbw, 2, MidpointRounding.AwayFromZero) : 0);

                    if (iitem.Hour == 23)
                    {
                        chrVoacap.Series["Pred. SNR"].Points.AddXY(24, snr);
                        chrVoacap.Series["MDev"].Points.AddXY(24, snrup, snrlow);
                        chrVoacap.Series["DFltSNR"].Points.AddXY(24, snrdef);
                        chrPercent.Series["Reliability"].Points.AddXY(24, rel);
                        chrDbw.Series["Median dBw"].Points.AddXY(24, sdbw);
                    }
                }

                // Current UTC time as a fractional hour on the same scale as the points; 14:30
                // gives 14 + 30/60 = 14.5.
                var currentUtcHour = DateTime.UtcNow.Hour + (DateTime.UtcNow.Minute / 60.0);

                // Each chart gets its own marker because an annotation is bound to one chart's
                // axis. AllowMoving lets the user drag the line.
                var vlaVoacap =
                    new VerticalLineAnnotation
                    {
                        AxisX = chrVoacap.ChartAreas[0].AxisX,
                        AllowMoving = true,
                        IsInfinitive = true,
                        ClipToChartArea = chrVoacap.ChartAreas[0].Name,
                        Name = Language.T(118),
                        LineColor = Color.Red,
                        LineWidth = 2,
                        X = currentUtcHour
                    };

                var vlaPercent =
                    new VerticalLineAnnotation
                    {
                        AxisX = chrPercent.ChartAreas[0].AxisX,
                        AllowMoving = true,
                        IsInfinitive = true,
                        ClipToChartArea = chrPercent.ChartAreas[0].Name,
                        Name = Language.T(118),
                        LineColor = Color.Red,
                        LineWidth = 2,
                        X = currentUtcHour
                    };

                var vlaDbw =
                    new VerticalLineAnnotation
                    {
                        AxisX = chrDbw.ChartAreas[0].AxisX,
                        AllowMoving = true,
                        IsInfinitive = true,
                        ClipToChartArea = chrDbw.ChartAreas[0].Name,
                        Name = Language.T(118),
                        LineColor = Color.Red,
                        LineWidth = 2,
                        X = currentUtcHour
                    };

                // Clear(false) removed earlier markers, so each chart has exactly one current-time
                // line after a refresh.
                chrVoacap.Annotations.Add(vlaVoacap);
                chrPercent.Annotations.Add(vlaPercent);
                chrDbw.Annotations.Add(vlaDbw);

                #endregion
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // ---------------------------
                // Always cleanup before exit.
                // ---------------------------
                chrVoacap.Series.ResumeUpdates();
                chrPercent.Series.ResumeUpdates();
                chrDbw.Series.ResumeUpdates();

                chrVoacap.Annotations.ResumeUpdates();
                chrPercent.Annotations.ResumeUpdates();
                chrDbw.Annotations.ResumeUpdates();

                _refreshLock.Release();

                LogWriter.Write(Language.T(102), LogWriter.Level.ALL,
                                true, string.Empty);
            }
        }

        /// <summary>
        /// True gives a full reset: the no-data label is shown, the band label is hidden and the
        /// cache hash is emptied. False empties only the lists, points and annotations before a
        /// redraw.
        /// </summary>
        public void Clear(bool forReal)
        {
            try
            {
                if (forReal)
                {
                    lblNobandData.Visible = true;

                    lblBand.Text = string.Empty;
                    lblBand.Visible = false;

                    // With an empty hash, the next ShowVoacap that finds _ds1 non-null compares
                    // its request against an empty string.
                    _voacapCacheHash = string.Empty;
                }

                tbRawListTab.Clear();
                tbInsights.Clear();

                chrVoacap.Series["Pred. SNR"].Points.Clear();
                chrVoacap.Series["MDev"].Points.Clear();
                chrVoacap.Series["DFltSNR"].Points.Clear();
                chrPercent.Series["Reliability"].Points.Clear();
                chrDbw.Series["Median dBw"].Points.Clear();

                // Annotations are removed too, or the current-time markers would pile up with each
                // refresh.
                chrVoacap.Annotations.Clear();
                chrPercent.Annotations.Clear();
                chrDbw.Annotations.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion Class Methods

        #region Component Designer generated code

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components only when called from Dispose and not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support</summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea23 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea24 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title22 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea25 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title23 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title24 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.UCTabControl1 = new NORDABEX.Controls.UCTabControl();
            this.tbInsightTab = new System.Windows.Forms.TabPage();
            this.tbInsights = new NORDABEX.Controls.UCAdvancedListbox();
            this.sslDeployStatus = new System.Windows.Forms.StatusStrip();
            this.lblState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbData = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBandLabel = new System.Windows.Forms.Label();
            this.cbBand = new System.Windows.Forms.ComboBox();
            this.UCTabControl2 = new System.Windows.Forms.TabControl();
            this.tpVoacapTab = new System.Windows.Forms.TabPage();
            this.chrVoacap = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tpPercentTab = new System.Windows.Forms.TabPage();
            this.chrPercent = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tpDbwTab = new System.Windows.Forms.TabPage();
            this.chrDbw = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblNobandData = new System.Windows.Forms.Label();
            this.lblBand = new System.Windows.Forms.Label();
            this.lbVoacap = new System.Windows.Forms.Label();
            this.tbRaw = new System.Windows.Forms.TabPage();
            this.tbRawListTab = new NORDABEX.Controls.UCAdvancedListbox();
            this.tbMapTab = new System.Windows.Forms.TabPage();
            this.ucVoacapMap1 = new NORDABEX.VOACAP.UCVoacapMap();
            this.UCTabControl1.SuspendLayout();
            this.tbInsightTab.SuspendLayout();
            this.sslDeployStatus.SuspendLayout();
            this.tbData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.UCTabControl2.SuspendLayout();
            this.tpVoacapTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrVoacap)).BeginInit();
            this.tpPercentTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrPercent)).BeginInit();
            this.tpDbwTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrDbw)).BeginInit();
            this.tbRaw.SuspendLayout();
            this.tbMapTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // UCTabControl1
            // 
            this.UCTabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.UCTabControl1.Controls.Add(this.tbInsightTab);
            this.UCTabControl1.Controls.Add(this.tbData);
            this.UCTabControl1.Controls.Add(this.tbRaw);
            this.UCTabControl1.Controls.Add(this.tbMapTab);
            this.UCTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.UCTabControl1.HeadBackgroundColor = System.Drawing.SystemColors.Control;
            this.UCTabControl1.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this.UCTabControl1.HotTrack = true;
            this.UCTabControl1.Location = new System.Drawing.Point(0, 0);
            this.UCTabControl1.MinimumSize = new System.Drawing.Size(50, 50);
            this.UCTabControl1.Name = "UCTabControl1";
            this.UCTabControl1.SelectedIndex = 0;
            this.UCTabControl1.Size = new System.Drawing.Size(515, 219);
            this.UCTabControl1.TabIndex = 0;
            // 
            // tbInsightTab
            // 
            this.tbInsightTab.Controls.Add(this.tbInsights);
            this.tbInsightTab.Location = new System.Drawing.Point(4, 26);
            this.tbInsightTab.Name = "tbInsightTab";
            this.tbInsightTab.Padding = new System.Windows.Forms.Padding(3);
            this.tbInsightTab.Size = new System.Drawing.Size(507, 189);
            this.tbInsightTab.TabIndex = 3;
            this.tbInsightTab.Text = "Insights";
            this.tbInsightTab.UseVisualStyleBackColor = true;
            // 
            // tbInsights
            // 
            this.tbInsights.AddDateInfo = false;
            this.tbInsights.AddTimeInfo = false;
            this.tbInsights.AllowClean = false;
            this.tbInsights.AllowLock = false;
            this.tbInsights.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbInsights.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.tbInsights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbInsights.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbInsights.ListboxName = "Netbox";
            this.tbInsights.Location = new System.Drawing.Point(3, 3);
            this.tbInsights.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInsights.MaxRows = 0;
            this.tbInsights.Name = "tbInsights";
            this.tbInsights.SaveOnLog = NORDABEX.Logger.LogWriter.Level.OFF;
            this.tbInsights.Size = new System.Drawing.Size(501, 183);
            this.tbInsights.TabIndex = 1;
            // 
            // sslDeployStatus
            // 
            this.sslDeployStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblState});
            this.sslDeployStatus.Location = new System.Drawing.Point(0, 219);
            this.sslDeployStatus.Name = "sslDeployStatus";
            this.sslDeployStatus.Size = new System.Drawing.Size(515, 24);
            this.sslDeployStatus.TabIndex = 2;
            this.sslDeployStatus.Text = "sslDeployStatus";
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Silver;
            this.lblState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblState.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(38, 19);
            this.lblState.Text = "Ready";
            // 
            // tbData
            // 
            this.tbData.Controls.Add(this.tableLayoutPanel1);
            this.tbData.Location = new System.Drawing.Point(4, 26);
            this.tbData.Name = "tbData";
            this.tbData.Padding = new System.Windows.Forms.Padding(3);
            this.tbData.Size = new System.Drawing.Size(507, 213);
            this.tbData.TabIndex = 0;
            this.tbData.Text = "Voacap";
            this.tbData.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblBandLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbBand, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.UCTabControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNobandData, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBand, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbVoacap, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(501, 207);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblBandLabel
            // 
            this.lblBandLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBandLabel.AutoSize = true;
            this.lblBandLabel.Location = new System.Drawing.Point(3, 7);
            this.lblBandLabel.Name = "lblBandLabel";
            this.lblBandLabel.Size = new System.Drawing.Size(72, 14);
            this.lblBandLabel.TabIndex = 0;
            this.lblBandLabel.Text = "Select Band:";
            // 
            // cbBand
            // 
            this.cbBand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBand.FormattingEnabled = true;
            this.cbBand.Items.AddRange(new object[] {
            "80M",
            "60M",
            "40M",
            "30M",
            "20M",
            "17M",
            "15M",
            "12M",
            "10M",
            "6M"});
            this.cbBand.Location = new System.Drawing.Point(81, 3);
            this.cbBand.Name = "cbBand";
            this.cbBand.Size = new System.Drawing.Size(88, 22);
            this.cbBand.TabIndex = 1;
            // 
            // UCTabControl2
            // 
            this.UCTabControl2.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tableLayoutPanel1.SetColumnSpan(this.UCTabControl2, 5);
            this.UCTabControl2.Controls.Add(this.tpVoacapTab);
            this.UCTabControl2.Controls.Add(this.tpPercentTab);
            this.UCTabControl2.Controls.Add(this.tpDbwTab);
            this.UCTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCTabControl2.HotTrack = true;
            this.UCTabControl2.Location = new System.Drawing.Point(3, 31);
            this.UCTabControl2.MinimumSize = new System.Drawing.Size(80, 80);
            this.UCTabControl2.Name = "UCTabControl2";
            this.UCTabControl2.SelectedIndex = 0;
            this.UCTabControl2.Size = new System.Drawing.Size(495, 173);
            this.UCTabControl2.TabIndex = 2;
            // 
            // tpVoacapTab
            // 
            this.tpVoacapTab.Controls.Add(this.chrVoacap);
            this.tpVoacapTab.Location = new System.Drawing.Point(4, 26);
            this.tpVoacapTab.Name = "tpVoacapTab";
            this.tpVoacapTab.Padding = new System.Windows.Forms.Padding(3);
            this.tpVoacapTab.Size = new System.Drawing.Size(487, 143);
            this.tpVoacapTab.TabIndex = 0;
            this.tpVoacapTab.Text = "Voacap";
            this.tpVoacapTab.UseVisualStyleBackColor = true;
            // 
            // chrVoacap
            // 
            chartArea23.AxisX.Interval = 1D;
            chartArea23.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea23.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea23.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea23.AxisY.Title = "SNR";
            chartArea23.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea23.Name = "ChartArea1";
            this.chrVoacap.ChartAreas.Add(chartArea23);
            this.chrVoacap.Dock = System.Windows.Forms.DockStyle.Fill;
            legend6.Name = "Legend1";
            this.chrVoacap.Legends.Add(legend6);
            this.chrVoacap.Location = new System.Drawing.Point(3, 3);
            this.chrVoacap.Name = "chrVoacap";
            series22.ChartArea = "ChartArea1";
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineRange;
            series22.LabelToolTip = "MDev";
            series22.Legend = "Legend1";
            series22.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series22.Name = "MDev";
            series22.ShadowOffset = 3;
            series22.ToolTip = "SNR: #VALY\\nMDEV low: #VALY2\\nMDEV high: #VALY1\\nat #VALX{hh\\:mm}\\n UTC";
            series22.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series22.YValuesPerPoint = 2;
            series25.BorderWidth = 3;
            series25.ChartArea = "ChartArea1";
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series25.IsValueShownAsLabel = true;
            series25.Legend = "Legend1";
            series25.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series25.Name = "DFltSNR";
            series25.ToolTip = "SNR at 90% Reliability: #VALY with #VALX{hh\\:mm}\\n UTC";
            series25.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series26.BorderWidth = 3;
            series26.ChartArea = "ChartArea1";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series26.IsValueShownAsLabel = true;
            series26.Legend = "Legend1";
            series26.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series26.Name = "Pred. SNR";
            series26.ShadowOffset = 1;
            series26.ToolTip = "SNR: #VALY\\nat #VALX{hh\\:mm}\\n UTC";
            series26.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chrVoacap.Series.Add(series22);
            this.chrVoacap.Series.Add(series25);
            this.chrVoacap.Series.Add(series26);
            this.chrVoacap.Size = new System.Drawing.Size(481, 137);
            this.chrVoacap.TabIndex = 2;
            this.chrVoacap.Text = "chartResults";
            title22.Name = "Title1";
            this.chrVoacap.Titles.Add(title22);
            // 
            // tpPercentTab
            // 
            this.tpPercentTab.Controls.Add(this.chrPercent);
            this.tpPercentTab.Location = new System.Drawing.Point(4, 26);
            this.tpPercentTab.Name = "tpPercentTab";
            this.tpPercentTab.Padding = new System.Windows.Forms.Padding(3);
            this.tpPercentTab.Size = new System.Drawing.Size(172, 50);
            this.tpPercentTab.TabIndex = 1;
            this.tpPercentTab.Text = "Percent";
            this.tpPercentTab.UseVisualStyleBackColor = true;
            // 
            // chrPercent
            // 
            chartArea24.AxisX.Interval = 1D;
            chartArea24.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea24.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea24.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea24.AxisY.Maximum = 100D;
            chartArea24.AxisY.Minimum = 0D;
            chartArea24.AxisY.Title = "%";
            chartArea24.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea24.AxisY2.Title = "%";
            chartArea24.Name = "ChartArea1";
            this.chrPercent.ChartAreas.Add(chartArea24);
            this.chrPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            legend7.Name = "Legend1";
            this.chrPercent.Legends.Add(legend7);
            this.chrPercent.Location = new System.Drawing.Point(3, 3);
            this.chrPercent.Name = "chrPercent";
            this.chrPercent.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series28.ChartArea = "ChartArea1";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            series28.Legend = "Legend1";
            series28.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series28.Name = "Reliability";
            series28.ShadowOffset = 1;
            series28.ToolTip = "Reliability: #VALY%\\nMDUF Low with #VALX{hh\\:mm}\\n UTC";
            series28.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chrPercent.Series.Add(series28);
            this.chrPercent.Size = new System.Drawing.Size(166, 44);
            this.chrPercent.TabIndex = 3;
            this.chrPercent.Text = "chartResults";
            title23.Name = "Title1";
            this.chrPercent.Titles.Add(title23);
            // 
            // tpDbwTab
            // 
            this.tpDbwTab.Controls.Add(this.chrDbw);
            this.tpDbwTab.Location = new System.Drawing.Point(4, 26);
            this.tpDbwTab.Name = "tpDbwTab";
            this.tpDbwTab.Size = new System.Drawing.Size(172, 50);
            this.tpDbwTab.TabIndex = 2;
            this.tpDbwTab.Text = "Median dBw";
            this.tpDbwTab.UseVisualStyleBackColor = true;
            // 
            // chrDbw
            // 
            chartArea25.AxisX.Interval = 1D;
            chartArea25.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea25.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea25.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea25.AxisY.Title = "dBw";
            chartArea25.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea25.Name = "ChartArea1";
            this.chrDbw.ChartAreas.Add(chartArea25);
            this.chrDbw.Dock = System.Windows.Forms.DockStyle.Fill;
            legend8.Name = "Legend1";
            this.chrDbw.Legends.Add(legend8);
            this.chrDbw.Location = new System.Drawing.Point(0, 0);
            this.chrDbw.Name = "chrDbw";
            series29.BorderWidth = 3;
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series29.IsValueShownAsLabel = true;
            series29.Legend = "Legend1";
            series29.MarkerSize = 8;
            series29.Name = "Median dBw";
            series29.ShadowOffset = 1;
            series29.ToolTip = "SDbw: #VALY\\nat #VALX{hh\\:mm}\\n UTC";
            series29.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chrDbw.Series.Add(series29);
            this.chrDbw.Size = new System.Drawing.Size(172, 50);
            this.chrDbw.TabIndex = 3;
            this.chrDbw.Text = "chart1";
            title24.Name = "Title1";
            this.chrDbw.Titles.Add(title24);
            // 
            // lblNobandData
            // 
            this.lblNobandData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNobandData.AutoSize = true;
            this.lblNobandData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblNobandData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNobandData.ForeColor = System.Drawing.Color.White;
            this.lblNobandData.Location = new System.Drawing.Point(175, 7);
            this.lblNobandData.Name = "lblNobandData";
            this.lblNobandData.Size = new System.Drawing.Size(135, 14);
            this.lblNobandData.TabIndex = 3;
            this.lblNobandData.Text = "No Data or Invalid Band";
            // 
            // lblBand
            // 
            this.lblBand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBand.AutoSize = true;
            this.lblBand.Location = new System.Drawing.Point(446, 7);
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new System.Drawing.Size(40, 14);
            this.lblBand.TabIndex = 4;
            this.lblBand.Text = "Band Data";
            this.lblBand.Visible = false;
            // 
            // lbVoacap
            // 
            this.lbVoacap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbVoacap.AutoSize = true;
            this.lbVoacap.BackColor = System.Drawing.Color.Red;
            this.lbVoacap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVoacap.ForeColor = System.Drawing.Color.White;
            this.lbVoacap.Location = new System.Drawing.Point(316, 7);
            this.lbVoacap.Name = "lbVoacap";
            this.lbVoacap.Size = new System.Drawing.Size(124, 14);
            this.lbVoacap.TabIndex = 5;
            this.lbVoacap.Text = "Running Calculations";
            this.lbVoacap.Visible = false;
            // 
            // tbRaw
            // 
            this.tbRaw.Controls.Add(this.tbRawListTab);
            this.tbRaw.Location = new System.Drawing.Point(4, 26);
            this.tbRaw.Name = "tbRaw";
            this.tbRaw.Padding = new System.Windows.Forms.Padding(3);
            this.tbRaw.Size = new System.Drawing.Size(507, 213);
            this.tbRaw.TabIndex = 1;
            this.tbRaw.Text = "Voacap (raw)";
            this.tbRaw.UseVisualStyleBackColor = true;
            // 
            // tbRawListTab
            // 
            this.tbRawListTab.AddDateInfo = false;
            this.tbRawListTab.AddTimeInfo = false;
            this.tbRawListTab.AllowClean = false;
            this.tbRawListTab.AllowLock = false;
            this.tbRawListTab.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbRawListTab.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.tbRawListTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRawListTab.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbRawListTab.ListboxName = "Netbox";
            this.tbRawListTab.Location = new System.Drawing.Point(3, 3);
            this.tbRawListTab.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbRawListTab.MaxRows = 0;
            this.tbRawListTab.Name = "tbRawListTab";
            this.tbRawListTab.SaveOnLog = NORDABEX.Logger.LogWriter.Level.OFF;
            this.tbRawListTab.Size = new System.Drawing.Size(501, 207);
            this.tbRawListTab.TabIndex = 0;
            // 
            // tbMapTab
            // 
            this.tbMapTab.Controls.Add(this.ucVoacapMap1);
            this.tbMapTab.Location = new System.Drawing.Point(4, 26);
            this.tbMapTab.Name = "tbMapTab";
            this.tbMapTab.Padding = new System.Windows.Forms.Padding(3);
            this.tbMapTab.Size = new System.Drawing.Size(507, 213);
            this.tbMapTab.TabIndex = 2;
            this.tbMapTab.Text = "Map";
            this.tbMapTab.UseVisualStyleBackColor = true;
            // 
            // ucVoacapMap1
            // 
            this.ucVoacapMap1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVoacapMap1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucVoacapMap1.Location = new System.Drawing.Point(3, 3);
            this.ucVoacapMap1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVoacapMap1.Name = "ucVoacapMap1";
            this.ucVoacapMap1.Size = new System.Drawing.Size(501, 207);
            this.ucVoacapMap1.TabIndex = 0;
            // 
            // UCVoacap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UCTabControl1);
            this.Controls.Add(this.sslDeployStatus);
            this.Name = "UCVoacap";
            this.Size = new System.Drawing.Size(515, 243);
            this.Load += new System.EventHandler(this.UCVoacap_Load);
            this.UCTabControl1.ResumeLayout(false);
            this.tbInsightTab.ResumeLayout(false);
            this.sslDeployStatus.ResumeLayout(false);
            this.sslDeployStatus.PerformLayout();
            this.tbData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.UCTabControl2.ResumeLayout(false);
            this.tpVoacapTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrVoacap)).EndInit();
            this.tpPercentTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrPercent)).EndInit();
            this.tpDbwTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrDbw)).EndInit();
            this.tbRaw.ResumeLayout(false);
            this.tbMapTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NORDABEX.Controls.UCTabControl UCTabControl1;
        private System.Windows.Forms.TabPage tbData;
        private System.Windows.Forms.TabPage tbRaw;
        private NORDABEX.Controls.UCAdvancedListbox tbRawListTab;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblBandLabel;
        /// <summary>
        /// Lists bands 80M to 6M; the constructor, not the designer, attaches its
        /// SelectedIndexChanged handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cbBand;
        private System.Windows.Forms.Label lblNobandData;
        private System.Windows.Forms.Label lblBand;
        private System.Windows.Forms.TabPage tbMapTab;
        private NORDABEX.VOACAP.UCVoacapMap ucVoacapMap1;
        private System.Windows.Forms.Label lbVoacap;
        private System.Windows.Forms.TabPage tbInsightTab;
        private System.Windows.Forms.TabControl UCTabControl2;
        private System.Windows.Forms.TabPage tpVoacapTab;
        private System.Windows.Forms.DataVisualization.Charting.Chart chrVoacap;
        private System.Windows.Forms.TabPage tpPercentTab;
        private System.Windows.Forms.DataVisualization.Charting.Chart chrPercent;
        private System.Windows.Forms.TabPage tpDbwTab;
        private System.Windows.Forms.DataVisualization.Charting.Chart chrDbw;
        private NORDABEX.Controls.UCAdvancedListbox tbInsights;
        private System.Windows.Forms.StatusStrip sslDeployStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblState;

        #endregion
    }
}
