/*
 * Plots predicted sunspot numbers and radio flux in a chart that fills the control.
 * InitializeComponent builds one area, one legend and three series, and subscribes the Load
 * handler. Two of the series are SplineRange series holding two Y values per point. On load, each
 * entry in ProgramStorage.ThePredictedSunspots adds one point to every series, and then
 * ConfigureChart sets the axis margin and assigns the Y axes. Exceptions are logged to the Event
 * Viewer and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls.ChartingControl
{
    public class  UCSunspotPredict : NORDABEXControlBase
    {
        public  UCSunspotPredict()
        {
            InitializeComponent();
        }

        private    void  ConfigureChart()
        {
            try
            {
                chartSunspotPredict.ChartAreas[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452)].AxisX.IsMarginVisible = true;
                // The first two series share the primary Y axis, and the series fed with radio
                // flux values goes on the secondary axis, so the two kinds of value keep separate
                // scales.
                chartSunspotPredict.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033024)].YAxisType = AxisType.Primary;
                chartSunspotPredict.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032996)].YAxisType = AxisType.Primary;
                chartSunspotPredict.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032798)].YAxisType = AxisType.Secondary;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventViewer, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032510),
                                dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032775), 31);
            }
        }

        private    void  UCSunspotPredict_Load(object sender, EventArgs e)
        {
            try
            {
                // Each item adds one point to each of the three series, so their point counts stay
                // equal.
                foreach (var item in ProgramStorage.ThePredictedSunspots)
                {
                    // Points.Add with two arguments gives one point two Y values, high then low.
                    // The SplineRange series draws these as the band between them, and no X value
                    // is given.
                    chartSunspotPredict.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033024)].Points.Add(item.SunspotHigh, item.SunspotLow);
                    chartSunspotPredict.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032798)].Points.Add(item.RadioFluxHigh, item.RadioFluxLow);
                    // Only this series gets X values: InformationData formatted with a fixed
                    // pattern, which become the axis labels.
                    chartSunspotPredict.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032996)].Points.AddXY(item.InformationData.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032894)), item.SunspotPredicted);
                }

                ConfigureChart();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventViewer, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032740),
                                dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032775), 62);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private    void  InitializeComponent()
        {
            var chartArea1 = new ChartArea();
            var legend1 = new Legend();
            var series1 = new Series();
            var series2 = new Series();
            var series3 = new Series();
            this.chartSunspotPredict = new Chart();
            ((ISupportInitialize)(this.chartSunspotPredict)).BeginInit();
            this.SuspendLayout();

            chartSunspotPredict.BackColor = Color.FromArgb(243, 223, 193);
            chartSunspotPredict.BackGradientStyle = GradientStyle.TopBottom;
            chartSunspotPredict.BorderlineColor = Color.FromArgb(181, 64, 1);
            chartSunspotPredict.BorderlineDashStyle = ChartDashStyle.Solid;
            chartSunspotPredict.BorderlineWidth = 2;
            chartSunspotPredict.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;

            chartArea1.Area3DStyle.Inclination = 40;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.LightStyle = LightStyle.Realistic;
            chartArea1.Area3DStyle.Perspective = 9;
            chartArea1.Area3DStyle.Rotation = 25;
            chartArea1.Area3DStyle.WallWidth = 3;
            chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelStyle.Font = new Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032370), 8.25F, FontStyle.Bold);
            chartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.LabelStyle.Font = new Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032370), 8.25F, FontStyle.Bold);
            chartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.BackColor = Color.OldLace;
            chartArea1.BackGradientStyle = GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = Color.White;
            chartArea1.BorderColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.BorderDashStyle = ChartDashStyle.Solid;
            chartArea1.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            chartArea1.ShadowColor = Color.Transparent;
            this.chartSunspotPredict.ChartAreas.Add(chartArea1);
            this.chartSunspotPredict.Dock = DockStyle.Fill;
            legend1.Alignment = StringAlignment.Center;
            legend1.BackColor = Color.Transparent;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032370), 8.25F, FontStyle.Bold);
            legend1.IsTextAutoFit = false;
            legend1.LegendItemOrder = LegendItemOrder.SameAsSeriesOrder;
            legend1.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            legend1.Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032880);
            this.chartSunspotPredict.Legends.Add(legend1);
            this.chartSunspotPredict.Location = new Point(0, 0);
            this.chartSunspotPredict.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032655);

            series1.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series1.ChartArea = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series1.ChartType = SeriesChartType.SplineRange;
            series1.Legend = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series1.LegendText = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033024);
            series1.MarkerSize = 9;
            series1.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033024);
            series1.ShadowOffset = 1;
            series1.YValuesPerPoint = 2;
            series2.BorderWidth = 3;
            series2.ChartArea = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series2.ChartType = SeriesChartType.Spline;
            series2.Legend = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series2.MarkerSize = 9;
            series2.MarkerStyle = MarkerStyle.Diamond;
            series2.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032996);
            series2.ShadowOffset = 2;
            series2.ToolTip = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033175);
            series3.ChartArea = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series3.ChartType = SeriesChartType.SplineRange;
            series3.Legend = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series3.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032798);
            series3.ShadowOffset = 1;
            series3.YAxisType = AxisType.Secondary;
            series3.YValuesPerPoint = 2;

            this.chartSunspotPredict.Series.Add(series1);
            this.chartSunspotPredict.Series.Add(series2);
            this.chartSunspotPredict.Series.Add(series3);
            this.chartSunspotPredict.Size = new Size(673, 425);
            this.chartSunspotPredict.TabIndex = 2;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(this.chartSunspotPredict);
            DoubleBuffered = true;
            Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033211);
            Size = new Size(673, 425);
            Load += new EventHandler(UCSunspotPredict_Load);
            ((ISupportInitialize)(this.chartSunspotPredict)).EndInit();
            ResumeLayout(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private members

        private IContainer components = null;
        private Chart chartSunspotPredict;

        #endregion
    }
}
