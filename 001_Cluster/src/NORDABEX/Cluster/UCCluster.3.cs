/*
 * Turns the cluster control's filter settings into a JSON layout file and back, and moves
 * notifications from other threads onto the UI thread. SaveLayout copies checkbox, list and combo
 * selections, plus the currentBeam, longPath and reliabilityThreshold fields, into a ClusterLayout
 * and serializes it. LoadLayout reverses this, and if the file is missing it selects a default
 * confirmation and calls SaveLayout to create it. The activity, connection, configuration,
 * emission, spotting and reconnect handlers return early when the control is disposed or has no
 * handle, then use Invoke so that controls and the clusterWorking, clusterStatus and cwSpotsStatus
 * fields change on the UI thread. Most methods log exceptions to file and do not rethrow them.
 */
using NORDABEX.BE;
using NORDABEX.BE.Layout;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        #region --- Pinvoke ---

        #endregion

        #region --- Properties ---

        #region public override ISite Site
        /// <summary>
        /// Overrides Site so that each value assigned to it, after base.Site stores it, is also
        /// passed to SiteTracker.Attach.
        /// </summary>
        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                // Runs after the base assignment, so base.Site already returns the new value when
                // Attach sees it.
                SiteTracker.Attach(value);
            }
        }
        #endregion

        #endregion

        #region --- Private Methods ---

        #region private async Task InitializeCacheAsync()
        private async Task InitializeCacheAsync()
        {
        }
        #endregion

        #region private void SaveLayout()
        /// <summary>
        /// Copies the current filter UI into a new ClusterLayout and writes it as JSON. The file
        /// name is layoutName wrapped between two string-table fragments, resolved by
        /// FwFile.ComposeFilename for a save. Any exception is logged and swallowed, and the file
        /// may then be left unwritten.
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                // Costruisce il layout
                ClusterLayout layout = new ClusterLayout();
                layout.Cw = this.checkBoxCw.Checked;
                layout.Phone = this.checkBoxPhone.Checked;
                layout.Digital = this.checkBoxDigital.Checked;
                layout.BandLock = this.checkBoxBandLock.Checked;
                layout.ModeLock = this.checkBoxModeLock.Checked;
                // Beam, long path and reliability come from the fields rather than the controls.
                // For example, the saved threshold is whatever reliabilityThreshold holds at save
                // time, not what numericUpDownReliability.Value currently shows.
                layout.ClusterBeam = this.currentBeam;
                layout.IncludeLongPath = this.longPath;
                layout.ReliabilityThreshold = this.reliabilityThreshold;
                // The continent is stored as the combo's display text. LoadLayout finds it again
                // by exact text match, so a renamed entry will not be found on load.
                layout.ReporterContinent = this.comboBoxContinent.Text;
                // A fresh list, so the saved bands are exactly the current selection, in list
                // order.
                layout.Bands = new List<string>();

                layout.EnableModeFiltering = this.checkBoxModeFiltering.Checked;
                // FilteredModes is cleared and refilled with the same two fixed modes on every
                // save, whatever the UI shows. LoadLayout restores only EnableModeFiltering, not
                // this list.
                layout.FilteredModes.Clear();
                layout.FilteredModes.Add(new Mode(StringTable.Get(2125292718)));
                layout.FilteredModes.Add(new Mode(StringTable.Get(2125292688)));
                layout.LotwFilter = this.checkBoxLotw.Checked;

                // Selected items are cast to string. This matches OnPreferredBandsChanged, which
                // adds the bands as strings.
                foreach (string band in listBands.ListBox.SelectedItems)
                {
                    layout.Bands.Add(band);
                }
                layout.RemoveWorkedCountries = checkBoxRemoveWorkedCountries.Checked;
                layout.KeepNotWorkedBands = checkBoxKeepNotWorkedBands.Checked;
                layout.KeepNotWorkedModeOnBands = checkBoxKeepNotWorkedModeOnBands.Checked;
                layout.ConfirmationList = new List<ConfirmationTypeEnum>();
                // Selected items are unboxed as ConfirmationTypeEnum. LoadLayout later matches
                // them back by their ToString text.
                foreach (ConfirmationTypeEnum confirmation in listConfirmations.ListBox.SelectedItems)
                {
                    layout.ConfirmationList.Add(confirmation);
                }
                
                // Serializzare il layout in formato json
                string jsonFile = StringTable.Get(2125288539) + layoutName + StringTable.Get(2125288497);
                // Saving passes the user folder with an empty second folder, while loading passes
                // the layout folder and then the user folder. ComposeFilename decides how each
                // call resolves the path.
                jsonFile = FwFile.ComposeFilename(jsonFile, ActionEnum.SAVE, true, Constants.Log4OM2UserFolder, string.Empty);
                FwFile.JsonSerializeObject(layout, jsonFile);
            }
            catch (Exception ex)
            {
                // Errors are only logged, so callers such as LoadLayout go on as if the save
                // succeeded.
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288485), StringTable.Get(2125292604), 762);
            }
        }
        #endregion

        #region private void LoadLayout()
        /// <summary>
        /// Has three outcomes. With a blank layoutName it logs a warning, selects the first
        /// confirmation and returns, leaving every other control as it was. When the file exists,
        /// its values are applied to the controls. When the file is missing, a confirmation is
        /// ensured and SaveLayout writes the current UI, so the next load finds a file.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(layoutName))
                {
                    NORDABEX.Logger.LogWriter.Write(StringTable.Get(2125288478), LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, StringTable.Get(2125288426), StringTable.Get(2125292604), 775);

                    // Guards SetSelected(0), which throws ArgumentOutOfRangeException on an empty
                    // list.
                    if (listConfirmations.ListBox.Items.Count > 0)
                    {
                        listConfirmations.ListBox.SetSelected(0, true);
                    }

                    return;
                }

                string jsonFile = StringTable.Get(2125288539) + layoutName + StringTable.Get(2125288497);
                // Uses the LOAD action with both folders, unlike the single user folder used when
                // saving.
                jsonFile = FwFile.ComposeFilename(jsonFile, ActionEnum.LOAD, true, Constants.Log4OM2LayoutFolder, Constants.Log4OM2UserFolder);
                if (System.IO.File.Exists(jsonFile))
                {
                    //
                    // Deserializzare il layout da formato json
                    //
                    ClusterLayout layout = (ClusterLayout)FwFile.JsonDeserializeObject(typeof(ClusterLayout), jsonFile, false);

                    checkBoxCw.Checked = layout.Cw;
                    checkBoxPhone.Checked = layout.Phone;
                    checkBoxDigital.Checked = layout.Digital;
                    checkBoxBandLock.Checked = layout.BandLock;
                    checkBoxModeLock.Checked = layout.ModeLock;
                    checkBoxLotw.Checked = layout.LotwFilter;

                    // These go through the CurrentBeam and LongPath properties, while SaveLayout
                    // reads the currentBeam and longPath fields.
                    CurrentBeam = layout.ClusterBeam;
                    LongPath = layout.IncludeLongPath;
                    // Only values from 0 to 99 are used as they are; anything else becomes 0. For
                    // example, 42 stays 42, while 150 or -5 both load as 0.
                    numericUpDownReliability.Value = layout.ReliabilityThreshold >= 0 && layout.ReliabilityThreshold <= 99 ? layout.ReliabilityThreshold : (short)0;
        
                    // Clearing first means only saved bands end up selected. A saved band no
                    // longer in the list makes FindStringExact return -1 and is skipped silently.
                    listBands.ListBox.ClearSelected();
                    foreach (string band in layout.Bands)
                    {
                        int index = listBands.ListBox.FindStringExact(band);
                        if (index >= 0)
                        {
                            listBands.ListBox.SetSelected(index, true);
                        }
                    }
        
                    try
                    {
                        // FindStringExact returns -1 when the saved text is missing, and setting
                        // -1 clears the selection. The next check then falls back to the first
                        // continent.
                        comboBoxContinent.SelectedIndex = comboBoxContinent.FindStringExact(layout.ReporterContinent);
                        if (comboBoxContinent.SelectedIndex == -1)
                        {
                            comboBoxContinent.SelectedIndex = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The inner catch logs the error and retries index 0, so a bad continent
                        // does not stop the settings after it from being applied when the combo
                        // has items.
                        NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288426), StringTable.Get(2125292604), 816);
                        comboBoxContinent.SelectedIndex = 0;
                    }
        
                    checkBoxRemoveWorkedCountries.Checked = layout.RemoveWorkedCountries;
                    checkBoxKeepNotWorkedBands.Checked = layout.KeepNotWorkedBands;
                    checkBoxKeepNotWorkedModeOnBands.Checked = layout.KeepNotWorkedModeOnBands;
        
                    // Clears the earlier confirmation selection, so only the layout's entries stay
                    // selected.
                    listConfirmations.ListBox.SelectedItems.Clear();
                    foreach (ConfirmationTypeEnum confirmation in layout.ConfirmationList)
                    {
                        // Matches by text instead of comparing enum values directly. Saved
                        // confirmations with no matching item are ignored.
                        for (int i = 0; i < listConfirmations.ListBox.Items.Count; i++)
                        {
                            if (listConfirmations.ListBox.Items[i].ToString() == confirmation.ToString())
                            {
                                listConfirmations.ListBox.SetSelected(i, true);
                            }
                        }
                    }
        
                    // Ensures at least one confirmation is selected. If the layout listed none, or
                    // none matched, the first item is selected.
                    if (listConfirmations.ListBox.Items.Count > 0 && listConfirmations.ListBox.SelectedItems.Count == 0)
                    {
                        listConfirmations.ListBox.SetSelected(0, true);
                    }
        
                    // Only the on/off flag for mode filtering is restored here.
                    checkBoxModeFiltering.Checked = layout.EnableModeFiltering;
                }
                else
                {
                    // With no file yet, the default first confirmation is selected before saving,
                    // so the new file records it.
                    if (listConfirmations.ListBox.Items.Count > 0 && listConfirmations.ListBox.SelectedItems.Count == 0)
                    {
                        listConfirmations.ListBox.SetSelected(0, true);
                    }

                    // Creates the layout file from the current control state; SaveLayout logs its
                    // own failures.
                    SaveLayout();
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288426), StringTable.Get(2125292604), 855);
            }
        }
        #endregion

        #region private void SetConnectedState(bool connected)
        /// <summary>
        /// Disables the connection settings button while connected and enables it otherwise. Invoke
        /// blocks the caller until the UI thread has run the delegate. The guard avoids calling
        /// Invoke on a disposed or handle-less control, which would throw
        /// InvalidOperationException; the catch covers a control disposed after the check.
        /// </summary>
        private void SetConnectedState(bool connected)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    if (connected)
                    {
                        buttonConnectionSettings.Enabled = false;
                    }
                    else
                    {
                        buttonConnectionSettings.Enabled = true;
                    }
                }));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288386), StringTable.Get(2125292604), 887);
            }
        }
        #endregion

        #region private void OnActivityChanged(ActivityEnum activity, bool executing)
        /// <summary>
        /// Logs each activity change on the UI thread. For Work, UpdateSummit and Cluster it stores
        /// the flag in clusterWorking and reruns SnapShotAnalysis; other activities are only
        /// logged.
        /// </summary>
        private void OnActivityChanged(ActivityEnum activity, bool executing)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    // The logged text is the activity name, a separator from the string table, and
                    // True or False.
                    LogActivity(activity.ToString() + StringTable.Get(2124157286) + executing.ToString());

                    switch (activity)
                    {
                        case ActivityEnum.Work:
                        case ActivityEnum.UpdateSummit:
                        case ActivityEnum.Cluster:
                            // Both branches do the same thing, so clusterWorking always ends up
                            // equal to executing before SnapShotAnalysis runs.
                            if (executing)
                            {
                                clusterWorking = executing;
                                SnapShotAnalysis();
                            }
                            else
                            {
                                clusterWorking = executing;
                                SnapShotAnalysis();
                            }

                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288342), StringTable.Get(2125292604), 917);
            }
        }
        #endregion

        #region private void OnConfigurationChanged()
        /// <summary>
        /// Invoke runs ApplyConfigurationAsync on the UI thread. Because it is async void, Invoke
        /// returns at its first await, not when it has finished.
        /// </summary>
        private void OnConfigurationChanged()
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(ApplyConfigurationAsync));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288313), StringTable.Get(2125292604), 942);
            }
        }
        #endregion

        #region private void OnClusterStatusChanged(ConnectionStatusEnum status)
        /// <summary>
        /// Every status, including values not listed, first updates the label and then stores
        /// clusterStatus. Statuses that UpdateClusterStatusLabel does not map leave the label
        /// looking as it was, but still update the field.
        /// </summary>
        private void OnClusterStatusChanged(ConnectionStatusEnum status)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    switch (status)
                    {
                        case ConnectionStatusEnum.CONNECTED:
                            UpdateClusterStatusLabel(status); // DXCLUSTER
                            clusterStatus = status;
                            break;
                        case ConnectionStatusEnum.DISCONNECTED:
                            UpdateClusterStatusLabel(status); // DXCLUSTER
                            clusterStatus = status;
                            break;
                        case ConnectionStatusEnum.CONNECTING:
                            UpdateClusterStatusLabel(status); // DXCLUSTER
                            clusterStatus = status;
                            break;
                        case ConnectionStatusEnum.RETRY:
                            UpdateClusterStatusLabel(status); // DXCLUSTER
                            clusterStatus = status;
                            break;
                        default:
                            UpdateClusterStatusLabel(status); // DXCLUSTER
                            clusterStatus = status;
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288269), StringTable.Get(2125292604), 968);
            }
        }

        /// <summary>
        /// Same pattern as the cluster handler, but for the CW spots label and the cwSpotsStatus
        /// field.
        /// </summary>
        private void OnCwSpotsStatusChanged(ConnectionStatusEnum status)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    switch (status)
                    {
                        case ConnectionStatusEnum.CONNECTED:
                            UpdateCwSpotsStatusLabel(status); // CW SPOTS
                            cwSpotsStatus = status;
                            break;
                        case ConnectionStatusEnum.DISCONNECTED:
                            UpdateCwSpotsStatusLabel(status); // CW SPOTS
                            cwSpotsStatus = status;
                            break;
                        case ConnectionStatusEnum.CONNECTING:
                            UpdateCwSpotsStatusLabel(status); // CW SPOTS
                            cwSpotsStatus = status;
                            break;
                        case ConnectionStatusEnum.RETRY:
                            UpdateCwSpotsStatusLabel(status); // CW SPOTS
                            cwSpotsStatus = status;
                            break;
                        default:
                            UpdateCwSpotsStatusLabel(status); // CW SPOTS
                            cwSpotsStatus = status;
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288223), StringTable.Get(2125292604), 994);
            }
        }
        #endregion

        #region private void UpdateClusterStatusLabel(ConnectionStatusEnum status)
        /// <summary>
        /// Maps each of the four known statuses to text and colors; for example, CONNECTING gives
        /// black text on gold. Any other status leaves the label unchanged. It does not marshal to
        /// the UI thread itself, so it is called from inside the Invoke delegates.
        /// </summary>
        private void UpdateClusterStatusLabel(ConnectionStatusEnum status)
        {
            try
            {
                switch (status)
                {
                    case ConnectionStatusEnum.CONNECTED:
                        this.labelClusterStatus.Text = StringTable.Get(2125288150);
                        this.labelClusterStatus.BackColor = Color.DarkGreen;
                        this.labelClusterStatus.ForeColor = Color.White;

                        break;

                    case ConnectionStatusEnum.DISCONNECTED:
                        this.labelClusterStatus.Text = StringTable.Get(2125288915);
                        this.labelClusterStatus.BackColor = Color.LightGray;
                        this.labelClusterStatus.ForeColor = Color.Black;

                        break;

                    case ConnectionStatusEnum.CONNECTING:
                        this.labelClusterStatus.Text = StringTable.Get(2125288134);
                        this.labelClusterStatus.BackColor = Color.Gold;
                        this.labelClusterStatus.ForeColor = Color.Black;

                        break;

                    case ConnectionStatusEnum.RETRY:
                        this.labelClusterStatus.Text = StringTable.Get(2125288114);
                        this.labelClusterStatus.BackColor = Color.Orange;
                        this.labelClusterStatus.ForeColor = Color.Black;

                        break;
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288105), StringTable.Get(2125292604), 1041);
            }
        }

        /// <summary>
        /// Same mapping for the CW spots label, using the same string-table entries, so both labels
        /// show the same text for the same status.
        /// </summary>
        private void UpdateCwSpotsStatusLabel(ConnectionStatusEnum status)
        {
            try
            {
                switch (status)
                {
                    case ConnectionStatusEnum.CONNECTED:
                        this.labelCwSpotsStatus.Text = StringTable.Get(2125288150);
                        this.labelCwSpotsStatus.BackColor = Color.DarkGreen;
                        this.labelCwSpotsStatus.ForeColor = Color.White;

                        break;

                    case ConnectionStatusEnum.DISCONNECTED:
                        this.labelCwSpotsStatus.Text = StringTable.Get(2125288915);
                        this.labelCwSpotsStatus.BackColor = Color.LightGray;
                        this.labelCwSpotsStatus.ForeColor = Color.Black;

                        break;

                    case ConnectionStatusEnum.CONNECTING:
                        this.labelCwSpotsStatus.Text = StringTable.Get(2125288134);
                        this.labelCwSpotsStatus.BackColor = Color.Gold;
                        this.labelCwSpotsStatus.ForeColor = Color.Black;

                        break;

                    case ConnectionStatusEnum.RETRY:
                        this.labelCwSpotsStatus.Text = StringTable.Get(2125288114);
                        this.labelCwSpotsStatus.BackColor = Color.Orange;
                        this.labelCwSpotsStatus.ForeColor = Color.Black;

                        break;
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288068), StringTable.Get(2125292604), 1087);
            }
        }
        #endregion

        #region private void OnEmissionTypeChanged(EmissionTypeEnum emissionType)
        /// <summary>
        /// Runs ApplyEmissionTypeAsync on the UI thread. Being async void, it only blocks the
        /// caller until that method's first await.
        /// </summary>
        private void OnEmissionTypeChanged(EmissionTypeEnum emissionType)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(ApplyEmissionTypeAsync));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288059), StringTable.Get(2125292604), 1113);
            }
        }
        #endregion

        #region private void OnSpottingStatusChanged(string spottingStatus)
        /// <summary>
        /// Same marshalling pattern as above, here for ApplySpottingStatusAsync.
        /// </summary>
        private void OnSpottingStatusChanged(string spottingStatus)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(ApplySpottingStatusAsync));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125288011), StringTable.Get(2125292604), 1139);
            }
        }
        #endregion

        #region private void OnReconnectRequested()
        /// <summary>
        /// Runs ReconnectAsync through Invoke, so both reconnects start on the UI thread.
        /// </summary>
        private void OnReconnectRequested()
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.Invoke(new EventHandler(ReconnectAsync));
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, LogWriter.LogTarget.FILE, StringTable.Get(2125287955), StringTable.Get(2125292604), 1165);
            }
        }
        #endregion

        #region private void OnPreferredBandsChanged(object sender, EventArgs e)
        /// <summary>
        /// Rebuilds the band list from RunningConfig.PreferredBands. Clearing Items also drops the
        /// current selection.
        /// </summary>
        private void OnPreferredBandsChanged(object sender, EventArgs e)
        {
            listBands.ListBox.Items.Clear();
            foreach (string band in NORDABEX.Storage.ProgramStorage.RunningConfig.PreferredBands)
            {
                this.listBands.ListBox.Items.Add(band);
            }

            // Reloading restores the saved band selection against the new items; bands not in the
            // new list are dropped. If there is no layout file, this also writes one.
            LoadLayout();
        }
        #endregion

        #region private async void ApplyConfigurationAsync(object sender, EventArgs e)
        private async void ApplyConfigurationAsync(object sender, EventArgs e)
        {
        }
        #endregion

        #region private async void ApplyEmissionTypeAsync(object sender, EventArgs e)
        private async void ApplyEmissionTypeAsync(object sender, EventArgs e)
        {
        }
        #endregion

        #region private async void ApplySpottingStatusAsync(object sender, EventArgs e)
        private async void ApplySpottingStatusAsync(object sender, EventArgs e)
        {
        }
        #endregion

        #region private async void ReconnectAsync(object sender, EventArgs e)
        /// <summary>
        /// Resets each source's manager before calling its client's _connect, handling the cluster
        /// pair before the CW spots pair. The body has no await, so the whole sequence runs
        /// synchronously inside the Invoke call, and nothing in this method catches an exception
        /// from these calls.
        /// </summary>
        private async void ReconnectAsync(object sender, EventArgs e)
        {
            //
            // DXCLUSTER
            //
            clusterManager.Reset();

            clusterClient._connect();

            //
            // CW SPOTS
            //
            cwSpotsManager.Reset();

            cwSpotsClient._connect();
        }
        #endregion
        #endregion
    }
}
