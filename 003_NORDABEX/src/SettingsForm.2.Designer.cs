using System;

public sealed partial class SettingsForm : NORDABEX.Controls.NORDABEXFormBase {

    private void enableAdvancedCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        try {
            this.advancedFirstCheckBox.Enabled = this.enableAdvancedCheckBox.Checked;
            this.secondaryRadioButton.Enabled = this.enableAdvancedCheckBox.Checked;
            this.primaryRadioButton.Enabled = this.enableAdvancedCheckBox.Checked;
            this.advancedText.Enabled = this.enableAdvancedCheckBox.Checked;
            this.advancedTimeoutNumeric.Enabled = this.enableAdvancedCheckBox.Checked;
            this.advancedSecondCheckBox.Enabled = this.enableAdvancedCheckBox.Checked;
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699288), StringLookup.GetString(-1050699889), 276);
        }
    }

    private bool ConnectionExists(NORDABEX.BE.Configuration.ProgramConnections connections, NORDABEX.BE.Configuration.ProgramConnection connection) {
        try {
            for (int i = connections.Count - 1; i >= 0; i--) {
                if (connections[i].NetworkConnectionType == connection.NetworkConnectionType && connections[i].NetworkInboundMessageType == connection.NetworkInboundMessageType && connections[i].NetworkOutboundMessageType == connection.NetworkOutboundMessageType && connections[i].SourcePort == connection.SourcePort && connections[i].SourceAddress == connection.SourceAddress) return true;
            }
            return false;
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699324), StringLookup.GetString(-1050699889), 307);
            return false;
        }
    }

    private void helpButton_Click(object sender, System.EventArgs e) {
        this.dje_zRQZFZDKE_ejd(this.configTabs, StringLookup.GetString(-1050699337));
    }
    
    private void listEnableCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        try {
            this.serviceListBox.Enabled = this.listEnableCheckBox.Checked;
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699368), StringLookup.GetString(-1050695081), 86);
        }
    }
    
    private void overrideCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        try {
            this.overrideHintLabel.Visible = !this.overrideCheckBox.Checked;
            this.dje_z5JXDLN4MREE9G6Z_ejd.Enabled = this.overrideCheckBox.Checked;
            this.overrideTimeoutNumeric.Enabled = this.overrideCheckBox.Checked;
            this.overrideHostTextBox.Enabled = this.overrideCheckBox.Checked;
            this.overrideThirdTextBox.Enabled = this.overrideCheckBox.Checked;
            this.dje_zDELTN868H766VRF4XG8UC_ejd.Enabled = this.overrideCheckBox.Checked;
            this.overrideFirstCheckBox.Enabled = this.overrideCheckBox.Checked;
            this.overrideSecondCheckBox.Enabled = this.overrideCheckBox.Checked;
            this.browseButton.Enabled = this.overrideCheckBox.Checked;
            this.overrideLabelFour.Enabled = this.overrideCheckBox.Checked;
            this.overrideLabelFive.Enabled = this.overrideCheckBox.Checked;
            this.overrideLabelTwo.Enabled = this.overrideCheckBox.Checked;
            this.overrideLabelOne.Enabled = this.overrideCheckBox.Checked;
            this.overrideLabelThree.Enabled = this.overrideCheckBox.Checked;
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699661), StringLookup.GetString(-1050695081), 119);
        }
    }

    private void ShowWeatherStation(NORDABEX.BE.METAR.WeatherStation station) {
        try {
            this.currentStation = (NORDABEX.BE.METAR.WeatherStation)station.Clone();
            this.dje_zASS7GJGYWY2CKDY9KGFJAJY6VTSQ_ejd.Text = currentStation.StationId;
            this.stationLocationLabel.Text = currentStation.Location;
            if (currentStation.IsMetar) {
                this.metarStatusLabel.BackColor = System.Drawing.Color.Green;
                this.metarStatusLabel.ForeColor = System.Drawing.Color.White;
                this.metarStatusLabel.Text = StringLookup.GetString(-1050699689);
            }
            else {
                this.metarStatusLabel.BackColor = System.Drawing.Color.Gray;
                this.metarStatusLabel.ForeColor = System.Drawing.Color.White;
                this.metarStatusLabel.Text = StringLookup.GetString(-1050701514);
            }
            if (currentStation.IsTaf) {
                this.tafStatusLabel.BackColor = System.Drawing.Color.Green;
                this.tafStatusLabel.ForeColor = System.Drawing.Color.White;
                this.tafStatusLabel.Text = StringLookup.GetString(-1050699689);
            }
            else {
                this.tafStatusLabel.BackColor = System.Drawing.Color.Gray;
                this.tafStatusLabel.ForeColor = System.Drawing.Color.White;
                this.tafStatusLabel.Text = StringLookup.GetString(-1050701514);
            }
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699705), StringLookup.GetString(-1050695448), 227);
        }
    }
    
    private void optionCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        this.UpdateOptionLabels();
    }
    
    private void UpdateOptionLabels() {
        try {
            this.dje_zBF9CQXVVFMFQ68L9SUNETGY5F2BBCZZ2S6CN9V3G_ejd.Text = this.firstOptionCheckBox.Checked ? StringLookup.GetString(-1050699746) : StringLookup.GetString(-1050699743);
            this.dje_zYLB9A4NJAKUBTGHC2GYHL7D82LJZFNGEGZ7DGRAR_ejd.Text = this.secondOptionCheckBox.Checked ? StringLookup.GetString(-1050699746) : StringLookup.GetString(-1050699743);
            this.thirdOptionLabel.Text = this.thirdOptionCheckBox.Checked ? StringLookup.GetString(-1050699746) : StringLookup.GetString(-1050699743);
            this.fourthOptionLabel.Text = this.fourthOptionCheckBox.Checked ? StringLookup.GetString(-1050699746) : StringLookup.GetString(-1050699743);
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699764), StringLookup.GetString(-1050693992), 48);
        }
    }

    private void browseButton_Click(object sender, System.EventArgs e) {
        try {
            System.Windows.Forms.FolderBrowserDialog d = new System.Windows.Forms.FolderBrowserDialog();
            if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                folderPathTextBox.Text = d.SelectedPath;
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699541), StringLookup.GetString(-1050699562), 26);
        }
    }

    private void firstResetButton_Click(object sender, System.EventArgs e) {
        try {
            NORDABEX.Common.Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698901), StringLookup.GetString(-1050698915));
            System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-1050698934), StringLookup.GetString(-1050698979), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050698988), StringLookup.GetString(-1050698754), 25);
        }
    }

    private void secondResetButton_Click(object sender, System.EventArgs e) {
        try {
            NORDABEX.Common.Functions.SetStatusKey(StringLookup.GetString(-1050698887), StringLookup.GetString(-1050698845), StringLookup.GetString(-1050698915));
            System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-1050698871), StringLookup.GetString(-1050698979), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
        catch (Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.ALL, StringLookup.GetString(-1050699170), StringLookup.GetString(-1050698754), 43);
        }
    }
}
