using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.BE;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls.ChartingControl
{
    /// <summary>
    /// Dashboard panel beside UCSolarFluxK and UCSunspots: the daily solar radio flux (F10.7) of the
    /// stored daily solar data, one point a day, filled when the control loads.
    /// </summary>
    public class UCSolarFlux : NORDABEXControlBase
    {
        private readonly Chart chartSolarFlux = new Chart { Dock = DockStyle.Fill, Name = "chartSolarFlux" };

        public UCSolarFlux()
        {
            chartSolarFlux.ChartAreas.Add(new ChartArea("SolarFlux"));
            chartSolarFlux.Series.Add(new Series("Radio Flux") { ChartType = SeriesChartType.Spline });
            chartSolarFlux.Legends.Add(new Legend());
            Controls.Add(chartSolarFlux);
            Name = "UCSolarFlux";
            Size = new System.Drawing.Size(500, 300);
            Load += UCSolarFlux_Load;
        }

        private void UCSolarFlux_Load(object sender, EventArgs e)
        {
            try
            {
                Series series = chartSolarFlux.Series["Radio Flux"];
                series.Points.Clear();
                foreach (DailySolarData day in ProgramStorage.TheDailySolarData)
                    series.Points.AddXY(day.InformationDate.ToString("yyyy-MM-dd"), day.RadioFlux);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(UCSolarFlux_Load), nameof(UCSolarFlux), 0);
            }
        }
    }
}
