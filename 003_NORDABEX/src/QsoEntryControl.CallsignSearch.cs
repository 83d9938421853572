/*
 * Runs the lookup that follows entry of a callsign in the QSO entry control, as one asynchronous
 * pass that validates the callsign, builds a fresh QSO from the current band, mode, clock and grid
 * inputs, enriches it from local, online and award sources, and then pushes the results into the
 * owner's controls. Between stages it checks the shared cancellation token, so a newer search can
 * abandon this one part way through. Each stage's measured time is appended to the gridSquare
 * field, which is written to the log at the end. The enriched result is applied only if the
 * callsign text box still holds the same callsign. The finally block runs on every exit, including
 * the early returns, and refreshes the owner, clears the popup, hides the frequency label and
 * removes the timer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    private sealed partial class CallsignSearchContext
    {
        /// <summary>
        /// Operation that performs the searching of the callsign.
        /// </summary>
        internal async void SearchCallsign()
        {
            // Everything sits inside one try so that a cancellation ends the search quietly and
            // any other exception is logged, instead of escaping from an async void method where
            // no caller could catch it.
            try
            {
                // Initialize the struct that will do operations on the QSO
                GridSquareUpdater l_oGridUpdater = new GridSquareUpdater();

                // Initialize the timers and restart the measuring saved
                ProgramStorage.InitializeTimer(StringLookup.GetString(-1050790339));

                // The frequency label stays visible for the whole search and is hidden again in
                // the finally block.
                owner.frequencyLabel.Visible = true;

                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();

                // A missing running configuration only shows a red message here; the search does
                // not stop at this point.
                if (ProgramStorage.RunningConfig == null)
                {
                    owner.messageLabel.SetMessage(StringLookup.GetString(-1050790376), Color.Red, Color.White, 10);
                }

                owner.UpdateLabelContainer();
                // Get our callsign and fast check
                if (!FwHam.ValidCallsign(callsign))
                {
                    // Blank or whitespace input returns silently, while non-blank but invalid
                    // input first raises a ReportInformation message to the main target; both
                    // routes still pass through the finally block.
                    if (!string.IsNullOrWhiteSpace(callsign))
                    {
                        ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.ReportInformation, EventSourceEnum.Unknown,
                            EventTargetEnum.Main);
                    }

                    return;
                }

                // Split The callsign
                FwHam.ExtractCallsign(callsign, out var l_sRealCallsign, true);

                // Update partial timing
                gridSquare +=
                    ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                        StringLookup.GetString(-1050790395)) + StringLookup.GetString(-1050761711);

                // Check if the callsign is in the active online repositories.
                owner.septenaryListeners?.Invoke(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.OnCallsignEntered, callsign));

                // Each MeasureTime call uses the same timer key plus a stage label, and its text
                // is appended to gridSquare followed by a separator, so gridSquare builds up a
                // per-stage timing trail that is shown at 501 and logged at 523.
                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050790178)) + StringLookup.GetString(-1050761711);

                // Check the WorkedBefore status and update the controls accordingly
                ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.WorkedBeforeCheck,
                    EventSourceEnum.Unknown, EventTargetEnum.All, callsign);

                // This stage is timed after the worked-before broadcast, so it covers that
                // broadcast and not the lookup done later at 148 or 204.
                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050790219)) + StringLookup.GetString(-1050761711);

                // Update the qso color to indicate is a qso in Process.
                owner.ShowStatusLabel(StringLookup.GetString(-1050790258), Color.DarkGray, Color.White);
                
                // Create a new QSO for display on the CONTACTS callsign.
                QSO l_oNewQso = new QSO
                {
                    Callsign = callsign,
                    Band = owner.bandInput.GetValue(),
                    Mode = owner.modeInput.GetValue(),
                    QsoDate = owner.clock.Value
                };
                // The updater is given the new QSO here but only uses it at 379, after enrichment
                // and the reference loop have had the chance to set its grid square.
                l_oGridUpdater.Qso = l_oNewQso;

                // Grid square choice: with a valid text box grid and OverwriteGridSquare on,
                // suggestedGridSquare wins unless it is blank; with the option off, the text box
                // value is kept. With an invalid text box grid, suggestedGridSquare is used as is,
                // even if empty. Example: text box "JO22" and suggestion "JO23AB" gives "JO23AB"
                // with the option on and "JO22" with it off.
                if (GridSquare.Valid(owner.gridSquareInput.Text))
                {
                    if (ProgramStorage.RunningConfig.OverwriteGridSquare)
                    {
                        l_oNewQso.Gridsquare = string.IsNullOrWhiteSpace(suggestedGridSquare)
                            ? owner.gridSquareInput.Text
                            : suggestedGridSquare;
                    }
                    else
                    {
                        l_oNewQso.Gridsquare = owner.gridSquareInput.GetValue();
                    }
                }
                else
                {
                    l_oNewQso.Gridsquare = suggestedGridSquare;
                }

                _ = owner.countryInput.Dxcc;

                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050789517)) + StringLookup.GetString(-1050761711);

                // Parse the callsign to get the real information.
                await DataEnrichManagement.EnrichQsoDataAsync(
                        qso: l_oNewQso,
                        searchLocal: true,
                        searchOnline: true,
                        searchAwards: true);

                // The out parameter returns the duration of the enrichment stage alone, which
                // feeds the slow-lookup check below.
                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050789558), out TimeSpan l_tTime) + StringLookup.GetString(-1050761711);

                // The test is strictly greater than two seconds, so a 2.0 s lookup sends nothing,
                // while a 2.5 s lookup sends a notification quoting 2500 milliseconds.
                if (l_tTime.TotalSeconds > 2)
                {
                    ProgramStorage.SendNotification(StringLookup.GetString(-1050789597) + l_tTime.TotalMilliseconds.ToString() + StringLookup.GetString(-1050789397));
                }

                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();

                // If the current callsign on the callsign textbox vs the one that we parsed and in the queue is not the same,
                // Then Skip and show. This avoid overwriting UI if it is there is something else already entered by
                // the time the operation finalize.
                string l_sCallsignEntered = string.Empty;
                // The comparison ignores case and surrounding spaces, so " ea1abc" in the box
                // matches a QSO callsign of "EA1ABC".
                l_sCallsignEntered = owner.delayedTextInput.Text.Trim().ToUpper();

                // When the box no longer matches, or the enriched QSO reports errors, the method
                // returns here and none of the controls below are touched.
                if (l_oNewQso.Callsign.Trim().ToUpper() != l_sCallsignEntered || l_oNewQso.HasErrors)
                {
                    // Invalid qso, skip
                    return;
                }

                // Check if already worked
                if (!ProgramStorage.ContestMode)
                {
                    // Outside contest mode, the log-wide worked-before lookup uses the stripped
                    // callsign with an Unknown emission type. Six results each show a green label
                    // with their own text, and any other result shows no label because the switch
                    // has no default.
                    switch (WorkedBeforeManagement.FindWorkedBefore(l_sRealCallsign, l_oNewQso.Band,
                                l_oNewQso.Mode, EmissionTypeEnum.Unknown))
                    {
                        case WorkedBeforeEnum.WorkedCall:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789403),
                                Color.Green, Color.White, callsign);

                            break;
                        }
                        case WorkedBeforeEnum.WorkedBand:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789431), Color.Green, Color.White,
                                callsign);

                            break;
                        }
                        case WorkedBeforeEnum.WorkedMode:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789443), Color.Green, Color.White,
                                callsign);

                            break;
                        }
                        case WorkedBeforeEnum.Worked:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789471), Color.Green, Color.White,
                                callsign);

                            break;
                        }
                        case WorkedBeforeEnum.WorkedCallBand:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789488),
                                Color.Green, Color.White, callsign);

                            break;
                        }
                        case WorkedBeforeEnum.WorkedModeBand:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789775), Color.Green, Color.White,
                                callsign);

                            break;
                        }
                    }
                }
                else
                {
                    // Check if already worked
                    switch (ProgramStorage.ContestContactList.Worked(l_sRealCallsign, l_oNewQso.Band, l_oNewQso.Mode.EmissionType))
                    {
                        // In contest mode, the contest contact list is asked instead, using the
                        // mode's emission type. Worked gives a green label and a green flash;
                        // WorkedBand and WorkedModeBand give a gold label and info panel;
                        // WorkedCallBand gives a red label and panel; any other result gives a
                        // cyan label.
                        case WorkedBeforeEnum.Worked:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050683409),
                                Color.Green, Color.White, callsign);
                            owner.FlashBackground(Color.Green);

                            break;
                        }
                        case WorkedBeforeEnum.WorkedBand:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789804),
                                Color.Gold, Color.Black, callsign);
                            owner.ShowInfoPanel(Color.Gold, Color.Black,
                                StringLookup.GetString(-1050789804));

                            break;
                        }
                        case WorkedBeforeEnum.WorkedModeBand:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789820),
                                Color.Gold, Color.Black, callsign);
                            owner.ShowInfoPanel(Color.Gold, Color.Black,
                                StringLookup.GetString(-1050789820));

                            break;
                        }
                        case WorkedBeforeEnum.WorkedCallBand:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789797),
                                Color.Red, Color.White, callsign);
                            owner.ShowInfoPanel(Color.Red, Color.White,
                                StringLookup.GetString(-1050789797));

                            break;
                        }
                        default:
                        {
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789846),
                                Color.Cyan, Color.Black, callsign);
                            break;
                        }
                    }
                }

                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050789860)) + StringLookup.GetString(-1050761711);

                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();

                // References are collected from three sources: a clone of the references passed
                // in, the enrichment's contact references at 287, and the award parser's results
                // at 346. They reach the panel at 488 only if at least one was found.
                QsoReferences currentReferences = new QsoReferences();

                if (references != null)
                {
                    currentReferences.Add((QsoReferences) references.Clone());
                    // Only the first reference with a valid grid square is used; it replaces the
                    // grid chosen earlier, and the break stops the loop so later references cannot
                    // override it.
                    foreach (QsoReference item in references)
                    {
                        if (!string.IsNullOrWhiteSpace(item.GridSquare) &&
                            GridSquare.Valid(item.GridSquare))
                        {
                            l_oNewQso.Gridsquare = item.GridSquare;
                            owner.ShowStatusLabel(
                                StringLookup.GetString(-1050789637), Color.Cyan, Color.Black, item.ToString());
                            break;
                        }
                    }


                    gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                        StringLookup.GetString(-1050789649)) + StringLookup.GetString(-1050761711);
                }

                // Detail fields, coordinates and the image are updated only when enrichment
                // actually retrieved information; otherwise this method leaves them untouched.
                if (l_oNewQso.InformationRetrieved)
                {
                    // The enrichment name is kept in alternateText for the name display and the
                    // mismatch check further down.
                    owner.alternateText = l_oNewQso.Name.Trim();

                    currentReferences.AddRange((QsoReferences)l_oNewQso.ContactReferenceList.Clone());
                    owner.detailsTextC.Text = l_oNewQso.Cnty;
                    owner.detailsTextF.Text = l_oNewQso.QTH;
                    owner.detailsTextE.Text = l_oNewQso.Address;
                    owner.qslViaText.Text = l_oNewQso.QslVia;
                    owner.contestTextBox.Text = l_oNewQso.EMail;

                    // Latitude goes to contestUpDownB and longitude to contestUpDownA, each cast
                    // from the coordinate value to decimal.
                    owner.contestUpDownB.SafeValue((decimal) l_oNewQso.Coordinates.Latitude);
                    owner.contestUpDownA.SafeValue((decimal) l_oNewQso.Coordinates.Longitude);

                    // The profile image is downloaded only when a URL exists and the configuration
                    // allows downloads. The image Tag then records the URL, and in the other
                    // branch both the image and the Tag are cleared.
                    if (!string.IsNullOrEmpty(l_oNewQso.ImageUrl) && ProgramStorage.RunningConfig.DownloadProfileImage)
                    {
                        PictureBox l_pPhotoBox = owner.imagePreview;
                        // The download is saved as PNG, and it takes the search's token so that a
                        // cancelled search also stops the download.
                        Image l_iImage = await FWWeb.DownloadImageAsync(l_oNewQso.ImageUrl, cancelToken, StringLookup.GetString(-1050789709) + l_sRealCallsign + StringLookup.GetString(-1050789713), ImageFormat.Png); // Jpeg causes problems on alpha
                        SetAnimatedImage(l_pPhotoBox, l_iImage);
                        gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339), StringLookup.GetString(-1050789736)) + StringLookup.GetString(-1050761711);
                        owner.imagePreview.Tag = l_oNewQso.ImageUrl;
                    }
                    else
                    {
                        SetAnimatedImage(owner.imagePreview, null);
                        owner.imagePreview.Tag = null;
                    }
                }

                // The name from earlier contacts is stored in headerText and takes precedence for
                // display when RetrieveNameFromPrevious is on and the name is not blank.
                string l_sName = await WorkedBeforeManagement.WorkedBeforeNameAsync(l_oNewQso.Callsign);
                owner.headerText = l_sName;
                if (ProgramStorage.RunningConfig.RetrieveNameFromPrevious && !string.IsNullOrWhiteSpace(owner.headerText))
                {
                    owner.blinkingText.Text = owner.headerText;
                    owner.blinkingText.BackColor = Color.LightSteelBlue;
                    // highlightState records which source fills blinkingText: 0 for the
                    // earlier-contact name, 1 for the enrichment name.
                    owner.highlightState = 0;

                    gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                        StringLookup.GetString(-1050788999)) + StringLookup.GetString(-1050761711);
                }
                else
                {
                    // alternateText may still hold a value from an earlier search if enrichment
                    // retrieved nothing this time, because it is only assigned at 285.
                    if (!string.IsNullOrWhiteSpace(owner.alternateText))
                    {
                        owner.blinkingText.Text = owner.alternateText;
                        owner.highlightState = 1;
                    }
                }

                // Assign the prefix after online search is done
                owner.detailsTextA.Text = l_oNewQso.Pfx;

                // The mismatch indicator shows only when both names are present and differ after
                // trimming and upper-casing, so "John" against "JOHN " stays hidden while "John"
                // against "Jon" shows it.
                owner.nameMismatchIndicator.Visible =
                    ProgramStorage.RunningConfig.RetrieveNameFromPrevious &&
                    !string.IsNullOrEmpty(owner.alternateText) &&
                    !string.IsNullOrWhiteSpace(owner.headerText) &&
                    owner.alternateText.Trim().ToUpper() != 
                    owner.headerText.Trim().ToUpper();
                
                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();

                // Populate the AW list with the callsign name
                currentReferences.Add(
                    (QsoReferences) (await AwardParser
                        .ParseCallsignAsync(l_sRealCallsign, 
                            l_oNewQso.Dxcc, 
                            ProgramStorage.RunningConfig.ExcludedAwardsList)
                        ).Clone());

                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050789047)) + StringLookup.GetString(-1050761711);

                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();

                // Enable All the controls with the values found!
                if (l_oNewQso.QsoCountry != null)
                {
                    // The DXCC input is always set from the enriched country; the country input
                    // below is rewritten only if DXCC, ITU zone or CQ zone differs from what it
                    // already holds.
                    owner.dxccInput.SetValue(l_oNewQso.QsoCountry.Dxcc);
                    
                    Country l_oCurrentCountry = new Country();
                    l_oCurrentCountry = owner.countryInput.GetValue();

                    if (l_oNewQso.QsoCountry.Dxcc != l_oCurrentCountry.Dxcc || 
                        l_oNewQso.QsoCountry.ItuZone != l_oCurrentCountry.ItuZone || 
                        l_oNewQso.QsoCountry.CqZone != l_oCurrentCountry.CqZone)
                    {
                        owner.countryInput.SetValue(l_oNewQso.QsoCountry, false);
                    }
                    
                    // The state input is given the enriched DXCC along with the state.
                    owner.stateInput.SetValue(l_oNewQso.State, l_oNewQso.Dxcc);
                }
                
                // A valid grid is applied through the updater by way of InvokeIfRequired;
                // otherwise the handler receives the first four characters of the country's grid
                // square, with false.
                if (GridSquare.Valid(l_oNewQso.Gridsquare))
                {
                    owner.gridSquareInput.InvokeIfRequired(new Action<UCGridSquare>(l_oGridUpdater.SetGridSquare));
                }
                else
                {
                    if (l_oNewQso.Country != null && ProgramStorage.RunningConfig != null)
                    {
                        owner.callsignChangedHandler?.Invoke(l_oNewQso.QsoCountry.GridSquare.Substring(0, 4), false);
                    }
                }

                gridSquare +=
                    ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                        StringLookup.GetString(-1050789085)) + StringLookup.GetString(-1050761711);

                // QSL flags each add a gold label, but only outside contest mode.
                if (!ProgramStorage.ContestMode)
                {
                    if (l_oNewQso.Lotw)
                    {
                        owner.ShowStatusLabel(StringLookup.GetString(-1050789104),
                            Color.Gold, Color.Black);

                    }

                    if (l_oNewQso.Eqsl)
                    {
                        owner.ShowStatusLabel(StringLookup.GetString(-1050789120),
                            Color.Gold, Color.Black);
                    }

                    if (l_oNewQso.PaperQsl)
                    {
                        owner.ShowStatusLabel(StringLookup.GetString(-1050788880),
                            Color.Gold, Color.Black);
                    }

                    if (l_oNewQso.Direct)
                    {
                        owner.ShowStatusLabel(StringLookup.GetString(-1050788892),
                            Color.Gold, Color.Black);
                    }
                }

                // Four tag keys show their value in teal with the callsign attached. One key's
                // value is split on commas into separate orange labels, with empty pieces dropped,
                // so "A,,B" yields "A" and "B". Any other key shows its value in teal without the
                // callsign.
                foreach (var item in l_oNewQso.QsoTag)
                {
                    if (item.Key == StringLookup.GetString(-1050704420))
                    {
                        owner.ShowStatusLabel(item.Value, Color.Teal, Color.White, l_sRealCallsign);
                    }
                    else if (item.Key == StringLookup.GetString(-1050681784))
                    {
                        owner.ShowStatusLabel(item.Value, Color.Teal, Color.White, l_sRealCallsign);
                    }
                    else if (item.Key == StringLookup.GetString(-1050681826))
                    {
                        owner.ShowStatusLabel(item.Value, Color.Teal, Color.White, l_sRealCallsign);
                    }
                    else if (item.Key == StringLookup.GetString(-1050788905))
                    {
                        owner.ShowStatusLabel(item.Value, Color.Teal, Color.White, l_sRealCallsign);
                    }
                    else if (item.Key == StringLookup.GetString(-1050788923))
                    {
                        string[] tagReferences = item.Value.Split(new [] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string reference in tagReferences)
                        {
                            owner.ShowStatusLabel(reference, Color.Orange, Color.Black);
                        }
                    }
                    else
                    {
                        owner.ShowStatusLabel(item.Value, Color.Teal, Color.White);
                    }
                }

                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();
                // Contact associations are set after a fresh cancellation check.
                owner.associationsPanel.Value = l_oNewQso.ContactAssociations;

                // Update QSO contest stats for all
                if (l_oNewQso.QsoCountry.Valid)
                {
                    // Statistics are refreshed only when the enriched country is valid. The grid
                    // statistics are indexed by grid square and DXCC, and the null-conditional
                    // passes null when no grid statistics exist.
                    await owner.qsoStatistic.SetValue(l_oNewQso, 
                        ProgramStorage.ContestCountryStatistics, 
                        ProgramStorage.ContestGridStatistics?[l_oNewQso.Gridsquare, l_oNewQso.Dxcc]);

                    gridSquare +=
                        ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                            StringLookup.GetString(-1050788949)) + StringLookup.GetString(-1050761711);
                }

                // Check cancel request
                cancelToken.ThrowIfCancellationRequested();

                // Retrieve the list of awards
                if (owner.clock.Lock)
                {
                    // With the clock locked, the award list is refreshed for the clock's time with
                    // the extra true flag; otherwise the shorter overload is called with only
                    // DXCC, emission type and band.
                    await owner.referencesPanel.RefreshAwardList(l_oNewQso.Dxcc, 
                        owner.modeInput.GetValue().EmissionType, 
                        owner.bandInput.GetValue(), owner.clock.Value, true);
                }
                else
                {
                    await owner.referencesPanel.RefreshAwardList(l_oNewQso.Dxcc, 
                        owner.modeInput.GetValue().EmissionType, 
                        owner.bandInput.GetValue());
                }
                
                // An empty collection leaves the references panel as it was rather than clearing
                // it.
                if (currentReferences.Count > 0)
                {
                    owner.referencesPanel.SetValue(currentReferences);
                }

                gridSquare += ProgramStorage.MeasureTime(StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050788962)) + StringLookup.GetString(-1050761711);

                // lastFrequency is taken from the second frequency input only while CAT is
                // running.
                if (ProgramStorage.CATRunning)
                {
                    owner.lastFrequency = owner.secondFrequencyInput.Value;
                }

                // The accumulated timing trail is shown as a status label only when logging is at
                // information level or more detailed.
                if (LogWriter.CurrentLogLevel >= LogWriter.Level.information)
                {
                    owner.ShowStatusLabel(StringLookup.GetString(-1050789259), 
                        Color.DarkBlue, Color.LightGray, gridSquare);
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation is expected whenever a newer search replaces this one, so it is
                // neither logged nor reported.
                return; // Cancelled...
            } 
            catch (Exception l_oException)
            {
                // Other failures are logged to file under the timer key; controls already updated
                // before the failure keep their new values.
                LogWriter.Write(l_oException, LogWriter.LogTarget.File, StringLookup.GetString(-1050790339),
                    StringLookup.GetString(-1050789277));
            }
            finally
            {
                // Enable the button again if required.
                await owner.RefreshAsync();
                // The popup shown for the in-process status is cleared with an empty message,
                // matching the status text set at 79.
                owner.ShowPopupMessage(StringLookup.GetString(-1050790258), string.Empty);
                owner.frequencyLabel.Visible = false;

                // Final measurement as picked on the log
                ProgramStorage.RemoveTimer(StringLookup.GetString(-1050790339));
                // The timer is removed before the full timing trail is logged, so the next search
                // starts from a fresh measurement.
                LogWriter.Write(StringLookup.GetString(-1050789343) + gridSquare, LogWriter.Level.information);
            }
        }
    }
}
