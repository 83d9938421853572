/*
 * Drives the cluster control's reaction to user input. Checkbox, combo, band, distance, activity
 * and preferred-band changes all lead to ApplyFiltersAsync, which rebuilds the visible spot list
 * from either the list's current contents or a fresh fetch. It narrows that list by band,
 * callsign, LoTW, emission mode and preferred bands, then runs a final distance pass. Most
 * handlers pause the location service timer first and resume it in a finally block, so the timer
 * stays paused while controls and the list are being changed. Selecting a spot writes its mode and
 * frequency into the shared CAT command settings and runs CAT. Spot monitoring keeps a list of
 * seen spot times so it can tell new spots from repeats when queuing alerts.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    /// <summary>
    /// Control for the Cluster process
    /// </summary>
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        #region Member Variables

        #endregion

        #region Event Handlers

        /// <summary>
        /// Detaches itself from chkData.CheckedChanged so that forcing chkData off below does not
        /// raise this handler again in the middle of its own work. The finally block reattaches it
        /// even when filtering throws.
        /// </summary>
        private async void LotwFilter_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chkData.CheckedChanged -= LotwFilter_CheckedChanged;

                // The data option can only be used while LoTW is checked. Unchecking LoTW both
                // disables and clears it, so a hidden data filter cannot stay active.
                chkData.Enabled = chkLotw.Checked;

                if (!chkLotw.Checked)
                    chkData.Checked = false;


                // Filtering runs once here, after both checkbox states have settled.
                await ApplyFiltersAsync();

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                chkData.CheckedChanged += LotwFilter_CheckedChanged;
            }
        }

        private void OnUserInteraction(object sender, EventArgs e)
        {
            // Any user interaction simply refreshes the shared lastInteraction timestamp.
            UpdateLastInteraction();
        }

        private void UpdateLastInteraction()
        {
            try
            {
                // Stores the time in UTC, so the timestamp does not depend on the local time zone
                // or on daylight saving changes.
                lastInteraction = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing the parent form counts as one last interaction. The close itself is
                // neither checked nor cancelled here.
                UpdateLastInteraction();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void cmbCallsign_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A negative index means the double-click did not land on an item, so clicks on
                // empty space tune nothing.
                int index = cmbCallsign.IndexFromPoint(e.Location);

                if (index >= 0)
                {
                    string callsign = cmbCallsign.Items[index].ToString();
                    // The item's text, not a ClusterItem, is what gets passed on for tuning.
                    TuneToCallsign(callsign);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void cmbCallsign_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter is handled and every other key passes through untouched. On Yes,
                // whatever text is typed in the combo is tuned, even if it matches no list item.
                if (e.KeyCode == Keys.Enter)
                {
                    DialogResult result = MessageBox.Show("Do you want to apply your tuning?", "Cluster", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        TuneToCallsign(((ComboBox)sender).Text);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void SetActivity(ActivityEnum activity, bool enabled)
        {
            try
            {
                // Pauses the location service timer while every filter control is reset. The
                // finally block resumes it, but only if the timer is running.
                RegisterLocationServiceEvent(false);

                // This is set to true whatever the enabled argument is. That argument only chooses
                // between the enabled and disabled icon below.
                chkActivityEnabled.Checked = true;

                chkShowCw.Checked = true;
                chkShowSsb.Checked = true;
                chkShowData.Checked = true;
                chkData.Checked = false;
                chkLotw.Checked = false;
                chkCw.Checked = false;
                nudDistance.Value = 0;
                cmbActivity.SelectedIndex = 0;
                cmbCallsign.Text = string.Empty;
                chkCallsignLookup.Checked = false;

                // The filter controls are put back to the same defaults that ClearFilters uses.
                // Activity is then applied on top of those defaults.
                SetModeTooltip(StringStorage.ModeTooltip);

                // Each known activity sets its icon and passes clusterSpots to the matching
                // Alerter method. Any other activity value only performs the reset above.
                switch (activity)
                {
                    case ActivityEnum.pota:
                        picActivity.Image = (enabled ? Properties.Resources.pota_enabled : Properties.Resources.pota_disabled);
                        Alerter.SpotPOTA(clusterSpots);
                        break;
                    case ActivityEnum.sota:
                        picActivity.Image = (enabled ? Properties.Resources.sota_enabled : Properties.Resources.sota_disabled);
                        Alerter.SpotSOTA(clusterSpots);
                        break;
                    case ActivityEnum.cota:
                        picActivity.Image = (enabled ? Properties.Resources.cota_enabled : Properties.Resources.cota_disabled);
                        Alerter.SpotCOTA(clusterSpots);
                        break;
                    case ActivityEnum.iota:
                        picActivity.Image = (enabled ? Properties.Resources.iota_enabled : Properties.Resources.iota_disabled);
                        Alerter.SpotIOTA(clusterSpots);
                        break;
                    case ActivityEnum.lighthouse:
                        picActivity.Image = (enabled ? Properties.Resources.lighthouse_enabled : Properties.Resources.lighthouse_disabled);
                        Alerter.SpotLightHouse(clusterSpots);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private async void chkCw_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The CW box controls whether the LoTW box can be used. Unchecking CW disables
                // LoTW but leaves its Checked state as it was.
                chkLotw.Enabled = chkCw.Checked;
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void OnActivityChanged(object sender, EventArgs e)
        {
            try
            {
                // Activity changes use the same pause, refilter and resume sequence as the other
                // filter handlers.
                RegisterLocationServiceEvent(false);
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private async void OnBandChanged(object sender, EventArgs e)
        {
            try
            {
                // Band changes refilter with the timer paused, and the timer resumes even if
                // filtering fails.
                RegisterLocationServiceEvent(false);
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private async void OnDistanceChanged(object sender, EventArgs e)
        {
            try
            {
                // Distance changes refilter. The new value is read from nudDistance inside
                // ApplyFiltersAsync.
                RegisterLocationServiceEvent(false);
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private void OnSpotSelected(object sender, EventArgs e)
        {
            try
            {
                // Only a selected ClusterItem triggers tuning. The cast assumes the list holds
                // ClusterItem objects.
                if (cmbCallsign.ListBox.SelectedItem != null)
                {
                    ClusterItem spot = (ClusterItem)cmbCallsign.ListBox.SelectedItem;

                    // Maps the emission type to a CAT mode string. Any emission type other than
                    // CW, SSB or data leaves the previous mode in place.
                    if (spot.EmissionType == EmissionTypeEnum.cw)
                        Settings.CATCommand.Mode = "CW";
                    else if (spot.EmissionType == EmissionTypeEnum.ssb)
                        Settings.CATCommand.Mode = "SSB";
                    else if (spot.EmissionType == EmissionTypeEnum.data)
                        Settings.CATCommand.Mode = "DATA";

                    // The frequency is written both as a decimal CAT value and as text for the
                    // SubRcv slot of the displayed frequency. This happens before RunCAT so that
                    // the command sees the new values.
                    Settings.CATCommand.Frequency = Convert.ToDecimal(spot.Frequency);
                    Settings.CATCommand.DisplayedFrequency.Set(Settings.CATCommand.DisplayedFrequency.SubRcv, spot.Frequency.ToString());

                    // The CAT command runs first and its status is stored afterwards. A console
                    // line is then written to the CAT form before the spot is forwarded.
                    CATController.RunCAT();
                    CATController.StoreCATStatus();

                    WindowStorage.CatForm.Write(MessageBase.Format(ProgramStorage.ModuleConsole, $"Tuning to {spot.Callsign}@{spot.Band} ({spot.Frequency})", "Throwing CAT stuff."));

                    ForwardToCAT(spot);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void OnCallsignLookupChanged(object sender, EventArgs e)
        {
            try
            {
                // Callsign lookup changes refilter with the timer paused.
                RegisterLocationServiceEvent(false);
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private async void OnSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                RegisterLocationServiceEvent(false);
                // currentSelection is stored before LoadSelection runs, and filtering comes after
                // loading, so the filter works on the loaded state.
                currentSelection = ((ComboBox)sender).Text;
                LoadSelection(currentSelection);
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private async void OnPreferredBandsChanged(object sender, EventArgs e)
        {
            try
            {
                // Preferred band changes refilter. Bands are read from the running config inside
                // ApplyFiltersAsync.
                RegisterLocationServiceEvent(false);
                await ApplyFiltersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RegisterLocationServiceEvent(true);
            }
        }

        private async void btnReset_Click(object sender, EventArgs e)
        {
            // Reset is handed off entirely to ResetAsync.
            await ResetAsync();
        }



        /// <summary>
        /// Clears all applied preffered bands and filters.
        /// </summary>
        private async void ClearFilters()
        {
            // While a clear is in progress, a nested call returns at once. This keeps control
            // setters that raise other events from restarting the clear.
            if (isClearing)
                return;

            try
            {
                isClearing = true;

                // Beam, band, mode, distance, activity and callsign controls go back to their
                // defaults. The default band is the first band entry, and beam direction is
                // cleared to NA.
                chkShortPath.Checked = false;
                chkLongPath.Checked = false;

                cmbBand.SelectedIndex = 0;

                lstPreferredBands.ListBox.ClearSelected();

                CurrentBeam = ClusterBeamEnum.NA;
                chkBeam.Checked = false;

                chkShowCw.Checked = true;
                chkShowSsb.Checked = true;
                chkShowData.Checked = true;
                chkData.Checked = false;
                chkLotw.Checked = false;
                chkCw.Checked = false;
                nudDistance.Value = 0;

                cmbActivity.SelectedIndex = 0;

                cmbCallsign.Text = string.Empty;
                chkCallsignLookup.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The flag is reset before filtering, so filtering runs once after all controls
                // are reset, even if one of the setters threw.
                isClearing = false;
                await ApplyFiltersAsync();
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Filters the cluster table based on the selected preferred bands and activities.
        /// </summary>
        /// <remarks>This method applies filters to the cluster table by comparing the preferred bands selected by the user with the enabled <see cref="CheckBox"/> controls.
        /// Only the spots matching the selected bands and activities are displayed in the cluster table, replacing the full list.</remarks>
        public async Task ApplyFiltersAsync()
        {
            try
            {
                // If LoTW, CW or data is checked, the first path is taken. Otherwise spots are
                // always fetched fresh and narrowed by band, callsign and distance.
                if ((chkLotw.Checked || chkCw.Checked || chkData.Checked))
                {
                    // This refers to the running config's preferred band list. Every mode filter
                    // below keeps only spots whose band appears in it.
                    List<string> selectedBands = ProgramStorage.RunningConfig.PreferredBands;
                    int distance = (int)nudDistance.Value;

                    if (clusterTable != null)
                    {
                        // Works on the items currently shown, not on a fresh fetch. Repeated calls
                        // therefore narrow whatever an earlier pass left on screen.
                        List<ClusterItem> items = clusterTable.ListBox.Items.Cast<ClusterItem>().ToList();

                        if (chkLotw.Checked)
                        {
                            // chkLotw.Checked is true inside this block, so only LoTW users
                            // remain. For example, 10 shown spots with 4 LoTW users leave 4.
                            List<ClusterItem> bands = items.FindAll(item =>
                                        item.LotwUser == chkLotw.Checked);

                            // Each FindAll narrows the previous result. Checking CW and data
                            // together leaves no item, because each keeps only one emission type.
                            if (chkCw.Checked)
                            {
                                bands = bands.FindAll(item =>
                                item.EmissionType == EmissionTypeEnum.cw
                                    && selectedBands.Contains(item.Band));
                            }

                            if (chkData.Checked)
                            {
                                bands = bands.FindAll(item =>
                                item.EmissionType == EmissionTypeEnum.data
                                    && selectedBands.Contains(item.Band));
                            }

                            // A positive distance also keeps only SSB spots on preferred bands
                            // before the distance pass.
                            if (nudDistance.Value > 0)
                            {
                                bands = bands.FindAll(item =>
                                       item.EmissionType == EmissionTypeEnum.ssb
                                    && selectedBands.Contains(item.Band));
                            }

                            List<ClusterItem> finalResult = new List<ClusterItem>();

                            // The distance pass always runs last on the already filtered list,
                            // with the whole-number value taken from nudDistance.
                            finalResult = await FilterByDistanceAsync(bands, distance);

                            // BeginUpdate and EndUpdate stop repainting while the list is cleared
                            // and refilled, so it redraws only once.
                            clusterTable.ListBox.BeginUpdate();
                            clusterTable.ListBox.Items.Clear();
                            clusterTable.ListBox.Items.AddRange(finalResult.ToArray());
                            clusterTable.ListBox.EndUpdate();
                        }
                        else
                        {
                            if (chkCw.Checked)
                            {
                                items = items.FindAll(item =>
                                item.EmissionType == EmissionTypeEnum.cw
                                    && selectedBands.Contains(item.Band));

                            }

                            if (chkData.Checked)
                            {
                                items = items.FindAll(item =>
                                        item.EmissionType == EmissionTypeEnum.data
                                            && selectedBands.Contains(item.Band));
                            }

                            if (nudDistance.Value > 0)
                            {
                                items = items.FindAll(item =>
                                        item.EmissionType == EmissionTypeEnum.ssb
                                        && selectedBands.Contains(item.Band));

                            }

                            List<ClusterItem> finalResult = new List<ClusterItem>();

                            finalResult = await FilterByDistanceAsync(items, distance);

                            clusterTable.ListBox.BeginUpdate();
                            clusterTable.ListBox.Items.Clear();
                            clusterTable.ListBox.Items.AddRange(finalResult.ToArray());
                            clusterTable.ListBox.EndUpdate();
                        }
                    }
                    else
                    {
                        #region Band filter

                        // Fetches spots with protocol mode NA for the selected activity, passing
                        // the LoTW flag.
                        List<ClusterItem> items = await GetSpotsAsync(ProtocolModeEnum.NA, (Activity)cmbActivity.SelectedItem,
                                chkLotw.Checked);

                        // Unless the all-bands entry is selected, only spots whose Band text
                        // exactly equals the selected entry remain.
                        if (cmbBand.SelectedItem.ToString() != StringStorage.AllBands)
                        {
                            string selectedBand = cmbBand.SelectedItem.ToString();
                            items = items.FindAll(item => item.Band == selectedBand);
                        }

                        #endregion

                        #region Desired Item lookup

                        if (chkCallsignLookup.Checked)
                        {
                            // With lookup on but an empty callsign box, the lookup does not filter
                            // anything.
                            if (!string.IsNullOrEmpty(cmbCallsign.Text))
                            {
                                // This is an ordinal, case-sensitive substring match. "K1" keeps
                                // "K1ABC" and "WK1X" but not "k1abc".
                                items = items.FindAll(item =>
                                     item.Callsign.Contains(cmbCallsign.Text));
                            }
                        }

                        #endregion

                        #region LoTW Filter

                        // Keeps only spots whose LotwUser flag is true.
                        if (chkLotw.Checked)
                        {
                            items = items.FindAll(item => item.LotwUser);
                        }

                        #endregion

                        #region Mode Filter

                        if (chkCw.Checked)
                        {
                            items = items.FindAll(item => item.EmissionType == EmissionTypeEnum.cw
                                                      && ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));
                        }

                        if (chkData.Checked)
                        {
                            items = items.FindAll(item => item.EmissionType == EmissionTypeEnum.ssb
                                                      && ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));

                        }

                        if (nudDistance.Value > 0)
                        {
                            items = items.FindAll(item => item.EmissionType == EmissionTypeEnum.data
                                                      && ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));
                        }

                        #endregion

                        #region Preferred Band Filter

                        // The preferred band filter always applies in this path. An empty
                        // PreferredBands list leaves no spots.
                        items = items.FindAll(item => ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));

                        #endregion

                        List<ClusterItem> finalResult = new List<ClusterItem>();

                        // Filtering by distance comes last, after all band, callsign, LoTW and
                        // mode narrowing.
                        finalResult = await FilterByDistanceAsync(items, distance);

                        clusterTable.ListBox.BeginUpdate();
                        clusterTable.ListBox.Items.Clear();
                        clusterTable.ListBox.Items.AddRange(finalResult.ToArray());
                        clusterTable.ListBox.EndUpdate();
                    }
                }
                else
                {
                    #region Band filter

                    // Fresh fetch for the path where LoTW, CW and data are all unchecked, so the
                    // list never builds on earlier filtering.
                    List<ClusterItem> items = await GetSpotsAsync(ProtocolModeEnum.NA, (Activity)cmbActivity.SelectedItem,
                            chkLotw.Checked);

                    if (cmbBand.SelectedItem.ToString() != StringStorage.AllBands)
                    {
                        string selectedBand = cmbBand.SelectedItem.ToString();
                        // Same exact band text match as above. For example, selecting "20m" keeps
                        // only spots whose Band is "20m".
                        items = items.FindAll(item => item.Band == selectedBand);
                    }

                    #endregion

                    #region Desired Item lookup

                    if (chkCallsignLookup.Checked)
                    {
                        if (!string.IsNullOrEmpty(cmbCallsign.Text))
                        {
                            // Same case-sensitive substring lookup, applied only when the box has
                            // text.
                            items = items.FindAll(item =>
                                 item.Callsign.Contains(cmbCallsign.Text));
                        }
                    }

                    #endregion

                    #region Mode Filter

                    if (chkCw.Checked)
                    {
                        items = items.FindAll(item => item.EmissionType == EmissionTypeEnum.cw
                                                  && ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));
                    }

                    if (chkData.Checked)
                    {
                        items = items.FindAll(item => item.EmissionType == EmissionTypeEnum.data
                                                  && ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));

                    }

                    // A positive distance first keeps only SSB spots on preferred bands. For
                    // example, 5 spots with 2 SSB spots on preferred bands leave 2 for the
                    // distance pass.
                    if (nudDistance.Value > 0)
                    {
                        items = items.FindAll(item => item.EmissionType == EmissionTypeEnum.ssb
                                                  && ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band));
                    }

                    #endregion

                    List<ClusterItem> finalResult = new List<ClusterItem>();

                    // The decimal distance is cast to int, which truncates it, so 12.7 is passed
                    // as 12.
                    finalResult = await FilterByDistanceAsync(items, (int)nudDistance.Value);

                    clusterTable.ListBox.BeginUpdate();
                    clusterTable.ListBox.Items.Clear();
                    clusterTable.ListBox.Items.AddRange(finalResult.ToArray());
                    clusterTable.ListBox.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #region Bearing

        private void ApplyBearingFilter()
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Spot Alert

        /// <summary>
        /// Monitors spots and plays an alert if a spot passes through preferred configurations.
        /// </summary>
        /// <param name="spots"><see cref="List{ClusterItem}"/> containing the newly recorded spots.</param>
        private void MonitorSpots(List<ClusterItem> spots)
        {
            try
            {
                // Alerting needs all four conditions: alerts enabled, a non-null list, the
                // Activator activity and a location service other than Manual.
                if (ProgramStorage.RunningConfig.AlertSettings.Enabled && spots != null &&
                    ProgramStorage.RunningConfig.SpotActivity == Activity.Activator &&
                    Settings.RunningService != LocationService.Manual)
                {
                    foreach (ClusterItem item in spots)
                    {
                        // recordedSpotTimes holds the SpotTime of every spot seen so far. A time
                        // already seen updates that alert, and a new time is recorded and queued,
                        // so spots are told apart only by SpotTime.
                        if (recordedSpotTimes.Exists(d => d == item.SpotTime))
                        {
                            UpdateSpotAlert(item);
                        }
                        else
                        {
                            recordedSpotTimes.Add(item.SpotTime);
                            QueueSpotAlert(item);
                        }
                    }

                    // PlayAlert runs on the whole batch, and its result only decides which debug
                    // line is written.
                    bool played = PlayAlert(spots);

                    if (!played)
                        Debug.WriteLine($"Spots >{spots.Count}< / No alert playing");
                    else
                        Debug.WriteLine($"Spots >{spots.Count}< / Playing alert");

                }
                else
                {
                    Debug.WriteLine($"Spots >{spots.Count}<");
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Location Service

        /// <summary>
        /// Leverages the Cluster's Location Service to set location settings.
        /// </summary>
        private async Task InitializeLocationServiceAsync()
        {
            try
            {
                // The service is built in one of three ways. With UseSettings and a non-empty
                // IpAddress, it is constructed from that address. With UseSettings but no address,
                // its URL is built from IP and Port. Without UseSettings, the URL uses a default
                // IP derived from IP together with the default port.
                if (ProgramStorage.RunningConfig.LocationServiceSetting.UseSettings)
                {
                    if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.IpAddress))
                    {
                        // Each call replaces Settings.ClusterLS with a new instance.
                        Settings.ClusterLS = new ClusterLocationService(ProgramStorage.RunningConfig.IpAddress);
                    }
                    else
                    {
                        Settings.ClusterLS = new ClusterLocationService();
                        Settings.ClusterLS.BuildLocationServiceURL(ProgramStorage.RunningConfig.IP, ProgramStorage.RunningConfig.Port);
                    }
                }
                else
                {
                    Settings.ClusterLS = new ClusterLocationService();
                    Settings.ClusterLS.BuildLocationServiceURL(
                        IPUtil.GetDefaultIP(ProgramStorage.RunningConfig.IP), Constants.DefaultPort);
                }

                // The service is started only after its address is set.
                await StartLocationServiceAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Assigns the boolean value <c>true</c> or <c>false</c> to indicate event for Cluster's Location Service Timer.
        /// </summary>
        /// <param name="register"><see cref="bool"/></param>
        private void RegisterLocationServiceEvent(bool register)
        {
            try
            {
                // Resuming happens only when the timer exists and reports IsRunning. Pausing is
                // requested every time, with no check on the timer's state.
                if (register)
                {
                    if (locationServiceTimer != null && locationServiceTimer.IsRunning)
                        ResumeLocationServiceTimer();
                }
                else
                {
                    PauseLocationServiceTimer();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        } 


        #endregion

        #endregion
    }
}
