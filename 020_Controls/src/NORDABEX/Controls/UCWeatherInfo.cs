/*
 * Shows a decoded METAR in this control as three condition pictures and four text labels. The
 * constructor subscribes RefreshDisplay to the static ProgramStorage.MetarUpdatedEvent, and
 * OnHandleDestroyed removes that subscription. Both that event and the Load handler go through
 * RefreshDisplay, which marshals onto the UI thread before MetarUpdated reads
 * WeatherStorage.CurrentMetar and passes it to SetMetarData. SetMetarData first resets everything
 * through InMaintenanceMode, then fills in only what the METAR provides. The refresh button clears
 * the display and awaits a station METAR update.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using NORDABEX.WEATHER;
using NORDABEX.WEATHER.entity;
using NORDABEX.Storage;
using NORDABEX.BL;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public partial class UCWeatherInfo : NORDABEXControlBase
    {
        /// <summary>
        /// Gates only the MetarUpdated path, which covers both the Load refresh and the event
        /// refresh; SetMetarData can still be called directly when this is false.
        /// </summary>
        private bool bold_EventBounded = true;

        public UCWeatherInfo()
        {
            this.InitializeComponent();
            // The event is static, so this subscription keeps the control reachable from
            // ProgramStorage until OnHandleDestroyed removes it.
            ProgramStorage.MetarUpdatedEvent += new ProgramStorage.MetarUpdatedHandler(this.RefreshDisplay);
        }

        #region "Properties"
        /// <summary>
        /// Exposed in the designer so a host can turn off automatic updates and push data itself
        /// through SetMetarData.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool EventBounded
        {
            get { return this.bold_EventBounded; }
            set { this.bold_EventBounded = value; }
        }
        #endregion

        /// <summary>
        /// Load fills the control with whatever METAR is already stored, without waiting for the
        /// next update event. Any failure is logged instead of breaking the host's load.
        /// </summary>
        private void UCWeatherInfo_Load(object dobj_Sender, EventArgs dobj_Args)
        {
            try
            {
                this.RefreshDisplay();
            }
            catch (Exception dobj_Ex)
            {
                LogWriter.Write(dobj_Ex);
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Unsubscribing here stops later events from calling into a control whose handle is
            // gone.
            ProgramStorage.MetarUpdatedEvent -= this.RefreshDisplay;
            base.OnHandleDestroyed(e);
        }

        private void RefreshDisplay()
        {
            // Invoke needs a live window handle, so events that arrive before the handle exists or
            // after disposal are ignored.
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                // Invoke runs MetarUpdated synchronously on the UI thread, so event raisers on
                // other threads still get safe label and picture updates.
                this.Invoke(new EventHandler(MetarUpdated));
            }
            catch (Exception dobj_Ex)
            {
                LogWriter.Write(dobj_Ex);
            }
        }

        /// <summary>
        /// Called when the metar information has been updated
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void MetarUpdated(object sender, EventArgs e)
        {
            //update the metar
            if (this.bold_EventBounded)
            {
                // Always reads the shared current METAR rather than data carried by the event.
                this.SetMetarData(WeatherStorage.CurrentMetar);
            }
        }

        /// <summary>
        /// Set the Metar information
        /// </summary>
        /// <param name="metar">Metar information to display</param>
        public void SetMetarData(DecodedMetar metar)
        {
            // The same handle guard as RefreshDisplay, because this public method can be called
            // directly from a host.
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                // Clearing first means any picture not assigned below stays empty and any label
                // not set keeps "N/A".
                this.InMaintenanceMode();

                if (metar != null && metar.IsValid)
                {
                    // The hour check is inclusive at both ends: 20:59 counts as daytime and 21:00
                    // as night.
                    Boolean daytime = DateTime.Now.Hour >= 7 && DateTime.Now.Hour <= 20;

                    // With CAVOK the || stops before Clouds is read; otherwise an empty layer list
                    // also gives the clear-sky picture.
                    if (metar.Cavok || metar.Clouds.Count == 0)
                    {
                        this.pbx_Weather_Condition.Image = daytime ? ControlsIMG.PNG64.WeatherIMGPNG64BENDHT : DatabaseImages.WeatherIMGWINightClearMin;
                    }
                    else
                    {
                        CloudLayer.CloudAmount maxAmount = CloudLayer.CloudAmount.None;

                        // Keeps the largest CloudAmount by enum order, so the heaviest layer picks
                        // the picture. For example, Few plus Broken gives Broken and the cloudy
                        // picture.
                        foreach (CloudLayer cloud in metar.Clouds)
                        {
                            if (cloud.Amount > maxAmount) maxAmount = cloud.Amount;
                        }

                        switch (maxAmount)
                        {
                            case CloudLayer.CloudAmount.None:
                                this.pbx_Weather_Condition.Image = daytime ? ControlsIMG.PNG64.WeatherIMGPNG64BENDHT : DatabaseImages.WeatherIMGWINightClearMin;
                                break;
                            case CloudLayer.CloudAmount.Few:
                            case CloudLayer.CloudAmount.Scattered:
                                this.pbx_Weather_Condition.Image = daytime ? DatabaseImages.WeatherIMGWIDayCloudyMin : DatabaseImages.WeatherIMGWINightAltCloudyMin;
                                break;
                            case CloudLayer.CloudAmount.Broken:
                            case CloudLayer.CloudAmount.Overcast:
                            case CloudLayer.CloudAmount.VerticalVisibility:
                                this.pbx_Weather_Condition.Image = DatabaseImages.WeatherIMGWICloudyMin;
                                break;
                        }
                    }

                    // The resource string is a format with three slots: day, time and ICAO code.
                    this.lbl_Header.Text = string.Format(DataResourceManager.ResourceManager.GetString("UCWeatherInfo_Metar_At"),metar.Day, metar.Time, metar.ICAO);  //"Metar of day: {0} at: {1}Z [{2}]";

                    if (metar.AirTemperature != null)
                    {
                        // (char)176 is the degree sign. The temperature is shown in its stored
                        // unit labelled C and then converted to Fahrenheit.
                        this.lbl_Header.Text += DataResourceManager.ResourceManager.GetString("UCWeatherInfo_Temp_Pressure") + metar.AirTemperature.ActualValue.ToString() + ((char)176) + "C/" + metar.AirTemperature.GetConvertedValue(WeatherValue.Unit.Fahrenheit).ToString() + ((char)176) + "F ";    //"Temperature /Pressure: ";
                    }
                    else
                    {
                        this.lbl_Header.Text += DataResourceManager.ResourceManager.GetString("UCWeatherInfo_NotAvailable");    //"N/A"
                    }

                    if (metar.Pressure != null)
                    {
                        // Pressure is always converted to hectopascals, whatever unit it was
                        // decoded in.
                        this.lbl_Header.Text += "/ " + metar.Pressure.GetConvertedValue(WeatherValue.Unit.Hectopascal).ToString() + DataResourceManager.ResourceManager.GetString("UCWeatherInfo_hPa");  //"hPa";
                    }
                    else
                    {
                        this.lbl_Header.Text += DataResourceManager.ResourceManager.GetString("UCWeatherInfo_NotAvailable");    //"N/A"
                    }

                    if (metar.Cavok)
                    {
                        this.lbl_CloudBasePressuse.Text = DataResourceManager.ResourceManager.GetString("UCWeatherInfo_Visibility_Cave");   //"Visibility good";
                    }
                    else
                    {
                        if (metar.Clouds != null)
                        {
                            this.lbl_CloudBasePressuse.Text = string.Empty;

                            // Each entry ends with a comma, including the last one.
                            foreach (CloudLayer layer in metar.Clouds)
                            {
                                this.lbl_CloudBasePressuse.Text += layer.ToString() + ",";
                            }

                            foreach (WeatherPhenomenon phenomenon in metar.PresentWeather)
                            {
                                // The phenomenon text is appended once per entry in its Types, so
                                // a phenomenon with two types appears twice.
                                foreach (string type in phenomenon.Types)
                                {
                                    this.lbl_CloudBasePressuse.Text += phenomenon.ToString() + ",";
                                }
                            }
                        }
                        else
                        {
                            this.lbl_CloudBasePressuse.Text = DataResourceManager.ResourceManager.GetString("UCWeatherInfo_Visibility_NSC");    //"No cloud layer or phenomenon";
                        }
                    }

                    if (metar.SurfaceWind != null)
                    {
                        // The ?. calls turn a missing mean direction or speed into empty text
                        // rather than throwing.
                        this.lbl_WindVar_Speed.Text = DataResourceManager.ResourceManager.GetString("UCWeatherInfo_WindDir_Speed") + metar.SurfaceWind.MeanDirection?.ToString() + ",/" + (metar.SurfaceWind.VariableDirection ? DataResourceManager.ResourceManager.GetString("UCWeatherInfo_WindDir_Speed_Variable") : string.Empty) + metar.SurfaceWind.MeanSpeed?.ToString();

                        // If SpeedVariations is null, the lifted comparison is false, so the label
                        // just ends with a period.
                        if (metar.SurfaceWind.SpeedVariations?.ActualValue > 0.0)
                        {
                            this.lbl_WindVar_Speed.Text += DataResourceManager.ResourceManager.GetString("UCWeatherInfo_WindDir_Speed_Between") + metar.SurfaceWind.SpeedVariations.ToString() + ".";
                        }
                        else
                        {
                            this.lbl_WindVar_Speed.Text += ".";
                        }
                    }
                    else
                    {
                        this.lbl_WindVar_Speed.Text = DataResourceManager.ResourceManager.GetString("UCWeatherInfo_WindDir_Speed_NA");    //"Wind direction/Speed N/A.";
                    }

                    Boolean thunderstorms = false;
                    Boolean showers = false;
                    Boolean precipitation = false;
                    Boolean sand_dust_showers = false;
                    Boolean FreezingPrecipitation = false;

                    // Collects flags from every reported phenomenon before choosing pictures. Only
                    // Characteristics is tested for TS; the other flags come from matching entries
                    // in Types.
                    foreach (WeatherPhenomenon w in metar.PresentWeather)
                    {
                        if (w.Characteristics == "TS") thunderstorms = true;
                        foreach (String type in w.Types)
                        {
                            if (type == "SH" || type == "SHSA") showers = true;
                            if (type == "DZ" || type == "RA" || type == "SN" || type == "IC") precipitation = true;
                            if (type == "SSSH" || type == "DSSH" || type == "SS") sand_dust_showers = true;
                            if (type == "FZDZ" || type == "FZDZRA" || type == "FZRA" || type == "FZDZSNRA" || type == "FZDZSN" || type == "FZRASN" || type == "FZSN" || type == "FZRADZ" || type == "SNRA" || type == "FZSNRA") FreezingPrecipitation = true;
                        }
                    }

                    // Thunderstorms take precedence, then showers or sand and dust, then plain
                    // precipitation. With none of these, the picture stays empty from the reset.
                    if (thunderstorms)
                        this.pbx_Wind_Speed.Image = DatabaseImages.WeatherIMGWIFireMin;
                    else if (showers | sand_dust_showers)
                        this.pbx_Wind_Speed.Image = DatabaseImages.WeatherIMGWICloudShowersMin;
                    else if (precipitation)
                        this.pbx_Wind_Speed.Image = DatabaseImages.WeatherIMGWICloudRainMin;

                    // Freezing precipitation takes precedence over strong wind. The wind test uses
                    // MeanSpeed's ActualValue in whatever unit it holds, so 16 passes and 15 does
                    // not.
                    if (FreezingPrecipitation)
                        this.pbx_RadarInfo.Image = DatabaseImages.WeatherIMGWISmokeMin;
                    else if (metar.SurfaceWind != null && metar.SurfaceWind.MeanSpeed.ActualValue > 15.0)
                        this.pbx_RadarInfo.Image = DatabaseImages.WeatherIMGWIStrongWindMin;

                    this.lbl_RawMetar.Text = metar.RawMetar;
                }
                else
                {
                    // An invalid METAR still shows its raw text when one exists; the other labels
                    // keep "N/A" from the reset.
                    this.lbl_Header.Text = DataResourceManager.ResourceManager.GetString("UCWeatherInfo_Metar_NotAvailable");   //"No Metar available";
                    this.lbl_RawMetar.Text = metar != null ? metar.RawMetar : string.Empty;
                }
            }
            catch (Exception dobj_Ex)
            {
                LogWriter.Write(dobj_Ex);
                // Resets the display again after a failure, so values already written before the
                // exception are not left showing.
                this.InMaintenanceMode();
            }
        }

        /// <summary>
        /// Display some messages in maintenance mode
        /// </summary>
        private void InMaintenanceMode()
        {
            // Used both as the starting state of every SetMetarData call and as the error state.
            this.pbx_Weather_Condition.Image = null;
            this.pbx_Wind_Speed.Image = null;
            this.pbx_RadarInfo.Image = null;

            this.lbl_RawMetar.Text = "N/A"; ;
            this.lbl_CloudBasePressuse.Text = "N/A"; ;
            this.lbl_Header.Text = "N/A"; ;
            this.lbl_WindVar_Speed.Text = "N/A"; ;
        }

        
        /// <summary>
        /// Fetches the newest metar data from the services and updates the display
        /// </summary>
        private async void RefreshMetar(object sender, EventArgs e)
        {
            try
            {
                // The labels read "N/A" until RefreshDisplay or SetMetarData runs again; this
                // handler does not redraw after the update finishes.
                InMaintenanceMode();

                UpdateManagement updateManagement = new UpdateManagement();
                // The await keeps the UI thread free while the update runs.
                await updateManagement.UpdateStationMetar();

            }
            catch (Exception dobj_Ex)
            {
                LogWriter.Write(dobj_Ex);
            }
        }
    }
}
