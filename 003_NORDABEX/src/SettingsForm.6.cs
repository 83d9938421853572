/*
 * Event handlers for a settings dialog that manages the user configurations held in
 * ProgramStorage.ProgramConfig.UserConfigs. The clone, copy, remove and switch handlers read the
 * selection in configurationCombo. Each of them calls BuildConfigGui(configurationGuid) first and
 * then BuildComboBox with the id that should end up selected. Other handlers write a shell
 * shortcut that passes a configuration id on the command line, save the scheduler, close the
 * dialog, preview a sound and keep dependent check boxes consistent. Most handlers catch every
 * exception and pass it to LogWriter.Write with LogTarget.Event instead of letting it reach the
 * form.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Media;

using NORDABEX.BL;
using NORDABEX.BE.Constants;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.CAT.Server.Configuration;
using NORDABEX.AW.Definitions;

using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

#endregion Using Directives

public sealed partial class SettingsForm : NORDABEXFormBase
{
    #region Methods

    /// <summary>
    /// Does nothing when no entry is selected. If the configuration at configurationGuid is valid,
    /// its description is copied into shortcutNameBox. The handler then clones the selected item,
    /// gives the clone a fresh id and appends a localized suffix to its description. It adds the
    /// clone to UserConfigs and rebuilds the combo with the clone selected.
    /// </summary>
    private void BtnClone_Click(object sender, EventArgs e)
    {
        try
        {
            if (configurationCombo.SelectedIndex == -1)
                return;

            LogWriter.Write(Language.GetText(LangId.msg_TrayIcon_ConfigClone), false, String.Empty, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 567);

            var oConfig = ProgramStorage.ProgramConfig.UserConfigs.Get(configurationGuid);
            if (oConfig != null && oConfig.Valid)
                shortcutNameBox.Text = oConfig.FriendlyDescription;

            // BuildConfigGui is called before SelectedItem is read and cloned, the same order the
            // copy, remove and switch handlers use.
            BuildConfigGui(configurationGuid);
            var oConfigClone = (UserConfiguration)((UserConfiguration)configurationCombo.SelectedItem).Clone();
            // Without a new id the clone would carry the same ConfigurationId as its source, as
            // the copy handler's result does.
            oConfigClone.GenerateNewId();
            oConfigClone.FriendlyDescription = oConfigClone.FriendlyDescription + Language.GetText(LangId.msg_General_Clone);
            ProgramStorage.ProgramConfig.UserConfigs.Add(oConfigClone);

            BuildComboBox(oConfigClone.ConfigurationId);
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 584);
        }
    }

    /// <summary>
    /// Unlike the clone handler, the copy keeps the source's ConfigurationId and description, so
    /// BuildComboBox is given an id that the source also has.
    /// </summary>
    private void BtnCopy_Click(object sender, EventArgs e)
    {
        if (configurationCombo.SelectedIndex == -1)
            return;

        try
        {
            BuildConfigGui(configurationGuid);
            var oConfigCopy = (UserConfiguration)((UserConfiguration)configurationCombo.SelectedItem).Clone();
            ProgramStorage.ProgramConfig.UserConfigs.Add(oConfigCopy);

            BuildComboBox(oConfigCopy.ConfigurationId);
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 609);
        }
    }

    /// <summary>
    /// A configuration that is currently running cannot be removed; the user gets a warning and the
    /// refusal is logged. Otherwise the selected id is removed and the combo is rebuilt on
    /// RunningConfigurationId, which by this check is never the id just removed.
    /// </summary>
    private void BtnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(Language.GetText(LangId.msg_TrayIcon_ConfigRemove) + configurationCombo.Text, false, String.Empty, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 622);

            if (ProgramStorage.ProgramConfig.RunningConfigurationId == ((UserConfiguration)configurationCombo.SelectedItem).ConfigurationId)
            {
                MessageBox.Show(Language.GetText(LangId.msgbox_User_Configuration_NoDelete), Language.GetText(LangId.msgbox_General_Warning), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                LogWriter.Write(Language.GetText(LangId.msgbox_User_Configuration_NoDelete), false, String.Empty, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 626);
                return;
            }

            BuildConfigGui(configurationGuid);
            ProgramStorage.ProgramConfig.UserConfigs.Remove(((UserConfiguration)configurationCombo.SelectedItem).ConfigurationId);

            BuildComboBox(ProgramStorage.ProgramConfig.RunningConfigurationId);
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Error), Language.GetText(LangId.msgbox_General_Error), 635);
        }
    }

    /// <summary>
    /// Looks up the selected configuration again by its id. If it is not Valid, a message is shown
    /// and the running configuration stays as it was. Otherwise its id becomes
    /// RunningConfigurationId and the combo is rebuilt with it selected.
    /// </summary>
    private void BtnSwitch_Click(object sender, EventArgs e)
    {
        try
        {
            BuildConfigGui(configurationGuid);

            var oConfig = ProgramStorage.ProgramConfig.UserConfigs.Get(((UserConfiguration)configurationCombo.SelectedItem).ConfigurationId);
            if (!oConfig.Valid)
            {
                MessageBox.Show(Language.GetText(LangId.msgbox_UserConfig_selected_invalid), Language.GetText(LangId.msgbox_General_IsMandatory), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            LogWriter.Write(Language.GetText(LangId.msg_TrayIcon_ConfigActivate) + configurationCombo.Text + Language.GetText(LangId.msg_General_Ellipsis), false, String.Empty, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 651);

            ProgramStorage.ProgramConfig.RunningConfigurationId = ((UserConfiguration)configurationCombo.SelectedItem).ConfigurationId;

            BuildComboBox(ProgramStorage.ProgramConfig.RunningConfigurationId);
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Error), Language.GetText(LangId.msgbox_General_Error), 662);
        }
    }

    /// <summary>
    /// An empty shortcut name only moves focus to the name box and writes nothing. Otherwise a
    /// shell link is built whose arguments are "start " followed by the selected ConfigurationId.
    /// The link is saved as a .lnk file named from a fixed prefix, the box text and "_Switch.lnk"
    /// in a folder the user picks. If the folder dialog is cancelled, no file is created.
    /// </summary>
    private void BtnOk_Click(object sender, EventArgs e)
    {
        try
        {
            if (String.IsNullOrEmpty(shortcutNameBox.Text))
            {
                shortcutNameBox.Focus();
                return;
            }

            var oLink = new ShellLink() as IShellLink;

            oLink.SetDescription(Language.GetText(LangId.scheduler_userconfiguration));
            oLink.SetPath(Constants.Log4OM2ApplicationPath + Constants.Log4OM2ApplicationMulticore);
            oLink.SetArguments(@"start " + ((UserConfiguration)configurationCombo.SelectedItem).ConfigurationId.ToString());

            // The ShellLink COM object also implements IPersistFile, which is what writes the link
            // to disk.
            var oFile = (System.Runtime.InteropServices.ComTypes.IPersistFile)oLink;
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                oFile.Save(Path.Combine(folderBrowserDialog1.SelectedPath, "Log4OM " + shortcutNameBox.Text + @"_Switch.lnk"), false);
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 694);
        }
    }

    /// <summary>
    /// Any enabled child control that fails validation blocks the save and shows an error. On
    /// success the GUI is committed through BuildConfigGui and the scheduler is saved, and the
    /// dialog stays open.
    /// </summary>
    private void BtnExport_Click(object sender, EventArgs e)
    {
        try
        {
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show(Language.GetText(LangId.msgbox_HasErrors), Language.GetText(LangId.msgbox_General_Error), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            BuildConfigGui(configurationGuid);

            ServiceStorage.ProgramSchedulerInstance.SaveScheduler(ProgramStorage.ProgramScheduler);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 721);
        }
    }

    /// <summary>
    /// Runs the same validate, commit and save steps as the export handler, but on success also
    /// sets DialogResult.OK and closes. A validation failure or an exception leaves the dialog
    /// open.
    /// </summary>
    private void BtnOk_Click_1(object sender, EventArgs e)
    {
        try
        {
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show(Language.GetText(LangId.msgbox_HasErrors), Language.GetText(LangId.msgbox_General_Error), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            BuildConfigGui(configurationGuid);

            ServiceStorage.ProgramSchedulerInstance.SaveScheduler(ProgramStorage.ProgramScheduler);

            DialogResult = DialogResult.OK;
            Close();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 746);
        }
    }

    /// <summary>
    /// Closes with DialogResult.Ignore rather than Cancel, so callers that test the result see
    /// Ignore when the user backs out.
    /// </summary>
    private void BtnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Ignore;
        Close();
    }

    /// <summary>
    /// Each checked option overwrites oStream, so if several are checked the last test below wins.
    /// Options 3 to 8 are tested first and options 1 and 2 last; with options 4 and 2 both checked,
    /// the stream from GetStream10 plays. SoundPlayer.Play plays asynchronously, so the handler
    /// returns while the sound is still playing.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            Stream oStream = null;
            if (soundOption3.Checked)
                oStream = LocalizedResources.GetStream1();
            if (soundOption4.Checked)
                oStream = LocalizedResources.GetStream2();
            if (soundOption5.Checked)
                oStream = LocalizedResources.GetStream4();
            if (soundOption6.Checked)
                oStream = LocalizedResources.GetStream5();
            if (soundOption7.Checked)
                oStream = LocalizedResources.GetStream7();
            if (soundOption8.Checked)
                oStream = LocalizedResources.GetStream8();
            if (soundOption1.Checked)
                oStream = LocalizedResources.GetStream9();
            if (soundOption2.Checked)
                oStream = LocalizedResources.GetStream10();

            var oWPlayer = new SoundPlayer(oStream);
            oWPlayer.Play();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Tip), Language.GetText(LangId.msgbox_General_Error), 811);
        }
    }

    /// <summary>
    /// A double click jumps to the page named "Options" in configTabs.
    /// </summary>
    private void PrivateProfileBits_Options_DoubleClick(object sender, EventArgs e)
    {
        BtnPage(configTabs, "Options");
    }

    /// <summary>
    /// subOptionCheck follows the checked state of chkIsEnabled. Its own checked value is left
    /// unchanged when it is disabled, unlike the cluster handler below.
    /// </summary>
    private void ChkCoordinates_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            subOptionCheck.Enabled = chkIsEnabled.Checked;
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Error), Language.GetText(LangId.msgbox_General_Error), 838);
        }
    }

    private void ChkClusterCommand_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // When dependentToggle is cleared, dependentCheck is unchecked before being disabled,
            // so a disabled box never keeps a checked value.
            if (dependentToggle.Checked)
                dependentCheck.Enabled = true;
            else
            {
                dependentCheck.Checked = false;
                dependentCheck.Enabled = false;
            }
        }
        catch (Exception ee)
        {
            LogWriter.Write(ee, LogWriter.LogTarget.Event, Language.GetText(LangId.msgbox_General_Error), Language.GetText(LangId.msgbox_General_Error), 863);
        }
    }

    /// <summary>
    /// Designer-generated components are disposed only on an explicit Dispose, not from the
    /// finalizer path, before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    #endregion Methods
}
