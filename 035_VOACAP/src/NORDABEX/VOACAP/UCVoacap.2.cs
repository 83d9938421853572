/*
 * A WinForms control that shows a propagation prediction for one receiver locator and transmit
 * power: three hour-by-hour charts (SNR with its upper/lower range, reliability in percent, and
 * signal level), a raw-data tab and a map tab. ShowVoacap checks whether the cached parameters
 * still match the request; if not, it runs VoacapManagement.CalculateVoacapAsync on a worker task,
 * keeps the result, hands a clone to ProgramStorage and redraws. Every redraw goes through
 * RefreshInterface, which takes a static one-slot semaphore that only DisplayData's finally block
 * releases, so redraws run one at a time. The combo's handler is detached whenever code sets the
 * band itself, so that setting it does not start a second redraw.
 */
using NORDABEX.BE.VOACAP;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.Controls;

namespace NORDABEX.VOACAP
{

    /// <summary>
    /// Chart, series and legend lookups elsewhere in the class use the names given in
    /// InitializeComponent, so those names must stay in step.
    /// </summary>
    public class UCVoacap : Controls.NORDABEXControlBase
    {
        #region "Constants"

        private const string ChartAreaName = "ChartArea1";
        private const string LegendName = "Legend1";
        private const string TitleName = "Title1";
        private const string ChartText = "chart1";
        private const string ChartFontName = "Tahoma";
        private const string TimeLineAnnotationName = "TimeLine";
        /// <summary>
        /// Compared as a string with Prediction.IsMuf; only rows whose flag equals this text are
        /// plotted.
        /// </summary>
        private const string NotMufFlag = "False";

        #endregion

        #region "Fields"

        /// <summary>
        /// Static, so one slot is shared by every instance of the control. RefreshInterface takes
        /// it and DisplayData releases it, so each wait must be followed by a DisplayData run.
        /// </summary>
        private static readonly SemaphoreSlim refreshLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Last calculation result. ShowVoacap sets it to null to force a new calculation, and a
        /// null or invalid value makes RefreshInterface do nothing.
        /// </summary>
        private VoacapParameters voacapParameters = new VoacapParameters();

        private IContainer components = null;
        private TabControl tabMain;
        private TabPage tabPrediction;
        private TabPage tabRawData;
        private UCAdvancedListbox lstRawData;
        private TableLayoutPanel tlpPrediction;
        private Label lblBand;
        private ComboBox cmbBand;
        private Chart chtVoACap;
        private TabControl tabCharts;
        private TabPage tabSnr;
        private TabPage tabCell;
        private Chart chtCell;
        private Label lblTitle;
        private Label lblCircuit;
        private TabPage tabSdbw;
        private Chart chtSDBW;
        private TabPage tabMap;
        private UCVoacapMap ucVoacapMap;
        private Label lblPropagation;

        #endregion

