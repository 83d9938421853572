/*
 * A WinForms user control that lets the operator choose a radio, an antenna and a transmit power
 * from the running configuration in ProgramStorage, and writes each choice back into it.
 * LoadSettings fills and selects the radio list. Selecting a radio refills the antennas from that
 * station, copies its TX power and calls FindBestAntenna, which also runs whenever CurrentBand is
 * set. currentStation is the state shared between the radio handler and FindBestAntenna. The lock
 * button disables all three inputs, and the public setters ignore writes while it is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls.StationControl
{
	public class UCStationSelection : NORDABEXControlBase
	{
		/// <summary>
		/// Station whose antennas fill cmbAntenna. The radio handler sets it and LoadSettings
		/// clears it; FindBestAntenna does nothing while it is null.
		/// </summary>
		private StationConfiguration currentStation;

		private IContainer components;

		private Label lblRadio;

		private ComboBox cmbRadio;

		private Label lblAntenna;

		private ComboBox cmbAntenna;

		private Label lblTxPower;

		private NumericUpDown nudTxPower;

		private UCLockButton btnLock;

		/// <summary>
		/// An empty band skips the first pass of FindBestAntenna, the one that looks for a
		/// band-specific default antenna.
		/// </summary>
		private string currentBand = string.Empty;

		/// <summary>
		/// The getter reads only the radio label, while the setter colors all three labels so they
		/// stay alike.
		/// </summary>
		[Category("Appearance")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public Color LabelForeColor
		{
			get
			{
				return lblRadio.ForeColor;
			}
			set
			{
				lblRadio.ForeColor = value;
				lblAntenna.ForeColor = value;
				lblTxPower.ForeColor = value;
			}
		}

		public string CurrentBand
		{
			get
			{
				return currentBand;
			}
			// Setting the band re-picks the antenna at once. FindBestAntenna does not check the
			// lock, so this changes the selection even while locked.
			set
			{
				currentBand = value;
				FindBestAntenna();
			}
		}

		public decimal TXPower
		{
			get
			{
				return nudTxPower.Value;
			}
			// Ignored while locked. Otherwise the value must lie within nudTxPower's range (0 to
			// 10,000,000 as designed) or NumericUpDown throws. A change then reaches RunningConfig
			// through nudTxPower_ValueChanged.
			set
			{
				if (!btnLock.Checked)
				{
					nudTxPower.Value = value;
				}
			}
		}

		public string Radio
		{
			get
			{
				return cmbRadio.Text;
			}
			// Matching trims and upper-cases both sides, so " rig a " selects item "RIG A". The
			// scan runs from the last item down, so among duplicates the last one wins. No match
			// leaves the selection unchanged, and a null value throws inside the try and is
			// logged.
			set
			{
				if (btnLock.Checked)
				{
					return;
				}
				try
				{
					for (int num = cmbRadio.Items.Count - 1; num >= 0; num--)
					{
						if (cmbRadio.Items[num].ToString().Trim().ToUpper() == value.Trim().ToUpper())
						{
							cmbRadio.SelectedIndex = num;
							break;
						}
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067375), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
				}
			}
		}

		public string Antenna
		{
			get
			{
				return cmbAntenna.Text;
			}
			// Uses the same matching rules as Radio: case-insensitive after trimming, last
			// duplicate wins, and no match keeps the current antenna.
			set
			{
				if (btnLock.Checked)
				{
					return;
				}
				try
				{
					for (int num = cmbAntenna.Items.Count - 1; num >= 0; num--)
					{
						if (cmbAntenna.Items[num].ToString().Trim().ToUpper() == value.Trim().ToUpper())
						{
							cmbAntenna.SelectedIndex = num;
							break;
						}
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067729), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
				}
			}
		}

		public UCStationSelection()
		{
			InitializeComponent();
			// Reloads the lists whenever storage raises UserInitEvent. OnHandleDestroyed
			// unsubscribes so storage does not keep calling a destroyed control.
			ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;
		}

		private void UCStationSelection_Load(object sender, EventArgs e)
		{
			try
			{
				// The handlers are attached before LoadSettings so the radio it selects fills the
				// antenna list and pushes its values into RunningConfig.
				cmbRadio.SelectedIndexChanged += cmbRadio_SelectedIndexChanged;
				cmbAntenna.SelectedIndexChanged += cmbAntenna_SelectedIndexChanged;
				nudTxPower.ValueChanged += nudTxPower_ValueChanged;
				LoadSettings();
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067715), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			try
			{
				ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
				cmbRadio.SelectedIndexChanged -= cmbRadio_SelectedIndexChanged;
				cmbAntenna.SelectedIndexChanged -= cmbAntenna_SelectedIndexChanged;
				nudTxPower.ValueChanged -= nudTxPower_ValueChanged;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027974), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		protected override Control SnapLineControl
		{
			get
			{
				return lblRadio;
			}
		}

		private void ProgramStorage_UserInitEvent(bool initialized)
		{
			// The initialized flag is ignored, so the lists reload on every notification.
			LoadSettings();
		}

		private void cmbRadio_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The antenna list is cleared first, so a missing configuration or an unknown
				// station leaves it empty rather than showing another station's antennas.
				cmbAntenna.Items.Clear();
				if (ProgramStorage.RunningConfig == null)
				{
					return;
				}
				currentStation = ProgramStorage.RunningConfig.StationConfigs[cmbRadio.Text];
				if (currentStation == null)
				{
					return;
				}
				ProgramStorage.RunningConfig.MyRig = currentStation.RadioName;
				// This fires nudTxPower_ValueChanged, which copies the station's power into
				// RunningConfig when it is above zero.
				nudTxPower.Value = currentStation.TxPower;
				// Antenna names are added sorted, so index 0 in FindBestAntenna's last fallback is
				// the alphabetically first antenna.
				foreach (AntennaConfiguration item in from a in currentStation.AntennaConfigs
													  orderby a.Antenna
													  select a)
				{
					cmbAntenna.Items.Add(item.Antenna);
				}
				FindBestAntenna();
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067757), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		private void cmbAntenna_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Clearing the list or setting the index to -1 leaves the text empty. This check
				// keeps such a change from overwriting MyAntenna.
				if (ProgramStorage.RunningConfig != null && !string.IsNullOrEmpty(cmbAntenna.Text))
				{
					ProgramStorage.RunningConfig.MyAntenna = cmbAntenna.Text;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067777), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		private void nudTxPower_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// A value of zero is not stored, so a station configured with no power keeps the
				// previously stored TxPower.
				if (ProgramStorage.RunningConfig != null && nudTxPower.Value > 0m)
				{
					ProgramStorage.RunningConfig.TxPower = nudTxPower.Value;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067611), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		/// <summary>
		/// Clears state and lists before the readiness check, so a configuration that is not ready
		/// or not valid leaves the control empty.
		/// </summary>
		public void LoadSettings()
		{
			currentStation = null;
			cmbRadio.Items.Clear();
			cmbAntenna.Items.Clear();
			string text = string.Empty;
			if (!ProgramStorage.ProgramInitializated || ProgramStorage.RunningConfig == null || !ProgramStorage.RunningConfig.Valid)
			{
				return;
			}
			try
			{
				// The radio handler is detached while items are added and restored in finally,
				// even if enumerating the stations throws.
				cmbRadio.SelectedIndexChanged -= cmbRadio_SelectedIndexChanged;
				foreach (StationConfiguration item in from a in ProgramStorage.RunningConfig.StationConfigs
													  orderby a.RadioName
													  select a)
				{
					cmbRadio.Items.Add(item.RadioName);
					if (item.IsDefault)
					{
						// With several default stations, the last one in name order is kept.
						text = item.RadioName;
					}
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067591), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
			finally
			{
				cmbRadio.SelectedIndexChanged += cmbRadio_SelectedIndexChanged;
			}
			try
			{
				// Each change of SelectedIndex fires the radio handler. The final selection is the
				// radio exactly matching MyRig, or the first item when none matches.
				if (cmbRadio.SelectedIndex == -1 && cmbRadio.Items.Count > 0)
				{
					cmbRadio.SelectedIndex = cmbRadio.FindStringExact(text);
				}
				cmbRadio.SelectedIndex = cmbRadio.FindStringExact(ProgramStorage.RunningConfig.MyRig);
				if (cmbRadio.SelectedIndex == -1 && cmbRadio.Items.Count > 0)
				{
					cmbRadio.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067591), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		/// <summary>
		/// Picks an antenna in priority order. First is an antenna listing the band in
		/// DefaultForBands, then a default antenna available on the band, then any antenna
		/// available on the band, then any default antenna, and last the first listed item. Passes
		/// after the first walk the configuration order, not the sorted list. For example, with
		/// band B, antenna X available on B and antenna Y default but not on B, and no band
		/// default, the third pass selects X.
		/// </summary>
		public void FindBestAntenna()
		{
			if (currentStation == null)
			{
				return;
			}
			try
			{
				// Resetting to -1 lets the last fallback tell that no pass matched. The antenna
				// handler sees empty text and leaves MyAntenna alone.
				cmbAntenna.SelectedIndex = -1;
				if (currentBand != string.Empty)
				{
					foreach (AntennaConfiguration antennaConfig in currentStation.AntennaConfigs)
					{
						if (antennaConfig.DefaultForBands.Contains(currentBand))
						{
							cmbAntenna.SelectedIndex = cmbAntenna.FindStringExact(antennaConfig.Antenna);
							return;
						}
					}
				}
				foreach (AntennaConfiguration antennaConfig2 in currentStation.AntennaConfigs)
				{
					if (antennaConfig2.AvailableBands.Contains(CurrentBand) && antennaConfig2.IsDefault)
					{
						cmbAntenna.SelectedIndex = cmbAntenna.FindStringExact(antennaConfig2.Antenna);
						return;
					}
				}
				foreach (AntennaConfiguration antennaConfig3 in currentStation.AntennaConfigs)
				{
					if (antennaConfig3.AvailableBands.Contains(CurrentBand))
					{
						cmbAntenna.SelectedIndex = cmbAntenna.FindStringExact(antennaConfig3.Antenna);
						return;
					}
				}
				foreach (AntennaConfiguration antennaConfig4 in currentStation.AntennaConfigs)
				{
					if (antennaConfig4.IsDefault)
					{
						cmbAntenna.SelectedIndex = cmbAntenna.FindStringExact(antennaConfig4.Antenna);
						return;
					}
				}
				// Reached only when no pass returned, which includes a station whose antennas list
				// neither the band nor a default.
				if (cmbAntenna.SelectedIndex == -1 && cmbAntenna.Items.Count > 0)
				{
					cmbAntenna.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067628), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		private void btnLock_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Only disables the inputs. The Radio, Antenna and TXPower setters check btnLock
				// themselves, so code cannot change a locked selection through them.
				cmbRadio.Enabled = !btnLock.Checked;
				cmbAntenna.Enabled = !btnLock.Checked;
				nudTxPower.Enabled = !btnLock.Checked;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.LogFileAndTelnet | LogWriter.LogTarget.LogWindow, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067678), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067419));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The radio and antenna lists are DropDownList, so only listed names can
		/// be chosen. nudTxPower allows three decimals up to 10,000,000, and Load is wired here,
		/// which starts the handler setup.
		/// </summary>
		private void InitializeComponent()
		{
			lblRadio = new System.Windows.Forms.Label();
			this.cmbRadio = new System.Windows.Forms.ComboBox();
			lblAntenna = new System.Windows.Forms.Label();
			cmbAntenna = new System.Windows.Forms.ComboBox();
			lblTxPower = new System.Windows.Forms.Label();
			nudTxPower = new System.Windows.Forms.NumericUpDown();
			this.btnLock = new UCLockButton();
			((System.ComponentModel.ISupportInitialize)(nudTxPower)).BeginInit();
			this.SuspendLayout();
			// 
			// lblRadio
			// 
			this.lblRadio.AutoSize = true;
			this.lblRadio.Location = new System.Drawing.Point(2, 4);
			this.lblRadio.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104034126);
			this.lblRadio.Size = new System.Drawing.Size(36, 14);
			this.lblRadio.TabIndex = 0;
			this.lblRadio.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067375);
			// 
			// cmbRadio
			// 
			this.cmbRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbRadio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbRadio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRadio.DropDownWidth = 180;
			this.cmbRadio.FormattingEnabled = true;
			this.cmbRadio.Location = new System.Drawing.Point(64, 1);
			this.cmbRadio.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067710);
			this.cmbRadio.Size = new System.Drawing.Size(126, 22);
			this.cmbRadio.TabIndex = 1;
			// 
			// lblAntenna
			// 
			this.lblAntenna.AutoSize = true;
			this.lblAntenna.Location = new System.Drawing.Point(2, 30);
			this.lblAntenna.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104034409);
			this.lblAntenna.Size = new System.Drawing.Size(54, 14);
			this.lblAntenna.TabIndex = 2;
			this.lblAntenna.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067729);
			// 
			// cmbAntenna
			// 
			this.cmbAntenna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbAntenna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAntenna.DropDownWidth = 180;
			this.cmbAntenna.FormattingEnabled = true;
			this.cmbAntenna.Location = new System.Drawing.Point(64, 27);
			this.cmbAntenna.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067695);
			this.cmbAntenna.Size = new System.Drawing.Size(152, 22);
			this.cmbAntenna.TabIndex = 3;
			// 
			// lblTxPower
			// 
			this.lblTxPower.AutoSize = true;
			this.lblTxPower.Location = new System.Drawing.Point(2, 55);
			this.lblTxPower.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104034881);
			this.lblTxPower.Size = new System.Drawing.Size(87, 14);
			this.lblTxPower.TabIndex = 4;
			this.lblTxPower.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067998);
			// 
			// nudTxPower
			// 
			this.nudTxPower.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.nudTxPower.DecimalPlaces = 3;
			this.nudTxPower.Location = new System.Drawing.Point(97, 53);
			this.nudTxPower.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.nudTxPower.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104067970);
			this.nudTxPower.Size = new System.Drawing.Size(118, 22);
			this.nudTxPower.TabIndex = 5;
			// 
			// btnLock
			// 
			this.btnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLock.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnLock.AutoSize = true;
			this.btnLock.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.getBigLockImage()));
			this.btnLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnLock.ControlName = "";
			this.btnLock.Location = new System.Drawing.Point(194, 0);
			this.btnLock.Margin = new System.Windows.Forms.Padding(0);
			this.btnLock.MinimumSize = new System.Drawing.Size(24, 24);
			this.btnLock.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104068019);
			this.btnLock.Size = new System.Drawing.Size(24, 24);
			this.btnLock.TabIndex = 6;
			this.btnLock.TabStop = false;
			this.btnLock.UseVisualStyleBackColor = true;
			this.btnLock.CheckedChanged += new System.EventHandler(this.btnLock_CheckedChanged);
			// 
			// UCStationSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnLock);
			this.Controls.Add(this.nudTxPower);
			this.Controls.Add(this.lblTxPower);
			this.Controls.Add(this.cmbAntenna);
			this.Controls.Add(this.lblAntenna);
			this.Controls.Add(this.cmbRadio);
			this.Controls.Add(this.lblRadio);
			this.MinimumSize = new System.Drawing.Size(220, 76);
			this.Name = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104068002);
			this.Size = new System.Drawing.Size(220, 76);
			this.Load += new System.EventHandler(this.UCStationSelection_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudTxPower)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
