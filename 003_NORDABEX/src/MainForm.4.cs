/*
 * Event handlers for MainForm that carry updates from other threads onto the UI thread. Most of
 * them copy their arguments into a small closure object, return early if the form is disposed or
 * has no window handle yet, and then call Invoke with an EventHandler bound to a method on that
 * closure. Any exception is written to the file log, and several handlers also write debug entries
 * before and after the invoke. The remaining handlers update the splash status, record the focused
 * entry, toggle the CAT label and release PTT, show version notices, and open or reuse forms by
 * type name.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.BL.CAT;
using NORDABEX.Storage;
using NORDABEX.Controls;
using NORDABEX.Controls.UtilityControl;

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Event Handlers

    /// <summary>
    /// Update controls on data change
    /// </summary>
    void OnDataChanged(DataChangedEnum dataChangedEnum, bool containsCluster)
    {
        // The closure carries the change kind and owner form to the UI thread. It is built before
        // the guard, so when the form is already gone it is simply discarded. containsCluster is
        // not copied into it.
        DataChangedClosure cluster = new DataChangedClosure();
        cluster.ChangeKind = dataChangedEnum;
        cluster.Owner = this;

        // Invoke throws when the control has no handle or has been disposed, so both conditions
        // are checked first. If the form closes after this check, the resulting exception is
        // caught below.
        if (IsDisposed || !IsHandleCreated) return;

        // Invoke is synchronous: the calling thread blocks until the UI thread has run the
        // delegate. An exception thrown inside the delegate comes back to this thread and lands in
        // the catch.
        try
        {
            //Invoke control updates
            Invoke(new EventHandler(cluster.OnDataChanged));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }
    
    
    /// <summary>
    /// Show a status message on the UI thread.
    /// </summary>
    /// <param name="success">Status flag passed to the display.</param>
    /// <param name="message">Status message text.</param>
    void SetStatusMessage(bool success, string message)
    {
        // The success flag goes into IsActive, and this form and the message go with it.
        // LoadStatusImage reads all three on the UI thread.
        ImageLoadClosure attributeData = new ImageLoadClosure();
        attributeData.IsActive = success;
        attributeData.Form = this;
        attributeData.StatusText = message;

        // The guard returns before the try block, so in this case the finally block and its
        // closing debug entry do not run.
        if (IsDisposed || !IsHandleCreated)
            return;

        try
        {
            // Writes a debug entry whose message is the method name, to the file target, before
            // the invoke.
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, string.Empty,
                    LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            Invoke(new EventHandler(attributeData.LoadStatusImage));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }

        finally
        {
            // Runs whether the invoke succeeded or was caught, giving a closing entry for every
            // call that passed the guard.
            LogWriter.Write(
                "End invoke for control update", LogWriter.Level.Debug, true, string.Empty,
                    LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Refresh the display on the UI thread.
    /// </summary>
    void RefreshDisplay()
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(
               MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
               string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            // UpdateDisplayControls is a method of this form, so no closure is needed to carry any
            // state to the UI thread.
            Invoke(new EventHandler(UpdateDisplayControls));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
        finally
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Show caption text with the given colors on the UI thread.
    /// </summary>
    void ShowSunTimes(string text, Color foreColor, Color backColor, decimal scale, string label, int band, double frequency, int index)
    {
        // Only the text, the two colors and the form are copied into the closure. UpdateSunTimes
        // receives nothing from the other parameters.
        var container = new SunTimesClosure();
        container.Form = this;
        container.Caption = text;
        container.TextForeColor = foreColor;
        container.TextBackColor = backColor;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            // The start and end debug entries bracket the UI-thread update, the same way as in the
            // other handlers.
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            Invoke(new EventHandler(container.UpdateSunTimes));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }

        finally
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Update status of splash screen
    /// </summary>
    /// <param name="status">New splash screen status.</param>
    void FlLogDLL_InitializationStatusChanged(string status)
    {
        try
        {
            // Goes straight to the splash screen with no disposed or handle check. Any failure is
            // only logged.
            SplashScreen.UpdateStatusText(status);
        }
        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Notify of connection status change.
    /// </summary>
    /// <param name="connStatus">Connection status value.</param>
    void DataServices_ConnectionChanged(ConnectionStatusEnum connStatus)
    {
        // This closure uses lowercase fields, unlike the other closures, and UpdateControls reads
        // them on the UI thread.
        ConnectionStatusClosure container = new ConnectionStatusClosure();
        container.connectionStatus = connStatus;
        container.owner = this;

        if (IsDisposed || !IsHandleCreated) return;
        try
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, string.Empty,
                    LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
            
            Invoke(new EventHandler(container.UpdateControls));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
        finally
        {
           

            // The closing debug entry repeats the method name as its message, matching the opening
            // entry.
            LogWriter.Write(
              MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, string.Empty,
                    LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
            
        }
    }


    /// <summary>
    /// Report connection status change on the UI thread.
    /// </summary>
    /// <param name="connStatus">New connection status.</param>
    void ReportConnectionStatus(ConnectionStatusEnum connStatus)
    {
        // Status and Owner are what OnConnectionStatusChanged reads when it runs on the UI thread.
        var container = new ConnectionStatusContext();
        container.Status = connStatus;
        container.Owner = this;
        
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            Invoke(new EventHandler(container.OnConnectionStatusChanged));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            // If the invoke fails, the bands refresh button is enabled again directly from this
            // handler, so it does not stay disabled.
            bandsRefreshButton.Enabled = true;
        }

        finally
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Show connection status change on the UI thread.
    /// </summary>
    /// <param name="connStatus">Connection status value.</param>
    void Hub_ConnectionChanged(ConnectionStatusEnum connStatus)
    {
        // Works like ReportConnectionStatus but dispatches to ApplyConnectionStatus on its own
        // closure type.
        var container = new ConnectionStatusDisplayClosure();
        container.Status = connStatus;
        container.Owner = this;
        
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            Invoke(new EventHandler(container.ApplyConnectionStatus));
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());

            // As in ReportConnectionStatus, a failed invoke turns the bands refresh button back
            // on.
            bandsRefreshButton.Enabled = true;
        }

        finally
        {
            LogWriter.Write(
                MethodBase.GetCurrentMethod().Name, LogWriter.Level.Debug, true, 
                string.Empty, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Has the standard event handler signature, but ignores sender and e and reads the banner
    /// instead.
    /// </summary>
    void OnFocusedEntryChanged(object sender, EventArgs e)
    {
        // Stores the banner's EventSource as the focused data entry in ProgramStorage.
        ProgramStorage.SetFocusedDataEntry(statusBanner.EventSource);
    }


    /// <summary>
    /// Show or hide the CAT status label and release PTT when hidden.
    /// </summary>
    /// <param name="visible">True to show the label.</param>
    void SetCatPanelVisible(bool visible)
    {
        // There is no Invoke here, so the label is changed directly and the method must run on the
        // UI thread.
        try
        {
            // audioPlaying is set to the same flag as the label's visibility, so the two stay in
            // step.
            audioPlaying = visible;
            catStatusLabel.Visible = visible;

            // PTT is released only when hiding the label while CAT is running. Showing the label
            // never sends a PTT command.
            if (!visible && ProgramStorage.CATRunning)
            {
                CatManagementHub.PTT(false);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }

    
    void UpdatePttState(bool catRunning)
    {
        // The closure holds this form and the CAT running flag, and ApplyPtt reads them on the UI
        // thread. Unlike the other dispatchers, this one writes no debug entries.
        CatPttClosure dataContainer = new CatPttClosure();
        dataContainer.owner = this;
        dataContainer.Enabled = catRunning;

        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            Invoke(new EventHandler(dataContainer.ApplyPtt));
        }
        catch (Exception ex)
        {
            LogWriter.Write(
                ex, 
                LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Show version messages and new version notices.
    /// </summary>
    void CheckVersionNotifications()
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            // The three checks are independent and run in order: readable messages, then a new
            // release, then a new beta. Both version notices can appear in one call, and a null
            // VersionInfo skips all three.
            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.HasReadableMessages())
            {
                // Each notice is shown through a shared DelegateCache instance, invoked on the UI
                // thread and waited for before the next check runs.
                Invoke(new EventHandler(DelegateCache.Instance.ShowSingleForm));
            }

            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.NewVersionAvailable)
            {
                Invoke(new EventHandler(DelegateCache.Instance.ShowNewVersionNotice));
            }

            if (ProgramStorage.VersionInfo != null && ProgramStorage.VersionInfo.NewBetaVersionAvailable)
            {
                Invoke(new EventHandler(DelegateCache.Instance.ShowNewBetaVersionNotice));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }


    /// <summary>
    /// Show the form if it is open, otherwise create and show it.
    /// </summary>
    /// <param name="formName">Name of form.</param>
    void _PopForm(string formName, bool ontop)
    {

        try
        {
            // Looks for an open form whose exact runtime type matches the resolved name, so
            // subclasses do not match. The name is resolved again on every loop pass.
            foreach (Form f in Application.OpenForms)
                if (f.GetType() == System.Type.GetType(formName))
                {
                    // An existing form is shown, activated and raised, and then the method
                    // returns. The ontop flag is not applied to it.
                    f.Show();
                    f.Activate();
                    f.BringToFront();
                    return;
                }


            // Type.GetType resolves only assembly-qualified names or types in the calling assembly
            // or mscorlib. An unresolved name gives null, CreateInstance then throws, and the
            // catch logs it. The type also needs a public parameterless constructor.
            Form form = (Form)Activator.CreateInstance(System.Type.GetType(formName));
            form.BringToFront();

            if(ontop)
            {
                // TopMost is set only on a newly created form and only when ontop is true.
                form.TopMost = true;
            }
            
            // Shown modeless, so this method returns at once and the new form lives in
            // Application.OpenForms until it is closed.
            form.Show();
        }

        catch (Exception ex)
        {
            LogWriter.Write(
                ex, LogWriter.LogTarget.File, MethodBase.GetCurrentMethod().Name, this.GetType().ToString());
        }
    }
    #endregion
}