        #region "Constructor"
        public UCVoacap()
            : base()
        {
            InitializeComponent();

            try
            {
                //Prepare Charts

                //SNR Chart
                this.chtVoACap.ChartAreas[0].AxisX.IsMarginVisible = false;
                this.chtVoACap.ChartAreas[0].AxisX.IsStartedFromZero = false;
                this.chtVoACap.Series[SeriesName.SNRXX].YAxisType = AxisType.Primary;
                this.chtVoACap.Series[SeriesName.SNR_BAND].YAxisType = AxisType.Primary;
                this.chtVoACap.Series[SeriesName.SNR].YAxisType = AxisType.Primary;
                this.chtVoACap.DoubleBuffer();

                //CELL
                this.chtCell.ChartAreas[0].AxisX.IsMarginVisible = false;
                this.chtCell.ChartAreas[0].AxisX.IsStartedFromZero = false;
                // Reliability is plotted as Rel * 100, so this axis shows a percentage.
                this.chtCell.ChartAreas[0].AxisY.Maximum = 100;
                this.chtCell.Series[SeriesName.REL].YAxisType = AxisType.Primary;
                this.chtCell.DoubleBuffer();

                //SDBW
                this.chtSDBW.ChartAreas[0].AxisX.IsMarginVisible = false;
                this.chtSDBW.ChartAreas[0].AxisX.IsStartedFromZero = false;
                this.chtSDBW.Series[SeriesName.SDBW].YAxisType = AxisType.Primary;
                this.chtSDBW.DoubleBuffer();

                // Paired with the removals in OnHandleDestroyed, so the static storage event stops
                // calling this control once its handle is gone.
                ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
                this.cmbBand.SelectedIndexChanged += new EventHandler(CmbBand_SelectedIndexChanged);

                foreach (TabPage p in tabMain.TabPages)
                {
                    p.Show();
                }
                tabMain.TabPages[0].Show();
            }
            catch (Exception ex)
            {
                // A failure while preparing the charts is logged and the control is still created.
                LogWriter.Write(AppResources.CantCreateVoacapInterface, ex);
            }
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Source of the solar values (solar or manual) stamped on each new calculation.
        /// </summary>
        public VoacapSourceEnum VoacapSource { get; set; }

        #endregion

        #region "Events"

        #region "Form events"

        private void UCVoacap_Load(object sender, EventArgs e)
        {
            try
            {
                // Only when no band is selected yet, the 30 m entry is preselected with the
                // handler detached, so that this selection does not start a redraw of its own.
                if (cmbBand.SelectedIndex == -1)
                {
                    cmbBand.SelectedIndexChanged -= CmbBand_SelectedIndexChanged;
                    cmbBand.SelectedIndex = cmbBand.FindStringExact(AppResources._30M);
                    cmbBand.SelectedIndexChanged += CmbBand_SelectedIndexChanged;
                }
                lblPropagation.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            finally
            {
                // Runs even if the try block threw; the empty band makes DisplayData use the
                // combo's current text.
                RefreshInterface(string.Empty);
            }
        }

        /// <summary>
        /// The argument is ignored; only the running configuration decides whether the warning
        /// label is shown.
        /// </summary>
        private void ProgramStorage_UserInitEvent(bool userInitialized)
        {
            try
            {
                lblPropagation.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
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
                cmbBand.SelectedIndexChanged -= CmbBand_SelectedIndexChanged;
                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        #endregion

        #region "UI events"

        /// <summary>
        /// A user band change only redraws the cached result with the combo text; it never
        /// recalculates.
        /// </summary>
        private void CmbBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (voacapParameters != null)
                {
                    RefreshInterface(cmbBand.Text);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Nothing happens until the user is initialized and calculations are enabled. A month of 0
        /// never forces a recalculation by itself: with month 5 cached, a call with month 0 and the
        /// same locator and power only redraws, while a call with month 6 recalculates.
        /// </summary>
        public async Task ShowVoacap(
            string locator,
            decimal power,
            int month = 0,
            string band = "")
        {
            if (!ProgramStorage.UserInitialized ||
                !ProgramStorage.RunningConfig.EnableVoacapCalculations)
                return;

            try
            {
                if (voacapParameters != null)
                {
                    if (voacapParameters.ReceiverLocator != locator ||
                        voacapParameters.TxPower != power ||
                        (voacapParameters.Month != month && month != 0))
                    {
                        // Null here sends control past the redraw-only branch and into a new
                        // calculation.
                        voacapParameters = null;
                    }
                }

                // Same receiver, power and month: only redraw
                if (voacapParameters != null)
                {
                    RefreshInterface(band);
                    return;
                }

                voacapParameters = await Task.Run(() => VoacapManagement.CalculateVoacapAsync(locator, power, month));

                // A null or invalid result clears the charts and headers. The invalid result stays
                // in the field, so RefreshInterface keeps returning early for it.
                if (voacapParameters != null && voacapParameters.Calculations.Valid)
                {
                    // The source is stamped before the clone is made, so the stored copy carries
                    // it too; storage gets a clone rather than the control's own instance.
                    voacapParameters.VoacapSource = VoacapSource;
                    ProgramStorage.RefreshVoacap((VoacapParameters)voacapParameters.Clone());
                    RefreshInterface(band);
                }
                else
                {
                    Clear(true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// async void, so callers cannot await the redraw or see its exceptions.
        /// </summary>
        public async void RefreshInterface(string band = "")
        {
            // Returns before taking the lock, so a missing or invalid result never blocks later
            // redraws.
            if (voacapParameters == null || !voacapParameters.Calculations.Valid)
                return;

            await refreshLock.WaitAsync();

            // The lock is released by DisplayData once the charts are drawn
            await Task.Run(new Action(() => this.InvokeIfRequired(c => DisplayData(band))));
        }

        /// <summary>
        /// True also resets the header labels to the "select a band" state; DisplayData passes
        /// false so it can set the headers itself. All five series and all annotations, including
        /// the time lines, are emptied.
        /// </summary>
        public void Clear(bool totalClear)
        {
            try
            {
                if (totalClear)
                {
                    lblTitle.Visible = true;
                    lblCircuit.Text = string.Empty;
                    lblCircuit.Visible = false;
                }

                lstRawData.Clear();
                chtVoACap.Series[SeriesName.SNR].Points.Clear();
                chtVoACap.Series[SeriesName.SNR_BAND].Points.Clear();
                chtVoACap.Series[SeriesName.SNRXX].Points.Clear();
                chtCell.Series[SeriesName.REL].Points.Clear();
                chtSDBW.Series[SeriesName.SDBW].Points.Clear();
                chtVoACap.Annotations.Clear();
                chtCell.Annotations.Clear();
                chtSDBW.Annotations.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Draws the cached result for one band on the UI thread. A band that
        /// FwHam.GetFrequencyFromBand maps to 0 shows the "select a valid band" label and stops
        /// drawing, but the finally block still releases the lock.
        /// </summary>
        private void DisplayData(string band)
        {
            try
            {
                LogWriter.Write("Drawing propagation charts", LogWriter.Level.Debug, true, string.Empty);
                lstRawData.AddText(voacapParameters.Calculations.RawData);

                string selectedBand = string.IsNullOrEmpty(band) ? cmbBand.Text : band;
                double frequency = FwHam.GetFrequencyFromBand(selectedBand);

                // Moves the combo to the drawn band with its handler detached, so this change does
                // not queue another redraw.
                if (!string.IsNullOrEmpty(selectedBand))
                {
                    cmbBand.SelectedIndexChanged -= CmbBand_SelectedIndexChanged;
                    int index = cmbBand.FindStringExact(selectedBand);
                    if (index >= 0 && index != cmbBand.SelectedIndex)
                        cmbBand.SelectedIndex = index;
                    cmbBand.SelectedIndexChanged += CmbBand_SelectedIndexChanged;
                }

                if (frequency == 0)
                {
                    lblTitle.Visible = true;
                    lblCircuit.Visible = false;
                    return;
                }

                lblTitle.Visible = false;
                lblCircuit.Text = voacapParameters.Calculations.Circuit;
                lblCircuit.Visible = true;

                // Values of the first hour, repeated at hour 24 to close the day
                long firstSnr = 0;
                long firstSnrxx = 0;
                double firstRel = 0;
                long firstSdbw = 0;

                // Suspending all series and annotation collections lets the clear and the new
                // points appear in one repaint when updates resume in finally.
                chtVoACap.Series.SuspendUpdates();
                chtCell.Series.SuspendUpdates();
                chtSDBW.Series.SuspendUpdates();
                chtVoACap.Annotations.SuspendUpdates();
                chtCell.Annotations.SuspendUpdates();
                chtSDBW.Annotations.SuspendUpdates();

                Clear(false);

                // Exact double equality, so only predictions whose Freq equals the band's
                // frequency are kept; ordering by hour keeps the lines left to right.
                foreach (Prediction prediction in voacapParameters.Calculations.Items
                    .Where(p => p.Freq == frequency)
                    .OrderBy(p => p.Hour))
                {
                    if (prediction.IsMuf == NotMufFlag)
                    {
                        // Hour n is plotted at x = n - 1, so hours 1..24 fill x 0..23. Hour 1's
                        // values are kept and hour 24 adds them again at x 24, e.g. an hour-1 SNR
                        // of 12 appears at x 0 and x 24 to close the day.
                        if (prediction.Hour == 1)
                        {
                            chtVoACap.Series[SeriesName.SNR].Points.AddXY(0d, prediction.Snr);
                            firstSnr = prediction.Snr;
                            chtVoACap.Series[SeriesName.SNRXX].Points.AddXY(0d, prediction.Snrxx);
                            firstSnrxx = prediction.Snrxx;
                            chtCell.Series[SeriesName.REL].Points.AddXY(0d, prediction.Rel * 100d);
                            // Kept as a fraction; the * 100 is applied when it is re-added at hour
                            // 24.
                            firstRel = prediction.Rel;
                            chtSDBW.Series[SeriesName.SDBW].Points.AddXY(0d, prediction.SDbw);
                            firstSdbw = prediction.SDbw;
                        }

                        chtVoACap.Series[SeriesName.SNR].Points.AddXY(prediction.Hour - 1, prediction.Snr);
                        // Points are added without X and carry two Y values (upper, lower) for the
                        // spline range, so this series gets no closing point at x 24.
                        chtVoACap.Series[SeriesName.SNR_BAND].Points.Add(new double[] { prediction.SnrUp, prediction.SnrLw });
                        chtVoACap.Series[SeriesName.SNRXX].Points.AddXY(prediction.Hour - 1, prediction.Snrxx);
                        chtCell.Series[SeriesName.REL].Points.AddXY(prediction.Hour - 1, prediction.Rel * 100d);
                        chtSDBW.Series[SeriesName.SDBW].Points.AddXY(prediction.Hour - 1, prediction.SDbw);

                        if (prediction.Hour == 24)
                        {
                            chtVoACap.Series[SeriesName.SNR].Points.AddXY(prediction.Hour, firstSnr);
                            chtVoACap.Series[SeriesName.SNRXX].Points.AddXY(prediction.Hour, firstSnrxx);
                            chtCell.Series[SeriesName.REL].Points.AddXY(prediction.Hour, firstRel * 100d);
                            chtSDBW.Series[SeriesName.SDBW].Points.AddXY(prediction.Hour, firstSdbw);
                        }
                    }
                }

                // Each chart gets its own annotation, because one annotation object is bound to a
                // single chart axis.
                AddCurrentTimeLine(chtVoACap);
                AddCurrentTimeLine(chtCell);
                AddCurrentTimeLine(chtSDBW);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                chtVoACap.Series.ResumeUpdates();
                chtCell.Series.ResumeUpdates();
                chtSDBW.Series.ResumeUpdates();
                chtVoACap.Annotations.ResumeUpdates();
                chtCell.Annotations.ResumeUpdates();
                chtSDBW.Annotations.ResumeUpdates();
                // Matches the WaitAsync in RefreshInterface; without it, every later redraw would
                // wait forever.
                refreshLock.Release();
                LogWriter.Write("Propagation charts drawn", LogWriter.Level.Debug, true, string.Empty);
            }
        }

        /// <summary>
        /// The line sits at the current UTC time in fractional hours, e.g. 14:30 UTC gives X =
        /// 14.5, and it can be dragged.
        /// </summary>
        private static void AddCurrentTimeLine(Chart chart)
        {
            DateTime now = DateTime.UtcNow;

            var timeLine = new VerticalLineAnnotation
            {
                AxisX = chart.ChartAreas[0].AxisX,
                AllowMoving = true,
                IsInfinitive = true,
                ClipToChartArea = chart.ChartAreas[0].Name,
                Name = TimeLineAnnotationName,
                LineColor = Color.Red,
                LineWidth = 2,
                X = now.Hour + now.Minute / 60d
            };

            chart.Annotations.Add(timeLine);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region "Component Designer generated code"

        /// <summary>
        /// Builds the three tabs, the band list and the three charts. Their chart area, legend and
        /// series names come from the constants and SeriesName, which the constructor, Clear and
        /// DisplayData use to look them up.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series4 = new Series();
            Title title2 = new Title();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            Series series5 = new Series();
            Title title3 = new Title();
            this.tabMain = new TabControl();
            this.tabPrediction = new TabPage();
            this.tlpPrediction = new TableLayoutPanel();
            this.lblBand = new Label();
            this.cmbBand = new ComboBox();
            this.tabCharts = new TabControl();
            this.tabSnr = new TabPage();
            this.chtVoACap = new Chart();
            this.tabCell = new TabPage();
            this.chtCell = new Chart();
            this.tabSdbw = new TabPage();
            this.chtSDBW = new Chart();
            this.lblTitle = new Label();
            this.lblCircuit = new Label();
            this.lblPropagation = new Label();
            this.tabRawData = new TabPage();
            this.lstRawData = new UCAdvancedListbox();
            this.tabMap = new TabPage();
            this.ucVoacapMap = new UCVoacapMap();
            this.tabMain.SuspendLayout();
            this.tabPrediction.SuspendLayout();
            this.tlpPrediction.SuspendLayout();
            this.tabCharts.SuspendLayout();
            this.tabSnr.SuspendLayout();
            ((ISupportInitialize)(this.chtVoACap)).BeginInit();
            this.tabCell.SuspendLayout();
            ((ISupportInitialize)(this.chtCell)).BeginInit();
            this.tabSdbw.SuspendLayout();
            ((ISupportInitialize)(this.chtSDBW)).BeginInit();
            this.tabRawData.SuspendLayout();
            this.tabMap.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Appearance = TabAppearance.Buttons;
            this.tabMain.Controls.Add(this.tabPrediction);
            this.tabMain.Controls.Add(this.tabRawData);
            this.tabMain.Controls.Add(this.tabMap);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.HotTrack = true;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.MinimumSize = new Size(50, 50);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(515, 243);
            this.tabMain.TabIndex = 0;
            // 
            // tabPrediction
            // 
            this.tabPrediction.Controls.Add(this.tlpPrediction);
            this.tabPrediction.Location = new Point(4, 26);
            this.tabPrediction.Name = "tabPrediction";
            this.tabPrediction.Padding = new Padding(3);
            this.tabPrediction.Size = new Size(507, 213);
            this.tabPrediction.TabIndex = 0;
            this.tabPrediction.Text = "Prediction";
            this.tabPrediction.UseVisualStyleBackColor = true;
            // 
            // tlpPrediction
            // 
            this.tlpPrediction.ColumnCount = 5;
            this.tlpPrediction.ColumnStyles.Add(new ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new ColumnStyle());
            this.tlpPrediction.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPrediction.Controls.Add(this.lblBand, 0, 0);
            this.tlpPrediction.Controls.Add(this.cmbBand, 1, 0);
            this.tlpPrediction.Controls.Add(this.tabCharts, 0, 1);
            this.tlpPrediction.Controls.Add(this.lblTitle, 2, 0);
            this.tlpPrediction.Controls.Add(this.lblCircuit, 4, 0);
            this.tlpPrediction.Controls.Add(this.lblPropagation, 3, 0);
            this.tlpPrediction.Dock = DockStyle.Fill;
            this.tlpPrediction.Location = new Point(3, 3);
            this.tlpPrediction.Name = "tlpPrediction";
            this.tlpPrediction.RowCount = 2;
            this.tlpPrediction.RowStyles.Add(new RowStyle());
            this.tlpPrediction.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPrediction.Size = new Size(501, 207);
            this.tlpPrediction.TabIndex = 0;
            // 
            // lblBand
            // 
            this.lblBand.Anchor = AnchorStyles.Left;
            this.lblBand.AutoSize = true;
            this.lblBand.Location = new Point(3, 7);
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new Size(72, 14);
            this.lblBand.TabIndex = 0;
            this.lblBand.Text = "Band:";
            // 
            // cmbBand
            // 
            this.cmbBand.Anchor = AnchorStyles.Left;
            this.cmbBand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBand.FormattingEnabled = true;
            this.cmbBand.Items.AddRange(new object[] {
            AppResources._160M,
            AppResources._80M,
            AppResources._60M,
            AppResources._40M,
            AppResources._30M,
            AppResources._20M,
            AppResources._17M,
            AppResources._15M,
            AppResources._12M,
            AppResources._10M});
            this.cmbBand.Location = new Point(81, 3);
            this.cmbBand.Name = "cmbBand";
            this.cmbBand.Size = new Size(88, 22);
            this.cmbBand.TabIndex = 1;
            // 
            // tabCharts
            // 
            this.tabCharts.Appearance = TabAppearance.Buttons;
            this.tlpPrediction.SetColumnSpan(this.tabCharts, 5);
            this.tabCharts.Controls.Add(this.tabSnr);
            this.tabCharts.Controls.Add(this.tabCell);
            this.tabCharts.Controls.Add(this.tabSdbw);
            this.tabCharts.Dock = DockStyle.Fill;
            this.tabCharts.HotTrack = true;
            this.tabCharts.Location = new Point(3, 31);
            this.tabCharts.MinimumSize = new Size(80, 80);
            this.tabCharts.Name = "tabCharts";
            this.tabCharts.SelectedIndex = 0;
            this.tabCharts.Size = new Size(495, 173);
            this.tabCharts.TabIndex = 2;
            // 
            // tabSnr
            // 
            this.tabSnr.Controls.Add(this.chtVoACap);
            this.tabSnr.Location = new Point(4, 26);
            this.tabSnr.Name = "tabSnr";
            this.tabSnr.Padding = new Padding(3);
            this.tabSnr.Size = new Size(487, 143);
            this.tabSnr.TabIndex = 0;
            this.tabSnr.Text = "SNR";
            this.tabSnr.UseVisualStyleBackColor = true;
            // 
            // chtVoACap
            // 
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.MajorGrid.LineColor = Color.Silver;
            chartArea1.AxisX2.MajorGrid.LineColor = Color.Silver;
            chartArea1.AxisY.MajorGrid.LineColor = Color.Silver;
            chartArea1.AxisY.Title = "dB";
            chartArea1.AxisY2.MajorGrid.LineColor = Color.Silver;
            chartArea1.Name = ChartAreaName;
            this.chtVoACap.ChartAreas.Add(chartArea1);
            this.chtVoACap.Dock = DockStyle.Fill;
            legend1.Name = LegendName;
            this.chtVoACap.Legends.Add(legend1);
            this.chtVoACap.Location = new Point(3, 3);
            this.chtVoACap.Name = "chtVoACap";
            series1.ChartArea = ChartAreaName;
            series1.ChartType = SeriesChartType.SplineRange;
            series1.LabelToolTip = SeriesName.SNR_BAND;
            series1.Legend = LegendName;
            series1.MarkerStyle = MarkerStyle.Circle;
            series1.Name = SeriesName.SNR_BAND;
            series1.ShadowOffset = 3;
            series1.ToolTip = "#VALY1 / #VALY2";
            series1.XValueType = ChartValueType.Double;
            series1.YValuesPerPoint = 2;
            series2.BorderWidth = 3;
            series2.ChartArea = ChartAreaName;
            series2.ChartType = SeriesChartType.Spline;
            series2.IsValueShownAsLabel = true;
            series2.Legend = LegendName;
            series2.MarkerStyle = MarkerStyle.Circle;
            series2.Name = SeriesName.SNRXX;
            series2.ToolTip = "#VALX: #VAL";
            series2.XValueType = ChartValueType.Double;
            series3.BorderWidth = 3;
            series3.ChartArea = ChartAreaName;
            series3.ChartType = SeriesChartType.Spline;
            series3.IsValueShownAsLabel = true;
            series3.Legend = LegendName;
            series3.MarkerStyle = MarkerStyle.Circle;
            series3.Name = SeriesName.SNR;
            series3.ShadowOffset = 1;
            series3.ToolTip = "#VALX: #VAL";
            series3.XValueType = ChartValueType.Double;
            this.chtVoACap.Series.Add(series1);
            this.chtVoACap.Series.Add(series2);
            this.chtVoACap.Series.Add(series3);
            this.chtVoACap.Size = new Size(481, 137);
            this.chtVoACap.TabIndex = 2;
            this.chtVoACap.Text = ChartText;
            title1.Name = TitleName;
            this.chtVoACap.Titles.Add(title1);
            // 
            // tabCell
            // 
            this.tabCell.Controls.Add(this.chtCell);
            this.tabCell.Location = new Point(4, 26);
            this.tabCell.Name = "tabCell";
            this.tabCell.Padding = new Padding(3);
            this.tabCell.Size = new Size(487, 143);
            this.tabCell.TabIndex = 1;
            this.tabCell.Text = "REL";
            this.tabCell.UseVisualStyleBackColor = true;
            // 
            // chtCell
            // 
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.MajorGrid.LineColor = Color.Silver;
            chartArea2.AxisX2.MajorGrid.LineColor = Color.Silver;
            chartArea2.AxisY.MajorGrid.LineColor = Color.Silver;
            chartArea2.AxisY.Maximum = 100D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.Title = "%";
            chartArea2.AxisY2.MajorGrid.LineColor = Color.Silver;
            chartArea2.AxisY2.Title = "%";
            chartArea2.Name = ChartAreaName;
            this.chtCell.ChartAreas.Add(chartArea2);
            this.chtCell.Dock = DockStyle.Fill;
            legend2.Name = LegendName;
            this.chtCell.Legends.Add(legend2);
            this.chtCell.Location = new Point(3, 3);
            this.chtCell.Name = "chtCell";
            this.chtCell.Palette = ChartColorPalette.SeaGreen;
            series4.ChartArea = ChartAreaName;
            series4.ChartType = SeriesChartType.SplineArea;
            series4.Legend = LegendName;
            series4.MarkerStyle = MarkerStyle.Circle;
            series4.Name = SeriesName.REL;
            series4.ShadowOffset = 1;
            series4.ToolTip = "#VALX: #VAL%";
            series4.XValueType = ChartValueType.Double;
            this.chtCell.Series.Add(series4);
            this.chtCell.Size = new Size(481, 137);
            this.chtCell.TabIndex = 3;
            this.chtCell.Text = ChartText;
            title2.Name = TitleName;
            this.chtCell.Titles.Add(title2);
            // 
            // tabSdbw
            // 
            this.tabSdbw.Controls.Add(this.chtSDBW);
            this.tabSdbw.Location = new Point(4, 26);
            this.tabSdbw.Name = "tabSdbw";
            this.tabSdbw.Size = new Size(487, 143);
            this.tabSdbw.TabIndex = 2;
            this.tabSdbw.Text = SeriesName.SDBW;
            this.tabSdbw.UseVisualStyleBackColor = true;
            // 
            // chtSDBW
            // 
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.MajorGrid.LineColor = Color.Silver;
            chartArea3.AxisX2.MajorGrid.LineColor = Color.Silver;
            chartArea3.AxisY.MajorGrid.LineColor = Color.Silver;
            chartArea3.AxisY.Title = "dBW";
            chartArea3.AxisY2.MajorGrid.LineColor = Color.Silver;
            chartArea3.Name = ChartAreaName;
            this.chtSDBW.ChartAreas.Add(chartArea3);
            this.chtSDBW.Dock = DockStyle.Fill;
            legend3.Name = LegendName;
            this.chtSDBW.Legends.Add(legend3);
            this.chtSDBW.Location = new Point(0, 0);
            this.chtSDBW.Name = "chtSDBW";
            series5.BorderWidth = 3;
            series5.ChartArea = ChartAreaName;
            series5.ChartType = SeriesChartType.Spline;
            series5.IsValueShownAsLabel = true;
            series5.Legend = LegendName;
            series5.MarkerSize = 8;
            series5.Name = SeriesName.SDBW;
            series5.ShadowOffset = 1;
            series5.ToolTip = "#VALX: #VAL dBW";
            series5.XValueType = ChartValueType.Double;
            this.chtSDBW.Series.Add(series5);
            this.chtSDBW.Size = new Size(487, 143);
            this.chtSDBW.TabIndex = 3;
            this.chtSDBW.Text = "chart2";
            title3.Name = TitleName;
            this.chtSDBW.Titles.Add(title3);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.FromArgb(255, 128, 0);
            this.lblTitle.Font = new Font(ChartFontName, 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(175, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(135, 14);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Select a valid band";
            // 
            // lblCircuit
            // 
            this.lblCircuit.Anchor = AnchorStyles.Left;
            this.lblCircuit.AutoSize = true;
            this.lblCircuit.Location = new Point(446, 7);
            this.lblCircuit.Name = "lblCircuit";
            this.lblCircuit.Size = new Size(40, 14);
            this.lblCircuit.TabIndex = 4;
            this.lblCircuit.Text = "Circuit";
            this.lblCircuit.Visible = false;
            // 
            // lblPropagation
            // 
            this.lblPropagation.Anchor = AnchorStyles.Left;
            this.lblPropagation.AutoSize = true;
            this.lblPropagation.BackColor = Color.Red;
            this.lblPropagation.Font = new Font(ChartFontName, 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPropagation.ForeColor = Color.White;
            this.lblPropagation.Location = new Point(316, 7);
            this.lblPropagation.Name = "lblPropagation";
            this.lblPropagation.Size = new Size(124, 14);
            this.lblPropagation.TabIndex = 5;
            this.lblPropagation.Text = "Calculations disabled";
            this.lblPropagation.Visible = false;
            // 
            // tabRawData
            // 
            this.tabRawData.Controls.Add(this.lstRawData);
            this.tabRawData.Location = new Point(4, 26);
            this.tabRawData.Name = "tabRawData";
            this.tabRawData.Padding = new Padding(3);
            this.tabRawData.Size = new Size(507, 213);
            this.tabRawData.TabIndex = 1;
            this.tabRawData.Text = "Raw data";
            this.tabRawData.UseVisualStyleBackColor = true;
            // 
            // lstRawData
            // 
            this.lstRawData.AddDateInfo = false;
            this.lstRawData.AddTimeInfo = false;
            this.lstRawData.AllowClean = false;
            this.lstRawData.AllowLock = false;
            this.lstRawData.DisplayBackColor = Color.FromArgb(59, 59, 59);
            this.lstRawData.DisplayForeColor = Color.FromArgb(251, 140, 11);
            this.lstRawData.Dock = DockStyle.Fill;
            this.lstRawData.Font = new Font(ChartFontName, 9F);
            this.lstRawData.ListboxName = "RawData";
            this.lstRawData.Location = new Point(3, 3);
            this.lstRawData.MaxRows = 0;
            this.lstRawData.Name = "lstRawData";
            this.lstRawData.SaveOnLog = LogWriter.Level.None;
            this.lstRawData.Size = new Size(501, 207);
            this.lstRawData.TabIndex = 0;
            // 
            // tabMap
            // 
            this.tabMap.Controls.Add(this.ucVoacapMap);
            this.tabMap.Location = new Point(4, 26);
            this.tabMap.Name = "tabMap";
            this.tabMap.Padding = new Padding(3);
            this.tabMap.Size = new Size(507, 213);
            this.tabMap.TabIndex = 2;
            this.tabMap.Text = "Map";
            this.tabMap.UseVisualStyleBackColor = true;
            // 
            // ucVoacapMap
            // 
            this.ucVoacapMap.Dock = DockStyle.Fill;
            this.ucVoacapMap.Font = new Font(ChartFontName, 9F);
            this.ucVoacapMap.Location = new Point(3, 3);
            this.ucVoacapMap.Name = "ucVoacapMap";
            this.ucVoacapMap.Size = new Size(501, 207);
            this.ucVoacapMap.TabIndex = 0;
            // 
            // UCVoacap
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Name = "UCVoacap";
            this.Size = new Size(515, 243);
            this.Load += new EventHandler(this.UCVoacap_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPrediction.ResumeLayout(false);
            this.tlpPrediction.ResumeLayout(false);
            this.tlpPrediction.PerformLayout();
            this.tabCharts.ResumeLayout(false);
            this.tabSnr.ResumeLayout(false);
            ((ISupportInitialize)(this.chtVoACap)).EndInit();
            this.tabCell.ResumeLayout(false);
            ((ISupportInitialize)(this.chtCell)).EndInit();
            this.tabSdbw.ResumeLayout(false);
            ((ISupportInitialize)(this.chtSDBW)).EndInit();
            this.tabRawData.ResumeLayout(false);
            this.tabMap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
