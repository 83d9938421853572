/*
 * A user control that charts VOACAP predictions for a single band and source, with SNR,
 * reliability and signal level plotted against hour. ProgramStorage events push new parameters
 * (kept only if their source matches the selected one), clear the screen, or update the offline
 * label. Changing the band replots the stored parameters. Refresh hands drawing to UpdateScreen on
 * the control's thread, under a semaphore shared by every instance. UpdateScreen first calls
 * Clear(false), then adds one point per hour for the chosen frequency and a red line at the
 * current UTC hour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Threading.Tasks;

using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Framework;
using NORDABEX.Storage;
using NORDABEX.BE.VOACAP;

namespace NORDABEX.VOACAP
{
    public partial class UCVoacapRepeater : NORDABEXControlBase
    {
        /// <summary>
        /// Starts as an empty instance rather than null; Refresh still draws nothing until
        /// Calculations.Valid is true. Clear(true) sets it to null, which stops band changes from
        /// redrawing.
        /// </summary>
        private VoacapParameters mCurrentParameters = new VoacapParameters();

        /// <summary>
        /// Static, so every instance of the control shares it, and only one refresh runs at a time
        /// across all of them.
        /// </summary>
        private static SemaphoreSlim refreshSemaphore = new SemaphoreSlim(1, 1);
        private NORDABEX.Common.VoacapSourceEnum mVoacapSource;
        public NORDABEX.Common.VoacapSourceEnum VoacapSource { get => mVoacapSource; set => mVoacapSource = value; }

        public UCVoacapRepeater()
        {
            InitializeComponent();

            try
            {
                ProgramStorage.RefreshVoacapEvent += ProgramStorage_RefreshVoacapEvent;
                ProgramStorage.ClearVoacapEvent += ProgramStorage_ClearVoacapEvent;
                ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;

                // The band is set before the change handler is attached, so this first selection
                // does not trigger a refresh.
                cboVoacapBand.SelectedIndex = cboVoacapBand.FindStringExact("20m");
                cboVoacapBand.SelectedIndexChanged += cboVoacapBand_SelectedIndexChanged;

                chartVoacapFreq.ChartAreas[0].AxisX.IsMarginVisible = false;
                chartVoacapFreq.ChartAreas[0].AxisX.IsStartedFromZero = false;

                chartVoacapFreq.Series["snr"].YAxisType = AxisType.Primary;
                chartVoacapFreq.Series["snrxx"].YAxisType = AxisType.Primary;
                chartVoacapFreq.Series["range"].YAxisType = AxisType.Primary;

                chartVoacapRel.ChartAreas[0].AxisX.IsMarginVisible = false;
                chartVoacapRel.ChartAreas[0].AxisX.IsStartedFromZero = false;
                chartVoacapRel.ChartAreas[0].AxisY.Maximum = 100;

                chartVoacapRel.Series["rel"].YAxisType = AxisType.Primary;

                chartVoacapNoise.ChartAreas[0].AxisX.IsMarginVisible = false;
                chartVoacapNoise.ChartAreas[0].AxisX.IsStartedFromZero = false;

                chartVoacapNoise.Series["sdbw"].YAxisType = AxisType.Primary;

                // The offline label mirrors the running configuration;
                // ProgramStorage_UserInitEvent sets it again after the user is initialised.
                lblOffline.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;

                // Sources come from the enumeration names; the refresh handler compares these
                // names, as text, with the source of incoming parameters.
                cboVoacapSource.Items.AddRange(FwHam.EnumerationToArray(typeof(VoacapSourceEnum), false));
                cboVoacapSource.SelectedIndex = 0;
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Each tab page is shown in the finally block, so this runs even when setup above
                // throws and logs.
                foreach(TabPage x in tcCustom.TabPages) { x.Show(); }
                tcCustom.TabPages[0].Show();
            }
        }

        private void UCVoacapRepeater_Load(object sender, EventArgs e)
        {
        }

        private void ProgramStorage_ClearVoacapEvent()
        {
            Clear(true);
        }

        private void ProgramStorage_RefreshVoacapEvent(NORDABEX.BE.VOACAP.VoacapParameters pParameters)
        {
            try
            {
                // Parameters for any other source are ignored, e.g. a refresh for a second source
                // leaves the data for the selected one on screen.
                if (pParameters.VoacapSource.ToString() == cboVoacapSource.Text)
                {
                    // A clone is kept instead of the caller's object; band changes later replot
                    // from this stored value.
                    mCurrentParameters = (VoacapParameters)pParameters.Clone();
                    Refresh(string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ProgramStorage_UserInitEvent(bool pComplete)
        {
            try
            {
                lblOffline.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // De-register from receiving events
                cboVoacapBand.SelectedIndexChanged -= cboVoacapBand_SelectedIndexChanged;
                // Detaching from the ProgramStorage events stops them calling into this control
                // once its handle is gone.
                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
                ProgramStorage.RefreshVoacapEvent -= ProgramStorage_RefreshVoacapEvent;
                ProgramStorage.ClearVoacapEvent -= ProgramStorage_ClearVoacapEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            base.OnHandleDestroyed(e);
        }

        private void cboVoacapBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // After Clear(true) the parameters are null, and band changes do nothing until a
                // new refresh event arrives.
                if (mCurrentParameters != null) Refresh(string.Empty);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Callers pass an empty string, and UpdateScreen then falls back to the band combo text.
        /// </summary>
        private async void Refresh(string pBand = "")
        {
            if (mCurrentParameters == null || !mCurrentParameters.Calculations.Valid) return;

            // Waits asynchronously, so an overlapping refresh is queued behind the running one and
            // does not block the UI thread.
            await refreshSemaphore.WaitAsync();

            try
            {
                await Task.Run(() =>
                {
                    // Task.Run only hands off; the drawing itself goes through Invoke, so
                    // UpdateScreen touches the charts on the thread that owns the control.
                    this.InvokeIfRequired(x => Invoke(new EventHandler((sender, e) => UpdateScreen(pBand))));
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                refreshSemaphore.Release();
            }
        }

        private void UpdateScreen(string pBand)
        {
            try
            {
                chartVoacapFreq.Series.SuspendUpdates();
                chartVoacapRel.Series.SuspendUpdates();
                chartVoacapNoise.Series.SuspendUpdates();
                chartVoacapFreq.Annotations.SuspendUpdates();
                chartVoacapRel.Annotations.SuspendUpdates();
                chartVoacapNoise.Annotations.SuspendUpdates();

                // Clear(false) empties the charts, messages and annotations but keeps the
                // parameters and labels used below.
                Clear(false);

                advancedListboxVoacapMsg.AddText(mCurrentParameters.Calculations.RawData);

                string band = string.IsNullOrEmpty(pBand) ? cboVoacapBand.Text : pBand;
                // A zero frequency means the band text gave no usable frequency; the
                // not-synchronised label is shown and no points are plotted.
                double freq = FwHam.GetFrequencyFromBand(band);

                if (freq == 0)
                {
                    lblNotSync.Visible = true;
                    lblCircuit.Visible = false;
                    return;
                }

                lblNotSync.Visible = false;
                lblCircuit.Text = mCurrentParameters.Calculations.Circuit;
                lblCircuit.Visible = true;

                // Only predictions whose frequency equals the band frequency exactly are used, and
                // sorting by hour keeps the spline lines in time order.
                foreach (Prediction p in mCurrentParameters.Calculations.Items.Where(x => x.Freq == freq).OrderBy(x => x.Hour))
                {
                    // Rows where IsMuf is not "N" are skipped on every chart.
                    if (p.IsMuf == "N")
                    {
                        chartVoacapFreq.Series["snr"].Points.AddXY(p.Hour, p.Snr);
                        // Each range point holds two Y values, matching YValuesPerPoint = 2 on the
                        // series; the designer tooltip shows them as the second value, then the
                        // first.
                        chartVoacapFreq.Series["range"].Points.Add(new double[] { p.SnrUp, p.SnrLw });
                        chartVoacapFreq.Series["snrxx"].Points.AddXY(p.Hour, p.Snrxx);
                        // Reliability is scaled to percent for the 0–100 axis, e.g. 0.85 plots as
                        // 85.
                        chartVoacapRel.Series["rel"].Points.AddXY(p.Hour, p.Rel * 100d);
                        chartVoacapNoise.Series["sdbw"].Points.AddXY(p.Hour, p.SDbw);
                    }
                }

                // Mark the current UTC time on every chart
                foreach (Chart chart in new[] { chartVoacapFreq, chartVoacapRel, chartVoacapNoise })
                {
                    DateTime now = DateTime.UtcNow;

                    VerticalLineAnnotation line = new VerticalLineAnnotation();
                    line.AxisX = chart.ChartAreas[0].AxisX;
                    line.AllowMoving = true;
                    line.IsInfinitive = true;
                    line.ClipToChartArea = chart.ChartAreas[0].Name;
                    line.Name = "now";
                    line.LineColor = Color.Red;
                    line.LineWidth = 2;
                    // The fractional hour matches the hourly X axis, e.g. 14:30 UTC gives 14 +
                    // 30/60 = 14.5.
                    line.X = now.Hour + now.Minute / 60d;

                    chart.Annotations.Add(line);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Updates resume in the finally block, so the charts redraw even after the early
                // return or an exception.
                chartVoacapFreq.Series.ResumeUpdates();
                chartVoacapRel.Series.ResumeUpdates();
                chartVoacapNoise.Series.ResumeUpdates();
                chartVoacapFreq.Annotations.ResumeUpdates();
                chartVoacapRel.Annotations.ResumeUpdates();
                chartVoacapNoise.Annotations.ResumeUpdates();
            }
        }

        public void Clear(bool pClearScreen)
        {
            try
            {
                // A full clear also drops the parameters and shows the not-synchronised label; a
                // partial clear, used before replotting, leaves them.
                if (pClearScreen)
                {
                    lblNotSync.Visible = true;
                    lblCircuit.Text = string.Empty;
                    lblCircuit.Visible = false;
                    mCurrentParameters = null;
                }

                advancedListboxVoacapMsg.Clear();

                chartVoacapFreq.Series["range"].Points.Clear();
                chartVoacapFreq.Series["snrxx"].Points.Clear();
                chartVoacapFreq.Series["snr"].Points.Clear();

                chartVoacapRel.Series["rel"].Points.Clear();

                chartVoacapNoise.Series["sdbw"].Points.Clear();

                // Annotations are cleared too, so each replot adds only one "now" line per chart.
                chartVoacapFreq.Annotations.Clear();
                chartVoacapRel.Annotations.Clear();
                chartVoacapNoise.Annotations.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
