/*
 * Runs background updates and keeps the form's status widgets in step with the connection state.
 * The async void handlers each await one piece of work, such as a solar data update, a resource
 * request or a membership archive sync, and pass any exception to LogWriter so it does not reach
 * the UI loop. Two switch methods map a ConnectionStatusEnum value to colors, images, tooltips and
 * enabled flags. InvokeOnUiThread hands a caption through InvokeIfRequired to ShowDialog2, which
 * starts a country lookup using the auxiliary panel's current frequency and mode.
 */
using System;
using System.Drawing;

using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class ClusterForm : NORDABEXFormBase
{
    #region Form_Render

    private async void UpdateSolarData()
    {
        try
        {
            await new NORDABEX.BL.UpdateManagement().UpdateSolarDataAsync(true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void RunFirstCheck()
    {
        try
        {
            // RunFirstCheck and RunRefresh send the same resource request and differ only in this
            // second argument: false here, true in RunRefresh.
            await ProcessRequestAsync(ResourceStrings.Get(1581411160), false);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void RunRefresh()
    {
        try
        {
            await ProcessRequestAsync(ResourceStrings.Get(1581411160), true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SyncLogLevelSelection(bool isEnabled)
    {
        reportMenu.Enabled = isEnabled;
        // The handler is detached before SelectedIndex is set so that this change in code does not
        // fire SetLogLevelFromSelection and write the level back. It is reattached right after so
        // that choices the user makes still apply.
        bandComboBox.SelectedIndexChanged -= SetLogLevelFromSelection;
        // FindStringExact returns -1 when no item matches the current level's text, and that index
        // clears the selection.
        bandComboBox.SelectedIndex = bandComboBox.FindStringExact(LogWriter.CurrentLogLevel.ToString());
        bandComboBox.SelectedIndexChanged += SetLogLevelFromSelection;
        RefreshDisplay();
    }

    private async void SyncMembershipArchive()
    {
        // If the named process is already running, the whole sync is skipped, with no log entry
        // and no archive update.
        if (!ProgramStorage.IsProcessRunning(ResourceStrings.Get(1581486813), string.Empty))
        {
            try
            {
                LogWriter.Write(ResourceStrings.Get(1581486839), true, string.Empty);
                await new ClubMembershipManagement().UpdateMembershipArchive(ProgramStorage.RunningConfig.ClubConfig);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }

    private void ApplyStatusColors(ConnectionStatusEnum status)
    {
        // A status other than these four cases leaves the label's colors as they were.
        switch (status)
        {
            case ConnectionStatusEnum.CONNECTED:
                statusGridLabel.BackColor = Color.DarkGreen;
                statusGridLabel.ForeColor = Color.White;
                break;
            case ConnectionStatusEnum.DISCONNECTED:
                statusGridLabel.BackColor = SystemColors.Control;
                statusGridLabel.ForeColor = Color.Black;
                break;
            case ConnectionStatusEnum.CONNECTING:
                statusGridLabel.BackColor = Color.Gold;
                statusGridLabel.ForeColor = Color.Black;
                break;
            case ConnectionStatusEnum.RECONNECTING:
                statusGridLabel.BackColor = Color.Orange;
                statusGridLabel.ForeColor = Color.Black;
                break;
        }
    }

    private void ApplyButtonStatus(ConnectionStatusEnum status)
    {
        switch (status)
        {
            case ConnectionStatusEnum.CONNECTED:
                statusModeLabel.BackColor = Color.DarkGreen;
                statusModeLabel.ForeColor = Color.White;
                // Every case sets the same image from GetConnectionImage and differs only in
                // colors, tooltip and Enabled. The button is disabled only while CONNECTING or
                // RECONNECTING.
                bandsButton.Image = (Image)ImageResources.GetConnectionImage();
                bandsButton.BackColor = Color.Green;
                bandsButton.ToolTipText = ResourceStrings.Get(1581410736);
                bandsButton.Enabled = true;
                break;
            case ConnectionStatusEnum.DISCONNECTED:
                statusModeLabel.BackColor = SystemColors.Control;
                statusModeLabel.ForeColor = Color.Black;
                bandsButton.Image = (Image)ImageResources.GetConnectionImage();
                bandsButton.BackColor = Color.DarkGray;
                bandsButton.ToolTipText = ResourceStrings.Get(1581410637);
                bandsButton.Enabled = true;
                break;
            case ConnectionStatusEnum.CONNECTING:
                statusModeLabel.BackColor = Color.Gold;
                statusModeLabel.ForeColor = Color.Black;
                bandsButton.Image = (Image)ImageResources.GetConnectionImage();
                bandsButton.BackColor = Color.Gold;
                bandsButton.ToolTipText = ResourceStrings.Get(1581410649);
                bandsButton.Enabled = false;
                break;
            case ConnectionStatusEnum.RECONNECTING:
                statusModeLabel.BackColor = Color.Orange;
                statusModeLabel.ForeColor = Color.Black;
                bandsButton.Image = (Image)ImageResources.GetConnectionImage();
                bandsButton.BackColor = Color.Gold;
                bandsButton.ToolTipText = ResourceStrings.Get(1581410681);
                bandsButton.Enabled = false;
                break;
        }
    }

    private async void RefreshImage(bool hasImage, string text)
    {
        if (hasImage)
        {
            // When hasImage is true, InitializeAsync completes before the active image is shown.
            // In either branch the band text is set last.
            await InitializeAsync();
            statusCallLabel.Image = (Image)ImageResources.GetActiveImage();
        }
        else
        {
            statusCallLabel.Image = (Image)ImageResources.GetInactiveImage();
        }
        statusBandLabel.Text = text;
    }

    private void InvokeOnUiThread(string caption)
    {
        // InvokeIfRequired receives this form and a lambda that passes it, together with the
        // caption, to ShowDialog2.
        ClassExtensions.InvokeIfRequired(this, form => ShowDialog2(form, caption));
    }

    private void ShowDialog2(ClusterForm form, string caption)
    {
        // The returned task is not awaited, so ShowDialog2 returns at once while the lookup
        // continues with the frequency and mode read at this moment.
        form.LookupCountryAsync(caption, auxiliaryPanel.GetFrequency(), auxiliaryPanel.GetMode(), null).ConfigureAwait(false);
    }

    #endregion
}
