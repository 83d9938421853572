/*
 * Shows VOACAP propagation predictions for one band as three hourly charts (SNR with SNRxx and an
 * upper/lower SNR range, reliability, and signal in dBW), with the raw prediction text on a second
 * tab. The constructor subscribes to static ProgramStorage events. A refresh event delivers
 * VoacapParameters; they are cloned into mVoacapParameters only when their source matches the
 * Source combo, then drawn by RefreshInterface. A clear event wipes everything through
 * Clear(true), and changing the band combo redraws from the stored copy. Redraws run on the UI
 * thread, are serialized by a semaphore shared by every instance, and the subscriptions are
 * dropped when the window handle is destroyed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.BE.VOACAP;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.VOACAP
{
    public partial class UCVoacapRepeater : NORDABEXControlBase
    {
        /// <summary>
        /// The UCVoacapRepeater constructor.
        /// </summary>
        public UCVoacapRepeater()
        {
            // Must run first: every statement below reads the combos, charts and labels that
            // InitializeComponent creates.
            InitializeComponent();

            // Any failure in this setup is only logged, so the control can still be created with
            // partly configured charts.
            try
            {
                // Add refresh event to load predictions information.
                ProgramStorage.RefreshVoacapEvent += RefreshVoacapEvent;

                // Add clear event to delete any predictions.
                ProgramStorage.ClearVoacapEvent += ClearVoacapEvent;
                // These handlers are attached to static events, which keep a reference to this
                // control until OnHandleDestroyed detaches them.
                ProgramStorage.UserInitEvent += UserInitEvent;

                // The default band is selected before the change handler is attached, so this
                // initial selection does not start a redraw while no parameters exist yet.
                cboBand.SelectedIndex = cboBand.FindStringExact(Resources.STR_FREQ_14074);
                cboBand.SelectedIndexChanged += cboBand_OnSelectedIndexChanged;

                // Without the axis margin and the forced zero origin, the X axis fits the 0 to 24
                // hour points that RefreshInterface plots.
                chtFreq.ChartAreas[0].AxisX.IsMarginVisible = false;
                chtFreq.ChartAreas[0].AxisX.IsStartedFromZero = false;
                chtFreq.Series[Resources.STR_FREQ_MUF_SERIE].YAxisType = AxisType.Primary;
                chtFreq.Series[Resources.STR_FREQ_LUF_SERIE].YAxisType = AxisType.Primary;
                chtFreq.Series[Resources.STR_FREQ_SERIE].YAxisType = AxisType.Primary;
                ExtensionMethods.SetDoubleBuffer(chtFreq, true);

                chtFot.ChartAreas[0].AxisX.IsMarginVisible = false;
                chtFot.ChartAreas[0].AxisX.IsStartedFromZero = false;
                // Reliability is a percentage, so the Y axis is capped at 100 to match the
                // designer's 0 to 100 range.
                chtFot.ChartAreas[0].AxisY.Maximum = 100;
                chtFot.Series[Resources.STR_FOT_SERIE].YAxisType = AxisType.Primary;
                ExtensionMethods.SetDoubleBuffer(chtFot, true);

                chtSDBW.ChartAreas[0].AxisX.IsMarginVisible = false;
                chtSDBW.ChartAreas[0].AxisX.IsStartedFromZero = false;
                chtSDBW.Series[Resources.STR_SDBW_SERIE].YAxisType = AxisType.Primary;
                ExtensionMethods.SetDoubleBuffer(chtSDBW, true);

                // The red warning shows when calculations are disabled in the running
                // configuration; UserInitEvent re-evaluates it later.
                lblVoacapWarning.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;

                // The source list comes from the VoacapSourceEnum values, and the first entry is
                // selected. RefreshVoacapEvent compares against the selected text, so this choice
                // decides which refresh events are accepted.
                cboSource.Items.AddRange(FwHam.EnumerationToArray(typeof(VoacapSourceEnum), false));
                cboSource.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(ex,
                    LogWriter.LogTarget.LogFile,
                    "Error initializing the repeater prediction control.",
                    Resources.STR_APL_NAME,
                    65);
            }
            finally
            {
                // Shows each tab page, then shows the first page again, whether or not the setup
                // above threw.
                foreach (TabPage page in tabMain.TabPages)
                {
                    page.Show();
                }
                tabMain.TabPages[0].Show();
            }
        }

        #region * Properties *

        /// <summary>
        /// Backing field of VoacapSource. Note that the source filter in RefreshVoacapEvent reads
        /// cboSource.Text rather than this value.
        /// </summary>
        private VoacapSourceEnum mSourceVoacap = new VoacapSourceEnum();

        /// <summary>
        /// Holds the last accepted prediction set, which every redraw reads. Clear(true) sets it to
        /// null, after which band changes and RefreshInterface do nothing until a new matching
        /// refresh arrives.
        /// </summary>
        private VoacapParameters mVoacapParameters = new VoacapParameters();

        /// <summary>
        /// Source for checking VOACAP.
        /// </summary>
        public VoacapSourceEnum VoacapSource
        {
            get { return mSourceVoacap; }
            set { mSourceVoacap = value; }
        }

        #endregion * Properties *

        #region * Services *

        /// <summary>
        /// UserControl loader event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Loader_Load(
            Object sender,
            EventArgs e)
        {
        }

        #endregion * Services *

        #region * Csla Events *

        /// <summary>
        /// Passing true also drops the stored parameters and resets the warning labels, unlike the
        /// partial clear used during a redraw.
        /// </summary>
        private void ClearVoacapEvent()
        {
            this.Clear(true);
        }

        /// <summary>
        /// Handles the event of refreshing VOACAP.
        /// </summary>
        /// <param name="voacapData"></param>
        private void RefreshVoacapEvent(
            VoacapParameters voacapData)
        {
            // An exception here, for example from cloning or drawing, is logged and the previous
            // plots stay as they were.
            try
            {
                // Only predictions whose source name equals the selected Source text are taken;
                // events for other sources are ignored silently.
                if (voacapData.VoacapSource.ToString() == this.cboSource.Text)
                {
                    // Stores a clone rather than the passed instance, so later band changes redraw
                    // from this control's own copy.
                    mVoacapParameters = (VoacapParameters)voacapData.Clone();
                    // Called with no frequency, so the redraw uses the band currently selected in
                    // cboBand.
                    this.RefreshInterface();
                }
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(
                    ex,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_UC_VOACAP_EVENT,
                    Resources.STR_APL_NAME,
                    112);
            }
        }

        /// <summary>
        /// Handles the event of program initialization.
        /// </summary>
        /// <param name="bDesign"></param>
        private void UserInitEvent(bool bDesign)
        {
            try
            {
                // Re-reads the configuration flag when the program initializes, because it may
                // have changed since the constructor ran.
                lblVoacapWarning.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(ex,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_UC_VOACAP_EVENT2,
                    Resources.STR_APL_NAME,
                    128);
            }
        }

        #endregion * Csla Events *

        #region * Overrided Methods *

        /// <summary>
        /// Called when window is destroyed.
        /// </summary>
        /// <param name="e"></param>
        override protected void OnHandleDestroyed(
            EventArgs e)
        {
            try
            {
                // Detaching here stops any late band change from calling RefreshInterface on a
                // control whose handle is gone.
                cboBand.SelectedIndexChanged -= cboBand_OnSelectedIndexChanged;

                // Remove subscription to events.
                ProgramStorage.UserInitEvent -= UserInitEvent;
                // Without these removals, the static events would keep the destroyed control alive
                // and keep calling into it.
                ProgramStorage.RefreshVoacapEvent -= RefreshVoacapEvent;
                ProgramStorage.ClearVoacapEvent -= ClearVoacapEvent;
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(ex,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_VOACAP_REPEATER_MEMORY,
                    Resources.STR_APL_NAME,
                    147);
            }

            // The base call is outside the try, so it runs even if unsubscribing throws.
            base.OnHandleDestroyed(e);
        }

        #endregion * Overrided Methods *

        #region * ObjectPortal Events *

        /// <summary>
        /// Handler event of selecting a new band.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboBand_OnSelectedIndexChanged(
            Object sender,
            EventArgs e)
        {
            try
            {
                // Stops redrawing after Clear(true) has nulled the parameters. RefreshInterface
                // itself also returns early on null or invalid calculations.
                if (mVoacapParameters != null)
                {
                    // An empty argument makes RefreshInterface take the frequency from the combo's
                    // current text.
                    this.RefreshInterface(string.Empty);
                }
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(ex,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_BAND_SELEC_HANDLER,
                    Resources.STR_APL_NAME,
                    168);
            }
        }

        #endregion * ObjectPortal Events *

        #region * Class Methods *

        /// <summary>
        /// Static, so one redraw at a time runs across all instances of this control, with a count
        /// of 1 acting as a lock.
        /// </summary>
        private static SemaphoreSlim mSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Refresh the UserControl.
        /// </summary>
        public async void RefreshInterface(
            string freq = "")
        {
            // Calls from other threads are posted to the UI thread, and this call returns without
            // waiting. If the handle is not created yet, the method continues on the calling
            // thread.
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                this.BeginInvoke(new System.Action(() => RefreshInterface(freq)));
                return;
            }

            // Nothing is cleared or drawn for missing or invalid calculations, so the previous
            // plots remain on screen.
            if ((mVoacapParameters == null) || !mVoacapParameters.Calculations.Valid)
            {
                return;
            }

            // Awaited before the try, so the finally block releases the semaphore only after it
            // has actually been acquired.
            await mSemaphore.WaitAsync();
            try
            {
                LogWriter.Write(Resources.STR_MSG_STARTING_REFRESH,
                    LogWriter.Level.Debug,
                    true,
                    string.Empty,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_UC_REFRESH,
                    Resources.STR_APL_NAME,
                    191);

                // Delete all plot information.
                Clear(false);

                // Add raw data.
                await utbVoacapData.AddTextAsync(mVoacapParameters.Calculations.RawData, CancellationToken.None);

                // Set later from the band text; a zero result is treated as no frequency data.
                double freqN = 0.0f;
                string freqToChange;
                // Example: a band change passes an empty string and the combo text is used; an
                // explicit caller value such as the 14074 band string is used as given.
                if (string.IsNullOrEmpty(freq))
                {
                    freqToChange = cboBand.Text;
                }
                else
                {
                    freqToChange = freq;
                }

                // Get frequency.
                freqN = FwHam.GetFrequencyFromBand(freqToChange);

                // Keeps the combo in step with the frequency being drawn. The handler is detached
                // first; otherwise setting SelectedIndex would start a second RefreshInterface
                // that waits on the held semaphore and redraws again afterwards.
                if (!string.IsNullOrEmpty(freqToChange))
                {
                    // Make change of index.
                    cboBand.SelectedIndexChanged -= cboBand_OnSelectedIndexChanged;
                    var index = cboBand.FindStringExact(freqToChange);
                    // FindStringExact returns -1 for text that is not in the list, and then the
                    // selection is left unchanged.
                    if ((index >= 0) && (index != cboBand.SelectedIndex))
                    {
                        cboBand.SelectedIndex = index;
                    }
                    cboBand.SelectedIndexChanged += cboBand_OnSelectedIndexChanged;
                }

                // With no frequency, only the warning is updated and the charts stay empty after
                // the clear above.
                if (freqN == 0.0F)
                {
                    lblFreqWarning.Visible = true;
                    lblPathWarning.Visible = false;
                }
                else
                {
                    lblFreqWarning.Visible = false;
                    // The path label shows the circuit text of the current calculations.
                    lblPathWarning.Text = mVoacapParameters.Calculations.Circuit;
                    lblPathWarning.Visible = true;

                    // These hold the hour-1 values so they can be repeated at x=24. They start at
                    // 0, so if no hour-1 row exists, the x=24 extra points are 0.
                    double snr = 0;
                    double snrxx = 0;
                    double rel = 0;
                    double sdbw = 0;

                    // Laying down data.
                    chtFreq.Series.SuspendUpdates();
                    // Updates are suspended while many points are added; the finally block resumes
                    // them.
                    chtFot.Series.SuspendUpdates();
                    chtSDBW.Series.SuspendUpdates();
                    chtFreq.Annotations.SuspendUpdates();
                    chtFot.Annotations.SuspendUpdates();
                    chtSDBW.Annotations.SuspendUpdates();

                    // Selects rows for exactly the chosen frequency, ordered by hour, so points
                    // are added left to right. An exact double comparison means a row must carry
                    // the same value GetFrequencyFromBand returned.
                    var q = from p in mVoacapParameters.Calculations.Items
                            where p.Freq == freqN
                            orderby p.Hour
                            select p;

                    foreach (var prediction in q)
                    {
                        // Only rows flagged "Y" are plotted; all other rows for the frequency are
                        // skipped.
                        if (prediction.IsMuf == "Y")
                        {
                            // Drawing frequencies.
                            if (prediction.Hour == 1)
                            {
                                //--- SNR ---
                                chtFreq.Series[Resources.STR_FREQ_MUF_SERIE].Points.AddXY(
                                    0, prediction.Snr.HasValue ? Math.Round((double)prediction.Snr, 2, MidpointRounding.AwayFromZero) : 0.0f);
                                // A missing value is charted as 0 at x=0 but kept as -9999 for the
                                // extra point added at hour 24.
                                snr = prediction.Snr.HasValue ? Math.Round((double)prediction.Snr, 2, MidpointRounding.AwayFromZero) : -9999.0f;
                                //--- SNRxx ---
                                chtFreq.Series[Resources.STR_FREQ_LUF_SERIE].Points.AddXY(
                                    0, prediction.Snrxx.HasValue ? Math.Round((double)prediction.Snrxx, 2, MidpointRounding.AwayFromZero) : 0.0f);
                                snrxx = prediction.Snrxx.HasValue ? Math.Round((double)prediction.Snrxx, 2, MidpointRounding.AwayFromZero) : -9999.0f;

                                //--- FOT -
                                chtFot.Series[Resources.STR_FOT_SERIE].Points.AddXY(
                                    0, prediction.Rel.HasValue ? Math.Round((double)prediction.Rel, 2, MidpointRounding.AwayFromZero) : 0.0f);
                                // This stored copy uses Math.Round without
                                // MidpointRounding.AwayFromZero, which defaults to rounding
                                // midpoints to even.
                                rel = prediction.Rel.HasValue ? Math.Round((double)prediction.Rel, 2) : -9999.0f;

                                //--- SDBW ---
                                chtSDBW.Series[Resources.STR_SDBW_SERIE].Points.AddXY(
                                    0, prediction.SDbw.HasValue ? Math.Round((double)prediction.SDbw, 2, MidpointRounding.AwayFromZero) : 0.0f);
                                sdbw = prediction.SDbw.HasValue ? Math.Round((double)prediction.SDbw, 2, MidpointRounding.AwayFromZero) : -9999.0f;
                            }

                            //--- SNR ---
                            chtFreq.Series[Resources.STR_FREQ_MUF_SERIE].Points.AddXY(
                                (double)prediction.Hour, prediction.Snr.HasValue ? Math.Round((double)prediction.Snr, 2, MidpointRounding.AwayFromZero) : 0.0f);
                            // The range series takes two Y values per point, upper then lower. It
                            // gets one point per row, with no extra points at x=0 or x=24.
                            chtFreq.Series[Resources.STR_FREQ_SERIE].Points.Add(
                                new double[] {
                                    prediction.SnrUp.HasValue ? Math.Round((double)prediction.SnrUp, 2, MidpointRounding.AwayFromZero) : 0.0f,
                                    prediction.SnrLw.HasValue ? Math.Round((double)prediction.SnrLw, 2, MidpointRounding.AwayFromZero) : 0.0f
                                });

                            //--- SNRxx ---
                            chtFreq.Series[Resources.STR_FREQ_LUF_SERIE].Points.AddXY(
                                (double)prediction.Hour, prediction.Snrxx.HasValue? Math.Round((double)prediction.Snrxx, 2, MidpointRounding.AwayFromZero):0.0f);
                            // Rel (FOT).
                            chtFot.Series[Resources.STR_FOT_SERIE].Points.AddXY(
                                (double)prediction.Hour, prediction.Rel.HasValue ? Math.Round((double)prediction.Rel, 2, MidpointRounding.AwayFromZero) : 0.0f);
                            // Sdbw.
                            chtSDBW.Series[Resources.STR_SDBW_SERIE].Points.AddXY(
                                (double)prediction.Hour, prediction.SDbw.HasValue ? Math.Round((double)prediction.SDbw, 2, MidpointRounding.AwayFromZero) : 0.0f);

                            // After the hour-24 value, the saved hour-1 values are added again at
                            // x=24. Example: rows for hours 1..24 give 26 points per line series,
                            // with x=0 and the second x=24 point both repeating hour 1.
                            if (prediction.Hour == 24)
                            {
                                // SNR-SNRxx.
                                chtFreq.Series[Resources.STR_FREQ_MUF_SERIE].Points.AddXY((double)prediction.Hour, snr);
                                chtFreq.Series[Resources.STR_FREQ_LUF_SERIE].Points.AddXY((double)prediction.Hour, snrxx);
                                // Rel (FOT).
                                chtFot.Series[Resources.STR_FOT_SERIE].Points.AddXY((double)prediction.Hour, rel);
                                // Sdbw.
                                chtSDBW.Series[Resources.STR_SDBW_SERIE].Points.AddXY((double)prediction.Hour, sdbw);
                            }
                        }
                    }

                    // Current UTC time as fractional hours for the marker line; for example, 14:30
                    // UTC gives 14 + 30/60 = 14.5.
                    var now = (DateTime.UtcNow.Hour) + (DateTime.UtcNow.Minute / 60.0);

                    // Each chart gets its own movable red vertical line at the current time,
                    // clipped to its chart area. Clear removes these lines, so every redraw adds
                    // fresh ones.
                    var lorentzFreq = new VerticalLineAnnotation()
                    {
                        AxisX = chtFreq.ChartAreas[0].AxisX,
                        AllowMoving = true,
                        IsInfinitive = true,
                        ClipToChartArea = chtFreq.ChartAreas[0].Name,
                        Name = "Now",
                        LineColor = System.Drawing.Color.Red,
                        LineWidth = 2,
                        X = now
                    };

                    var lorentzFot = new VerticalLineAnnotation()
                    {
                        AxisX = chtFot.ChartAreas[0].AxisX,
                        AllowMoving = true,
                        IsInfinitive = true,
                        ClipToChartArea = chtFot.ChartAreas[0].Name,
                        Name = "Now",
                        LineColor = System.Drawing.Color.Red,
                        LineWidth = 2,
                        X = now
                    };

                    var lorentzSdbw = new VerticalLineAnnotation()
                    {
                        AxisX = chtSDBW.ChartAreas[0].AxisX,
                        AllowMoving = true,
                        IsInfinitive = true,
                        ClipToChartArea = chtSDBW.ChartAreas[0].Name,
                        Name = "Now",
                        LineColor = System.Drawing.Color.Red,
                        LineWidth = 2,
                        X = now
                    };

                    // Each chart receives exactly one annotation, because Clear(false) emptied the
                    // annotation collections at the start of this redraw.
                    chtFreq.Annotations.Add(lorentzFreq);
                    chtFot.Annotations.Add(lorentzFot);
                    chtSDBW.Annotations.Add(lorentzSdbw);
                }
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(ex,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_UC_REFRESH,
                    Resources.STR_APL_NAME,
                    284);
            }
            finally
            {
                // Resume runs on every path after the semaphore was taken, including the
                // no-frequency path and exceptions raised before the suspend calls.
                chtFreq.Series.ResumeUpdates();
                chtFot.Series.ResumeUpdates();
                chtSDBW.Series.ResumeUpdates();
                chtFreq.Annotations.ResumeUpdates();
                chtFot.Annotations.ResumeUpdates();
                chtSDBW.Annotations.ResumeUpdates();
                // Released before the closing log entry, so a waiting redraw can start at once.
                mSemaphore.Release();
                LogWriter.Write(Resources.STR_MSG_STOPPED_REFRESH,
                    LogWriter.Level.Debug,
                    true,
                    string.Empty,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_UC_REFRESH,
                    Resources.STR_APL_NAME,
                    296);
            }
        }

        /// <summary>
        /// Delete all information.
        /// </summary>
        public void Clear(
            bool bAll)
        {
            // Failures while clearing are logged and not rethrown, so RefreshInterface goes on to
            // draw over whatever was left.
            try
            {
                // A full clear also resets the labels to their no-data state and drops the stored
                // parameters. The partial clear used by RefreshInterface keeps them so the plots
                // can be rebuilt from them.
                if (bAll)
                {
                    lblFreqWarning.Visible = true;
                    lblPathWarning.Text = string.Empty;
                    lblPathWarning.Visible = false;
                    mVoacapParameters = null;
                }

                // The raw text, all chart points and the "Now" annotations are emptied in both
                // modes.
                utbVoacapData.Clear();

                chtFreq.Series[Resources.STR_FREQ_MUF_SERIE].Points.Clear();
                chtFreq.Series[Resources.STR_FREQ_LUF_SERIE].Points.Clear();
                chtFreq.Series[Resources.STR_FREQ_SERIE].Points.Clear();
                chtFot.Series[Resources.STR_FOT_SERIE].Points.Clear();
                chtSDBW.Series[Resources.STR_SDBW_SERIE].Points.Clear();
                chtFreq.Annotations.Clear();
                chtFot.Annotations.Clear();
                chtSDBW.Annotations.Clear();
            }
            catch (Exception ex)
            {
                // Write log.
                LogWriter.Write(ex,
                    LogWriter.LogTarget.LogFile,
                    Resources.STR_LOG_EX_UC_CLEAR,
                    Resources.STR_APL_NAME,
                    329);
            }
        }

        #endregion * Class Methods *

        #region * IDisposable Support *

        /// <summary>
        /// Dispose da control.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(
            bool disposing)
        {
            // Only the designer container is disposed here; the static event subscriptions are
            // removed earlier in OnHandleDestroyed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion * IDisposable Support *
    }
}
