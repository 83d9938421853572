/*
 * Moves updates from background code onto the form's UI thread and applies them there. Most
 * methods fill a small holder object with the new state and the form as Owner, return early if the
 * form is disposed or has no window handle yet, and then call Invoke on one of the holder's
 * methods. Any exception is logged through LogWriter rather than rethrown. Several also write Info
 * entries before the Invoke and in a finally block. The rest act directly: they record focus and
 * PTT state, open forms by type name, send a frequency to the rotator and clear the log view.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MainForm : NORDABEXFormBase
{
    /// <summary>
    /// Wraps the change kind in a DataChangeHandler so its DataChangedFldigi can run on the UI
    /// thread.
    /// </summary>
    private void OnDataChanged(DataChangedEnum dt, bool tf)
    {
        var d = new DataChangeHandler { ChangeKind = dt, Parent = this };
        // Invoke needs a live window handle, so a disposed form or one whose handle is not yet
        // created is skipped without calling it.
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            // Invoke blocks the calling thread until the handler has finished on the UI thread.
            Invoke(new EventHandler(d.DataChangedFldigi));
        }
        catch (Exception ex)
        {
            // Invoke rethrows exceptions raised inside the handler on the calling thread, so those
            // are logged here too, and the caller carries on.
            LogWriter.Write(ex);
        }
    }

    private void ShowMessage(bool tf, string frequency)
    {
        var d = new ImageRefreshClosure { HasImage = tf, Owner = this, Text = frequency };

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495207), LogWriter.Level.Info, true, string.Empty);
            Invoke(new EventHandler(d.RefreshImage));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Because this is in finally, the closing entry is written even when Invoke throws; an
            // early return above writes neither entry.
            LogWriter.Write(ResourceStrings.Get(1581495131), LogWriter.Level.Info, true, string.Empty);
        }
    }

    private void RefreshDisplay()
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495069), LogWriter.Level.Info, true, string.Empty);
            // UpdateTitle is a method of the form itself, so no holder object is needed.
            Invoke(new EventHandler(UpdateTitle));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581495088), LogWriter.Level.Info, true, string.Empty);
        }
    }

    private void OnDataChanged(string rst, Color rstFrom, Color rstTo, decimal freq, string mode, int readQso, double cqzone, int sbCount)
    {
        // Carries the prefix text and its fore and back colours to the UI thread for the handler
        // to apply.
        var d = new FldigiFormStatusBarChangedDelegate
        {
            Prefix = rst,
            TextForeColor = rstFrom,
            TextBackColor = rstTo,
            Owner = this
        };

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495509), LogWriter.Level.Info, true, string.Empty);
            Invoke(new EventHandler(d.OnDataChanged));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581495537), LogWriter.Level.Info, true, string.Empty);
        }
    }

    /// <summary>
    /// Calls the splash screen directly, without any handle check or Invoke, and logs any failure
    /// so startup continues.
    /// </summary>
    private void UpdateSplashStatus(string status)
    {
        try
        {
            SplashScreen.UpdateStatusText(status);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void NotifyConnectionStatus(ConnectionStatusEnum connectionStatus)
    {
        // The status is copied into the holder before Invoke, so the UI thread applies the value
        // captured at call time.
        var d = new ConnectionStatusState();
        d.Status = connectionStatus;
        d.Owner = this;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495443), LogWriter.Level.Info, true, string.Empty);
            Invoke(new EventHandler(d.ApplyStatusColors));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581495390), LogWriter.Level.Info, true, string.Empty);
        }
    }

    private void UpdateConnectButton(ConnectionStatusEnum connectionStatus)
    {
        var sh = new ConnectionButtonState();
        sh.Status = connectionStatus;
        sh.Owner = this;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495323), LogWriter.Level.Info, true, string.Empty);
            Invoke(new EventHandler(sh.OnConnectionStatusChanged));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            // When the Invoke fails, bandsButton is set back to enabled in the catch block.
            bandsButton.Enabled = true;
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581495776), LogWriter.Level.Info, true, string.Empty);
        }
    }

    private void ApplyConnectionStatus(ConnectionStatusEnum connectionStatus)
    {
        var sh = new ButtonStatusClosure();
        sh.Status = connectionStatus;
        sh.Owner = this;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495727), LogWriter.Level.Info, true, string.Empty);
            Invoke(new EventHandler(sh.ApplyButtonStatus));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            // Same catch-time re-enabling of bandsButton as in UpdateConnectButton.
            bandsButton.Enabled = true;
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581495657), LogWriter.Level.Info, true, string.Empty);
        }
    }

    private void OnDataEntryFocused(object sender, EventArgs e)
    {
        // Records auxiliaryPanel's entry as the focused data entry in ProgramStorage.
        ProgramStorage.SetFocusedDataEntry(auxiliaryPanel.MyEntry);
    }

    /// <summary>
    /// Sets pttStatusLabel directly without Invoke, so it expects to be called on the UI thread.
    /// </summary>
    private void SetPttActive(bool transmit)
    {
        try
        {
            audioPlaying = transmit;
            pttStatusLabel.Visible = transmit;

            // Only the release path talks to the radio; PTT off goes to CatManagementHub only
            // while CAT is running, and keying on is not sent from here.
            if (!transmit)
            {
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub.PTT(false);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Builds a LogLevelClosure with the flag and runs SyncLogLevelSelection on the UI thread.
    /// </summary>
    private void SetUiState(bool connnectionstatus)
    {
        var d = new LogLevelClosure();
        d.Owner = this;
        d.IsEnabled = connnectionstatus;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            Invoke(new EventHandler(d.SyncLogLevelSelection));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The three checks are independent, so one VersionInfo with readable messages and both version
    /// flags triggers all three handlers in order. A null VersionInfo triggers none. The handlers
    /// come from the shared DelegateCache instance.
    /// </summary>
    private void CheckVersionUpdates()
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.HasReadableMessages())
            {
                Invoke(new EventHandler(DelegateCache.Instance.OpenFormIfNotOpen));
            }

            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.NewVersionAvailable)
            {
                Invoke(new EventHandler(DelegateCache.Instance.ShowVersionInfo));
            }

            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.NewBetaVersionAvailable)
            {
                Invoke(new EventHandler(DelegateCache.Instance.OnNewBetaVersionAvailable));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OpenFormByType(string formName, bool topMost)
    {
        try
        {
            // Reuses an already open form of the requested type: it shows, activates and raises
            // it, and the return prevents a second instance.
            foreach (Form f in Application.OpenForms)
            {
                // Type.GetType returns null for a name it cannot resolve; no open form matches
                // null, so the loop falls through.
                if (f.GetType() != Type.GetType(formName)) continue;
                f.Show();
                f.Activate();
                f.BringToFront();

                return;
            }

            // With an unresolved name, CreateInstance receives null and throws, and the catch
            // below logs it; no form opens.
            var frm = (Form)Activator.CreateInstance(Type.GetType(formName));
            frm.BringToFront();

            // TopMost is set only on request, and the form is shown modeless.
            if (topMost)
            {
                frm.TopMost = true;
            }

            frm.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SetRotatorFrequency(decimal frequency)
    {
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            // Runs on the calling thread; only the handle check guards it.
            RotatorManagement.SendFrequency(frequency);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ApplyPttState(bool tf)
    {
        // Passes the flag to a ConnectionStateUpdater as IsConnected and runs its ClearSearch on
        // the UI thread.
        var sh = new ConnectionStateUpdater();
        sh.IsConnected = tf;
        sh.Owner = this;

        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        try
        {
            Invoke(new EventHandler(sh.ClearSearch));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void RefreshLogState(bool tf)
    {
        // Passes the flag to a FlagLogState as IsOnline so UpdateClearStatus can apply it on the
        // UI thread.
        var d = new FlagLogState();
        d.IsOnline = tf;
        d.Owner = this;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495593), LogWriter.Level.Info, true, string.Empty);
            Invoke(new EventHandler(d.UpdateClearStatus));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581496040), LogWriter.Level.Info, true, string.Empty);
        }
    }

    private void ResetLogView(bool clear)
    {
        try
        {
            LogWriter.Write(ResourceStrings.Get(1581495977), LogWriter.Level.Info, true, string.Empty);
            // With clear false, only the two log entries are written.
            if (clear)
            {
                ucMapImage.Clear();
                // The map refresh is started on a thread-pool thread and not awaited, so the
                // remaining clearing continues at once.
                Task.Run(() => RefreshMapOnUiThread());
                
                propagationPanel.Clear(true);
                footerLabel.Text = string.Empty;
                ((NORDABEX.Controls.QsoControl.UCQsoGrid)qsoGrid).Clear();
                // Announces the clear through ProgramStorage as a ClearResults message aimed at
                // PublicInformation, with no payload.
                ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.ClearResults, EventSourceEnum.None, EventTargetEnum.PublicInformation, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write(ResourceStrings.Get(1581495886), LogWriter.Level.Info, true, string.Empty);
        }
    }
}
