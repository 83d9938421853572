using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.VOACAP;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The propagation tab: UCVoacap asks the engine stand-in for the station's path and charts the band's predictions.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part035_Tests
    {
        [Fact]
        public void VoacapTabChartsTheEnginePredictionForTheStationPath()
        {
            ProgramStorage.UserInitialized = true;
            ProgramStorage.RunningConfig = new UserConfiguration { StationLocator = "JN45LL" };
            VoacapParameters stored = null;
            ProgramStorage.RefreshVoacapHandler onRefresh = p => stored = p;
            ProgramStorage.RefreshVoacapEvent += onRefresh;
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var form = new Form())
                {
                    var voacap = new UCVoacap { Dock = DockStyle.Fill };
                    form.Controls.Add(voacap);
                    form.Show();
                    var snr = ((Chart)voacap.Controls.Find("chrVoacap", true).Single()).Series["Pred. SNR"];

                    // Called on the window's thread, as the program does; its continuations need the pump.
                    Task shown = voacap.ShowVoacap("FN31PR", 100, new DateTime(2026, 3, 1), "20M");
                    for (int i = 0; i < 400 && !(shown.IsCompleted && snr.Points.Count > 0); i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(25);
                    }

                    Assert.NotNull(stored);
                    var predicted = stored.Calculations.Items.Where(i => i.Freq == 14.0).ToList();
                    Assert.NotEmpty(predicted);
                    Assert.Equal(predicted.Select(i => (double)i.Hour), snr.Points.Select(p => p.XValue));
                    var reliability = ((Chart)voacap.Controls.Find("chrPercent", true).Single()).Series["Reliability"];
                    Assert.Equal(predicted.Count, reliability.Points.Count);
                    Assert.Contains("JN45LL to FN31PR", voacap.Controls.Find("tbData", true).Single().Controls.Find("lblBand", true).Single().Text);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
                ProgramStorage.RefreshVoacapEvent -= onRefresh;
            }
        }
    }
}
