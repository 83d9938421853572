/*
 * Saves and restores this cluster control's filter settings as a JSON layout file named after
 * clusterKey. It also moves updates from other threads onto the UI thread. SaveLayout copies check
 * box states, beam, long path, pageIndex, combo text and list selections into a ClusterLayout and
 * writes it out. LoadLayout reads that file back, checks ranges and matches stored strings against
 * the current list items, and writes a fresh file when none exists. PopulateBandList refills
 * modeListBox from the running configuration's preferred bands before loading, so stored band
 * selections have items to match. The helper setters skip all work once the control is disposed or
 * has no window handle, run a handler through Invoke, and log failures instead of rethrowing them.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.BE.Layout;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static NORDABEX.Logger.LogWriter;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        public override System.ComponentModel.ISite Site
        {
            get => base.Site;
            // After the base control stores the new site, each assigned value, null included, is
            // passed on to SiteBinder.Bind.
            set
            {
                base.Site = value;

                SiteBinder.Bind(value);
            }
        }

        #region Save/Load Layout
        /// <summary>
        /// Builds a new ClusterLayout from the current control state and serializes it. Any
        /// exception, including a file error, is logged and swallowed, so a failed save leaves the
        /// control running with its old file.
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                var layout = new ClusterLayout();

                layout.Cw = modeCheckBox.Checked;
                layout.Phone = bandCheckBox.Checked;
                layout.Digital = dupeCheckBox.Checked;
                layout.BandLock = spotCheckBox.Checked;
                layout.ModeLock = mapCheckBox.Checked;
                layout.ClusterBeam = currentBeam;
                layout.IncludeLongPath = longPath;
                layout.ReliabilityThreshold = pageIndex;
                layout.ReporterContinent = bandComboBox.Text;
                // Bands starts empty and is filled below, so only the strings currently selected
                // in modeListBox are stored.
                layout.Bands = new List<string>();
                layout.EnableModeFiltering = enableCheckBox.Checked;
                // FilteredModes is cleared and given the same two fixed entries on every save,
                // whatever the controls show.
                layout.FilteredModes.Clear();
                layout.FilteredModes.Add(new NORDABEX.BE.Mode("DATA"));
                layout.FilteredModes.Add(new NORDABEX.BE.Mode("CW"));
                layout.LotwFilter = chkLotw.Checked;

                // The string cast holds because PopulateBandList fills this list only with strings
                // from PreferredBands.
                foreach (string value in modeListBox.ListBox.SelectedItems)
                {
                    layout.Bands.Add(value);
                }

                layout.RemoveWorkedCountries = chkHideAll.Checked;
                layout.KeepNotWorkedBands = newOnlyCheckBox.Checked;
                layout.KeepNotWorkedModeOnBands = alertCheckBox.Checked;
                layout.ConfirmationList = new List<ConfirmationTypeEnum>();
                // Each selected item is cast straight to ConfirmationTypeEnum, so bandListBox must
                // hold boxed enum values; LoadLayout later matches them back by their ToString
                // names.
                foreach (var item in bandListBox.ListBox.SelectedItems)
                {
                    layout.ConfirmationList.Add((ConfirmationTypeEnum)item);
                }

                // Saving resolves the path against the user folder only, while LoadLayout searches
                // both the layout and user folders. Because clusterKey is part of the name, each
                // cluster key gets its own file.
                var fileName = FwFile.ComposeFilename(Constants.FILE_CLUSTER_LAYOUT + clusterKey + Constants.FILE_EXT_JSON, ActionEnum.MKDIR, true, Constants.Log4OM2UserFolder);

                FwFile.JsonSerializeObject(layout, fileName);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Restores the control state from the layout file for clusterKey. With no file it selects
        /// a default confirmation entry and calls SaveLayout, so the current defaults are written
        /// out. An exception is logged and leaves already restored controls as they are.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                // Without a key no file name can be built, so the method logs an error, makes sure
                // the first confirmation item is selected, and returns.
                if (string.IsNullOrWhiteSpace(clusterKey))
                {
                    Write(Constants.UNEXPECTED_ERROR, Level.ERROR);
                    if (bandListBox.ListBox.Items.Count > 0)
                    { bandListBox.ListBox.SetSelected(0, true); }
                    return;
                }

                var fileName = FwFile.ComposeFilename(Constants.FILE_CLUSTER_LAYOUT + clusterKey + Constants.FILE_EXT_JSON, ActionEnum.READ, true, Constants.Log4OM2LayoutFolder, Constants.Log4OM2UserFolder);
                if (File.Exists(fileName))
                {
                    var layout = (ClusterLayout)FwFile.JsonDeserializeObject(typeof(ClusterLayout), fileName);

                    modeCheckBox.Checked = layout.Cw;
                    bandCheckBox.Checked = layout.Phone;
                    dupeCheckBox.Checked = layout.Digital;
                    spotCheckBox.Checked = layout.BandLock;
                    mapCheckBox.Checked = layout.ModeLock;
                    chkLotw.Checked = layout.LotwFilter;
                    CurrentBeam = layout.ClusterBeam;
                    LongPath = layout.IncludeLongPath;
                    // Out-of-range thresholds fall back to 0: a stored 120 or -5 gives 0, while 45
                    // is kept as is.
                    intensityTrackBar.Value = layout.ReliabilityThreshold >= 0 && layout.ReliabilityThreshold <= 99 ? layout.ReliabilityThreshold : 0;
                    // Clearing first means only the stored bands end up selected. A stored band
                    // that is no longer among the preferred bands gives index -1 and is skipped.
                    modeListBox.ListBox.ClearSelected();
                    foreach (var value in layout.Bands)
                    {
                        var index = modeListBox.ListBox.FindStringExact(value);
                        if (index >= 0)
                        {
                            modeListBox.ListBox.SetSelected(index, true);
                        }
                    }
                    try
                    {
                        // A missing or null continent makes FindStringExact return -1, so the
                        // first entry is chosen instead.
                        bandComboBox.SelectedIndex = bandComboBox.FindStringExact(layout.ReporterContinent);
                        if (bandComboBox.SelectedIndex == -1)
                            bandComboBox.SelectedIndex = 0;
                    }
                    catch (Exception exr)
                    {
                        LogWriter.Write(exr);
                        bandComboBox.SelectedIndex = 0;
                    }
                    chkHideAll.Checked = layout.RemoveWorkedCountries;
                    newOnlyCheckBox.Checked = layout.KeepNotWorkedBands;
                    alertCheckBox.Checked = layout.KeepNotWorkedModeOnBands;
                    // Confirmation entries are matched by their ToString name against every list
                    // item. A stored value with no matching item is dropped, and a duplicate just
                    // selects the same item again.
                    bandListBox.ListBox.SelectedItems.Clear();
                    foreach (var item in layout.ConfirmationList)
                    {
                        for (int i = 0; i < bandListBox.ListBox.Items.Count; i++)
                        {
                            if (bandListBox.ListBox.Items[i].ToString() == item.ToString())
                            {
                                bandListBox.ListBox.SetSelected(i, true);
                            }
                        }
                    }
                    // Keeps at least one confirmation type selected whenever the list has items;
                    // for example, an empty stored ConfirmationList selects item 0.
                    if (bandListBox.ListBox.Items.Count > 0 && bandListBox.ListBox.SelectedItems.Count == 0)
                    {
                        bandListBox.ListBox.SetSelected(0, true);
                    }
                    enableCheckBox.Checked = layout.EnableModeFiltering;
                }
                else
                {
                    if (bandListBox.ListBox.Items.Count > 0 && bandListBox.ListBox.SelectedItems.Count == 0)
                    {
                        bandListBox.ListBox.SetSelected(0, true);
                    }
                    // Writing the file right away means the next load finds one holding the
                    // current control state.
                    SaveLayout();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        #region [Handler]        
        /// <summary>
        /// Packs the flag, with this control as Owner, into a closure whose OnThrottleChanged runs
        /// on the UI thread through Invoke, which blocks the caller until it finishes. The handle
        /// check keeps Invoke from running on a disposed control or one with no window yet. An
        /// exception from the handler, or from disposal racing the check, is logged and not
        /// rethrown.
        /// </summary>
        private void SetControlsEnabled(bool enabled)
        {
            var closure = new SetControlsEnabledClosure();
            closure.Owner = this;
            closure.Value = enabled;
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(closure.OnThrottleChanged));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Runs OnBandListReload on the UI thread with the same disposed and handle guard and the
        /// same logging as the other helpers.
        /// </summary>
        private void ReloadBandList()
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(OnBandListReload));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Invoke is synchronous, so this returns only after OnRefresh has finished or thrown.
        /// </summary>
        private void RefreshView()
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(OnRefresh));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Clearing Items also drops the current selection, so LoadLayout runs afterwards to select
        /// the stored bands again against the new list.
        /// </summary>
        private void PopulateBandList(object sender, EventArgs e)
        {
            modeListBox.ListBox.Items.Clear();
            foreach (string bandDescr in ProgramStorage.RunningConfig.PreferredBands)
            {
                modeListBox.ListBox.Items.Add(bandDescr);
            }

            LoadLayout();
        }

        private void ClusterDataProvider_PushActivity(ActivityEnum activity, bool enabled)
        {
            // The activity and its flag travel in an ActivityClosure, whose UpdateActivityImage
            // runs on the UI thread.
            var closure = new ActivityClosure();
            closure.Activity = activity;
            closure.Owner = this;
            closure.Value = enabled;
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(closure.UpdateActivityImage));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Runs OnStatusTextChanged on the UI thread under the usual disposed and handle guard.
        /// </summary>
        private void SetStatusText(string text)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(OnStatusTextChanged));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void SetConnectionStatus(ConnectionStatusEnum status)
        {
            // The primary status travels in a StatusClosure to OnStatusChanged; the secondary
            // setter below uses ConnectionStatusClosure.HandleStatusChanged instead.
            var closure = new StatusClosure();
            closure.Owner = this;
            closure.Status = status;
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(closure.OnStatusChanged));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void SetSecondaryConnectionStatus(ConnectionStatusEnum status)
        {
            // Carries the status value across to the UI thread in its own closure type, kept apart
            // from the primary indicator's path.
            var closure = new ConnectionStatusClosure();
            closure.Owner = this;
            closure.Status = status;
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(closure.HandleStatusChanged));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Maps each of the four connection states to a text and a colour pair on throttleLabel;
        /// any other enum value leaves the label unchanged. It sets control properties directly, so
        /// it belongs on the UI thread.
        /// </summary>
        private void ApplyStatusToLabel(ConnectionStatusEnum status)
        {
            try
            {
                switch (status)
                {
                    case ConnectionStatusEnum.CONNECTED:
                        throttleLabel.Text = Constants.CONNECTED;
                        throttleLabel.BackColor = Color.DarkGreen;
                        throttleLabel.ForeColor = Color.White;
                        break;
                    case ConnectionStatusEnum.DISCONNECTED:
                        throttleLabel.Text = Constants.DISCONNECTED;
                        throttleLabel.BackColor = Color.LightGray;
                        throttleLabel.ForeColor = Color.Black;
                        break;
                    case ConnectionStatusEnum.CONNECTING:
                        throttleLabel.Text = Constants.CONNECTING;
                        throttleLabel.BackColor = Color.Gold;
                        throttleLabel.ForeColor = Color.Black;
                        break;
                    case ConnectionStatusEnum.DISCONNECTING:
                        throttleLabel.Text = Constants.DISCONNECTING;
                        throttleLabel.BackColor = Color.Orange;
                        throttleLabel.ForeColor = Color.Black;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Uses the same mapping as ApplyStatusToLabel but on timeStampLabel, so both indicators
        /// show identical text and colours for a given state. A change to one mapping needs the
        /// same change in the other.
        /// </summary>
        private void ApplyStatusToSecondaryLabel(ConnectionStatusEnum status)
        {
            try
            {
                switch (status)
                {
                    case ConnectionStatusEnum.CONNECTED:
                        timeStampLabel.Text = Constants.CONNECTED;
                        timeStampLabel.BackColor = Color.DarkGreen;
                        timeStampLabel.ForeColor = Color.White;
                        break;
                    case ConnectionStatusEnum.DISCONNECTED:
                        timeStampLabel.Text = Constants.DISCONNECTED;
                        timeStampLabel.BackColor = Color.LightGray;
                        timeStampLabel.ForeColor = Color.Black;
                        break;
                    case ConnectionStatusEnum.CONNECTING:
                        timeStampLabel.Text = Constants.CONNECTING;
                        timeStampLabel.BackColor = Color.Gold;
                        timeStampLabel.ForeColor = Color.Black;
                        break;
                    case ConnectionStatusEnum.DISCONNECTING:
                        timeStampLabel.Text = Constants.DISCONNECTING;
                        timeStampLabel.BackColor = Color.Orange;
                        timeStampLabel.ForeColor = Color.Black;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Runs OnEmissionTypeChanged on the UI thread and logs any failure from Invoke.
        /// </summary>
        private void SetEmissionType(EmissionTypeEnum emission)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler(OnEmissionTypeChanged));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion
    }
}
