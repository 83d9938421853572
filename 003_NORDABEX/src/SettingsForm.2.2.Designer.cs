using System.Linq;

public sealed partial class SettingsForm : global::NORDABEX.Controls.NORDABEXFormBase
{
	private void OpenBackupFolder(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			if (!global::System.IO.Directory.Exists(global::NORDABEX.Common.Constants.Log4OM2BackupFolder))
			{
				global::System.IO.Directory.CreateDirectory(global::NORDABEX.Common.Constants.Log4OM2BackupFolder);
			}
			new global::System.Diagnostics.Process
			{
				StartInfo = 
				{
					UseShellExecute = true,
					FileName = "explorer.exe",
					Arguments = global::NORDABEX.Common.Constants.Log4OM2BackupFolder
				}
			}.Start();
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void BrowseDataFolder(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			global::System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new global::System.Windows.Forms.FolderBrowserDialog();
			folderBrowserDialog.ShowNewFolderButton = true;
			if (!global::System.String.IsNullOrEmpty(this.dataFolderBox.Text) && global::System.IO.Directory.Exists(this.dataFolderBox.Text))
			{
				folderBrowserDialog.SelectedPath = this.dataFolderBox.Text;
			}
			else
			{
				folderBrowserDialog.SelectedPath = "C:\\";
			}
			if (folderBrowserDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				if (folderBrowserDialog.SelectedPath.Contains(global::NORDABEX.Common.Constants.Log4OM2ApplicationPath) && !global::NORDABEX.Storage.ProgramStorage.IsPortable)
				{
					global::System.Windows.Forms.MessageBox.Show("Folder cannot be contained in Log4OM2 application folder. \r\n\r\n", "Error", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else if (!global::System.String.IsNullOrEmpty(this.antennaText.Text) && folderBrowserDialog.SelectedPath.TrimEnd(new global::System.Char[] { '\\' }) == this.antennaText.Text.TrimEnd(new global::System.Char[] { '\\' }))
				{
					global::System.Windows.Forms.MessageBox.Show("Program folder must be different from Shared Data folder", "Error", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					this.dataFolderBox.Text = folderBrowserDialog.SelectedPath.TrimEnd(new global::System.Char[] { '\\' }) + "\\";
				}
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void BrowseBackupFolder(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			global::System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new global::System.Windows.Forms.FolderBrowserDialog();
			folderBrowserDialog.ShowNewFolderButton = true;
			if (!global::System.String.IsNullOrEmpty(this.antennaText.Text) && global::System.IO.Directory.Exists(this.antennaText.Text))
			{
				folderBrowserDialog.SelectedPath = this.antennaText.Text;
			}
			else
			{
				folderBrowserDialog.SelectedPath = "C:\\";
			}
			if (folderBrowserDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				if (folderBrowserDialog.SelectedPath.Contains(global::NORDABEX.Common.Constants.Log4OM2ApplicationPath) && !global::NORDABEX.Storage.ProgramStorage.IsPortable)
				{
					global::System.Windows.Forms.MessageBox.Show("Folder cannot be contained in Log4OM2 application folder. \r\n\r\n", "Error", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else if ((!global::System.String.IsNullOrEmpty(this.dataFolderBox.Text) && folderBrowserDialog.SelectedPath.TrimEnd(new global::System.Char[] { '\\' }) == this.dataFolderBox.Text.TrimEnd(new global::System.Char[] { '\\' })) || folderBrowserDialog.SelectedPath.TrimEnd(new global::System.Char[] { '\\' }) == global::NORDABEX.Common.Constants.Log4OM2BackupFolder)
				{
					global::System.Windows.Forms.MessageBox.Show("Shared Data folder must be different from Program and Backup folders", "Error", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					this.antennaText.Text = folderBrowserDialog.SelectedPath.TrimEnd(new global::System.Char[] { '\\' }) + "\\";
				}
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ClearDataFolder(global::System.Object O, global::System.EventArgs E)
	{
		this.dataFolderBox.Text = global::System.String.Empty;
	}

	private void ClearBackupFolder(global::System.Object O, global::System.EventArgs E)
	{
		this.antennaText.Text = global::System.String.Empty;
	}

	private void CheckAcknowledged(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			if (!this.acknowledgeCheck.Checked)
			{
				global::System.Windows.Forms.MessageBox.Show("When the configuration checkbox is not checked, textbox fields are not active.", "Hints", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void PickColor(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			string text = ((global::System.Windows.Forms.Button)O).Tag.ToString();
			string text2 = text.EndsWith("Fore") ? "Fore" : "Back";
			global::System.Drawing.Color color = default(global::System.Drawing.Color);
			global::System.Windows.Forms.Control control = null;
			foreach (global::System.Windows.Forms.Control obj in this.colorLegendGroup.Controls)
			{
				if (obj.Tag != null && obj.GetType() == typeof(global::System.Windows.Forms.Label) && obj.Tag.ToString() == text.Replace("Back", string.Empty).Replace("Fore", string.Empty))
				{
					if (!(text2 == "Fore"))
					{
						if (text2 == "Back")
						{
							if (obj.BackColor == global::System.Drawing.Color.White)
							{
								color = global::System.Drawing.Color.Transparent;
							}
							else
							{
								color = obj.BackColor;
							}
						}
					}
					else
					{
						color = obj.ForeColor;
					}
					control = obj;
					break;
				}
			}
			if (control != null)
			{
				global::System.Windows.Forms.ColorDialog colorDialog = new global::System.Windows.Forms.ColorDialog();
				colorDialog.AllowFullOpen = true;
				colorDialog.Color = color;
				if (colorDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
				{
					if (!(text2 == "Fore"))
					{
						if (text2 == "Back")
						{
							if (colorDialog.Color.ToArgb() == global::System.Drawing.Color.White.ToArgb())
							{
								colorDialog.Color = global::System.Drawing.Color.Transparent;
							}
							control.BackColor = colorDialog.Color;
						}
					}
					else
					{
						control.ForeColor = colorDialog.Color;
					}
				}
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ReloadDefaultColors(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			global::NORDABEX.Logger.LogWriter.Write("Clus: Color Settings Load from Default", global::NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty);
			this.ResetColorConfiguration();
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ApplyColorConfiguration(global::NORDABEX.BE.Configuration.ClusterConfiguration CC)
	{
		try
		{
			this.countryNotWorkedLabel.ForeColor = CC.CountryNotWorkedFore;
			this.countryNotWorkedLabel.BackColor = CC.CountryNotWorkedBack;
			this.countryNotWorkedBmLabel.ForeColor = CC.CountryNotWorkedBmFore;
			this.countryNotWorkedBmLabel.BackColor = CC.CountryNotWorkedBmBack;
			this.countryWorkedLabel.ForeColor = CC.CountryWorkedFore;
			this.countryWorkedLabel.BackColor = CC.CountryWorkedBack;
			this.notesLabelSeven.ForeColor = CC.StationNotWorkedFore;
			this.notesLabelSeven.BackColor = CC.StationNotWorkedBack;
			this.notesLabelFive.ForeColor = CC.StationWorkedFore;
			this.notesLabelFive.BackColor = CC.StationWorkedBack;
			this.notesLabelFour.ForeColor = CC.StationWorkedSbFore;
			this.notesLabelFour.BackColor = CC.StationWorkedSbBack;
			this.historyLabelTwelve.ForeColor = CC.StationWorkedSmFore;
			this.historyLabelTwelve.BackColor = CC.StationWorkedSmBack;
			this.stationWorkedSbmLabel.ForeColor = CC.StationWorkedSbmFore;
			this.stationWorkedSbmLabel.BackColor = CC.StationWorkedSbmBack;
			this.historyLabelSixteen.ForeColor = CC.StationWorkedStFore;
			this.historyLabelSixteen.BackColor = CC.StationWorkedStBack;
			this.historyLabelFourteen.ForeColor = CC.StationWorkedSbtFore;
			this.historyLabelFourteen.BackColor = CC.StationWorkedSbtBack;
			this.highlightLabel.ForeColor = CC.HighlightFore;
			this.highlightLabel.BackColor = CC.HighlightBack;
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ResetColorConfiguration()
	{
		try
		{
			this.ApplyColorConfiguration(new global::NORDABEX.BE.Configuration.ClusterConfiguration());
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ApplyDefaultConfirmation(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			this.confirmationControl.ApplyDefault();
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void RebuildDatabaseControl(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			if (!string.IsNullOrWhiteSpace(this.databaseTypeBox.Text))
			{
				this.databaseControlPanel.Controls.Clear();
				if (this.databaseConnectionControl != null)
				{
					this.databaseConnectionControl.CheckConnectionEvent -= new global::System.EventHandler<global::NORDABEX.BE.Database.DatabaseConfiguration>(this.CheckDatabaseConnection);
					this.databaseConnectionControl.SwitchEvent -= new global::System.EventHandler<global::NORDABEX.BE.Database.DatabaseConfiguration>(this.ValidateDatabaseSwitch);
					this.databaseConnectionControl.DeployEvent -= new global::System.EventHandler<global::NORDABEX.BE.Database.DatabaseConfiguration>(this.DeployDatabase);
					this.databaseConnectionControl = null;
				}
				global::NORDABEX.Common.DatabaseTypeEnum databaseTypeEnum = (global::NORDABEX.Common.DatabaseTypeEnum)global::System.Enum.Parse(typeof(global::NORDABEX.Common.DatabaseTypeEnum), this.databaseTypeBox.Text);
				if (databaseTypeEnum != global::NORDABEX.Common.DatabaseTypeEnum.SQLite)
				{
					if (databaseTypeEnum != global::NORDABEX.Common.DatabaseTypeEnum.MySql)
					{
						this.databaseConnectionControl = null;
					}
					else
					{
						this.databaseConnectionControl = new global::NORDABEX.Controls.DatabaseControl.MySqlConnectionControl();
					}
				}
				else
				{
					this.databaseConnectionControl = new global::NORDABEX.Controls.DatabaseControl.SQLiteConnectionControl();
				}
				if (this.databaseConnectionControl != null)
				{
					this.databaseConnectionControl.CheckConnectionEvent += new global::System.EventHandler<global::NORDABEX.BE.Database.DatabaseConfiguration>(this.CheckDatabaseConnection);
					this.databaseConnectionControl.SwitchEvent += new global::System.EventHandler<global::NORDABEX.BE.Database.DatabaseConfiguration>(this.ValidateDatabaseSwitch);
					this.databaseConnectionControl.DeployEvent += new global::System.EventHandler<global::NORDABEX.BE.Database.DatabaseConfiguration>(this.DeployDatabase);
					try
					{
						this.databaseConnectionControl.SetConfig(global::NORDABEX.Storage.ProgramStorage.ProgramConfig.UserConfigs.Get(this.defaultGuid).DbConfiguration);
					}
					catch (global::System.Exception ex)
					{
						global::NORDABEX.Logger.LogWriter.Write(ex);
					}
					this.databaseControlPanel.Controls.Add((global::System.Windows.Forms.UserControl)this.databaseConnectionControl);
				}
				else
				{
					throw new global::System.Exception("Unexpected Database Type for Database Management: " + this.databaseTypeBox.Text);
				}
			}
		}
		catch (global::System.Exception ex2)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex2);
		}
	}

	private void DeployDatabase(global::System.Object O, global::NORDABEX.BE.Database.DatabaseConfiguration Conn)
	{
		try
		{
			if (!global::NORDABEX.Storage.ProgramStorage.IsPortable && !string.IsNullOrEmpty(Conn.Path) && (global::System.IO.Path.GetDirectoryName(Conn.Path + "\\").StartsWith(global::NORDABEX.Common.Constants.Log4OM2ApplicationPath) || global::System.IO.Path.GetDirectoryName(Conn.Path + "\\").StartsWith(global::NORDABEX.Common.Constants.Log4OM2Folder)) && global::System.Windows.Forms.MessageBox.Show("Your database path points to your LOG4OM2 installation folder. \r\n\r\nThis is not recommended because during program updates you might lose your data. Are you sure your want to continue?", "Hints", global::System.Windows.Forms.MessageBoxButtons.OKCancel, global::System.Windows.Forms.MessageBoxIcon.Hand) != global::System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			if (global::NORDABEX.DAL.DatabaseManagement.DeployDatabase(Conn))
			{
				global::System.Windows.Forms.MessageBox.Show("Your database was created successfully", "Database", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
				global::NORDABEX.Storage.ProgramStorage.DataChanged(global::NORDABEX.Common.DataChangedEnum.InternalChanged, true);
			}
			else
			{
				global::System.Windows.Forms.MessageBox.Show("There was an error during database creation", "Database", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ValidateDatabaseSwitch(global::System.Object O, global::NORDABEX.BE.Database.DatabaseConfiguration Conn)
	{
		if (Conn.Valid)
		{
			if (global::NORDABEX.DAL.DatabaseManagement.TestConnection(Conn))
			{
				global::System.Windows.Forms.MessageBox.Show("Connection test was successful", "Connection test", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			global::System.Windows.Forms.MessageBox.Show("Connection test has failed", "Connection test", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			global::NORDABEX.DAL.DatabaseManagement.ClearConnection();
			return;
		}
		else
		{
			global::System.Windows.Forms.MessageBox.Show("Invalid connection string", "Connection test", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			global::NORDABEX.DAL.DatabaseManagement.ClearConnection();
			return;
		}
	}

	private void CheckDatabaseConnection(global::System.Object O, global::NORDABEX.BE.Database.DatabaseConfiguration Conn)
	{
		try
		{
			if (Conn.Valid)
			{
				if (global::NORDABEX.DAL.DatabaseManagement.TestConnection(Conn))
				{
					this.databaseConnectionControl.TestResult(true);
					global::System.Windows.Forms.MessageBox.Show("Connection test was successful", "Connection test", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				else
				{
					this.databaseConnectionControl.TestResult(false);
					global::System.Windows.Forms.MessageBox.Show("Connection test has failed", "Connection test", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
					global::NORDABEX.DAL.DatabaseManagement.ClearConnection();
				}
			}
			else
			{
				global::System.Windows.Forms.MessageBox.Show("Invalid connection string", "Connection test", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				global::NORDABEX.DAL.DatabaseManagement.ClearConnection();
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void CopyTextInputs(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			this.discountTextThree.Text = ((global::System.Windows.Forms.Control)this.fieldFourText).Text;
			this.cqZoneText.Text = ((global::System.Windows.Forms.Control)this.fieldThreeText).Text;
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void RefreshFilterState(global::System.Object O, global::System.EventArgs E)
	{
		this.UpdateFilterStates();
	}

	private void UpdateFilterStates()
	{
		try
		{
			if (this.mediaRadioSix.Checked)
			{
				this.allFilterOption.Checked = true;
				this.mediaRadioOne.Enabled = false;
				this.cwFilterDetail.Enabled = false;
				this.mediaRadioFour.Enabled = false;
				this.digitalFilterDetail.Enabled = false;
			}
			else
			{
				this.cwFilterDetail.Enabled = !this.cwFilterOption.Checked;
				this.mediaRadioFour.Enabled = !this.mediaRadioEight.Checked;
				this.mediaRadioOne.Enabled = !this.mediaRadioFive.Checked;
				this.digitalFilterDetail.Enabled = !this.digitalFilterOption.Checked;
			}
			if (this.cwFilterOption.Checked && this.cwFilterDetail.Checked)
			{
				this.allFilterOption.Checked = true;
			}
			if (this.mediaRadioEight.Checked && this.mediaRadioFour.Checked)
			{
				this.allFilterOption.Checked = true;
			}
			if (this.mediaRadioFive.Checked && this.mediaRadioOne.Checked)
			{
				this.allFilterOption.Checked = true;
			}
			if (this.digitalFilterOption.Checked && this.digitalFilterDetail.Checked)
			{
				this.allFilterOption.Checked = true;
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void BrowseLogFile(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			global::System.Windows.Forms.OpenFileDialog openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = "Adif File (*.adi)|*.adi;*.adif";
			if (openFileDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				this.bandText.Text = openFileDialog.FileName;
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void BrowseFolder(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			global::System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new global::System.Windows.Forms.FolderBrowserDialog();
			folderBrowserDialog.ShowNewFolderButton = true;
			folderBrowserDialog.Description = "Please select directory where log file will be save to";
			if (folderBrowserDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				this.currencyTextThree.Text = folderBrowserDialog.SelectedPath;
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ReloadLotwStations(global::System.Object O, global::System.EventArgs E)
	{
		this.LoadLotwStations();
	}

	private void LoadLotwStations()
	{
		try
		{
			this.currencyComboBox.Items.Clear();
			this.currencyComboBox.Items.AddRange(new global::NORDABEX.BL.ExternalSources.LOTWManagement().ReadLOTWStationData(global::NORDABEX.Common.Functions.GetConfigKey("LOTW_IncludeDXCCMemory", "true")).ToArray<global::System.Object>());
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void UpdateOptionStates(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			this.dupeCheck.Enabled = this.enableOptionsCheck.Checked;
			this.licenseCheckBoxFour.Enabled = this.enableOptionsCheck.Checked;
			this.dupeCheck.Checked = (this.enableOptionsCheck.Checked ? this.dupeCheck.Checked : false);
			this.licenseCheckBoxFour.Checked = (this.enableOptionsCheck.Checked ? this.licenseCheckBoxFour.Checked : false);
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void RefreshImagePreview(global::System.Object O, global::System.EventArgs E)
	{
		this.LoadImagePreview();
	}

	private void BrowseCustomImage(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			global::System.Windows.Forms.OpenFileDialog openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = "PNG files (*.png)|*.png";
			if (openFileDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				this.customImagePathBox.Text = openFileDialog.FileName;
				global::System.IO.File.Copy(openFileDialog.FileName, global::System.IO.Path.Combine(global::NORDABEX.Common.Constants.Log4OM2UserFolder, global::System.IO.Path.GetFileName(openFileDialog.FileName)), true);
				this.customImageOption.Checked = true;
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void LoadImagePreview()
	{
		try
		{
			global::System.Drawing.Image image = null;
			if (this.defaultConfirmationRadio.Checked)
			{
				image = global::Resources2.ebg();
			}
			else if (this.generalRadioTwo.Checked)
			{
				image = global::Resources2.ebh();
			}
			else if (this.listRadioButton.Checked)
			{
				image = global::Resources2.ebi();
			}
			else if (!string.IsNullOrEmpty(this.customImagePathBox.Text) && global::System.IO.File.Exists(this.customImagePathBox.Text))
			{
				image = global::System.Drawing.Image.FromFile(this.customImagePathBox.Text);
			}
			else
			{
				global::NORDABEX.Logger.LogWriter.Write("Unknown background file location: " + this.customImagePathBox.Text, global::NORDABEX.Logger.LogWriter.Level.Warning, false, string.Empty);
				this.defaultConfirmationRadio.Checked = true;
				return;
			}
			this.generalPictureBox.Image = image;
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
			this.defaultConfirmationRadio.Checked = true;
		}
	}

	private void PickPaletteColor(global::System.Object O, global::System.EventArgs E)
	{
		try
		{
			string fbs = ((global::System.Windows.Forms.Button)O).Tag.ToString();
			global::System.Drawing.Color color = default(global::System.Drawing.Color);
			global::System.Windows.Forms.Control control = null;
			foreach (global::System.Windows.Forms.Control obj in this.clockPanel.Controls)
			{
				if (obj.Tag != null && obj.GetType() == typeof(global::System.Windows.Forms.Label) && obj.Tag.ToString() == fbs)
				{
					if (obj.BackColor == global::System.Drawing.Color.White)
					{
						color = global::System.Drawing.Color.Transparent;
					}
					else
					{
						color = obj.BackColor;
					}
					control = obj;
					break;
				}
			}
			if (control != null)
			{
				global::System.Windows.Forms.ColorDialog colorDialog = new global::System.Windows.Forms.ColorDialog();
				colorDialog.AllowFullOpen = true;
				colorDialog.Color = color;
				if (colorDialog.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
				{
					if (colorDialog.Color.ToArgb() == global::System.Drawing.Color.White.ToArgb())
					{
						colorDialog.Color = global::System.Drawing.Color.Transparent;
					}
					control.BackColor = colorDialog.Color;
				}
			}
		}
		catch (global::System.Exception ex)
		{
			global::NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void HideStatusIconThree(global::System.Object O, global::System.EventArgs E)
	{
		this.mediaPictureBoxFour.Visible = false;
	}

	private void HideStatusIconTwo(global::System.Object O, global::System.EventArgs E)
	{
		this.mediaPictureBoxThree.Visible = false;
	}

	private void HideStatusIconOne(global::System.Object O, global::System.EventArgs E)
	{
		this.mediaPictureBoxTwo.Visible = false;
	}
}
