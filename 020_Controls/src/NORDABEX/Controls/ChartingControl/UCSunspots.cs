/*
 * Shows daily solar readings as four series on one chart. InitializeComponent builds the chart and
 * wires the Load event. On load, each DailySolarData entry in ProgramStorage adds a point to every
 * series, and then the X axis is sized to the entry count. Errors are written to the log file, not
 * thrown.
 */
using NORDABEX.BE;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace NORDABEX.Controls.ChartingControl
{
    public class UCSunspots : NORDABEXControlBase
    {
        private const string CLAZZ = nameof(UCSunspots); // the log source its handlers name
        private System.ComponentModel.IContainer components;
        private Chart chart1;

        public UCSunspots()
        {
            InitializeComponent();
        }

        private void SetMonthAsChartXAxisMinimumAndMaximum()
        {
            try
            {
                chart1.ChartAreas[0].AxisX.Minimum = 0;
                // String X values place points at positions 1 to N, so 30 entries give an axis
                // from 0 to 31, with one empty slot at each end.
                chart1.ChartAreas[0].AxisX.Maximum = ProgramStorage.TheDailySolarData.Count + 1;
                chart1.ChartAreas["chartArea1"].AxisX.IsMarginVisible = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "SetMonthAsChartXAxisMinimumAndMaximum", CLAZZ, 30);
            }
        }

        private void UCSunspots_Load(object sender, EventArgs e)
        {
            try
            {
                // Series are looked up by the Name strings set in InitializeComponent, so a
                // mismatch throws and ends the loop.
                foreach(DailySolarData DSD in ProgramStorage.TheDailySolarData)
                {
                    chart1.Series["SESC Sunspot Number"].Points.AddXY(DSD.InformationDate.ToString("yyyy-MM-dd"), DSD.SescSunspotNumber);
                    chart1.Series["Radio Flux"].Points.Add(DSD.RadioFlux);
                    chart1.Series["F10.7cm FLux"].Points.Add(DSD.NewRegions);
                    // The four flare class counts are summed into one point.
                    chart1.Series["X-RAY Flares"].Points.Add(DSD.XRayFlareClassC + DSD.XRayFlareClassM + DSD.XRayFlareClassS + DSD.XRayFlareClassX);
                }
                SetMonthAsChartXAxisMinimumAndMaximum();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCSunspots_Load(object sender, EventArgs e)", CLAZZ, 58);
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

        /// <summary>
        /// Load matches series by their Name strings, not by these variable names.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Series lmuf, maxIonization10, sescSunspotNumber, densityNmf2;
            Legend legend1 = new Legend();
            lmuf = new Series();
            maxIonization10 = new Series();
            sescSunspotNumber = new Series();
            densityNmf2 = new Series();
            chart1 = new Chart();
            ((System.ComponentModel.ISupportInitialize)(chart1)).BeginInit();
            SuspendLayout();

            chart1.BackColor = System.Drawing.Color.FromArgb(243, 223, 193);
            chart1.BackGradientStyle = GradientStyle.TopBottom;
            chart1.BorderlineColor = System.Drawing.Color.FromArgb(181, 64, 1);
            chart1.BorderlineDashStyle = ChartDashStyle.Solid;
            chart1.BorderlineWidth = 2;
            chart1.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;
            chartArea1.Area3DStyle.Inclination = 40;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.LightStyle = LightStyle.Realistic;
            chartArea1.Area3DStyle.Perspective = 9;
            chartArea1.Area3DStyle.Rotation = 25;
            chartArea1.Area3DStyle.WallWidth = 3;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64, 64);
            chartArea1.BackColor = System.Drawing.Color.OldLace;
            chartArea1.BackGradientStyle = GradientStyle.TopBottom;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64, 64);
            chartArea1.BorderDashStyle = ChartDashStyle.Solid;
            chartArea1.Name = "chartArea1";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            chart1.ChartAreas.Add(chartArea1);
            chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = Docking.Top;
            legend1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold);
            legend1.IsTextAutoFit = false;
            legend1.LegendItemOrder = LegendItemOrder.SameAsSeriesOrder;
            legend1.Name = "chartArea1";
            legend1.Title = "SESC Sunspot Number";
            chart1.Legends.Add(legend1);
            chart1.Location = new System.Drawing.Point(0, 0);
            chart1.Name = "chart1";

            sescSunspotNumber.BorderColor = System.Drawing.Color.FromArgb(180, 26, 59, 105);
            sescSunspotNumber.ChartArea = "chartArea1";
            sescSunspotNumber.Color = System.Drawing.Color.Gainsboro;
            sescSunspotNumber.Legend = "chartArea1";
            sescSunspotNumber.LegendText = "F10.7cm FLux";
            sescSunspotNumber.MarkerSize = 9;
            sescSunspotNumber.Name = "F10.7cm FLux";
            sescSunspotNumber.ShadowOffset = 1;
            sescSunspotNumber.ToolTip = "Daily sunspot number is calculated by adding 10 to the number of group and multiplying that by 10. It added to the number of individual sunspots seen on a particular day.";
            sescSunspotNumber.YAxisType = AxisType.Secondary;

            maxIonization10.BorderColor = System.Drawing.Color.FromArgb(180, 26, 59, 105);
            maxIonization10.ChartArea = "chartArea1";
            maxIonization10.Color = System.Drawing.Color.Lime;
            maxIonization10.Legend = "chartArea1";
            maxIonization10.LegendText = "X-RAY Flares";
            maxIonization10.MarkerSize = 9;
            maxIonization10.Name = "X-RAY Flares";
            maxIonization10.ShadowOffset = 1;
            maxIonization10.ToolTip = "Line graph with multiple points for indicating a period, showing maximal to minimal altitude, as in ionization datas for an ionosphere position.";
            maxIonization10.YAxisType = AxisType.Secondary;
            maxIonization10.YValuesPerPoint = 2;

            densityNmf2.BorderColor = System.Drawing.Color.FromArgb(180, 26, 59, 105);
            densityNmf2.ChartArea = "chartArea1";
            densityNmf2.ChartType = SeriesChartType.Spline;
            densityNmf2.Color = System.Drawing.Color.FromArgb(220, 65, 140, 240);
            densityNmf2.Legend = "chartArea1";
            densityNmf2.LegendText = "Radio Flux";
            densityNmf2.MarkerSize = 8;
            densityNmf2.MarkerStyle = MarkerStyle.Circle;
            densityNmf2.Name = "Radio Flux";
            densityNmf2.ShadowColor = System.Drawing.Color.Black;
            densityNmf2.ShadowOffset = 1;
            densityNmf2.ToolTip = "Radio Flux, a reference to the radio solar flux, generated by the sun.";

            lmuf.BorderColor = System.Drawing.Color.FromArgb(180, 26, 59, 105);
            lmuf.BorderWidth = 3;
            lmuf.ChartArea = "chartArea1";
            lmuf.ChartType = SeriesChartType.Spline;
            lmuf.Color = System.Drawing.Color.FromArgb(220, 224, 64, 10);
            lmuf.Legend = "chartArea1";
            lmuf.LegendText = "SESC Sunspot Number";
            lmuf.MarkerSize = 8;
            lmuf.MarkerStyle = MarkerStyle.Diamond;
            lmuf.Name = "SESC Sunspot Number";
            lmuf.ShadowColor = System.Drawing.Color.Black;
            lmuf.ShadowOffset = 2;
            lmuf.ToolTip = "Each point represents a datetime index of a day and the value of a monthly mean daily solar sunspot number data for the day.";

            chart1.Series.Add(sescSunspotNumber);
            chart1.Series.Add(maxIonization10);
            chart1.Series.Add(densityNmf2);
            chart1.Series.Add(lmuf);
            chart1.Size = new System.Drawing.Size(673, 425);
            chart1.TabIndex = 2;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(chart1);
            DoubleBuffered = true;
            Name = "UCGraphIonosonde";
            Size = new System.Drawing.Size(673, 425);
            Load += new EventHandler(UCSunspots_Load);
            ((System.ComponentModel.ISupportInitialize)(chart1)).EndInit();
            ResumeLayout(false);
        }

    }
}
