/*
 * Turns operator-typed keyer text into Morse send buffers and handles the form's keyer buttons and
 * events. SendExpandedText checks that the fields a macro needs are filled in. It then expands
 * repeat markers and #...# placeholders using station configuration, the logging fields held by
 * dataBinder and the current METAR weather. Finally it hands the result to KeyerManagementHub.
 * SubmitCallsign decides whether typed text is a new remote callsign or keyer text. The remaining
 * handlers toggle the engine, contest mode, key-down and top-most state, and route background
 * events onto the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.BL;
using NORDABEX.Common;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.BE.AW;
using NORDABEX.Controls;
using NORDABEX.Framework;
using System.Linq; 

public sealed partial class KeyerSettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// Expands placeholders in cmd and sends the result to the keyer. When addToCommandList is
    /// true, the expanded text is also added as a row to dje_zFV4D5X4ATTHS6T2_ejd. Nothing happens
    /// while the keyer engine is stopped.
    /// </summary>
    private void SendExpandedText(string cmd, bool addToCommandList)
    {
        if (!ProgramStorage.KeyerEngineRunning)
            return;

        try
        {

            // These guards run before any replacement, so a macro that needs a missing field shows
            // a five-unit gold prompt and sends nothing rather than sending a gap.
            if (cmd.Contains(@"#EC#") && string.IsNullOrWhiteSpace(dataBinder.GetCallsignText()))
            {
                dataBinder.SetText("Enter Remote Call", Color.Gold, Color.Black, 5);
                return;
            }

            // #EM# and #EQ# are only filled in contest mode, so outside contest mode they are
            // refused outright even when a name or QTH is present.
            if (cmd.Contains(@"#EM#") && (string.IsNullOrWhiteSpace(dataBinder.GetName()) || !ProgramStorage.ContestMode))
            {
                dataBinder.SetText("Enter Remote Name", Color.Gold, Color.Black, 5);
                return;
            }

            if ( cmd.Contains(@"#EQ#") && (string.IsNullOrWhiteSpace(dataBinder.GetQth()) || !ProgramStorage.ContestMode))
            {
                dataBinder.SetText("Enter Remote QTH", Color.Gold, Color.Black, 5);
                return;
            }

            // Upper-casing here means every later Replace matches placeholder names in upper case
            // only.
            cmd = cmd.ToUpper();

            // Only the first #n# marker with one or two digits is handled. For "CQ TEST #3#" the
            // marker is stripped to "CQ TEST", a "#" is appended giving "CQ TEST#", and that
            // string is passed to Repeat with 3.
            var m = Regex.Match(cmd, @"#(\d{1,2})#", RegexOptions.IgnoreCase);

            if (m.Success && Int32.TryParse(m.Groups[1].Value, out var number))
            {
                cmd = cmd.Replace($"#{number}#", string.Empty).TrimEnd();
                // A count of 0 or 1, or one above 10, only removes the marker and leaves the text
                // unrepeated.
                if (number > 1 && number <= 10)
                {
                    cmd += "#";
                    cmd = cmd.Repeat(number);
                }
            }

            cmd = cmd.Replace(@"#0#", ProgramStorage.RunningConfig.StationCallsign);
            cmd = cmd.Replace(@"#MYCALL#", ProgramStorage.RunningConfig.StationCallsign);
            cmd = cmd.Replace(@"#EC#", dataBinder.GetCallsignText().Trim());
            cmd = cmd.Replace(@"#ECQ#", dataBinder.GetCallsignText().Trim());
            // The alternate-call and name placeholders swap every '9' for 'N' before insertion.
            cmd = cmd.Replace(@"#ECACCUT#", dataBinder.GetAlternateCallsignText().Replace('9', 'N'));
            cmd = cmd.Replace(@"#ECACCUTQ#", dataBinder.GetNameText().Replace('9', 'N'));
            cmd = cmd.Replace(@"#EC#Q", dataBinder.GetAlternateCallsignText());
            cmd = cmd.Replace(@"#ECQ#Q", dataBinder.GetNameText());
            cmd = cmd.Replace(@"#0N#", ProgramStorage.RunningConfig.MyName);
            cmd = cmd.Replace(@"#MYNAME#Q", ProgramStorage.RunningConfig.MyName);
            cmd = cmd.Replace(@"#MYCOUNTRY#", ProgramStorage.RunningConfig.StationCountry.CountryName);
            cmd = cmd.Replace(@"#MYGRID#", ProgramStorage.RunningConfig.StationLocator);
            // Only the first reference in the OTHER list (and, on the next line, the SOTA list) is
            // used, and an empty list yields an empty string. Both lists are cast from
            // MyReferences entries looked up by those keys.
            cmd = cmd.Replace(@"#MYREFERENCE#", ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[@"OTHER"]).Count > 0 ? ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[@"OTHER"])[0].ReferenceCode : string.Empty);
            cmd = cmd.Replace(@"#MYSOTAREF#", ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[@"SOTA"]).Count > 0 ? ((List<QsoReference>)ProgramStorage.RunningConfig.MyReferences[@"SOTA"])[0].ReferenceCode : string.Empty); 
            cmd = cmd.Replace(@"#MYOP#", ProgramStorage.RunningConfig.Operator);
            cmd = cmd.Replace(@"#MYQTH#", ProgramStorage.RunningConfig.MyCity);
            cmd = cmd.Replace(@"#MYANT#", ProgramStorage.RunningConfig.MyAntenna);
            cmd = cmd.Replace(@"#MYRIG#", ProgramStorage.RunningConfig.MyRig);
            cmd = cmd.Replace(@"#REMOTEEXCHANGE#", dataBinder.GetRemoteExchange());

            // Weather substitution has its own try, so a failure here is logged and the send still
            // goes ahead. Any weather placeholders not yet reached when the failure happens stay
            // in the text as written.
            try
            {
                // Each weather group needs a non-null, valid METAR and its own element present;
                // otherwise its placeholders become the word "Unavailable".
                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid && WeatherStorage.CurrentMetar.AirTemperature != null)
                {
                    // #TEMPF# takes the raw ActualValue as stored, while #TEMPC# converts to
                    // Celsius and truncates toward zero with the int cast.
                    cmd = cmd.Replace(@"#TEMPF#", WeatherStorage.CurrentMetar.AirTemperature.ActualValue.ToString());
                    cmd = cmd.Replace(@"#TEMPC#",
                        ((int)WeatherStorage.CurrentMetar.AirTemperature.GetConvertedValue(WeatherValue.Unit.DEGREE_CELSIUS)).ToString());
                }
                else
                {
                    cmd = cmd.Replace(@"#TEMPF#", "Unavailable");
                    cmd = cmd.Replace(@"#TEMPC#", "Unavailable");
                }

                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid && WeatherStorage.CurrentMetar.Pressure != null)
                {
                    // Pressure values are inserted with their default ToString formatting, without
                    // rounding or an int cast.
                    cmd = cmd.Replace(@"#ALTIMETERINHGS#",
                        WeatherStorage.CurrentMetar.Pressure.GetConvertedValue(WeatherValue.Unit.INCH_MERCURY)
                            .ToString());
                    cmd = cmd.Replace(@"#ALTIMETERMBAR#",
                        WeatherStorage.CurrentMetar.Pressure.GetConvertedValue(WeatherValue.Unit.MILLIBAR)
                            .ToString());
                }
                else
                {
                    cmd = cmd.Replace(@"#ALTIMETERINHGS#", "Unavailable");
                    cmd = cmd.Replace(@"#ALTIMETERMBAR#", "Unavailable");
                }

                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid && WeatherStorage.CurrentMetar.SurfaceWind != null)
                {
                    // Wind direction and each speed are truncated to whole numbers by the int
                    // casts.
                    cmd = cmd.Replace(@"#WINDDIRECTION#",
                        ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanDirection.ActualValue).ToString());
                    cmd = cmd.Replace(@"#WINDSPEEDKNOTS#",
                        ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.KNOT)).ToString());
                    cmd = cmd.Replace(@"#WINDSPEEDMILE#",
                        ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.MILE_PER_HOUR)).ToString());
                    cmd = cmd.Replace(@"#WINDSPEEDKM#",
                        ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.KILOMETER_PER_HOUR)).ToString());
                }
                else
                {
                    cmd = cmd.Replace(@"#WINDDIRECTION#", "Unavailable");
                    cmd = cmd.Replace(@"#WINDSPEEDKNOTS#", "Unavailable");
                    cmd = cmd.Replace(@"#WINDSPEEDMILE#", "Unavailable");
                    cmd = cmd.Replace(@"#WINDSPEEDKM#", "Unavailable");
                }

                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid)
                {
                    if (WeatherStorage.CurrentMetar.PresentWeather?.Count > 0)
                    {
                        var weors = string.Empty;

                        // Each present-weather item is written in short form followed by "#". Trim
                        // strips only whitespace, so the final "#" stays in the text.
                        foreach (var wx in WeatherStorage.CurrentMetar.PresentWeather)
                            weors += wx.ToShortString() + "#";

                        cmd = cmd.Replace(@"#WEATHER#", weors.Trim());
                    }
                    else
                        cmd = cmd.Replace(@"#WEATHER#", "Unavailable");
                }
                else
                    cmd = cmd.Replace(@"#WEATHER#", "Unavailable");

                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid)
                {
                    if (WeatherStorage.CurrentMetar.Clouds?.Count > 0)
                    {
                        var clouds = string.Empty;

                        // Finds the most significant cloud layer by enum order, starting from SKC.
                        // Only a strictly greater Amount replaces the current choice, so on a tie
                        // the first layer and its base height are kept.
                        var maxCloudLayer = CloudLayer.CloudAmount.SKC;
                        WeatherValue maxCloudBase = null;
                        foreach (var c in WeatherStorage.CurrentMetar.Clouds)
                        {
                            if (c.Amount <= maxCloudLayer) continue;
                            maxCloudLayer = c.Amount;
                            maxCloudBase = c.BaseHeight;
                        }

                        // Turns the chosen layer into words, appending "#" and the base height
                        // where one is known. SKC gives "none", OVX gives "obscured" with no
                        // height, and any other amount leaves clouds empty.
                        switch (maxCloudLayer)
                        {
                            case CloudLayer.CloudAmount.SKC:
                                clouds = @"none";
                                break;
                            case CloudLayer.CloudAmount.FEW:
                                clouds = @"a few";
                                if (maxCloudBase != null)
                                    clouds += @"#" + maxCloudBase;
                                break;
                            case CloudLayer.CloudAmount.SCT:
                                clouds = @"a scattered";
                                if (maxCloudBase != null)
                                    clouds += @"#" + maxCloudBase;
                                break;
                            case CloudLayer.CloudAmount.BKN:
                                clouds = @"a broken";
                                if (maxCloudBase != null)
                                    clouds += @"#" + maxCloudBase;
                                break;
                            case CloudLayer.CloudAmount.OVC:
                                clouds = @"an overcast";
                                if (maxCloudBase != null)
                                    clouds += @"#" + maxCloudBase;
                                break;
                            case CloudLayer.CloudAmount.OVX:
                                clouds = @"obscured";
                                break;
                        }

                        cmd = cmd.Replace(@"#CLOUDS#", clouds.Trim());
                    }
                    else
                        cmd = cmd.Replace(@"#CLOUDS#", "Unavailable");
                }
                else
                    cmd = cmd.Replace(@"#CLOUDS#", "Unavailable");

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            // Reaching this point with #EM# or #EQ# in the text already implies contest mode,
            // because of the guards above.
            if (ProgramStorage.ContestMode)
            {
                cmd = cmd.Replace(@"#EM#", dataBinder.GetName());
                cmd = cmd.Replace(@"#EQ#", dataBinder.GetQth());
            }

            // Only text that is exactly #BLANK# after expansion is kept out of the list.
            if (addToCommandList && cmd != @"#BLANK#")
                dje_zFV4D5X4ATTHS6T2_ejd.AddRow(cmd.Trim());

            KeyerManagementHub.SendBuffer(cmd);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Routes entered text in one of two ways. A valid callsign typed while no remote callsign is
    /// set, and which neither contains nor is contained in the station's own callsign, switches the
    /// logging station. Anything else is sent through SendExpandedText and recorded in the command
    /// list.
    /// </summary>
    private void SubmitCallsign(string callsign)
    {
        if (string.IsNullOrEmpty(callsign) || !ProgramStorage.KeyerEngineRunning)
            return;
        // The two-way containment test keeps portable forms of the own call, such as a suffix
        // added to the station callsign, from being taken as a remote station.
        if (FwHam.ValidCallsign(callsign.Trim()) && string.IsNullOrEmpty(dataBinder.GetCallsignText()) && (!callsign.Trim().ToUpper().Contains(ProgramStorage.RunningConfig.StationCallsign)) && (!ProgramStorage.RunningConfig.StationCallsign.Contains(callsign.Trim().ToUpper())))
        {
            dataBinder.SwitchStation(callsign);
            callsignTextBox.Clear();
            callsignTextBox.Focus();
        }
        else
        {
            try
            {
                LogWriter.Write(@"Run From CW Area: " + callsign, LogWriter.Level.WARN);
                SendExpandedText(callsign, true);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The text box is cleared in finally, so it empties even when sending throws.
                callsignTextBox.Text = string.Empty;
            }
        }
    }
    /// <summary>
    /// Toggles the keyer engine: a running engine is stopped and a stopped engine is started.
    /// Failures from either call are logged instead of being raised to the UI.
    /// </summary>
    private void RefreshEngineState(object sender, EventArgs e)
    {
        try
        {
            if (ProgramStorage.KeyerEngineRunning)
                StopKeyer();
            else
                StartKeyer();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    private void cmdMode_Click(object sender, EventArgs e)
    {
        // Flips contest mode through ProgramStorage, which also changes whether #EM# and #EQ# are
        // accepted in SendExpandedText.
        ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
    }
    private void btnStayOnTop_Click(object sender, EventArgs e)
    {
        TopMost = keepOnTopButton.Checked;
    }
    /// <summary>
    /// Makes the key-down state follow dje_zALYW7SRCWCG4LT2_ejd.Checked, and runs keyDownTimer only
    /// while the key is held down.
    /// </summary>
    private void OnKeyDownChanged(object sender, EventArgs e)
    {
        try
        {
            KeyerManagementHub.KeyDown(dje_zALYW7SRCWCG4LT2_ejd.Checked);
            if (dje_zALYW7SRCWCG4LT2_ejd.Checked)
                keyDownTimer.Start();
            else
                keyDownTimer.Stop();
        }
        catch
        {
            // On any error the key is forced up, so a failure cannot leave the transmitter keyed.
            KeyerManagementHub.KeyDown(false);
        }
    }
    /// <summary>
    /// Invoke runs UpdateEngineState on the form's thread and blocks the caller until it finishes.
    /// Because the delegate is an EventHandler, it receives the form as sender and EventArgs.Empty.
    /// </summary>
    private void MarshalStateUpdate(object sender, EventArgs e)
    {
        Invoke(new EventHandler(UpdateEngineState));
    }
    /// <summary>
    /// Marshals OnAddHistoryClicked onto the form's thread in the same blocking way.
    /// </summary>
    private void MarshalRefresh(object sender, EventArgs e)
    {
        Invoke(new EventHandler(OnAddHistoryClicked));
    }
}
