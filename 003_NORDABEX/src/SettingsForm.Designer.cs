using NORDABEX.BE.METAR;
using System;
using System.Collections.Generic;
using Logger = NORDABEX.Logger;

public sealed partial class SettingsForm : NORDABEX.Controls.NORDABEXFormBase
{
    private WeatherStation currentStation = new WeatherStation();
    private Guid configurationGuid = Guid.Empty;

    #region General

    public SettingsForm()
    {
        try
        {
            InitializeComponent();
            this.SuspendLayout();
            if (!this.DesignMode)
            {
                this.configTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
                this.configTabs.ItemSize = new System.Drawing.Size(0, 1);
                this.configTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                this.Height -= 20;
            }
            this.awardsPanel.AllowUpdate = false;
            this.countryPicker.ShowCQITU = true;
            this.catDriverSettingsControl.ShowStartStopButtons = false;
            this.serviceListBox.AllowAdd = true;
            this.serviceListBox.AllowRemove = true;
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
        finally
        {
            this.ResumeLayout();
        }
    }
    private void pgeBtnAdifAddFile_Click(object sender, EventArgs e)
    {
        try
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = StringLookup.GetString(-1050701388);
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.fileNameTextBox.Text = ofd.FileName;
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }

   private void pgeBtnAdifAdd_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.fileNameTextBox.Text) ||
            this.fileNameTextBox.Text == StringLookup.GetString(-1050701809) ||
            this.fileNameTextBox.Text == StringLookup.GetString(-1050701572))
            return;

        try
        {
            NORDABEX.BE.Configuration.AdifMonitor m = new NORDABEX.BE.Configuration.AdifMonitor();
            m.AdifMonitorId = Guid.NewGuid();
            m.DeleteAfterLoad = this.deleteAfterLoadCheckBox.Checked;
            m.AutoUpload = this.autoUploadCheckBox.Checked;

            m.FileName = this.fileNameTextBox.Text;
            m.ImportMatchingCallsign = this.matchCallsignCheckBox.Checked;
            m.IsWebUrl = this.pgeRBAdifWebUrl.Checked;
            m.UpdateExternalSources = this.updateExternalCheckBox.Checked;
            m.AfterDownloadURL = this.pgeRBAdifWebUrl.Checked && this.afterDownloadUrlTextBox.Text.Replace(StringLookup.GetString(-1050701809), string.Empty).Length > 0 ? this.afterDownloadUrlTextBox.Text.Trim() : string.Empty;
            m.Enabled = true;
            m.LastCharacterRead = 0;

            if (m.IsWebUrl)
            {
                if (this.fileNameTextBox.Text.Length < 10)
                {
                    if (System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-1050701590), StringLookup.GetString(-1050701627),
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                    }
                    else
                    { return; }
                }
            }
            else
            {
                if (!System.IO.File.Exists(this.fileNameTextBox.Text))
                {
                    if (System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-1050701645), StringLookup.GetString(-1050701627),
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                    }
                    else
                    { return; }
                }
            }
            this.adifMonitorList.CheckedListBox.Items.Add(m, true);
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void pgeBtnAdifRestart_Click(object sender, EventArgs e)
    {
        try
        {
            if(this.adifMonitorList.CheckedListBox.SelectedItem != null && this.adifMonitorList.CheckedListBox.SelectedItem.GetType() == typeof(NORDABEX.BE.Configuration.AdifMonitor))
            {
                ((NORDABEX.BE.Configuration.AdifMonitor)this.adifMonitorList.CheckedListBox.SelectedItem).LastCharacterRead = 0;
                ((NORDABEX.BE.Configuration.AdifMonitor)this.adifMonitorList.CheckedListBox.SelectedItem).LastUpdated = null;
                this.adifMonitorList.CheckedListBox.Refresh();
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void pgeRBAdifWebUrl_Click(object sender, EventArgs e)
    {
        try
        {
            this.deleteAfterLoadCheckBox.Visible = !this.pgeRBAdifWebUrl.Checked;
            this.deleteAfterLoadCheckBox.Checked = !this.pgeRBAdifWebUrl.Checked;
            this.fileNameLabel.Visible = !this.pgeRBAdifWebUrl.Checked;
            this.fileNameTextBox.Enabled = this.pgeRBAdifWebUrl.Checked;
            this.webUrlLabel.Visible = this.pgeRBAdifWebUrl.Checked;
            this.afterDownloadUrlTextBox.Visible = this.pgeRBAdifWebUrl.Checked;
            ((System.Windows.Forms.Control)this.webUrlPanel).Visible = this.pgeRBAdifWebUrl.Checked;
            if (!this.pgeRBAdifWebUrl.Checked)
                this.afterDownloadUrlTextBox.Text = string.Empty;
            else
            {
                this.fileNameTextBox.Text = StringLookup.GetString(-1050701809);
                this.afterDownloadUrlTextBox.Text = StringLookup.GetString(-1050701809);
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void pgeBtnWinKeyerLogFile_Click(object sender, EventArgs e)
    {
        try
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = StringLookup.GetString(-1050701388);
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.adifOutputFileBox.Text = sfd.FileName;
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void pgeBtnWinKeyerLogFile_Clear_Click(object sender, EventArgs e)
    {
        try
        {
            this.adifOutputFileBox.Text = string.Empty;
            this.pgeRBEnableWinKeyerLog.Checked = false;
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }

   private void pgeTMTextBoxAudioFile_leave(object sender, EventArgs e)
    {
        int Button = -1;
        try
        {
            if (!int.TryParse(((System.Windows.Forms.TextBox)sender).Tag.ToString(), out Button))
                return;

            if (((System.Windows.Forms.TextBox)sender).Text.Length == 0
                && !string.IsNullOrEmpty(NORDABEX.BL.AudioManagement.GetAudioFileName(Button, string.Empty, false)))
            {
                if (System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-1050700801), StringLookup.GetString(-1050700832),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        System.IO.File.Delete(NORDABEX.BL.AudioManagement.GetAudioFileName(Button, string.Empty, false));
                    }
                    catch(Exception exAudio)
                    { Logger.LogWriter.Write(exAudio, Logger.LogWriter.LogTarget.All); }
                    finally
                    { ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.SystemColors.Window; }
                }
                else
                    ((System.Windows.Forms.TextBox)sender).Text = StringLookup.GetString(-1050701224) + Button.ToString();
            }

            if (!System.IO.File.Exists(NORDABEX.BL.AudioManagement.GetAudioFileName(Button, string.Empty, false)))
            {
                if (((System.Windows.Forms.TextBox)sender).Text.Length == 0)
                    ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.SystemColors.Window;
                else
                    ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.Orange;
            }
            else
                ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.LightGreen;
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
        finally
        { ToggleAudioControls(Button, !string.IsNullOrEmpty(((System.Windows.Forms.TextBox)sender).Text)); }
    }
    private void pgeTableLayoutNote_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        int Button = -1;

        if (!int.TryParse(((System.Windows.Forms.Button)sender).Tag.ToString(), out Button))
            return;
        if (((System.Windows.Forms.TextBox)this.audioPanel.Controls[StringLookup.GetString(-1050695179) + Button.ToString()]).Text == string.Empty)
            return;

        try
        {
            if (string.IsNullOrEmpty(NORDABEX.BL.AudioManagement.GetAudioFileName(Button, string.Empty, false)))
                ((System.Windows.Forms.TextBox)this.audioPanel.Controls[StringLookup.GetString(-1050695179) + Button.ToString()]).BackColor = System.Drawing.Color.Orange;
            else
                ((System.Windows.Forms.TextBox)this.audioPanel.Controls[StringLookup.GetString(-1050695179) + Button.ToString()]).BackColor = System.Drawing.Color.LightGreen;
        }
        catch (Exception ex) { Logger.LogWriter.Write(StringLookup.GetString(-1050701238), ex, Logger.LogWriter.LogTarget.All); }
        finally
        { NORDABEX.BL.AudioManagement.TerminateRecord(); }
    }
    private void pgeTableLayoutNote_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        try
        {
            int Button = -1;

            if (!int.TryParse(((System.Windows.Forms.Button)sender).Tag.ToString(), out Button))
                return;
            if (((System.Windows.Forms.TextBox)this.audioPanel.Controls[StringLookup.GetString(-1050695179) + Button.ToString()]).Text == string.Empty)
                return;

            if (((System.Windows.Forms.ComboBox)this.recordDeviceCombo).SelectedItem != null && ((System.Windows.Forms.ComboBox)this.recordDeviceCombo).SelectedItem.GetType() == typeof(KeyValuePair<string, int>))
            {
                int outputId = ((KeyValuePair<string, int>)((System.Windows.Forms.ComboBox)this.recordDeviceCombo).SelectedItem).Value;
                string audioFile = NORDABEX.BL.AudioManagement.GetAudioFileName(Button, string.Empty, true);
                NORDABEX.BL.AudioManagement.BeginRecord(audioFile, 44100, outputId);
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(StringLookup.GetString(-1050701297), ex, Logger.LogWriter.LogTarget.All); }
    }
    private void pgeTableLayoutNote_Click(object sender, System.EventArgs e)
    {
        try
        {
            string fileName;
            int Button = -1;

            if (!int.TryParse(((System.Windows.Forms.Button)sender).Name.Replace(StringLookup.GetString(-1050701116), string.Empty), out Button))
                return;

            if (((System.Windows.Forms.ComboBox)this.playDeviceCombo).SelectedItem != null && ((System.Windows.Forms.ComboBox)this.playDeviceCombo).SelectedItem.GetType() == typeof(KeyValuePair<string, int>))
            {
                int outputId = ((KeyValuePair<string, int>)((System.Windows.Forms.ComboBox)this.playDeviceCombo).SelectedItem).Value;
                fileName = NORDABEX.BL.AudioManagement.GetAudioFileName(Button, string.Empty, false);
                if (!string.IsNullOrEmpty(fileName))
                    NORDABEX.BL.AudioManagement.BeginPlay(fileName, outputId);
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(StringLookup.GetString(-1050701297), ex, Logger.LogWriter.LogTarget.All); }
    }
    #endregion
     
    #region ToggleAudioControls
    private void ToggleAudioControls(int Button, bool Enable)
    {
        try
        {
            if ((System.Windows.Forms.Button)audioPanel.Controls[StringLookup.GetString(-1050701116) + Button.ToString()] != null)
                ((System.Windows.Forms.Button)audioPanel.Controls[StringLookup.GetString(-1050701116) + Button.ToString()]).Enabled = Enable;
            if ((System.Windows.Forms.Button)audioPanel.Controls[StringLookup.GetString(-1050701157) + Button.ToString()] != null)
                ((System.Windows.Forms.Button)audioPanel.Controls[StringLookup.GetString(-1050701157) + Button.ToString()]).Enabled = Enable;
        }
        catch { }
    }
    #endregion

    #region Program tab control
    private void LoadSchedulerItems()
    {
        try
        {
            ClearSchedulerItem();
            this.scheduleListBox.ListBox.Items.Clear();
            this.pgeCLBTaskFlags.Items.Clear();
            this.pgeCLBTaskFlags.Items.AddRange(NORDABEX.Framework.FwHam.EnumerationToArray(typeof(NORDABEX.Common.ScheduleFlagsEnum), false));
            this.scheduleBox.SelectedIndex = 0;
            foreach (NORDABEX.BE.Configuration.ScheduleItem si in NORDABEX.Storage.ProgramStorage.ProgramScheduler.ScheduleItems)
            {
                if(!si.SystemProcess)
                {
                    NORDABEX.BE.KeyValue<string, Guid> kv = new NORDABEX.BE.KeyValue<string, Guid>(si.ScheduleName, si.ScheduleId);
                    this.scheduleListBox.ListBox.Items.Add(kv);
                }
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void pgeBtnCWTSToUpdate_Click()
    {
        try
        {
            if (this.scheduleListBox.ListBox.SelectedItems.Count > 0)
            {
                NORDABEX.BE.KeyValue<string, Guid> kv = (NORDABEX.BE.KeyValue<string, Guid>)this.scheduleListBox.ListBox.SelectedItems[0];
                LoadSchedulerItem(kv.Value);
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void LoadSchedulerItem(Guid eScheduleId)
    {
        try
        {
            ClearSchedulerItem();
            this.scheduleItem = (NORDABEX.BE.Configuration.ScheduleItem)NORDABEX.Storage.ProgramStorage.ProgramScheduler[eScheduleId].Clone();
            if ((object)this.scheduleItem != null)
            {
                this.scheduleNameBox.Text = this.scheduleItem.ScheduleName;
                this.activeCheckBox.Checked = this.scheduleItem.Active;
                this.executePathBox.Text = this.scheduleItem.ExecutePath;
                this.executeParametersBox.Text = this.scheduleItem.ExecuteParameters;
                this.winProcessNameBox.Text = this.scheduleItem.WinProcessName;
                this.scheduleBox.SelectedIndex = this.scheduleBox.FindStringExact(this.scheduleItem.Schedule.ToString());
                foreach (NORDABEX.Common.ScheduleFlagsEnum f in this.scheduleItem.Flags)
                {
                    for (int itm = this.pgeCLBTaskFlags.Items.Count - 1; itm >= 0; itm--)
                    {
                        if (this.pgeCLBTaskFlags.Items[itm].ToString() == f.ToString())
                            this.pgeCLBTaskFlags.SetItemChecked(itm, true);
                    }
                }
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    private void ClearSchedulerItem()
    {
        try
        {
            this.scheduleItem = null;
            this.activeCheckBox.Checked = false;
            this.executePathBox.Text = string.Empty;
            this.executeParametersBox.Text = string.Empty;
            this.scheduleNameBox.Text = string.Empty;
            this.winProcessNameBox.Text = string.Empty;
            this.scheduleBox.SelectedIndex = 0;
            foreach (int itm in this.pgeCLBTaskFlags.CheckedIndices)
            {
                this.pgeCLBTaskFlags.SetItemCheckState(itm, System.Windows.Forms.CheckState.Unchecked);
            }
        }
        catch (Exception ex) { Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.All); }
    }
    #endregion
}
