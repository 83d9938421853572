/*
 * Drives a clock and station dashboard. A one-second timer writes UTC and local date and UTC time,
 * and every 3600 ticks refreshes the four solar images. The constructor hooks the map's mouse-move
 * event and a ProgramStorage geomagnetic event, then StartUp forces a handle, asks ProgramStorage
 * to publish current data, fetches the IP in the background and loads the callsign and images.
 * Geomagnetic values reach the status bar through Invoke, and the subscriptions are dropped when
 * the handle is destroyed.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Storage.Helpers;
using NORDABEX.Controls;
using static NORDABEX.CHRON.UCChron;

namespace NORDABEX.CHRON;

public partial class UCMainChron : NORDABEXControlBase
{
    private readonly System.Windows.Forms.Timer timer = new();
    /// <summary>
    /// Counts timer ticks since the last solar image refresh; Timer_Tick raises it in its finally
    /// block.
    /// </summary>
    private int counter;

    public UCMainChron() : base()
    {
        InitializeComponent();
        try
        {
            lblDate.BackColor = Color.Black;
            ucChron.MouseMoveEvent += UCChron_MouseMoveEvent;
            ProgramStorage.GeomagUpdatedEvent += ProgramStorage_GeomagUpdated;

            // One tick per 1000 ms, so 3600 ticks is about an hour.
            timer.Interval = 1000;
            timer.Tick += Timer_Tick;
            timer.Start();
            StartUp();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ProgramStorage_GeomagUpdatedEvent(string geomagK, Color geoForeColor, Color backColor, decimal temperature, string unit, int sampleCount, double rate, int level)
    {
        void UpdateStatusBar()
        {
            lblGeoValues.Text = temperature + Constants.CounterSignal + unit;
            lblGeoValues.ForeColor = geoForeColor;
            lblGeoValues.BackColor = backColor;
            lblFluxValue.Text = sampleCount.ToString();
            lblSolarFluxValue.Text = rate.ToString();
            lblSunspotsValue.Text = level.ToString();
        }

        // Invoke needs a live window handle, so the update is skipped once disposed or before a
        // handle exists.
        if (!this.IsDisposed && this.IsHandleCreated)
        {
            try { this.Invoke(new EventHandler(delegate { UpdateStatusBar(); })); }
            catch (Exception ex) { LogWriter.Write(ex); }
        }
    }

    private void UCChron_MouseMoveEvent(LatLong latLong, string timeText)
    {
        lblMouse.Text = timeText;
    }

    private void StartUp()
    {
        try
        {
            // Creates the handle so that the Invoke calls below can run while the constructor is
            // still executing.
            CreateHandle();
            ProgramStorage.GeomagneticDataUpdated(); /* Will trigger geomagneticdataupdated event - to set GEO V Numbers module */
            // The IP lookup runs off the UI thread, and its result is written back through Invoke.
            Task.Run(async () =>
            {
                var ipAddress = await Constants.GetIp();
                this.Invoke(new EventHandler(delegate { lblIp.Text = $"{Fields.MyIp}{ipAddress}"; }));
            });
            lblCallsign.Text = ProgramStorage.RunningConfig.StationCallsign;
            UpdateSolarImages();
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
            ucChron.MouseMoveEvent -= UCChron_MouseMoveEvent;
            // Detaches from the static ProgramStorage event so it stops calling into this control.
            ProgramStorage.GeomagUpdatedEvent -= ProgramStorage_GeomagUpdated;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        base.OnHandleDestroyed(e);
    }

    private void Timer_Tick(object? o, EventArgs? e)
    {
        try
        {
            lblDate.Text = $"{DateTime.UtcNow.ToString(Fields.DateFormat)}   {DateTime.Now.ToString(Fields.DateFormat)}{Fields.LocalSignal}";
            lblTime.Text = DateTime.UtcNow.ToString(Fields.TimeFormat);
            // With counter starting at 0, this passes on tick 3601. After the reset, finally makes
            // counter 1, so later refreshes come every 3600 ticks.
            if (counter >= 3600)
            {
                counter = 0;
                UpdateSolarImages();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally { counter++; }
    }

    private void UpdateSolarImages()
    {
        try
        {
            ucImg2.UpdateImage();
            ucImg1.UpdateImage();
            ucSolarImage31.UpdateImage();
            ucImg4.UpdateImage();
        }
        catch (Exception ex) { LogWriter.Write(ex); }
    }


}
