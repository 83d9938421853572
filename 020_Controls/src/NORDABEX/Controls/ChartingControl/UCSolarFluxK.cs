/*
 * Shows geomagnetic K-index readings as three spline lines in a chart that fills the control.
 * InitializeComponent builds the chart, its single area, its legend and its three series, then
 * subscribes the Load handler. On load, the handler copies each hourly entry from ProgramStorage
 * into the series and then calls ConfigureChart. Any exception in either step is written to the
 * Event Viewer and swallowed, which can leave the chart only partly filled.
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
    public class  UCSolarFluxK : NORDABEXControlBase
    {
        public  UCSolarFluxK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called only from the Load handler, after the points are added. It sets chart types and
        /// labels again, even though the designer already set some of them.
        /// </summary>
        private    void  ConfigureChart()
        {
            try
            {
                // Fixes the X axis at 0 to 9, whatever the number of hourly entries, so the scale
                // does not follow the data.
                chartSolarFluxK.ChartAreas[0].AxisX.Minimum = 0;
                chartSolarFluxK.ChartAreas[0].AxisX.Maximum = 9;

                // These keys match the Name values given to series1, series2 and series3 in
                // InitializeComponent. A key that matches no series fails the lookup and ends in
                // the catch below.
                chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032533)].ChartType = SeriesChartType.Spline;
                chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032573)].ChartType = SeriesChartType.Spline;
                chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032551)].ChartType = SeriesChartType.Spline;
                chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032533)].IsValueShownAsLabel = true;
                chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032573)].IsValueShownAsLabel = true;
                chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032551)].IsValueShownAsLabel = true;

                chartSolarFluxK.ChartAreas[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452)].AxisX.IsMarginVisible = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventViewer, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032510),
                                dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032597), 40);
            }
        }

        private    void  UCSolarFluxK_Load(object sender, EventArgs e)
        {
            try
            {

                foreach (var item in ProgramStorage.TheGeomagData.GetActualGeomagneticData().HourlyDetail)
                {
                    // The X value is InformationData formatted with a fixed pattern, which becomes
                    // the axis label. The Y value is the middle-latitude K index.
                    chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032533)].Points.AddXY(item.InformationData.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032912)),
                                                      item.KIndexMiddleLatitude);

                    // A negative reading is skipped instead of plotted, so this series can end up
                    // shorter than the first. For example, four entries with one -1 give four
                    // middle-latitude points but only three here.
                    if (item.KIndexHighLatitude >= 0)
                    {
                        chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032573)].Points.Add(item.KIndexHighLatitude);
                    }

                    if (item.KIndexPlanetary >= 0)
                    {
                        chartSolarFluxK.Series[dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032551)].Points.Add(item.KIndexPlanetary);
                    }
                }
                ConfigureChart();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventViewer, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032740),
                                dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032597), 72);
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
            var series1 = new Series();
            var series2 = new Series();
            var series3 = new Series();
            var legend1 = new Legend();
            this.chartSolarFluxK = new Chart();
            ((ISupportInitialize)(this.chartSolarFluxK)).BeginInit();
            this.SuspendLayout();

            this.chartSolarFluxK.BackColor = Color.GreenYellow;
            this.chartSolarFluxK.BackGradientStyle = GradientStyle.TopBottom;
            this.chartSolarFluxK.BorderlineColor = Color.FromArgb(181, 64, 1);
            this.chartSolarFluxK.BorderlineDashStyle = ChartDashStyle.Solid;
            this.chartSolarFluxK.BorderlineWidth = 2;
            this.chartSolarFluxK.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;

            chartArea1.Area3DStyle.Inclination = 40;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.LightStyle = LightStyle.Realistic;
            chartArea1.Area3DStyle.Perspective = 9;
            chartArea1.Area3DStyle.Rotation = 25;
            chartArea1.Area3DStyle.WallWidth = 3;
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
            this.chartSolarFluxK.ChartAreas.Add(chartArea1);
            this.chartSolarFluxK.Dock = DockStyle.Fill;
            legend1.Alignment = StringAlignment.Center;
            legend1.BackColor = Color.Transparent;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032370), 8.25F, FontStyle.Bold);
            legend1.IsTextAutoFit = false;
            legend1.LegendItemOrder = LegendItemOrder.SameAsSeriesOrder;
            legend1.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            legend1.Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032956);
            this.chartSolarFluxK.Legends.Add(legend1);
            this.chartSolarFluxK.Location = new Point(0, 0);
            this.chartSolarFluxK.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032933);

            series1.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series1.BorderWidth = 3;
            series1.ChartArea = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series1.ChartType = SeriesChartType.Spline;
            series1.Color = Color.FromArgb(220, 65, 140, 240);
            series1.Legend = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series1.LegendText = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032533);
            series1.MarkerSize = 8;
            series1.MarkerStyle = MarkerStyle.Circle;
            series1.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032533);
            series1.ShadowColor = Color.Black;
            series1.ShadowOffset = 2;
            series2.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series2.ChartArea = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series2.ChartType = SeriesChartType.Spline;
            series2.Color = Color.FromArgb(220, 224, 64, 10);
            series2.Legend = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series2.LegendText = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032573);
            series2.MarkerSize = 8;
            series2.MarkerStyle = MarkerStyle.Diamond;
            series2.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032573);
            series2.ShadowColor = Color.Black;
            series2.ShadowOffset = 1;
            series3.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series3.ChartArea = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series3.ChartType = SeriesChartType.Spline;
            series3.Color = Color.Lime;
            series3.Legend = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032452);
            series3.LegendText = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032551);
            series3.MarkerSize = 9;
            series3.MarkerStyle = MarkerStyle.Star4;
            series3.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032551);
            series3.ShadowOffset = 1;

            this.chartSolarFluxK.Series.Add(series1);
            this.chartSolarFluxK.Series.Add(series2);
            this.chartSolarFluxK.Series.Add(series3);
            this.chartSolarFluxK.Size = new Size(673, 425);
            this.chartSolarFluxK.TabIndex = 2;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(this.chartSolarFluxK);
            DoubleBuffered = true;
            Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032971);
            Size = new Size(673, 425);
            Load += new EventHandler(UCSolarFluxK_Load);
            ((ISupportInitialize)(this.chartSolarFluxK)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal. base.Dispose then
            // handles the control and its child chart.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Private members

        private IContainer components = null;
        private Chart chartSolarFluxK;

        #endregion
    }
}
