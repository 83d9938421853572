/*
 * Builds the control's layout: an outer tab control holding a charts page and a log page, a
 * seven-column header row with band and source selectors and status labels, and three charts for
 * levels, reliability and SDBW on an inner tab control. InitializeComponent must run before the
 * constructor code that looks up chart series and combo boxes.
 */
using System.Windows.Forms;

namespace NORDABEX.VOACAP
{
    public partial class UCVoacapRepeater : NORDABEX.Controls.NORDABEXControlBase
    {
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing managed resources and when it has been
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl _tcCharts;
        private System.Windows.Forms.TabPage _tpCharts;
        private System.Windows.Forms.TabPage tpLog;
        private NORDABEX.Controls.UCAdvancedListbox _txtLog;
        private System.Windows.Forms.TableLayoutPanel _tlpPrimaryHF;
        private System.Windows.Forms.Label _lblPrime;
        /// <summary>
        /// Changing this selection redraws the charts from the stored prediction parameters.
        /// </summary>
        private System.Windows.Forms.ComboBox _cbBandtoVoacap;
        private System.Windows.Forms.DataVisualization.Charting.Chart _chartLevels;
        private System.Windows.Forms.TabControl _tcPredictionsCharts;
        private System.Windows.Forms.TabPage tpRepeaters;
        private System.Windows.Forms.TabPage TPRelDlyBeam;
        private System.Windows.Forms.DataVisualization.Charting.Chart _chartRel;
        private System.Windows.Forms.Label _lblPrompt;
        private System.Windows.Forms.Label _lblReport;
        private System.Windows.Forms.TabPage TPSDBWBeam;
        private System.Windows.Forms.DataVisualization.Charting.Chart _chartSDBW;
        private System.Windows.Forms.Label _lblPrompt2;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaLevels =
                new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendLevels =
                new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesSnrUp =
                new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesSnrXX =
                new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesSnr =
                new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title titleLevels =
                new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaRel =
                new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendRel =
                new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesRel =
                new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title titleRel =
                new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaSdbw =
                new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendSdbw =
                new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesSdbw =
                new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title titleSdbw =
                new System.Windows.Forms.DataVisualization.Charting.Title();
            _tcCharts = new System.Windows.Forms.TabControl();
            _tpCharts = new System.Windows.Forms.TabPage();
            _tlpPrimaryHF = new System.Windows.Forms.TableLayoutPanel();
            _lblPrime = new System.Windows.Forms.Label();
            _cbBandtoVoacap = new System.Windows.Forms.ComboBox();
            _tcPredictionsCharts = new System.Windows.Forms.TabControl();
            tpRepeaters = new System.Windows.Forms.TabPage();
            _chartLevels = new System.Windows.Forms.DataVisualization.Charting.Chart();
            TPRelDlyBeam = new System.Windows.Forms.TabPage();
            _chartRel = new System.Windows.Forms.DataVisualization.Charting.Chart();
            TPSDBWBeam = new System.Windows.Forms.TabPage();
            _chartSDBW = new System.Windows.Forms.DataVisualization.Charting.Chart();
            _lblPrompt = new System.Windows.Forms.Label();
            _lblReport = new System.Windows.Forms.Label();
            _lblPrompt2 = new System.Windows.Forms.Label();
            tpLog = new System.Windows.Forms.TabPage();
            _txtLog = new NORDABEX.Controls.UCAdvancedListbox();
            _lblFrequency = new System.Windows.Forms.Label();
            _cbSource = new System.Windows.Forms.ComboBox();
            _tcCharts.SuspendLayout();
            _tpCharts.SuspendLayout();
            _tlpPrimaryHF.SuspendLayout();
            _tcPredictionsCharts.SuspendLayout();
            tpRepeaters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_chartLevels)).BeginInit();
            TPRelDlyBeam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_chartRel)).BeginInit();
            TPSDBWBeam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_chartSDBW)).BeginInit();
            tpLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tcCharts
            // 
            this._tcCharts.Appearance = TabAppearance.Buttons;
            this._tcCharts.Controls.Add(this._tpCharts);
            this._tcCharts.Controls.Add(this.tpLog);
            this._tcCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tcCharts.HotTrack = true;
            this._tcCharts.Location = new System.Drawing.Point(0, 0);
            this._tcCharts.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468474);
            this._tcCharts.SelectedIndex = 0;
            this._tcCharts.Size = new System.Drawing.Size(515, 243);
            this._tcCharts.TabIndex = 0;
            // 
            // _tpCharts
            // 
            this._tpCharts.Controls.Add(this._tlpPrimaryHF);
            this._tpCharts.Location = new System.Drawing.Point(4, 26);
            this._tpCharts.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468429);
            this._tpCharts.Padding = new System.Windows.Forms.Padding(3);
            this._tpCharts.Size = new System.Drawing.Size(507, 213);
            this._tpCharts.TabIndex = 0;
            this._tpCharts.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468444);
            this._tpCharts.UseVisualStyleBackColor = true;
            // 
            // _tlpPrimaryHF
            // 
            this._tlpPrimaryHF.ColumnCount = 7;
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tlpPrimaryHF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpPrimaryHF.Controls.Add(this._lblPrime, 0, 0);
            this._tlpPrimaryHF.Controls.Add(this._tcPredictionsCharts, 0, 1);
            this._tlpPrimaryHF.Controls.Add(this._lblPrompt, 4, 0);
            this._tlpPrimaryHF.Controls.Add(this._lblReport, 6, 0);
            this._tlpPrimaryHF.Controls.Add(this._lblPrompt2, 5, 0);
            this._tlpPrimaryHF.Controls.Add(this._cbBandtoVoacap, 1, 0);
            this._tlpPrimaryHF.Controls.Add(this._lblFrequency, 2, 0);
            this._tlpPrimaryHF.Controls.Add(this._cbSource, 3, 0);
            this._tlpPrimaryHF.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpPrimaryHF.Location = new System.Drawing.Point(3, 3);
            this._tlpPrimaryHF.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468392);
            this._tlpPrimaryHF.RowCount = 2;
            this._tlpPrimaryHF.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpPrimaryHF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpPrimaryHF.Size = new System.Drawing.Size(501, 207);
            this._tlpPrimaryHF.TabIndex = 0;
            // 
            // _lblPrime
            // 
            this._lblPrime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lblPrime.AutoSize = true;
            this._lblPrime.Location = new System.Drawing.Point(3, 7);
            this._lblPrime.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468405);
            this._lblPrime.Size = new System.Drawing.Size(72, 14);
            this._lblPrime.TabIndex = 0;
            this._lblPrime.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468358);
            // 
            // _cbBandtoVoacap
            // 
            this._cbBandtoVoacap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._cbBandtoVoacap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbBandtoVoacap.FormattingEnabled = true;
            this._cbBandtoVoacap.Items.AddRange(new object[] {
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468372),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468579),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468585),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468599),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468605),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468460),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468555),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468561),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468575),
            dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468517)});
            this._cbBandtoVoacap.Location = new System.Drawing.Point(81, 3);
            this._cbBandtoVoacap.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468531);
            this._cbBandtoVoacap.Size = new System.Drawing.Size(88, 22);
            this._cbBandtoVoacap.TabIndex = 1;
            // 
            // _tcPredictionsCharts
            // 
            this._tcPredictionsCharts.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this._tlpPrimaryHF.SetColumnSpan(this._tcPredictionsCharts, 7);
            this._tcPredictionsCharts.Controls.Add(this.tpRepeaters);
            this._tcPredictionsCharts.Controls.Add(this.TPRelDlyBeam);
            this._tcPredictionsCharts.Controls.Add(this.TPSDBWBeam);
            this._tcPredictionsCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tcPredictionsCharts.HotTrack = true;
            this._tcPredictionsCharts.Location = new System.Drawing.Point(3, 31);
            this._tcPredictionsCharts.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468541);
            this._tcPredictionsCharts.SelectedIndex = 0;
            this._tcPredictionsCharts.Size = new System.Drawing.Size(495, 173);
            this._tcPredictionsCharts.TabIndex = 2;
            // 
            // tpRepeaters
            // 
            this.tpRepeaters.Controls.Add(this._chartLevels);
            this.tpRepeaters.Location = new System.Drawing.Point(4, 26);
            this.tpRepeaters.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468499);
            this.tpRepeaters.Padding = new System.Windows.Forms.Padding(3);
            this.tpRepeaters.Size = new System.Drawing.Size(487, 143);
            this.tpRepeaters.TabIndex = 0;
            this.tpRepeaters.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468706);
            this.tpRepeaters.UseVisualStyleBackColor = true;
            // 
            // _chartLevels
            // 
            chartAreaLevels.AxisX.Interval = 1D;
            chartAreaLevels.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaLevels.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaLevels.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaLevels.AxisY.Title = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468722);
            chartAreaLevels.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaLevels.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            this._chartLevels.ChartAreas.Add(chartAreaLevels);
            this._chartLevels.Dock = System.Windows.Forms.DockStyle.Fill;
            legendLevels.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            this._chartLevels.Legends.Add(legendLevels);
            this._chartLevels.Location = new System.Drawing.Point(3, 3);
            this._chartLevels.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468697);
            seriesSnrUp.ChartArea = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            seriesSnrUp.ChartType = System.Windows.Forms.DataVisualization.
                Charting.SeriesChartType.SplineRange;
            seriesSnrUp.LabelToolTip = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468292);
            seriesSnrUp.Legend = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            seriesSnrUp.MarkerStyle = System.Windows.Forms.DataVisualization.
                Charting.MarkerStyle.Circle;
            seriesSnrUp.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468292);
            seriesSnrUp.ShadowOffset = 3;
            seriesSnrUp.ToolTip = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468648);
            seriesSnrUp.XValueType = System.Windows.Forms.DataVisualization.
                Charting.ChartValueType.Double;
            seriesSnrUp.YValuesPerPoint = 2;
            seriesSnrXX.BorderWidth = 3;
            seriesSnrXX.ChartArea = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            seriesSnrXX.ChartType = System.Windows.Forms.DataVisualization.
                Charting.SeriesChartType.Spline;
            seriesSnrXX.IsValueShownAsLabel = true;
            seriesSnrXX.Legend = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            seriesSnrXX.MarkerStyle = System.Windows.Forms.DataVisualization.
                Charting.MarkerStyle.Circle;
            seriesSnrXX.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468327);
            seriesSnrXX.ToolTip = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468620);
            seriesSnrXX.XValueType = System.Windows.Forms.DataVisualization.
                Charting.ChartValueType.Double;
            seriesSnr.BorderWidth = 3;
            seriesSnr.ChartArea = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            seriesSnr.ChartType = System.Windows.Forms.DataVisualization.
                Charting.SeriesChartType.Spline;
            seriesSnr.IsValueShownAsLabel = true;
            seriesSnr.Legend = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            seriesSnr.MarkerStyle = System.Windows.Forms.DataVisualization.
                Charting.MarkerStyle.Circle;
            seriesSnr.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468121);
            seriesSnr.ShadowOffset = 1;
            seriesSnr.ToolTip = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468840);
            seriesSnr.XValueType = System.Windows.Forms.DataVisualization.
                Charting.ChartValueType.Double;
            this._chartLevels.Series.Add(seriesSnrUp);
            this._chartLevels.Series.Add(seriesSnrXX);
            this._chartLevels.Series.Add(seriesSnr);
            this._chartLevels.Size = new System.Drawing.Size(481, 137);
            this._chartLevels.TabIndex = 2;
            this._chartLevels.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468861);
            titleLevels.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468818);
            this._chartLevels.Titles.Add(titleLevels);
            // 
            // TPRelDlyBeam
            // 
            this.TPRelDlyBeam.Controls.Add(this._chartRel);
            this.TPRelDlyBeam.Location = new System.Drawing.Point(4, 26);
            this.TPRelDlyBeam.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468782);
            this.TPRelDlyBeam.Padding = new System.Windows.Forms.Padding(3);
            this.TPRelDlyBeam.Size = new System.Drawing.Size(487, 145);
            this.TPRelDlyBeam.TabIndex = 1;
            this.TPRelDlyBeam.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468793);
            this.TPRelDlyBeam.UseVisualStyleBackColor = true;
            // 
            // _chartRel
            // 
            chartAreaRel.AxisX.Interval = 1D;
            chartAreaRel.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaRel.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaRel.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaRel.AxisY.Maximum = 100D;
            chartAreaRel.AxisY.Minimum = 0D;
            chartAreaRel.AxisY.Title = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468759);
            chartAreaRel.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaRel.AxisY2.Title = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468767);
            chartAreaRel.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            this._chartRel.ChartAreas.Add(chartAreaRel);
            this._chartRel.Dock = System.Windows.Forms.DockStyle.Fill;
            legendRel.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            this._chartRel.Legends.Add(legendRel);
            this._chartRel.Location = new System.Drawing.Point(3, 3);
            this._chartRel.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468964);
            this._chartRel.Palette = System.Windows.Forms.DataVisualization.
                Charting.ChartColorPalette.SeaGreen;
            seriesRel.ChartArea = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            seriesRel.ChartType = System.Windows.Forms.DataVisualization.
                Charting.SeriesChartType.SplineArea;
            seriesRel.Legend = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            seriesRel.MarkerStyle = System.Windows.Forms.DataVisualization.
                Charting.MarkerStyle.Circle;
            seriesRel.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468339);
            seriesRel.ShadowOffset = 1;
            seriesRel.ToolTip = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468983);
            seriesRel.XValueType = System.Windows.Forms.DataVisualization.
                Charting.ChartValueType.Double;
            this._chartRel.Series.Add(seriesRel);
            this._chartRel.Size = new System.Drawing.Size(481, 139);
            this._chartRel.TabIndex = 3;
            this._chartRel.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468861);
            titleRel.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468818);
            this._chartRel.Titles.Add(titleRel);
            // 
            // TPSDBWBeam
            // 
            this.TPSDBWBeam.Controls.Add(this._chartSDBW);
            this.TPSDBWBeam.Location = new System.Drawing.Point(4, 26);
            this.TPSDBWBeam.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468940);
            this.TPSDBWBeam.Size = new System.Drawing.Size(487, 145);
            this.TPSDBWBeam.TabIndex = 2;
            this.TPSDBWBeam.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468345);
            this.TPSDBWBeam.UseVisualStyleBackColor = true;
            // 
            // _chartSDBW
            // 
            chartAreaSdbw.AxisX.Interval = 1D;
            chartAreaSdbw.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaSdbw.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaSdbw.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaSdbw.AxisY.Title = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468959);
            chartAreaSdbw.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartAreaSdbw.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            this._chartSDBW.ChartAreas.Add(chartAreaSdbw);
            this._chartSDBW.Dock = System.Windows.Forms.DockStyle.Fill;
            legendSdbw.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            this._chartSDBW.Legends.Add(legendSdbw);
            this._chartSDBW.Location = new System.Drawing.Point(0, 0);
            this._chartSDBW.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468906);
            seriesSdbw.BorderWidth = 3;
            seriesSdbw.ChartArea = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468734);
            seriesSdbw.ChartType = System.Windows.Forms.DataVisualization.
                Charting.SeriesChartType.Spline;
            seriesSdbw.IsValueShownAsLabel = true;
            seriesSdbw.Legend = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468687);
            seriesSdbw.MarkerSize = 8;
            seriesSdbw.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468345);
            seriesSdbw.ShadowOffset = 1;
            seriesSdbw.ToolTip = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468922);
            seriesSdbw.XValueType = System.Windows.Forms.DataVisualization.
                Charting.ChartValueType.Double;
            this._chartSDBW.Series.Add(seriesSdbw);
            this._chartSDBW.Size = new System.Drawing.Size(487, 145);
            this._chartSDBW.TabIndex = 3;
            this._chartSDBW.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467055);
            titleSdbw.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468818);
            this._chartSDBW.Titles.Add(titleSdbw);
            // 
            // _lblPrompt
            // 
            this._lblPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lblPrompt.AutoSize = true;
            this._lblPrompt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this._lblPrompt.Font = new System.Drawing.Font(dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467069), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblPrompt.ForeColor = System.Drawing.Color.White;
            this._lblPrompt.Location = new System.Drawing.Point(353, 7);
            this._lblPrompt.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467022);
            this._lblPrompt.Size = new System.Drawing.Size(135, 14);
            this._lblPrompt.TabIndex = 3;
            this._lblPrompt.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467038);
            // 
            // _lblReport
            // 
            this._lblReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lblReport.AutoSize = true;
            this._lblReport.Location = new System.Drawing.Point(624, 7);
            this._lblReport.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768466998);
            this._lblReport.Size = new System.Drawing.Size(1, 14);
            this._lblReport.TabIndex = 4;
            this._lblReport.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768466951);
            this._lblReport.Visible = false;
            // 
            // _lblPrompt2
            // 
            this._lblPrompt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lblPrompt2.AutoSize = true;
            this._lblPrompt2.BackColor = System.Drawing.Color.Red;
            this._lblPrompt2.Font = new System.Drawing.Font(dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467069), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblPrompt2.ForeColor = System.Drawing.Color.White;
            this._lblPrompt2.Location = new System.Drawing.Point(494, 7);
            this._lblPrompt2.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768466961);
            this._lblPrompt2.Size = new System.Drawing.Size(124, 14);
            this._lblPrompt2.TabIndex = 5;
            this._lblPrompt2.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467175);
            this._lblPrompt2.Visible = false;
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this._txtLog);
            this.tpLog.Location = new System.Drawing.Point(4, 26);
            this.tpLog.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467193);
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(507, 213);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467144);
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // _txtLog
            // 
            this._txtLog.AddDateInfo = false;
            this._txtLog.AddTimeInfo = false;
            this._txtLog.AllowClean = false;
            this._txtLog.AllowLock = false;
            this._txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtLog.Font = new System.Drawing.Font(dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467069), 9F);
            this._txtLog.ListboxName = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467163);
            this._txtLog.Location = new System.Drawing.Point(3, 3);
            this._txtLog.MaxRows = 0;
            this._txtLog.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467119);
            this._txtLog.SaveOnLog = NORDABEX.Logger.LogWriter.Level.DEBUG;
            this._txtLog.Size = new System.Drawing.Size(501, 207);
            this._txtLog.TabIndex = 0;
            // 
            // _lblFrequency
            // 
            this._lblFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lblFrequency.AutoSize = true;
            this._lblFrequency.Location = new System.Drawing.Point(175, 7);
            this._lblFrequency.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768467857);
            this._lblFrequency.Size = new System.Drawing.Size(45, 14);
            this._lblFrequency.TabIndex = 6;
            this._lblFrequency.Text = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768470114);
            // 
            // _cbSource
            // 
            this._cbSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._cbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbSource.FormattingEnabled = true;
            this._cbSource.Location = new System.Drawing.Point(226, 3);
            this._cbSource.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768470127);
            this._cbSource.Size = new System.Drawing.Size(121, 22);
            this._cbSource.TabIndex = 7;
            // 
            // UCVoacapRepeater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tcCharts);
            this.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768470143);
            this.Size = new System.Drawing.Size(515, 243);
            this.Load += new System.EventHandler(this.UCVoacapRepeater_Load);
            this._tcCharts.ResumeLayout(false);
            this._tpCharts.ResumeLayout(false);
            this._tlpPrimaryHF.ResumeLayout(false);
            this._tlpPrimaryHF.PerformLayout();
            this._tcPredictionsCharts.ResumeLayout(false);
            this.tpRepeaters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chartLevels)).EndInit();
            this.TPRelDlyBeam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chartRel)).EndInit();
            this.TPSDBWBeam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chartSDBW)).EndInit();
            this.tpLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Label _lblFrequency;
        /// <summary>
        /// Filled from VoacapSourceEnum; its text decides which refreshed predictions get drawn.
        /// </summary>
        private System.Windows.Forms.ComboBox _cbSource;

        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                // The base stores the site first, then the same value is passed to a helper call.
                dje_qABXGLW4344NJ7YAPULWTFAQVG5SQ8VN6KZPDAV373H2X3C8XX2QQ_ejd.dje_zNZD62BNZ_ejd(value);
            }
        }
    }
}
