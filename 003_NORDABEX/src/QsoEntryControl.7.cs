/*
 * Fills the entry form from a stored QSO record. While loading, isInitialized2 is held true; band,
 * mode and frequencies are copied first (frequencies only when CAT is not running), then ClearForm
 * runs. Callsign, references, extra band entries and RST values are loaded only for a valid
 * callsign. Errors are logged to file, and the flag reset and status notification always happen in
 * finally.
 */
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.Controls;
using System;
using System.Threading.Tasks;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    public async Task LoadQsoAsync(NORDABEX.BE.Contact.QSO qso, System.Collections.Generic.List<string> bands)
    {
        try
        {
            // Cancels any pending work tied to cancelSource before the form is changed.
            this.cancelSource.Cancel();
            // Reset in finally, so the flag drops even when loading throws.
            this.isInitialized2 = true;

            if (!string.IsNullOrEmpty(qso.Band))
            {
                this.bandInput.SetValue(qso.Band);
            }

            if (qso.Mode.IsValid)
            {
                this.modeInput.SetValue(qso.Mode, false);
            }

            // Positive Freq wins; for example Freq 0 keeps the current secondFrequencyInput value.
            this.lastFrequency = (qso.Freq > 0 ? qso.Freq : this.secondFrequencyInput.Value);
            // With CAT running the frequency inputs are left untouched.
            if (!NORDABEX.Storage.ProgramStorage.CATRunning)
            {
                this.secondFrequencyInput.Value = qso.Freq > 0 ? qso.Freq : this.secondFrequencyInput.Value;
                // An RX frequency of zero or less sets frequencyInput to 0.
                this.frequencyInput.Value = qso.FreqRx > 0 ? qso.FreqRx : 0;
            }

            this.ClearForm(true);

            // With an invalid callsign only band, mode and frequency are loaded.
            if (NORDABEX.Framework.FwHam.ValidCallsign(qso.Callsign))
            {
                this.delayedTextInput.SetText(qso.Callsign);
                NORDABEX.Storage.ProgramStorage.CurrentCallsignOnFocusedUI = qso.Callsign;
                System.Windows.Forms.Application.DoEvents();

                // An invalid grid square is passed on as an empty string.
                await this.SaveReferencesAsync(qso.Callsign, NORDABEX.Common.GridSquare.Valid(qso.Gridsquare) ? qso.Gridsquare : string.Empty, qso.ContactReferenceList);
                System.Windows.Forms.Application.DoEvents();

                if (qso.QsoTag.ContainsKey(StringLookup.GetString(-1050788696)))
                {
                    this.isInitialized = true;
                }

                // Bands are appended to existing items, then the first item is selected.
                if (this.modeComboBox.Enabled && bands != null && bands.Count > 0)
                {
                    foreach (string band in bands)
                    {
                        this.modeComboBox.Items.Add(band);
                    }

                    if (this.modeComboBox.Items.Count > 0)
                    {
                        this.modeComboBox.SelectedIndex = 0;
                    }
                }

                if (!string.IsNullOrWhiteSpace(qso.RstRcvd))
                {
                    // An exact list match is selected; otherwise the value is set as free text.
                    int rcvdIndex = this.rstReceived.FindStringExact(qso.RstRcvd);
                    if (rcvdIndex > -1)
                    {
                        this.rstReceived.SelectedIndex = rcvdIndex;
                    }
                    else
                    {
                        this.rstReceived.Text = qso.RstRcvd.ToString();
                    }
                }

                if (!string.IsNullOrWhiteSpace(qso.RstSent))
                {
                    int sentIndex = this.rstSent.FindStringExact(qso.RstSent);
                    if (sentIndex > -1)
                    {
                        this.rstSent.SelectedIndex = sentIndex;
                    }
                    else
                    {
                        this.rstSent.Text = qso.RstSent.ToString();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and swallowed, so the awaiting caller does not see it.
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.File, StringLookup.GetString(-1050788719), StringLookup.GetString(-1050789277), 649);
        }
        finally
        {
            this.isInitialized2 = false;
            this.statusHandler?.Invoke(this, null);
        }
    }
}
