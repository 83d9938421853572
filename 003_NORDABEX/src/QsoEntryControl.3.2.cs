/*
 * Looks up a callsign typed into the QSO entry control and fills the owning control with what is
 * known about it, and separately maps data-link directives to browser lookups or windows.
 * SearchCallsign reads Callsign, Comment, References and CancelToken from the relay and writes its
 * results into the Owner control's labels, text boxes, selectors and statistics. It builds a QSO
 * from the current band, mode and clock, enriches it, reports worked-before or contest status, and
 * merges award references from three sources. Every exit, including cancellation, errors and early
 * returns, passes through one cleanup block that runs the owner's background task.
 * ProcessIncomingDirective is static and uses none of the relay's state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Talk;
using NORDABEX.BL;
using NORDABEX.BL.AW;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    private sealed partial class AsyncEventRelay
    {
        /// <summary>
        /// Being async void, callers cannot await it. The inner catch blocks log or swallow every
        /// exception raised by the lookup, and the finally block runs on every exit path, including
        /// the early returns for an invalid, changed or faulty callsign.
        /// </summary>
        public async void SearchCallsign()
        {
            // Declared here but only assigned and read in the chat step near the end.
            ChatUser chatUser;
            try
            {
                // The inner try separates the lookup from the cleanup. Cancellation ends silently,
                // any other exception is logged, and both then fall through to the outer finally.
                try
                {
                    // Stays visible while the lookup runs and is hidden again as the last step of
                    // the finally block.
                    Owner.frequencyLabel.Visible = true;
                    // Checked before any labels are cleared, so a lookup cancelled before it
                    // starts leaves the display as it was, apart from this label.
                    CancelToken.ThrowIfCancellationRequested();

                    // Check for valid version info
                    if (ProgramStorage.RunningConfig == null)
                    {
                        // Only a red message is shown here; the lookup does not stop.
                        Owner.timedLabel.SetMessage(StringTable.ii(-1561018088), Color.Red, Color.White, 10);
                    }

                    // Reset labels
                    Owner.ClearLabels();

                    // Labels are already cleared at this point. A non-blank invalid callsign
                    // raises RefreshDataLink, while a blank one returns without any message; both
                    // still go through the finally block.
                    if (!FwHam.ValidCallsign(Callsign)) { if (!string.IsNullOrWhiteSpace(Callsign)) { ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.RefreshDataLink); }; return; }
                    // The base callsign is used for the worked-before, contest, award, chat and
                    // tag steps. The full Callsign is sent to the network, used for the status
                    // labels and checked against the input box.
                    FwHam.ExtractCallsign(Callsign, out var baseCallsign);
                    // Null-conditional, so nothing is sent when no handler is attached to
                    // commandIssued.
                    Owner.commandIssued?.Invoke(new Tuple<NetworkOutboundMessageTypeEnum, string>(
                        NetworkOutboundMessageTypeEnum.InternetSocketQso,
                        Callsign));
                    ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.SendCallsign, EventSourceEnum.UcQso, EventTargetEnum.FrmLogTab, Callsign);

                    // Working box
                    Owner.AddColoredLabel(StringTable.ii(-1561018061), Color.DarkGray, Color.White, string.Empty);

                    // Band, mode and date come from the selectors and clock as they are at the
                    // moment of lookup, not from any stored contact.
                    QSO qso = new QSO { Callsign = Callsign };

                    // Current band is...
                    qso.Band = Owner.bandSelector.GetValue();

                    // Current mode is...
                    qso.Mode = Owner.modeSelector.GetValue();

                    // Current date...
                    qso.QsoDate = Owner.utcClock.Value;

                    // Save the grid square if necessary
                    if (!ProgramStorage.RunningConfig.OverwriteGridSquare) { qso.Gridsquare = string.IsNullOrWhiteSpace(Comment) ? Owner.gridSquare.Text : Comment; }

                    // Get direct data
                    await DataEnrichManagement.EnrichQsoDataAsync(qso, false); // the built DataEnrichManagement takes (qso, bypassContinentIntegrity, useExternal)

                    // Enrichment is awaited, so cancellation is checked again before any result is
                    // shown.
                    CancelToken.ThrowIfCancellationRequested();

                    // Check to be sure the contact is still valid
                    var currentCallsign = string.Empty;
                    // The user may have typed another callsign while enrichment ran. Both sides
                    // are trimmed and upper-cased, so "k1abc " and "K1ABC" count as the same.
                    currentCallsign = Owner.callsignInput.Text.Trim().ToUpper();

                    // A stale result is dropped before it can overwrite the display of the newer
                    // callsign.
                    if (qso.Callsign.Trim().ToUpper() != currentCallsign) { return; }
                    // A QSO with errors shows no worked-before status, details or references.
                    if (qso.HasErrors) { return; }

                    // Did we work this person before?
                    if (!ProgramStorage.ContestMode)
                    {
                        // Outside contest mode the log is searched with no emission type. Each of
                        // the four handled results adds a green label, and any other result adds
                        // none.
                        switch (WorkedBeforeManagement.FindWorkedBefore(baseCallsign, qso.Band, qso.Mode, EmissionTypeEnum.None))
                        {
                            case WorkedBeforeEnum.NotWorkedAnyBand:
                                Owner.AddColoredLabel(StringTable.ii(-1561018238), Color.Green, Color.White, Callsign);
                                break;
                            case WorkedBeforeEnum.NotWorkedMode:
                                Owner.AddColoredLabel(StringTable.ii(-1561018034), Color.Green, Color.White, Callsign);
                                break;
                            case WorkedBeforeEnum.WorkedBefore:
                                Owner.AddColoredLabel(StringTable.ii(-1561018022), Color.Green, Color.White, Callsign);
                                break;
                            case WorkedBeforeEnum.WorkedBeforeModeEmission:
                                Owner.AddColoredLabel(StringTable.ii(-1561017994), Color.Green, Color.White, Callsign);
                                break;
                        }
                    }
                    else
                    {
                        // In contest mode the contest contact list is checked using the mode's
                        // emission type. A duplicate gets a red label and banner, worked-before
                        // results get gold, a new station turns the status background green, and
                        // any other result gets a cyan label.
                        switch (ProgramStorage.ContestContactList.Worked(baseCallsign, qso.Band, qso.Mode.EmissionType))
                        {
                            case WorkedBeforeEnum.Duplicate:
                                Owner.AddColoredLabel(StringTable.ii(-1561018221), Color.Red, Color.White, Callsign);
                                Owner.ShowInfoBanner(Color.Red, Color.White, StringTable.ii(-1561018221));
                                break;
                            case WorkedBeforeEnum.WorkedBefore:
                                Owner.AddColoredLabel(StringTable.ii(-1561018202), Color.Gold, Color.Black, Callsign);
                                Owner.ShowInfoBanner(Color.Gold, Color.Black, StringTable.ii(-1561018202));
                                break;
                            case WorkedBeforeEnum.WorkedBeforeEmission:
                                Owner.AddColoredLabel(StringTable.ii(-1561018186), Color.Gold, Color.Black, Callsign);
                                Owner.ShowInfoBanner(Color.Gold, Color.Black, StringTable.ii(-1561018186));
                                break;
                            case WorkedBeforeEnum.NotWorkedAnyBand:
                                Owner.AddColoredLabel(StringTable.ii(-1560963866), Color.Green, Color.White, Callsign);
                                Owner.SetStatusBackColor(Color.Green);
                                break;
                            default:
                                Owner.AddColoredLabel(StringTable.ii(-1561018174), Color.Cyan, Color.Black, Callsign);
                                break;
                        }
                    }

                    // Parse Operating Awards and preform DataBinding
                    CancelToken.ThrowIfCancellationRequested();
                    // Collects references from the relay's References, the QSO's contact
                    // references and the award parser. It is handed to the owner only when
                    // non-empty.
                    var references = new QsoReferences();

                    // If we found a grid square in the overrides then add it here
                    if (References != null)
                    {
                        references.Add((QsoReferences)References.Clone());
                        // Check grid squares if any
                        foreach (var loopReference in References)
                        {
                            // Blank entries and entries failing GridSquare.Valid are skipped. The
                            // first one that passes replaces the QSO's grid square, even one taken
                            // from Comment, and the loop stops there.
                            if (!string.IsNullOrWhiteSpace(loopReference.GridSquare))
                            {
                                if (GridSquare.Valid(loopReference.GridSquare))
                                {
                                    qso.Gridsquare = loopReference.GridSquare;
                                    break;
                                }
                            }
                        }
                    }

                    // The detail boxes are written only when enrichment retrieved information;
                    // otherwise this step leaves them unchanged.
                    if (qso.InformationRetrieved)
                    {
                        // Check for additional references
                        references.AddRange((QsoReferences)qso.ContactReferenceList.Clone());

                        // Show name
                        Owner.nameInput.Text = qso.Name.Trim();

                        // Show County
                        Owner.ownerTextBox.Text = qso.Cnty;

                        // Show QTH
                        Owner.antennaTextBox.Text = qso.QTH;

                        // Show Address
                        Owner.rigTextBox.Text = qso.Address;

                        // Show QSL via
                        Owner.stationTextBox.Text = qso.QslVia;

                        // E-Mail
                        Owner.contestTextBox.Text = qso.EMail;

                        // Download image
                        if (!string.IsNullOrEmpty(qso.ImageUrl) && ProgramStorage.RunningConfig.DownloadProfileImage) { Owner.statisticsPicture.Image = await FWWeb.DownloadImageAsync(qso.ImageUrl, CancelToken); Owner.statisticsPicture.Tag = qso.ImageUrl; } else { Owner.statisticsPicture.Image = null; Owner.statisticsPicture.Tag = null; }
                    }

                    // Show prefix
                    Owner.operatorTextBox.Text = qso.Pfx;

                    // Footer information
                    CancelToken.ThrowIfCancellationRequested();
                    // Awards are parsed from the base callsign and DXCC, leaving out the
                    // configured excluded awards, and the clone of the result is appended to the
                    // collected references.
                    references.Add((QsoReferences)(await AwardParser.ParseCallsignAsync(baseCallsign, qso.Dxcc, ProgramStorage.RunningConfig.ExcludedAwardsList)).Clone());

                    // Update the DXCC entry
                    CancelToken.ThrowIfCancellationRequested();
                    if (qso.QsoCountry != null)
                    {
                        // The flag is always set from the looked-up DXCC, while the country input
                        // below is set only when the DXCC, ITU zone or CQ zone differs from its
                        // current value.
                        Owner.countryFlag.SetValue(qso.QsoCountry.Dxcc);

                        // Get the last DXCC
                        var lastDxcc = Owner.countryInput.GetValue();

                        // Update the DXCC if needed
                        if (qso.QsoCountry.Dxcc != lastDxcc.Dxcc ||
                            qso.QsoCountry.ItuZone != lastDxcc.ItuZone ||
                            qso.QsoCountry.CqZone != lastDxcc.CqZone)
                        { Owner.countryInput.SetValue(qso.QsoCountry, false); }

                        // Set the State if one has been stored for this qso
                        Owner.stateSelector.SetValue(qso.State, qso.Dxcc);
                    }

                    // Update the information if there is a valid grid square
                    if (GridSquare.Valid(qso.Gridsquare)) { Owner.gridSquare.InvokeIfRequired(qso.LoadInformationForGridSquare); }
                    else if (qso.Country != null && ProgramStorage.RunningConfig != null) { Owner.connectionChanged?.Invoke(qso.QsoCountry.GridSquare.Substring(0, 4), false); }

                    // CONFIRMATIONS
                    if (!ProgramStorage.ContestMode)
                    {
                        // Confirmation labels appear only outside contest mode, one gold label for
                        // each confirmation flag that is set.
                        if (qso.Lotw) { Owner.AddColoredLabel(StringTable.ii(-1561018148), Color.Gold, Color.Black, string.Empty); }
                        if (qso.Eqsl) { Owner.AddColoredLabel(StringTable.ii(-1561018132), Color.Gold, Color.Black, string.Empty); }
                        if (qso.PaperQsl) { Owner.AddColoredLabel(StringTable.ii(-1561018116), Color.Gold, Color.Black, string.Empty); }
                        if (qso.Direct) { Owner.AddColoredLabel(StringTable.ii(-1561018360), Color.Gold, Color.Black, string.Empty); }
                    }

                    // TAGS
                    foreach (KeyValuePair<string, string> loopTag in qso.QsoTag)
                    {
                        // C# case labels need constants, and these keys come from the string table
                        // at run time, so each case uses a when guard. The four matched keys tie
                        // their label to the base callsign; any other tag gets a label with an
                        // empty callsign.
                        switch (loopTag.Key)
                        {
                            case var _ when loopTag.Key == StringTable.ii(-1560952209):
                                Owner.AddColoredLabel(loopTag.Value, Color.Teal, Color.White, baseCallsign);
                                break;
                            case var _ when loopTag.Key == StringTable.ii(-1560965738):
                                Owner.AddColoredLabel(loopTag.Value, Color.Teal, Color.White, baseCallsign);
                                break;
                            case var _ when loopTag.Key == StringTable.ii(-1560965684):
                                Owner.AddColoredLabel(loopTag.Value, Color.Teal, Color.White, baseCallsign);
                                break;
                            case var _ when loopTag.Key == StringTable.ii(-1561018343):
                                Owner.AddColoredLabel(loopTag.Value, Color.Teal, Color.White, baseCallsign);
                                break;
                            default:
                                Owner.AddColoredLabel(loopTag.Value, Color.Teal, Color.White, string.Empty);
                                break;
                        }
                    }

                    // CHAT
                    CancelToken.ThrowIfCancellationRequested();
                    // A chat label is added only while the chat client is connected and the user
                    // list exists. The label carries the callsign from the chat user entry.
                    if (ProgramStorage.ChatClientConnectionStatus == ConnectionStatusEnum.Connected && ProgramStorage.TheChatUsers != null)
                    {
                        chatUser = ProgramStorage.TheChatUsers.FindCallsign(baseCallsign);
                        if (chatUser != null) { Owner.AddColoredLabel(StringTable.ii(-1561018321), Color.Turquoise, Color.Black, chatUser.Callsign); }
                    }

                    // Qsl management
                    Owner.associations.Value = qso.ContactAssociations;

                    // Update the Outgoing QSL message
                    if (qso.QsoCountry.Valid)
                    {
                        // Statistics are updated only for a valid country. The grid square
                        // statistics are indexed by grid square and DXCC; when that table is null,
                        // null is passed instead.
                        await Owner.qsoStatistic.SetValue(
                            qso,
                            Owner.countryStatistics,
                            Owner.gridSquareStatistics?[qso.Gridsquare, qso.Dxcc]);
                    }

                    CancelToken.ThrowIfCancellationRequested();

                    // Refresh data sets
                    if (Owner.utcClock.Lock)
                    {
                        // With the clock locked, the clock value is passed so the award list is
                        // refreshed for that time. Band and mode are read again from the selectors
                        // rather than from the QSO.
                        await Owner.references.RefreshAwardList(qso.Dxcc, Owner.modeSelector.GetValue().EmissionType, Owner.bandSelector.GetValue(), Owner.utcClock.Value);
                    }
                    else
                    {
                        await Owner.references.RefreshAwardList(qso.Dxcc, Owner.modeSelector.GetValue().EmissionType, Owner.bandSelector.GetValue());
                    }

                    // An empty collection leaves the owner's current references in place.
                    if (references.Count > 0)
                    {
                        // Data link management
                        Owner.references.SetValue(references);
                    }
                }
                catch (OperationCanceledException) {/* dispose and leave */ }
                catch (Exception ex) { LogWriter.Write(ex); }
            }
            finally
            {
                // Show finished
                LogWriter.Write(StringTable.ii(-1561018305), LogWriter.Level.Info, true, StringTable.ii(-1561018293));
                // Runs after every outcome, between two log entries, so the background task
                // follows each lookup whether it completed, returned early, was cancelled or
                // failed.
                await Owner.RunBackgroundTaskAsync();
                LogWriter.Write(StringTable.ii(-1561018273), LogWriter.Level.Info, true, StringTable.ii(-1561018293));
                Owner.InvokeStatusUpdate(StringTable.ii(-1561018061), string.Empty);
                // Pairs with the label shown at the start of the lookup.
                Owner.frequencyLabel.Visible = false;
            }
        }
    }

    /// <summary>
    /// Process content in an incoming directive data link message
    /// </summary>
    /// <param name="command">The requested action.</param>
    /// <param name="callsign">The value to perform the action on.</param>
    public static async void ProcessIncomingDirective(string command, string callsign)
    {
        // Every exception is logged here, because an async void method has no caller to report it
        // to.
        try
        {
            // The commands are run-time string-table values, so each case uses a when guard; a
            // command matching none of them does nothing.
            switch (command)
            {
                case var _ when command == StringTable.ii(-1561017547):
                    // Opens the address built from the configured key plus the callsign, only for
                    // a valid callsign; an invalid one is ignored without any message. The next
                    // two cases work the same way with their own configuration keys.
                    if (FwHam.ValidCallsign(callsign)) { Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952209), StringTable.ii(-1561011220)) + callsign); }
                    break;
                case var _ when command == StringTable.ii(-1561017532):
                    if (FwHam.ValidCallsign(callsign)) { Process.Start(Functions.GetConfigKey(StringTable.ii(-1560952751), StringTable.ii(-1561011220)) + callsign); }
                    break;
                case var _ when command == StringTable.ii(-1561017516):
                    if (FwHam.ValidCallsign(callsign)) { Process.Start(Functions.GetConfigKey(StringTable.ii(-1560965738), StringTable.ii(-1561011220)) + callsign); }
                    break;
                case var _ when command == StringTable.ii(-1561017510):
                // Four commands share one worked-before window, identified by a fixed form id.
                case var _ when command == StringTable.ii(-1561017488):
                case var _ when command == StringTable.ii(-1561017714):
                case var _ when command == StringTable.ii(-1561017692):
                    try
                    {
                        // If the window is already open it is shown, brought to the top and
                        // activated, and the method returns without passing it the new callsign.
                        foreach (Form loopForm in Application.OpenForms)
                        {
                            if (loopForm.GetType() == typeof(FormWorkedBefore) && ((FormWorkedBefore)loopForm).FormId == StringTable.ii(-1560986556))
                            {
                                loopForm.Show();
                                loopForm.TopMost = true;
                                loopForm.Activate();
                                return;
                            }
                        }

                        // Otherwise a new window is created and shown first, then given the
                        // callsign asynchronously.
                        var formWorkedBefore = new FormWorkedBefore(StringTable.ii(-1560986556));
                        formWorkedBefore.Show();
                        await formWorkedBefore.SetCallsignAsync(callsign);
                    }
                    catch (Exception ex) { LogWriter.Write(ex); }
                    break;
                case var _ when command == StringTable.ii(-1561017673):
                    try
                    {
                        // Requests that a form be opened through the program-wide event, passing
                        // false as its second argument.
                        ProgramStorage.RaiseOpenFormEvent(StringTable.ii(-1561017663), false);
                    }
                    catch (Exception ex) { LogWriter.Write(ex); }
                    break;
            }
        }
        catch (Exception ex) { LogWriter.Write(ex); }
    }
}
