/*
 * Builds and wires the settings dialog. On load it fills combo boxes and lists from enum values,
 * program storage, drive roots, audio devices, award data and a file, subscribes event handlers,
 * and then picks which user configuration to show. LoadConfigurationList rebuilds the
 * configuration combo and selects an entry by id, which raises OnConfigurationChanged to reset
 * state, set the running configuration id and load that configuration. A tree on the left chooses
 * the visible tab page by matching node tags to page tags without regard to case or outer spaces,
 * and SelectSection does the same from outside. Handlers attached on load are detached on closing,
 * and each method writes its exceptions to the file log instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    private void SettingsForm_Load(object sender, EventArgs e)
    {
        try
        {
            internetStatusCombo.SelectedIndex = 0;
            distanceMetricCombo.SelectedIndex = 0;

            inboundConnections.AllowAddByEvent = true;
            inboundConnections.AllowEdit = true;
            inboundConnections.AllowDelete = true;

            inboundProxyConnections.AllowAddByEvent = true;
            inboundProxyConnections.AllowEdit = true;
            inboundProxyConnections.AllowDelete = true;

            // The outbound connection list and the ADIF monitor list only get delete enabled here,
            // unlike the two inbound lists above, which also allow edit and add through the events
            // subscribed below.
            outboundConnections.AllowDelete = true;
            adifMonitorList.AllowDelete = true;

            commandBar.ShowAdd = true;
            commandBar.ShowDelete = true;
            commandBar.ShowSave = true;

            databaseTypeCombo.Items
                .AddRange(DatabaseManagement.AvailableDatabase().ToArray());

            // Each subscription made in this method has a matching removal in
            // SettingsForm_FormClosing, so a handler added here needs its removal added there too.
            databaseTypeCombo.SelectedIndexChanged += OnDatabaseTypeChanged;

            countryPicker.CountryValueChangedEvent += ApplyCountryAsync;

            gridSquareMap.LocationChangedEvent += SetMapCoordinates;

            scheduleList.SelectedChangedEvent += OnScheduleSelectedChanged;

            inboundConnections.EditEvent += OnInboundConnectionEdit;
            inboundConnections.AddEvent += OnInboundConnectionAdd;

            inboundProxyConnections.EditEvent += OnInboundProxyConnectionEdit;
            inboundProxyConnections.AddEvent += OnInboundProxyConnectionAdd;

            optionsTabControl.Awake(0);

            // Only digital modes are offered, and each entry is a new Mode built from the stored
            // mode's RadioModeName rather than the stored instance itself.
            foreach (NORDABEX.BE.Mode mode in ProgramStorage.TheModes)
            {
                if (mode.IsDigital)
                {
                    defaultDigitalModeCombo.Items.Add(
                        new NORDABEX.BE.Mode(mode.RadioModeName));
                }
            }
            hamCallDvdPathCombo.Items.Clear();
            // One entry per drive root name, in the order the system reports the drives; the first
            // one is preselected.
            foreach (var drive in System.IO.DriveInfo.GetDrives())
            {
                hamCallDvdPathCombo.Items.Add(
                    drive.Name);
            }
            hamCallDvdPathCombo.SelectedIndex = 0;
            catEngineCombo.Items.Clear();
            // The enum-backed combos list every value in declaration order and preselect the
            // first.
            foreach (NORDABEX.Common.CATSoftwareEnum catSoftware in Enum.GetValues(typeof(NORDABEX.Common.CATSoftwareEnum)))
            {
                catEngineCombo.Items.Add(catSoftware);
            }
            catEngineCombo.SelectedIndex = 0;
            mapServiceCombo.Items.Clear();
            foreach (MapServiceEnum mapService in Enum.GetValues(typeof(MapServiceEnum)))
            {
                mapServiceCombo.Items.Add(mapService);
            }
            mapServiceCombo.SelectedIndex = 0;
            keyerEngineCombo.Items.Clear();
            foreach (KeyerSoftwareEnum keyerSoftware in Enum.GetValues(typeof(KeyerSoftwareEnum)))
            {
                keyerEngineCombo.Items.Add(keyerSoftware);
            }
            keyerEngineCombo.SelectedIndex = 0;
            confirmationTypesList.Items.Clear();
            foreach (ConfirmationTypeEnum confirmationType in Enum.GetValues(typeof(ConfirmationTypeEnum)))
            {
                // All and None are left out, so the list holds only the remaining individual
                // confirmation types.
                if (confirmationType != ConfirmationTypeEnum.All && confirmationType != ConfirmationTypeEnum.None)
                {
                    confirmationTypesList.Items.Add(confirmationType);
                }
            }
            messageTypeBox.Items.Clear();
            foreach (NetworkOutboundMessageTypeEnum messageType in Enum.GetValues(typeof(NetworkOutboundMessageTypeEnum)))
            {
                if (messageType != NetworkOutboundMessageTypeEnum.None)
                {
                    messageTypeBox.Items.Add(messageType);
                }
            }
            // Only these three log levels are offered, in this order.
            logLevelCombo.Items.Clear();
            logLevelCombo.Items.Add(LogWriter.Level.Debug);
            logLevelCombo.Items.Add(LogWriter.Level.Info);
            logLevelCombo.Items.Add(LogWriter.Level.Error);
            // Each reference and association combo starts with an empty-string entry, placed ahead
            // of the award codes and association names added below.
            reference1Combo.Items.Clear();
            reference1Combo.Items.Add(string.Empty);
            reference2Combo.Items.Clear();
            reference2Combo.Items.Add(string.Empty);
            reference3Combo.Items.Clear();
            reference3Combo.Items.Add(string.Empty);
            reference4Combo.Items.Clear();
            reference4Combo.Items.Add(string.Empty);
            reference5Combo.Items.Clear();
            reference5Combo.Items.Add(string.Empty);
            reference6Combo.Items.Clear();
            reference6Combo.Items.Add(string.Empty);
            association1Combo.Items.Clear();
            association1Combo.Items.Add(string.Empty);
            association2Combo.Items.Clear();
            association2Combo.Items.Add(string.Empty);
            awardsDualList.Clear(false);

            var awardCodes = new List<string>();
            var awardNames = new Dictionary<string, string>();

            // Awards are visited sorted by DisplayNameToBeUsed and invalid ones are skipped; every
            // valid code goes into all six reference combos, but only Simple, Standard and WBE
            // awards reach the dual list.
            foreach (NORDABEX.BE.AW.Award award in ProgramStorage.AwardsList.OrderBy(a => a.DisplayNameToBeUsed))
            {
                if (award.Valid)
                {
                    reference1Combo.Items.Add(award.AwardCode);
                    reference2Combo.Items.Add(award.AwardCode);
                    reference3Combo.Items.Add(award.AwardCode);
                    reference4Combo.Items.Add(award.AwardCode);
                    reference5Combo.Items.Add(award.AwardCode);
                    reference6Combo.Items.Add(award.AwardCode);

                    if (award.AwardType == AwardTypeEnum.Simple
                        || award.AwardType == AwardTypeEnum.Standard
                        || award.AwardType == AwardTypeEnum.WBE)
                    {
                        awardCodes.Add(award.AwardCode);
                        // Dictionary.Add throws on a duplicate key, so two valid awards sharing a
                        // code would end loading here through the catch below.
                        awardNames.Add(award.AwardCode, award.AwardName);
                    }
                }
            }

            // The dual list's left side gets the codes in sorted order, with the display names
            // looked up by code from the dictionary.
            awardsDualList.SetLeftItems(awardCodes, awardNames);

            // The association names are read as an array from a composed file name, and the same
            // array fills both association combos.
            var associations = FwFile.LoadFileAsArray(
                FwFile.ComposeFilename(StringLookup.GetString(-1050703829),
                    ActionEnum.Query, true),
                string.Empty);
            association1Combo.Items.AddRange(associations);
            association2Combo.Items.AddRange(associations);
            LoadLotwStations();
            // For a new program configuration with no user configurations, a default one is
            // created and selected; with existing ones, the first Valid one becomes running and
            // selected, and if none is valid no configuration list is loaded here. Otherwise the
            // stored running id is selected.
            if (ProgramStorage.ProgramConfig.IsNew)
            {
                if (ProgramStorage.ProgramConfig.UserConfigs.Count == 0)
                {
                    var newConfiguration = new NORDABEX.BE.Configuration.UserConfiguration();
                    newConfiguration.GenerateNewId();
                    newConfiguration.FriendlyDescription = StringLookup.GetString(-1050703844);
                    ProgramStorage.ProgramConfig.UserConfigs.Add(newConfiguration);
                    LoadConfigurationList(newConfiguration.ConfigurationId);
                }
                else
                {
                    foreach (NORDABEX.BE.Configuration.UserConfiguration userConfiguration in ProgramStorage.ProgramConfig.UserConfigs)
                    {
                        if (userConfiguration.Valid)
                        {
                            ProgramStorage.ProgramConfig.RunningConfigurationId = userConfiguration.ConfigurationId;
                            LoadConfigurationList(userConfiguration.ConfigurationId);
                            break;
                        }
                    }
                }
            }
            else if (ProgramStorage.ProgramConfig.RunningConfigurationId != Guid.Empty)
            {
                LoadConfigurationList(ProgramStorage.ProgramConfig.RunningConfigurationId);
            }
            else
            {
                // Guid.Empty normally matches no configuration, so LoadConfigurationList ends up
                // calling ClearForm.
                LoadConfigurationList(Guid.Empty);
            }
            LoadScheduleList();
            RefreshDependentLists();
            receiveDeviceCombo.Items.Clear();
            transmitDeviceCombo.Items.Clear();
            recordDeviceCombo.Items.Clear();
            playDeviceCombo.Items.Clear();

            // Recording devices feed both the receive and record combos and playing devices feed
            // both transmit and play, so the paired combos always have equal counts and checking
            // one covers both.
            foreach (var recordingDevice in AudioManagement.GetRecordingDevices())
            {
                receiveDeviceCombo.Items.Add(recordingDevice);
                recordDeviceCombo.Items.Add(recordingDevice);
            }

            if (receiveDeviceCombo.Items.Count > 0)
            {
                receiveDeviceCombo.SelectedIndex = 0;
                recordDeviceCombo.SelectedIndex = 0;
            }

            foreach (var playingDevice in AudioManagement.GetPlayingDevices())
            {
                transmitDeviceCombo.Items.Add(playingDevice);
                playDeviceCombo.Items.Add(playingDevice);
            }

            if (transmitDeviceCombo.Items.Count > 0)
            {
                transmitDeviceCombo.SelectedIndex = 0;
                playDeviceCombo.SelectedIndex = 0;
            }
            noiseEnvironmentCombo.Items.Clear();
            foreach (var noiseEnvironment in Enum.GetValues(typeof(NORDABEX.BE.VOACAP.NoiseEnvironmentEnum)))
            {
                noiseEnvironmentCombo.Items.Add(noiseEnvironment);
            }
            // Preselects the third value of the noise environment enum, which needs the enum to
            // have at least three values.
            noiseEnvironmentCombo.SelectedIndex = 2;
            modeCombo.Items.Clear();
            bandCombo.Items.Clear();
            // The mode and band combos both receive the same VOACAP antenna entries.
            foreach (var antenna in ProgramStorage.VoacapAntennas)
            {
                modeCombo.Items.Add(antenna);
                bandCombo.Items.Add(antenna);
            }
            modeCombo.SelectedIndex = 0;
            bandCombo.SelectedIndex = 0;

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703857),
                StringLookup.GetString(-1050696174), 332);
        }
        finally
        {
            // Attached in finally so the tree drives the tab pages even when a loading step threw;
            // ControlBox false removes the title-bar buttons.
            settingsTree.AfterSelect += OnSettingsTreeAfterSelect;
            ControlBox = false;
        }
    }


    /// <summary>
    /// Rebuilds the configuration combo from UserConfigs and selects the entry whose id matches
    /// configurationId. The change handler is detached while the list is cleared and refilled and
    /// reattached before the selection, so only that final selection runs OnConfigurationChanged
    /// and loads the configuration. After Clear the index is -1, so selecting any match is a change
    /// and always fires the handler; for example the second configuration's id gives index 1. Ids
    /// are compared by their string form, which is the same as comparing the Guids. With no match
    /// the index stays -1 and the form is cleared.
    /// </summary>
    private void LoadConfigurationList(Guid configurationId)
    {
        try
        {
            configurationCombo.SelectedIndexChanged -= OnConfigurationChanged;
            configurationCombo.Items.Clear();

            foreach (NORDABEX.BE.Configuration.UserConfiguration userConfiguration in ProgramStorage.ProgramConfig.UserConfigs)
            {
                configurationCombo.Items.Add(userConfiguration);
            }

            configurationCombo.SelectedIndexChanged += OnConfigurationChanged;

            for (int i = 0; i < ProgramStorage.ProgramConfig.UserConfigs.Count; i++)
            {
                if (ProgramStorage.ProgramConfig.UserConfigs[i].ConfigurationId.ToString() ==
                    configurationId.ToString())
                {
                    configurationCombo.SelectedIndex = i;
                    break;
                }
            }

            if (configurationCombo.SelectedIndex == -1)
            {
                ClearForm();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703638),
                StringLookup.GetString(-1050696174), 372);
        }
    }

    /// <summary>
    /// Detaches every handler SettingsForm_Load attached, plus the three database connection
    /// control events when that control exists, then drops the reference to that control.
    /// </summary>
    private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            countryPicker.CountryValueChangedEvent -= ApplyCountryAsync;
            databaseTypeCombo.SelectedIndexChanged -= OnDatabaseTypeChanged;
            settingsTree.AfterSelect -= OnSettingsTreeAfterSelect;
            scheduleList.SelectedChangedEvent -= OnScheduleSelectedChanged;
            gridSquareMap.LocationChangedEvent -= SetMapCoordinates;
            inboundConnections.EditEvent -= OnInboundConnectionEdit;
            inboundConnections.AddEvent -= OnInboundConnectionAdd;
            inboundProxyConnections.EditEvent -= OnInboundProxyConnectionEdit;
            inboundProxyConnections.AddEvent -= OnInboundProxyConnectionAdd;
            if (databaseConnectionControl != null)
            {
                databaseConnectionControl.CheckConnectionEvent -= CheckDatabaseSettings;
                databaseConnectionControl.SwitchEvent -= SwitchDatabase;
                databaseConnectionControl.DeployEvent -= DeployDatabase;
                databaseConnectionControl = null;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703672),
                StringLookup.GetString(-1050696174), 406);
        }
    }

    /// <summary>
    /// Async void handler for a configuration switch. The running id is cleared and state reset
    /// before the map is redrawn with null, then the running id is taken from the selected
    /// UserConfiguration and the configuration loaded. The index is captured first and set again
    /// after LoadConfiguration, then the view is refreshed. Exceptions after the await are still
    /// caught by this try because it encloses the whole body, and the cursor returns to default in
    /// finally.
    /// </summary>
    private async void OnConfigurationChanged(object sender, EventArgs e)
    {
        try
        {
            int selectedIndex = configurationCombo.SelectedIndex;

            ProgramStorage.ProgramConfig.RunningConfigurationId = Guid.Empty;
            ResetConfigurationState();

            Cursor = Cursors.WaitCursor;
            MapLayerHandler mapLayerHandler = new MapLayerHandler(null);
            await mapLayerHandler.UpdateMapAsync(null);

            // With SelectedIndex at -1, indexing Items throws ArgumentOutOfRangeException; the
            // catch logs it and the running id stays empty.
            if ((NORDABEX.BE.Configuration.UserConfiguration)
                configurationCombo.Items[configurationCombo.SelectedIndex] != null)
                ProgramStorage.ProgramConfig.RunningConfigurationId =
                    ((NORDABEX.BE.Configuration.UserConfiguration)
                        configurationCombo.Items[configurationCombo.SelectedIndex])
                    .ConfigurationId;
            else
                ProgramStorage.ProgramConfig.RunningConfigurationId = Guid.Empty;

            LoadConfiguration();
            configurationCombo.SelectedIndex = selectedIndex;
            RefreshConfigurationView();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703611),
                StringLookup.GetString(-1050696174), 437);
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Expands the tree, finds the node whose name is a fixed prefix followed by section, searching
    /// all levels, and selects it. Setting SelectedNode raises AfterSelect, which may already
    /// switch the tab, and SelectTab then matches section against configTabs directly. If no node
    /// is found, indexing the empty result throws, the catch logs it and SelectTab is not reached.
    /// </summary>
    public void SelectSection(string section)
    {
        try
        {
            settingsTree.ExpandAll();
            settingsTree.SelectedNode = settingsTree.Nodes.Find(
                StringLookup.GetString(-1050703700) + section,
                true)[0];
            SelectTab(configTabs, section);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703719),
                StringLookup.GetString(-1050696174), 463);
        }
    }

    /// <summary>
    /// Shows the tab page whose Tag equals the node's Tag after trimming and upper-casing both; for
    /// example a node tag " network" matches a page tag "NETWORK". Pages with a null Tag are
    /// skipped. The early return comes before SuspendLayout, so no resume is owed there; the return
    /// on a match is inside try, so finally still resumes layout.
    /// </summary>
    private void OnSettingsTreeAfterSelect(object sender, TreeViewEventArgs e)
    {
        if (e.Node == null || e.Node.Tag == null)
        {
            return;
        }

        try
        {
            configTabs.SuspendLayout();
            if (!string.IsNullOrEmpty(e.Node.Tag.ToString().Trim().ToUpper()))
            {
                foreach (TabPage tabPage in configTabs.TabPages)
                {
                    if (tabPage.Tag != null
                        && e.Node.Tag != null
                        && e.Node.Tag.ToString().Trim().ToUpper().Equals(
                            tabPage.Tag.ToString().Trim().ToUpper()))
                    {
                        configTabs.SelectedTab = tabPage;
                        return;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The node's text is logged with the exception, with a fixed string used when the text
            // is null.
            LogWriter.Write(e.Node.Text != null
                    ? e.Node.Text
                    : StringLookup.GetString(-1050703729),
                ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050702992),
                StringLookup.GetString(-1050696174), 494);
        }
        finally
        {
            configTabs.ResumeLayout();
        }
    }

    /// <summary>
    /// Selects the first page of tabControl whose Tag matches tag after trimming and upper-casing;
    /// an empty or null tag selects nothing. Every page checked before the match needs a non-null
    /// Tag, since a null Tag throws and the catch logs it and ends the search.
    /// </summary>
    private void SelectTab(TabControl tabControl, string tag)
    {
        try
        {
            if (!string.IsNullOrEmpty(tag))
            {
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    if (!string.IsNullOrEmpty(tabPage.Tag.ToString())
                        && tabPage.Tag.ToString().Trim().ToUpper().Equals(
                            tag.ToString().Trim().ToUpper()))
                    {
                        tabControl.SelectedTab = tabPage;
                        return;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703023),
                StringLookup.GetString(-1050696174), 524);
        }
    }

    /// <summary>
    /// Logs the request, then adds a configuration with a fresh id and rebuilds the list with it
    /// selected, which runs OnConfigurationChanged to load it. Unlike the default created on first
    /// load, no FriendlyDescription is set here.
    /// </summary>
    private void OnNewConfigurationClick(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(StringLookup.GetString(-1050703025), false, string.Empty,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703065),
                StringLookup.GetString(-1050696174), 541);
            NORDABEX.BE.Configuration.UserConfiguration userConfiguration = new NORDABEX.BE.Configuration.UserConfiguration();
            userConfiguration.GenerateNewId();
            ProgramStorage.ProgramConfig.UserConfigs.Add(userConfiguration);
            LoadConfigurationList(userConfiguration.ConfigurationId);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050703065),
                StringLookup.GetString(-1050696174), 549);
        }
    }
}
