/*
 * Event handlers for a settings form. On refresh they fill a configuration tree, a logbook list
 * and a configuration combo. They link tree nodes to tab pages by comparing Tag strings after
 * trimming and upper-casing, manage the user configurations held in ProgramStorage.ProgramConfig,
 * create Windows shortcuts, preview sounds, and save settings and the scheduler on confirm. The
 * combo holds configuration ids as text, which the configuration handlers turn back into ids with
 * Guid.Parse. The copy, delete, activate and confirm paths call SaveUserSettings before they
 * change stored state, and handlers with a try block log failures through LogWriter.
 */
using NORDABEX.BE.Configuration;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO;
using System.Media;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using NORDABEX.INTERFACES;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.Common;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// Unsubscribes the form's handlers from its controls so those controls no longer call back
    /// into a form that is closing.
    /// </summary>
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {

            countryPicker.CountryValueChangedEvent -= ApplyCountryAsync;
            databaseTypeBox.SelectedIndexChanged -= RebuildDatabaseControl;
            configTree.AfterSelect -= HandleTreeAfterSelect;
            associationsListBox.SelectedIndexChanged -= OnScheduleSelected;

            // The connection control can be null here, so its three handlers are detached only
            // when it exists, and then the field is cleared.
            if (databaseConnectionControl != null)
            {
                databaseConnectionControl.CheckConnectionEvent -= CheckDatabaseConnection;
                databaseConnectionControl.SwitchEvent -= ValidateDatabaseSwitch;
                databaseConnectionControl.DeployEvent -= DeployDatabase;
                databaseConnectionControl = null;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Rebuilds the navigation state in three steps: it selects tabs, then rebuilds the tree and
    /// logbook list inside Begin/EndUpdate, then appends the configuration ids to the combo.
    /// </summary>
    private async void HandleRefreshAsync(object sender, EventArgs e)
    {
        try
        {
            await To.dzx(StringTable.ii(-1560937505));
            // For each tab page, selects that page's own tab if it has a tag, then selects several
            // fixed tags in turn. A tag-dependent step runs only when Constants.GridSquare is
            // empty. Each pass ends by selecting the last fixed tag, if a tab has that tag.
            foreach (TabPage tabPage in mainTabControl.TabPages)
            {
                if(tabPage.Tag != null)
                    SelectTabByTag(mainTabControl, tabPage.Tag.ToString());
                SelectTabByTag(mainTabControl, StringTable.ii(-1560937374));
                if (string.IsNullOrEmpty(Constants.GridSquare))
                {
                    SelectTabByTag(mainTabControl, StringTable.ii(-1560952536));
                }
                SelectTabByTag(mainTabControl, StringTable.ii(-1560937358));
            }

            associationsListBox.RemoveAll();
            Int32 intCounter;
            string[] strArray;
            Int32 intCounter2;
            associationsListBox.BeginUpdate();
            try
            {
                configTree.BeginUpdate();
                configTree.Nodes.Clear();
                // Root node for the station callsign, with one numbered child for each
                // '/'-separated segment.
                TreeNode item = new TreeNode();
                item.Name = StringTable.ii(-1560937335);
                item.Text = StringTable.ii(-1560937321);
                item.Tag = StringTable.ii(-1560952536);
                intCounter = 0;
                // Example: "XX1XX/P" yields two children, Name "1" with Text "XX1XX" and Name "2"
                // with Text "P". The names are 1-based.
                foreach (string item2 in Constants.StationCallsign.Split(new char[1] { '/' }))
                {
                    TreeNode item3 = new TreeNode();
                    item3.Name = (intCounter + 1).ToString();
                    item3.Text = item2;
                    item3.Tag = StringTable.ii(-1560937293);
                    item.Nodes.Add(item3);
                    intCounter++;
                }
                configTree.Nodes.Add(item);
                // A TreeNode can belong to only one TreeView, so a copy of the scheduler's root
                // node is added instead of the node itself.
                TreeNode treeNode = (TreeNode)ProgramStorage.ProgramScheduler.RootNode.Clone();
                configTree.Nodes.Add(treeNode);
                foreach (TabPage tabPage2 in mainTabControl.TabPages)
                {
                    if (tabPage2.Tag != null)
                    {
                        // A tab tag is split on the vertical bar into a key and an optional second
                        // part. Only tags with exactly two parts can mark a node.
                        strArray = tabPage2.Tag.ToString().Split(SeparatorFactory.VerticalBarSeparator);
                        // Find(...)[0] throws when no node is named prefix+key. The outer catch
                        // then logs the error, and the rest of the rebuild is skipped.
                        foreach (TreeNode treeNodeMatch in configTree.Nodes.Find(StringTable.ii(-1560937414) + strArray[0], true)[0].TreeView.Nodes.Find(strArray[0], true))
                        {
                            // The first matching node whose Name equals the second tag part gets
                            // image index 1 and the fixed image key for all three image slots, and
                            // the search stops there.
                            if (strArray.Length == 2 && treeNodeMatch.Name == strArray[1])
                            {
                                treeNodeMatch.ImageIndex = 1;
                                treeNodeMatch.StateImageIndex = 1;
                                treeNodeMatch.SelectedImageIndex = 1;
                                treeNodeMatch.ImageKey = StringTable.ii(-1560937272);
                                treeNodeMatch.SelectedImageKey = StringTable.ii(-1560937272);
                                treeNodeMatch.StateImageKey = StringTable.ii(-1560937272);
                                break;
                            }
                        }
                    }
                }
                foreach (LogbookInfo userLog in ProgramStorage.UserLogs)
                {
                    // Each entry shows the logbook name and station callsign joined by a fixed
                    // separator and carries the id as text. The boolean is true only for an entry
                    // whose id is Guid.Empty.
                    associationsListBox.Add(userLog.LogbookName + StringTable.ii(-1560937256) + userLog.StationCallsign, userLog.LogbookId.ToString(), userLog.LogbookId == Guid.Empty);
                }
                configTree.ExpandAll();
                // intCounter2 counts the items as they are added, so SelectedIndex lands on the
                // running configuration's position in the combo.
                intCounter2 = 0;
                foreach (UserConfiguration value in ProgramStorage.ProgramConfig.UserConfigs.Values)
                {
                    configCombo.Items.Add(value.ConfigurationId);
                    if (ProgramStorage.ProgramConfig.RunningConfigurationId == value.ConfigurationId)
                    {
                        configCombo.SelectedIndex = intCounter2;
                    }
                    intCounter2++;
                }
            }
            finally
            {
                // Ends both update blocks even when a lookup throws, so neither control is left
                // with painting suspended.
                configTree.EndUpdate();
                associationsListBox.EndUpdate();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Selects the tree node named prefix+tag and the tab with that tag. ExpandAll makes the node
    /// visible, and a missing node throws at [0], which is logged.
    /// </summary>
    public void SelectNode(string tag)
    {
        try
        {
            configTree.ExpandAll();
            configTree.SelectedNode = configTree.Nodes.Find(StringTable.ii(-1560937414) + tag, true)[0];
            SelectTabByTag(mainTabControl, tag);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Shows the tab whose Tag matches the selected node's Tag, ignoring case and surrounding
    /// spaces; for example, node " abc " matches tab "ABC". Nodes without a tag are ignored.
    /// </summary>
    private void HandleTreeAfterSelect(object sender, TreeViewEventArgs e)
    {
        if (e.Node == null || e.Node.Tag == null)
        {
            return;
        }
        try
        {
            mainTabControl.SuspendLayout();
            if (!string.IsNullOrEmpty(e.Node.Tag.ToString().Trim().ToUpper()))
            {
                foreach (TabPage tabPage in mainTabControl.TabPages)
                {
                    if (tabPage.Tag != null && e.Node.Tag != null && e.Node.Tag.ToString().Trim().ToUpper() == tabPage.Tag.ToString().Trim().ToUpper())
                    {
                        mainTabControl.SelectedTab = tabPage;
                        break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The error is logged with the node's text, or with a fixed fallback string when the
            // text is null.
            LogWriter.Write(e.Node.Text != null ? e.Node.Text : StringTable.ii(-1560937395), ex);
        }
        finally
        {
            // Runs in finally so the layout suspended above is always resumed, even after an
            // exception.
            mainTabControl.ResumeLayout();
        }
    }

    /// <summary>
    /// Selects the first tab in alsConfig whose tag matches str, ignoring case and surrounding
    /// spaces. An empty or null str changes nothing.
    /// </summary>
    private void SelectTabByTag(TabControl alsConfig, string str)
    {
        try
        {
            if (!string.IsNullOrEmpty(str))
            {
                foreach (TabPage tabPage in alsConfig.TabPages)
                {
                    if (!string.IsNullOrEmpty(tabPage.Tag.ToString()) && tabPage.Tag.ToString().Trim().ToUpper() == str.ToString().Trim().ToUpper())
                    {
                        alsConfig.SelectedTab = tabPage;
                        break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Creates an empty configuration with a fresh id, stores it and makes it the selected one.
    /// Current edits are not saved first.
    /// </summary>
    private void AddConfiguration(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(StringTable.ii(-1560937384), false, string.Empty);
            UserConfiguration configuration = new UserConfiguration();
            configuration.GenerateNewId();
            ProgramStorage.ProgramConfig.UserConfigs.Add(configuration);
            SelectUserConfiguration(configuration.ConfigurationId);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void CopyConfiguration(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(StringTable.ii(-1560936576), false, string.Empty);
            // Saves the on-screen settings first, so the copy includes edits not yet stored.
            SaveUserSettings(defaultGuid);
            // The combo text must parse as a Guid. A FormatException or a failed lookup ends in
            // the catch and is logged.
            UserConfiguration configuration = (UserConfiguration)ProgramStorage.ProgramConfig.UserConfigs.Get(Guid.Parse(configCombo.Text)).Clone();
            // The clone gets a new id, so the copy and its source stay separate entries, and a
            // fixed suffix is added to its description.
            configuration.GenerateNewId();
            configuration.FriendlyDescription += StringTable.ii(-1560936534);
            ProgramStorage.ProgramConfig.UserConfigs.Add(configuration);
            SelectUserConfiguration(configuration.ConfigurationId);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void DeleteConfiguration(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(StringTable.ii(-1560936519) + configCombo.Text, false, string.Empty);
            // The running configuration cannot be deleted: the user is warned, the refusal is
            // logged and nothing is removed.
            if (ProgramStorage.ProgramConfig.RunningConfigurationId == Guid.Parse(configCombo.Text))
            {
                MessageBox.Show(StringTable.ii(-1560936481), StringTable.ii(-1560952575), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                LogWriter.Write(StringTable.ii(-1560936695), false, string.Empty);
                return;
            }
            SaveUserSettings(defaultGuid);
            ProgramStorage.ProgramConfig.UserConfigs.Remove(Guid.Parse(configCombo.Text));
            // After removal the running configuration is selected again, because the deleted id no
            // longer exists.
            SelectUserConfiguration(ProgramStorage.ProgramConfig.RunningConfigurationId);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Saves the edits, then makes the configuration named in the combo the running one, but only
    /// if its Valid flag is true; otherwise a warning is shown.
    /// </summary>
    private void ActivateConfiguration(object sender, EventArgs e)
    {
        try
        {
            SaveUserSettings(defaultGuid);
            if (ProgramStorage.ProgramConfig.UserConfigs.Get(Guid.Parse(configCombo.Text)).Valid)
            {
                LogWriter.Write(StringTable.ii(-1560936640) + configCombo.Text + StringTable.ii(-1560936617), false, string.Empty);
                ProgramStorage.ProgramConfig.RunningConfigurationId = Guid.Parse(configCombo.Text);
                SelectUserConfiguration(ProgramStorage.ProgramConfig.RunningConfigurationId);
            }
            else
            {
                MessageBox.Show(StringTable.ii(-1560936585), StringTable.ii(-1560936760), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void CreateShortcut(object sender, EventArgs e)
    {
        try
        {
            // An empty description moves focus to the text box instead of creating the shortcut,
            // since the description becomes part of the file name.
            if (string.IsNullOrEmpty(descriptionText.Text))
            {
                descriptionText.Focus();
                return;
            }
            // Builds a shell link through COM whose arguments end with the selected configuration
            // id, so the link starts the program with that configuration.
            IShellLink shellLink = (IShellLink)new NORDABEX.BL.ShellLink();
            shellLink.SetDescription(StringTable.ii(-1560936735));
            shellLink.SetPath(Constants.Log4OM2ApplicationPath + StringTable.ii(-1560936713));
            shellLink.SetArguments(StringTable.ii(-1560936953) + configCombo.Text);
            IPersistFile persistFile = (IPersistFile)shellLink;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // If the folder dialog is cancelled, nothing is written. Otherwise the file name is a
            // fixed prefix, the description and a fixed suffix, and false tells IPersistFile.Save
            // not to make it the current file.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                persistFile.Save(Path.Combine(folderBrowserDialog.SelectedPath, StringTable.ii(-1560936937) + descriptionText.Text + StringTable.ii(-1560936924)), false);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ConfirmAndSaveSchedule(object sender, EventArgs e)
    {
        try
        {
            // Checks every enabled child control. If any validation fails, a warning is shown and
            // the form stays open with nothing saved.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show(StringTable.ii(-1560936913), StringTable.ii(-1560952575), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // User settings are saved before the scheduler, then the form closes with
            // DialogResult.OK.
            SaveUserSettings(defaultGuid);
            ServiceStorage.ProgramSchedulerInstance.SaveScheduler(ProgramStorage.ProgramScheduler);
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Plays the embedded stream for the checked alert option. Each check can overwrite data, so if
    /// several boxes were checked, the last one tested would win.
    /// </summary>
    private void PlayAlertSound(object sender, EventArgs e)
    {
        try
        {
            Stream data = null;
            if (aboutRadioThree.Checked)
            {
                data = Resources2.dzl();
            }

            if (aboutRadioFour.Checked)
            {
                data = Resources2.dzm();
            }

            if (aboutRadioFive.Checked)
            {
                data = Resources2.dzo();
            }

            if (aboutRadioSix.Checked)
            {
                data = Resources2.dzp();
            }

            if (aboutRadioSeven.Checked)
            {
                data = Resources2.dzr();
            }

            if (aboutRadioEight.Checked)
            {
                data = Resources2.dzs();
            }

            if (aboutRadioOne.Checked)
            {
                data = Resources2.dzt();
            }

            if (aboutRadioTwo.Checked)
            {
                data = Resources2.dzu();
            }
            // SoundPlayer.Play returns at once and plays on another thread, so the form stays
            // responsive.
            SoundPlayer soundPlayer = new SoundPlayer(data);
            soundPlayer.Play();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Selects the tab whose tag equals a fixed string table entry, through SelectTabByTag, which
    /// logs any errors itself.
    /// </summary>
    private void ShowGeneralTab(object sender, EventArgs e)
    {
        SelectTabByTag(mainTabControl, StringTable.ii(-1560936878));
    }

    /// <summary>
    /// Same mapping as PlayAlertSound over the notify option group, using the same eight Resources2
    /// streams in the same order. kmlRadio, the seventh option, uses the stream chosen by
    /// aboutRadioOne.
    /// </summary>
    private void PlayNotifySound(object sender, EventArgs e)
    {
        try
        {
            Stream data = null;
            if (notifySoundRadio1.Checked)
            {
                data = Resources2.dzl();
            }

            if (notifySoundRadio2.Checked)
            {
                data = Resources2.dzm();
            }

            if (notifySoundRadio3.Checked)
            {
                data = Resources2.dzo();
            }

            if (notifySoundRadio4.Checked)
            {
                data = Resources2.dzp();
            }

            if (notifySoundRadio5.Checked)
            {
                data = Resources2.dzr();
            }

            if (notifySoundRadio6.Checked)
            {
                data = Resources2.dzs();
            }

            if (kmlRadio.Checked)
            {
                data = Resources2.dzt();
            }

            if (notifySoundRadio8.Checked)
            {
                data = Resources2.dzu();
            }
            SoundPlayer soundPlayer = new SoundPlayer(data);
            soundPlayer.Play();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The auto-start options panel is enabled only while the auto-start box is checked.
    /// </summary>
    private void UpdateAutoStartState(object sender, EventArgs e)
    {
        try
        {
            autoStartOptions.Enabled = autoStartCheck.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Designer-style dispose: the components container is released only on an explicit dispose,
    /// not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
