/*
 * Handles the QSO entry panel's reactions: sending the current contact as a cluster spot, deriving
 * band and mode from a frequency through the user band plan, and starting a callsign search. It
 * also fills the country from a validated callsign and shows or hides the equipment detail fields.
 * The handlers share the entry controls and ProgramStorage settings, and the isInitialized2 flag
 * blocks both the callsign search and the clear-on-frequency-change. The callsign search starts
 * either on Tab or on losing focus, chosen by SearchCallsignOnTab.
 */
using NORDABEX.BE;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;


public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    #region Methods

    /// <summary>
    /// Does nothing unless the user is initialized and the cluster is connected.
    /// </summary>
    private void SendSpot(object sender, EventArgs e)
    {
        if (!ProgramStorage.UserInitialized ||
            ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.Connected)
            return;
        try
        {
            ClusterItem clusterItem = new ClusterItem
            {
                References = referencesPanel.GetValue(),
                Callsign = delayedTextInput.Text,
                CallsignLocator = gridSquareInput.Text,
                SpotMode = modeInput.GetValue(),
                Note = modeComboBox.Text,
                Frequency = frequencyInput.Value > 0 ? frequencyInput.Value : secondFrequencyInput.Value
            };

            // Reuses the first open FormSpot and refills it with the new item; a new window is
            // created only when none is open. Returning inside the loop means the open-forms
            // collection is not enumerated after a form is shown.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(FormSpot))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    ((FormSpot)openForm).SetData(clusterItem);
                    return;
                }
            }

            FormSpot formSpot = new FormSpot();
            formSpot.Show();
            formSpot.SetData(clusterItem);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Skips the update once the control is disposed or before its handle exists, so no child
    /// control is touched in those states.
    /// </summary>
    private void UpdateFromFrequency(decimal frequency)
    {
        if (IsDisposed || !IsHandleCreated)
            return;
        try
        {
            string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out Mode mode);
            if (!string.IsNullOrEmpty(band))
                bandInput.SetValue(band);
            else
                bandInput.Clear();

            // Mode is changed only when the band plan yields one that is in PreferredModes;
            // otherwise the current mode stays.
            if (!(mode is null) && ProgramStorage.RunningConfig.PreferredModes.Contains(mode))
                modeInput.SetValue(mode, false);

            // Clears the form only on a real retune under CAT: both frequencies nonzero and more
            // than 10 apart. For example, 14074 to 14090 differs by 16 and clears; 14074 to 14080
            // differs by 6 and keeps the entry.
            if (!isInitialized2 && frequency != 0 && lastFrequency != 0 && ProgramStorage.CATRunning &&
                ProgramStorage.RunningConfig.ClearQsoOnFrequencyChange &&
                Math.Abs(lastFrequency - frequency) > 10)
                ClearForm(true);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void SetImageVisible(bool visible)
    {
        try
        {
            flagPictureBox.Visible = visible;
            // Listeners receive the same visibility value given to the flag picture.
            quaternaryListeners?.Invoke(visible);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void UpdateSecondBandFromFrequency(decimal frequency)
    {
        if (IsDisposed || !IsHandleCreated)
            return;
        try
        {
            // Same band lookup as UpdateFromFrequency, but the mode result is ignored and only the
            // second band is set.
            string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(frequency, out Mode mode);
            if (!string.IsNullOrEmpty(band))
                secondBandInput.SetValue(band);
            else
                secondBandInput.Clear();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    /// <summary>
    /// Animated images are flattened into a same-size static Bitmap holding the frame drawn by
    /// DrawImage, so the PictureBox shows no animation. The passed image is disposed in that case;
    /// otherwise the PictureBox holds it. The previous image is disposed after being replaced, and
    /// any error from that is ignored.
    /// </summary>
    private static void SetAnimatedImage(PictureBox pb, Image newImage)
    {
        var oldImage = pb.Image;

        if (newImage != null && ImageAnimator.CanAnimate(newImage))
        {
            var bmp = new Bitmap(newImage.Width, newImage.Height);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(newImage, 0, 0,
                    newImage.Width,
                    newImage.Height);
            }

            newImage.Dispose();
            newImage = bmp;
        }

        pb.Image = newImage;

        if (oldImage != null)
        {
            try
            {
                oldImage.Dispose();
            }
            catch
            {
            }
        }
    }

    private void RaiseResetRequested()
    {
        dje_zXJ75D8JTLE6SSWQ_ejd?.Invoke();
    }

    private void RaiseCallsignChanged(string text)
    {
        // The second argument is always true on this path.
        callsignChangedHandler?.Invoke(text, true);
    }

    /// <summary>
    /// When SearchCallsignOnTab is on and the callsign box has text and focus, Tab or Shift+Tab
    /// starts the search. The base call always runs, so focus still moves.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        try
        {
            if (ProgramStorage.ProgramConfig.SearchCallsignOnTab && !string.IsNullOrEmpty(delayedTextInput.Text))
            {
                if (keyData == Keys.Tab && delayedTextInput.Focused) StartCallsignSearch();

                if (keyData == (Keys.Tab | Keys.Shift) && delayedTextInput.Focused) StartCallsignSearch();
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void StartCallsignSearch()
    {
        // No search while isInitialized2 is set.
        if (isInitialized2) return;
        try
        {
            // Runs InvokeOnUiThread on a pool task; the catch covers only scheduling, not errors
            // raised inside the task.
            Task.Factory.StartNew<object>(InvokeOnUiThread);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void OnCallsignLostFocus(object sender, EventArgs e)
    {
        try
        {
            // Lost-focus search is used only when the Tab trigger is off, so each setting has a
            // single trigger.
            if (!ProgramStorage.ProgramConfig.SearchCallsignOnTab && !string.IsNullOrEmpty(delayedTextInput.Text))
                this.StartCallsignSearch();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void ClearCallsign(object sender, MouseEventArgs e)
    {
        try
        {
            delayedTextInput.Clear();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void OnCallsignValidated(object sender, EventArgs e)
    {
        // An emptied callsign clears the whole form.
        if (string.IsNullOrEmpty(delayedTextInput.Text))
        {
            this.ClearForm(true);
            return;
        }

        try
        {
            if (FwHam.ValidCallsign(delayedTextInput.Text))
            {
                // The callsign is shared as trimmed upper case.
                ProgramStorage.CurrentCallsignOnFocusedUI = delayedTextInput.Text.Trim().ToUpper();
                Country country = ProgramStorage.TheCountries.SearchCallsign(delayedTextInput.Text, false, true);
                // The country is replaced only when the lookup is valid and its DXCC differs, so
                // an unchanged country is not set again.
                if (country.Valid && country.Dxcc != countryInput.GetValue().Dxcc)
                    countryInput.SetValue(country, true);

                delayedTextInput.Tag = string.Empty;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void OnShowDetailsChanged(object sender, EventArgs e)
    {
        try
        {
            // Every detail control follows the checkbox; the label shows the selected value or a
            // fallback text when nothing is selected.
            equipmentLabelE.Visible = autoCheckBox.Checked;
            dje_z2U4KKF9LNS9UAPA_ejd.Visible = autoCheckBox.Checked;
            equipmentLabelF.Visible = autoCheckBox.Checked;
            antennaComboBox.Visible = autoCheckBox.Checked;
            dje_z9KTFT6H56UGEUM2_ejd.Visible = autoCheckBox.Checked;
            dje_z9KTFT6H56UGEUM2_ejd.Text = string.IsNullOrEmpty(dje_z2U4KKF9LNS9UAPA_ejd.GetStringValue())
                ? StringLookup.GetString(-1050800112)
                : dje_z2U4KKF9LNS9UAPA_ejd.GetStringValue();

            if (!autoCheckBox.Checked)
            {
                // Unchecking removes the selections in all three combo boxes.
                dje_z2U4KKF9LNS9UAPA_ejd.SelectedIndex = -1;
                antennaComboBox.SelectedIndex = -1;
                polarizationComboBox.SelectedIndex = -1;
            }
            else
            {
                messageLabel.SetMessage(StringLookup.GetString(-1050800127), Color.Gold, Color.Black, 3);
                // FindStringExact returns -1 when no item matches, which leaves polarization
                // unselected.
                polarizationComboBox.SelectedIndex =
                    polarizationComboBox.FindStringExact(StringLookup.GetString(-1050795317));
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    private void RefreshCountryLabel(object sender, EventArgs e)
    {
        try
        {
            // Refreshes the label in the same way as OnShowDetailsChanged, but only while details
            // are shown.
            if (autoCheckBox.Checked)
                dje_z9KTFT6H56UGEUM2_ejd.Text = string.IsNullOrEmpty(dje_z2U4KKF9LNS9UAPA_ejd.GetStringValue())
                    ? StringLookup.GetString(-1050800112)
                    : dje_z2U4KKF9LNS9UAPA_ejd.GetStringValue();
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
    }

    #endregion
}
