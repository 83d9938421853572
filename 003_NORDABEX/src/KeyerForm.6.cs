/*
 * Turns keyer text from the entry box or other callers into the final buffer handed to
 * KeyerManagementHub.SendBuffer. ProcessEntryText takes typed text and either stores it as the
 * contact callsign or passes it to SendBuffer with history on. SendBuffer first refuses to send
 * when a macro needs a field that is empty. It then upper-cases the text, applies a repeat suffix,
 * replaces macro tokens with station settings, bindings fields and current METAR data, and records
 * the result in advancedListbox. ToggleKeyer_Click starts or stops the keyer engine, and both
 * sending methods do nothing while ProgramStorage.KeyerEngineRunning is false.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NORDABEX.Controls;
using NORDABEX.Storage;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.WEATHER;
using NORDABEX.WEATHER.entity;
using NORDABEX.Framework;

public sealed partial class KeyerForm
    : NORDABEXFormBase
{
    /// <summary>
    /// Env√≠a un buffer al transceptor
    /// </summary>
    /// <param name="text">Texto a enviar</param>
    /// <param name="addToHistory">¬øSe a√Ī√Īade a la lista de buffers?</param>
    private void SendBuffer(string text, bool addToHistory)
    {
        // Returns with no log entry and no message when the engine is stopped, so callers get no
        // sign that nothing was sent.
        if (!ProgramStorage.KeyerEngineRunning)
            return;

        // The three checks below run on the text as given, before upper-casing. Each one shows a
        // gold message and returns before any substitution or send. The callsign check applies in
        // every mode, while the exchange and sent-stat checks apply only in contest mode.
        try
        {
            // Verificar si hay macros que necesiten el call y no est√© lleno
            if (text.Contains(StringLookup.GetString(-1050696345)) && string.IsNullOrWhiteSpace(bindings.GetCallsign()))
            {
                // The token tested here is the same one later replaced with the trimmed bindings
                // callsign, so without this check a macro would go out with an empty callsign.
                bindings.ShowMessage(StringLookup.GetString(-1050696353), Color.Gold, Color.Black, 5);
                return; // No enviar, ir al call
            }

            // Verificaci√≥n adicional: si hay macros de contest pero no hay exchange en contest mode
            if (text.Contains(StringLookup.GetString(-1050693077)))
            {
                // Checked only in ContestMode because the exchange token is replaced only in
                // contest mode, near the end of the method.
                if (string.IsNullOrWhiteSpace(bindings.GetExchange()) && ProgramStorage.ContestMode)
                {
                    bindings.ShowMessage(StringLookup.GetString(-1050696380), Color.Gold, Color.Black, 5);
                    return; // No enviar, ir al exchange
                }
            }

            if (text.Contains(StringLookup.GetString(-1050693093)))
            {
                // Same rule for the sent-stat token, which is also replaced only in contest mode.
                if (string.IsNullOrWhiteSpace(bindings.GetSentStat()) && ProgramStorage.ContestMode)
                {
                    bindings.ShowMessage(StringLookup.GetString(-1050696401), Color.Gold, Color.Black, 5);
                    return; // No enviar, ir al exchange
                }
            }

            // Upper-casing happens before any substitution, so values inserted afterwards, such as
            // callsign, name, city or weather text, keep their own case.
            text = text.ToUpper();

            // Manejo del sufijo de repeticion
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(text, StringLookup.GetString(-1050693434), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // The named group must parse as an int; if the pattern matches but the group is not
            // numeric, the suffix stays in the text.
            if (match.Success && int.TryParse(match.Groups[StringLookup.GetString(-1050696426)].Value, out var repeatCount))
            {
                // Removes the suffix built from the looked-up prefix, the count and the closing
                // text, then trims trailing whitespace, which is what an empty char array makes
                // TrimEnd do. A count of 1 or 11 is still stripped, but the text is sent once.
                text = text.Replace(StringLookup.GetString(-1050696199) + repeatCount + StringLookup.GetString(-1050696207), string.Empty).TrimEnd(new char[0]);

                // Si el n√ļmero es v√°lido (mayor a 1 y menor o igual a 10), aplica repetici√≥n
                if (repeatCount > 1 && repeatCount <= 10)
                {
                    // For a count of 3, the text plus a separator goes to StringExtensions.Repeat
                    // with 3, so the separator keeps the copies apart.
                    text += StringLookup.GetString(-1050696215);
                    text = StringExtensions.Repeat(text, repeatCount);
                }
            }
            // Two different tokens map to the station callsign here; further down, two more map to
            // the bindings callsign and two to the operator name.
            text = text.Replace(StringLookup.GetString(-1050696223), ProgramStorage.RunningConfig.StationCallsign);
            text = text.Replace(StringLookup.GetString(-1050692789), ProgramStorage.RunningConfig.StationCallsign);
            text = text.Replace(StringLookup.GetString(-1050696345), bindings.GetCallsign().Trim());
            text = text.Replace(StringLookup.GetString(-1050692819), bindings.GetCallsign().Trim());
            // These tokens send the RST with every 9 turned into N, so 599 goes out as 5NN; the
            // two tokens replaced next send the unchanged reports.
            text = text.Replace(StringLookup.GetString(-1050692840), bindings.GetRstSent().Replace('9','N'));
            text = text.Replace(StringLookup.GetString(-1050692859), bindings.GetRstReceived().Replace('9', 'N'));

            text = text.Replace(StringLookup.GetString(-1050692841), bindings.GetRstSent()); // Raw sent
            text = text.Replace(StringLookup.GetString(-1050692624), bindings.GetRstReceived());   // Raw received

            text = text.Replace(StringLookup.GetString(-1050696231), ProgramStorage.RunningConfig.MyName);
            text = text.Replace(StringLookup.GetString(-1050692664), ProgramStorage.RunningConfig.MyName);
            text = text.Replace(StringLookup.GetString(-1050692693), ProgramStorage.RunningConfig.StationCountry.CountryName);
            text = text.Replace(StringLookup.GetString(-1050692709), ProgramStorage.RunningConfig.StationLocator);

            // Each reference token takes the first ReferenceCode of its list in MyReferences, or
            // empty text when that list has no entries.
            text = text.Replace(StringLookup.GetString(-1050692714), ProgramStorage.RunningConfig.MyReferences[StringLookup.GetString(-1050696236)].Count > 0 ? ProgramStorage.RunningConfig.MyReferences[StringLookup.GetString(-1050696236)][0].ReferenceCode : string.Empty);
            text = text.Replace(StringLookup.GetString(-1050692730), ProgramStorage.RunningConfig.MyReferences[StringLookup.GetString(-1050696255)].Count > 0 ? ProgramStorage.RunningConfig.MyReferences[StringLookup.GetString(-1050696255)][0].ReferenceCode : string.Empty);

            text = text.Replace(StringLookup.GetString(-1050693002), ProgramStorage.RunningConfig.Operator);
            text = text.Replace(StringLookup.GetString(-1050693032), ProgramStorage.RunningConfig.MyCity);
            text = text.Replace(StringLookup.GetString(-1050693047), ProgramStorage.RunningConfig.MyAntenna);
            text = text.Replace(StringLookup.GetString(-1050693062), ProgramStorage.RunningConfig.MyRig);
            // Inserts the callsign input text as it is, untrimmed, unlike the trimmed bindings
            // callsign above.
            text = text.Replace(StringLookup.GetString(-1050692680), bindings.GetCallsignInput());

            // Replace para METAR
            try
            {
                // Each weather group tests CurrentMetar, IsValid and its own value, and replaces
                // its tokens with one shared placeholder when any of them is missing. Unless an
                // exception interrupts, no token of these groups is left in the text.
                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid && WeatherStorage.CurrentMetar.AirTemperature != null)
                {
                    text = text.Replace(StringLookup.GetString(-1050693109), WeatherStorage.CurrentMetar.AirTemperature.ActualValue.ToString());
                    // The int cast truncates toward zero, so a converted 21.7 is sent as 21 and
                    // -3.6 as -3.
                    text = text.Replace(StringLookup.GetString(-1050692872), ((int)WeatherStorage.CurrentMetar.AirTemperature.GetConvertedValue(WeatherValue.Unit.Celsius)).ToString());
                }
                else
                {
                    text = text.Replace(StringLookup.GetString(-1050693109), StringLookup.GetString(-1050696262));
                    text = text.Replace(StringLookup.GetString(-1050692872), StringLookup.GetString(-1050696262));
                }
                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid && WeatherStorage.CurrentMetar.Pressure != null)
                {
                    // Pressure values are not cast, so they go out with whatever decimals ToString
                    // gives for the converted value.
                    text = text.Replace(StringLookup.GetString(-1050692887), WeatherStorage.CurrentMetar.Pressure.GetConvertedValue(WeatherValue.Unit.InHg).ToString());
                    text = text.Replace(StringLookup.GetString(-1050692897), WeatherStorage.CurrentMetar.Pressure.GetConvertedValue(WeatherValue.Unit.Pa).ToString());
                }
                else
                {
                    text = text.Replace(StringLookup.GetString(-1050692887), StringLookup.GetString(-1050696262));
                    text = text.Replace(StringLookup.GetString(-1050692897), StringLookup.GetString(-1050696262));
                }
                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid && WeatherStorage.CurrentMetar.SurfaceWind != null)
                {
                    // Direction uses ActualValue unconverted, while speed is converted to knots,
                    // km/h and m/s, and each of these four values is truncated by the int cast.
                    text = text.Replace(StringLookup.GetString(-1050692925), ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanDirection.ActualValue).ToString());
                    text = text.Replace(StringLookup.GetString(-1050692942), ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.Knot)).ToString());
                    text = text.Replace(StringLookup.GetString(-1050692967), ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.Kmh)).ToString());
                    text = text.Replace(StringLookup.GetString(-1050692980), ((int)WeatherStorage.CurrentMetar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.Ms)).ToString());
                }
                else
                {
                    text = text.Replace(StringLookup.GetString(-1050692925), StringLookup.GetString(-1050696262));
                    text = text.Replace(StringLookup.GetString(-1050692942), StringLookup.GetString(-1050696262));
                    text = text.Replace(StringLookup.GetString(-1050692967), StringLookup.GetString(-1050696262));
                    text = text.Replace(StringLookup.GetString(-1050692980), StringLookup.GetString(-1050696262));
                }                    
                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid)
                {
                    if (WeatherStorage.CurrentMetar.PresentWeather?.Count > 0)
                    {
                        string weatherText = string.Empty;
                        // Each phenomenon's short form is followed by the separator, and the Trim
                        // below drops the trailing one.
                        foreach (WeatherPhenomenon wp in WeatherStorage.CurrentMetar.PresentWeather)
                        {
                            weatherText += wp.ToShortString() + StringLookup.GetString(-1050696215);
                        }
                        text = text.Replace(StringLookup.GetString(-1050692240), weatherText.Trim());
                    }
                    else
                    {
                        text = text.Replace(StringLookup.GetString(-1050692240), StringLookup.GetString(-1050696262));
                    }
                } else
                {
                    text = text.Replace(StringLookup.GetString(-1050692240), StringLookup.GetString(-1050696262));
                }
                if (WeatherStorage.CurrentMetar != null && WeatherStorage.CurrentMetar.IsValid)
                {
                    if (WeatherStorage.CurrentMetar.Clouds?.Count > 0)
                    {
                        string cloudText = string.Empty;
                        CloudLayer.CloudAmount maxAmount = CloudLayer.CloudAmount.NoCloud;
                        WeatherValue baseHeight = null;
                        // Keeps the layer with the highest CloudAmount value, and the base height
                        // comes from that layer. The strict comparison lets the first layer win
                        // among equal amounts. If no layer exceeds NoCloud, maxAmount stays
                        // NoCloud and baseHeight stays null.
                        foreach (CloudLayer cl in WeatherStorage.CurrentMetar.Clouds)
                        {
                            if (cl.Amount > maxAmount)
                            {
                                maxAmount = cl.Amount;
                                baseHeight = cl.BaseHeight;
                            }
                        }
                        switch (maxAmount)
                        {
                            // NoCloud and Obscured get no height; Few, Scattered, Broken and
                            // Overcast append the separator and the base height when one is known.
                            case CloudLayer.CloudAmount.NoCloud:
                                cloudText = StringLookup.GetString(-1050696267); break;
                            case CloudLayer.CloudAmount.Few:
                                cloudText = StringLookup.GetString(-1050696283);
                                if (baseHeight != null)
                                {
                                    cloudText += StringLookup.GetString(-1050696215) + baseHeight.ToString();
                                }
                                break;
                            case CloudLayer.CloudAmount.Scattered:
                                cloudText = StringLookup.GetString(-1050696300);
                                if (baseHeight != null)
                                {
                                    cloudText += StringLookup.GetString(-1050696215) + baseHeight.ToString();
                                }
                                break;
                            case CloudLayer.CloudAmount.Broken:
                                cloudText = StringLookup.GetString(-1050696579);
                                if (baseHeight != null)
                                {
                                    cloudText += StringLookup.GetString(-1050696215) + baseHeight.ToString();
                                }
                                break;
                            case CloudLayer.CloudAmount.Overcast:
                                cloudText = StringLookup.GetString(-1050696607);
                                if (baseHeight != null)
                                {
                                    cloudText += StringLookup.GetString(-1050696215) + baseHeight.ToString();
                                }
                                break;
                            case CloudLayer.CloudAmount.Obscured:
                                cloudText = StringLookup.GetString(-1050696617); break;
                        }
                        text = text.Replace(StringLookup.GetString(-1050692252), cloudText.Trim());
                    }
                    else
                    {
                        text = text.Replace(StringLookup.GetString(-1050692252), StringLookup.GetString(-1050696262));
                    }
                }
                else
                {
                    text = text.Replace(StringLookup.GetString(-1050692252), StringLookup.GetString(-1050696262));
                }
            }
            catch (Exception weatherEx)
            {
                // A weather failure is logged and the method goes on, so weather tokens not yet
                // replaced are sent as written.
                LogWriter.Write(weatherEx, 0, StringLookup.GetString(-1050696626), StringLookup.GetString(-1050696922));
            }

            // If we are in Contest Mode, we PRE replace the exchange fields
            if (ProgramStorage.ContestMode)
            {
                // Outside contest mode these two tokens are not replaced and pass into the buffer
                // unchanged.
                text = text.Replace(StringLookup.GetString(-1050693077), bindings.GetExchange());
                text = text.Replace(StringLookup.GetString(-1050693093), bindings.GetSentStat());
            }

            // History gets the trimmed text unless it equals one looked-up value, while the engine
            // receives the untrimmed text.
            if (addToHistory && text != StringLookup.GetString(-1050696655))
                advancedListbox.AddRow(text.Trim());

            // Any exception thrown before this call is logged by the outer catch, and nothing is
            // sent.
            NORDABEX.BL.KeyerEngine.KeyerManagementHub.SendBuffer(text);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, 0, StringLookup.GetString(-1050696626), StringLookup.GetString(-1050696922));
        }
    }
    /// <summary>
    /// Decides whether typed text is a callsign to store or a message to send, and returns early on
    /// empty text or a stopped engine.
    /// </summary>
    private void ProcessEntryText(string text)
    {
        if (string.IsNullOrEmpty(text) || !ProgramStorage.KeyerEngineRunning)
            return;

        // Text becomes the callsign only if FwHam.ValidCallsign accepts it, the bindings callsign
        // is empty, and the upper-cased entry and the station callsign don't contain one another.
        // The station callsign typed with a /P suffix fails the last test and is sent as text
        // instead.
        if (FwHam.ValidCallsign(text.Trim()) && string.IsNullOrEmpty(bindings.GetCallsign()) &&
            !text.Trim().ToUpper().Contains(ProgramStorage.RunningConfig.StationCallsign) && !ProgramStorage.RunningConfig.StationCallsign.Contains(text.Trim().ToUpper()))
        {
            // The untrimmed text is stored; the box is cleared and refocused for the next entry,
            // and nothing is sent.
            bindings.SetCallsign(text);
            entryTextBox.Clear();
            entryTextBox.Focus();
            return;
        } else
        {                
            try
            {
                // Logs the raw entry at debug level before it goes through SendBuffer.
                LogWriter.Write(StringLookup.GetString(-1050696663) + text, LogWriter.Level.Debug, false, string.Empty, 0, StringLookup.GetString(-1050696685), StringLookup.GetString(-1050696922));
                // The finally block clears the box even after this return and even when the send
                // throws.
                SendBuffer(text, true);
                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, 0, StringLookup.GetString(-1050696685), StringLookup.GetString(-1050696922));
            }
            finally
            {
                entryTextBox.Text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Chooses start or stop from KeyerEngineRunning at click time; any exception is logged here
    /// instead of escaping the click handler.
    /// </summary>
    private void ToggleKeyer_Click(object sender, EventArgs e)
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
            LogWriter.Write(ex, 0, StringLookup.GetString(-1050696699), StringLookup.GetString(-1050693389));
        }
    }
}
