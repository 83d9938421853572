/*
 * Handles what is typed into the callsign field and keeps the form's side panels up to date.
 * SpecialFunction either toggles admin mode, when the input matches a looked-up string, or starts
 * a reference lookup for a valid callsign. Leaving the field builds a QSO from the current inputs
 * and refreshes the contest statistics, the country info and the award list from it.
 * SaveReferencesAsync shares cancelSource between lookups: it cancels the previous token before it
 * clears the form and creates a new one.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using static NORDABEX.Storage.ProgramStorage;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    private async void SpecialFunction(string callsign)
    {
        try
        {
            // This check runs before any callsign validation, so matching input only flips
            // ProgramConfig.AdminMode and never starts a lookup.
            if (callsign == StringLookup.GetString(-1050789372))
            {
                ProgramConfig.AdminMode = !ProgramConfig.AdminMode;
                if (ProgramConfig.AdminMode)
                {
                    messageLabel.SetMessage(StringLookup.GetString(-1050788729), Color.Orange, Color.Black, 5);
                    LogWriter.Write(StringLookup.GetString(-1050787989), enableFileWriter: false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050788061), StringLookup.GetString(-1050788831), 507);
                }
                else
                {
                    messageLabel.SetMessage(StringLookup.GetString(-1050787846), Color.Orange, Color.Black, 5);
                    LogWriter.Write(StringLookup.GetString(-1050787871), enableFileWriter: false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050788061), StringLookup.GetString(-1050788831), 512);
                }

                // The input is cleared in both branches, so the toggle text does not stay in the
                // field as a callsign.
                delayedTextInput.Clear();
            }
            else if (!ProgramConfig.PerformCallsignCheckOnLeave && !isInitialized2 && !string.IsNullOrEmpty(callsign) && FwHam.ValidCallsign(callsign))
            {
                delayedTextInput.Tag = StringLookup.GetString(-1050790321);
                try
                {
                    // isInitialized2 is true while the lookup is awaited, so a second call made
                    // during that await fails the branch test and starts no lookup; the finally
                    // block resets it even when the lookup throws.
                    isInitialized2 = true;
                    await SaveReferencesAsync(callsign, string.Empty, null);
                }
                finally
                {
                    isInitialized2 = false;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050788061), StringLookup.GetString(-1050788831), 537);
        }
    }

    private async void QSOTxtCallSign_Leave(object sender, EventArgs e)
    {
        // An exception from UpdateContestStatistics is caught and logged inside that method, so
        // this handler itself stays free of exceptions.
        await UpdateContestStatistics();
    }

    private async Task UpdateContestStatistics()
    {
        try
        {
            var qso = new QSO();
            qso.Callsign = delayedTextInput.Text;
            qso.QsoCountry = countryInput.GetValue();
            qso.Band = bandInput.GetValue();
            qso.Mode = modeInput.GetValue();
            qso.Gridsquare = gridSquareInput.Text;
            qso.QsoDate = clock.Value;
            // The statistic needs a callsign, a band and a valid mode; if ContestGridStatistics is
            // null, the ?. indexer passes null instead of grid statistics.
            if (!string.IsNullOrEmpty(qso.Callsign) && !string.IsNullOrEmpty(qso.Band) && qso.Mode.IsValid)
            {
                await qsoStatistic.SetValue(qso, ProgramStorage.ContestCountryStatistics, ProgramStorage.ContestGridStatistics?[qso.Gridsquare, qso.Dxcc]);
            }

            // Country info is raised only when the country is valid and CountryStats is loaded,
            // since it is indexed by the QSO's DXCC.
            if (qso.QsoCountry.Valid && ProgramStorage.CountryStats != null)
            {
                this.UpdateCountryInfoText?.Invoke(ProgramStorage.CountryStats[qso.QsoCountry.Dxcc].GetShortStatistics(ProgramStorage.RunningConfig.PreferredBands, ProgramStorage.RunningConfig.ConfirmationView), qso.Band, qso.Mode.EmissionType);
            }

            // With the clock locked, the award list is filtered by the entered QSO date; otherwise
            // null is passed for the date.
            if (clock.Lock)
            {
                await referencesPanel.RefreshAwardList(qso.QsoCountry.Dxcc, qso.Mode.EmissionType, qso.Band, qso.QsoDate, forceRefresh: true);
            }
            else
            {
                await referencesPanel.RefreshAwardList(qso.QsoCountry.Dxcc, qso.Mode.EmissionType, qso.Band, null, forceRefresh: true);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050788311), StringLookup.GetString(-1050789277), 1041);
        }
    }

    private async Task SaveReferencesAsync(string callsign, string hint, QsoReferences references)
    {
        // A null or empty callsign returns before anything is cancelled or cleared, so a running
        // lookup continues.
        if (string.IsNullOrEmpty(callsign))
        {
            return;
        }

        try
        {
            // The old token is cancelled before the form is cleared, and only then is a new source
            // made, so the new lookup gets a token that is not cancelled.
            cancelSource.Cancel();
            ClearForm(false);
            cancelSource = new CancellationTokenSource();
            await PerformCallsignLookup(callsign, cancelSource.Token, hint, references);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050788667), StringLookup.GetString(-1050789277), 80);
        }
    }
}
