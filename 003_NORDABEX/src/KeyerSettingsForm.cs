/*
 * Lets the user edit the keyer settings for whichever keyer software KeyerManagementHub reports,
 * and drives the keyer from the keyboard. ConfigToForm copies values from
 * ProgramStorage.RunningConfig into the controls, and FormToConfig copies them back; closing the
 * form calls FormToConfig and then detaches the form's handlers. Both methods branch on the same
 * three KeyerSoftwareEnum cases. For any other value, only the keep-on-top flag is copied.
 * ProcessCmdKey maps function keys and Ctrl combinations to sending text, stopping, dataBinder
 * calls and tab selection, whichever control has focus.
 */
using System;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Storage;

public sealed partial class KeyerSettingsForm : NORDABEX.Controls.NORDABEXFormBase
{
	#region Private Events
	/// <summary>
	/// The settings are saved first, and a save failure is only logged, so the unsubscribes in
	/// finally still run.
	/// </summary>
	private void KeyerSettingsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		try
		{
			this.FormToConfig();
		}
		catch (Exception exc)
		{
			NORDABEX.Logger.LogWriter.Write(exc);
		}
		finally
		{
			// KeyerManagementHub.ConnectionStatusEvent and
			// ProgramStorage.ContestConfigChangedEvent are static. A static event holds its
			// delegates, and so this form, after it closes. Without these lines the form would
			// stay alive and its handlers would keep being called.
			KeyerManagementHub.ConnectionStatusEvent -= new System.EventHandler<bool>(this.UpdateConnectionState);
			this.dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.WinkeyerSettingsUpdatedEvent -= new NORDABEX.Winkeyer.UCWinkeyerSettings.WinkeyerSettingsUpdatedHandler(this.UpdateEchoVisibility);
			this.serialKeyerSettings.SerialKeyerSettingsUpdatedEvent -= new NORDABEX.Winkeyer.UCSerialKeyerSettings.SerialKeyerSettingsUpdatedHandler(this.ReloadKeyerSettings);
			this.rotator.RotatorMessageEvent -= new NORDABEX.Controls.UCRotator.RotatorMessageHandler(this.HandleRotatorCommand);
			
			this.dataBinder.dje_zSJDLSM4S7CLSD82_ejd(new AuxiliaryPanel.MessageRequest(this.dje_zJDQ9MEFAT3C75VGJ8DN6ZAC3WV8A_ejd));
			this.dataBinder.dje_z85Q84A8KHK9C9UZ_ejd(new AuxiliaryPanel.BandArgument(this.ClearMaps));

			this.dataBinder.dje_z3USU88EK6LKB6CQ_ejd(new System.EventHandler(this.OnNoOpClick));

			this.dje_zAL9GZCULZ3ENJLY2RXNSQ_ejd.ButtonEvent -= new NORDABEX.Controls.UCOkCancelDelete.ButtonEventHandler(this.HandleAnswer);
			
			ProgramStorage.ContestConfigChangedEvent -= new ProgramStorage.ContestConfigChangedHandler(ApplyConnectionStateAsync);
		}
	}
	#endregion

	#region Public Functions
	/// <summary>
	/// The three ValueChanged handlers are detached while values are loaded, so assigning Value
	/// does not run them. The finally block attaches them again even if loading fails. A first call
	/// is harmless because removing a handler that is not attached does nothing.
	/// </summary>
	public void ConfigToForm()
	{
		try
		{
			this.frequencyUpDown.ValueChanged -= new System.EventHandler(this.OnSpeedValueChanged);
			this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.ValueChanged -= new System.EventHandler(this.dje_zU6JETKURCE5P8ACYKSVCA_ejd);
			this.maxWpmUpDown.ValueChanged -= new System.EventHandler(this.OnMaxWpmValueChanged);
			
			this.keepOnTopButton.Checked = ProgramStorage.RunningConfig.KeyerKeepOnTop;
			
			switch(KeyerManagementHub.KeyerSoftware)
			{
				case NORDABEX.Common.KeyerSoftwareEnum.Winkeyer:
					// A stored value outside the control's Minimum..Maximum range makes the Value
					// setter throw. The fallback is then shown and also written back to the
					// config. For example, a stored speed above Maximum leaves 25 on screen and in
					// WK_Speed. If a fallback is itself out of range, the outer catch logs it and
					// skips the rest of the branch.
					try
					{
						this.frequencyUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed);
					}
					catch
					{
						this.frequencyUpDown.Value = 25;
						ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(this.frequencyUpDown.Value);
					}
					try
					{
						this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin);
					}
					catch
					{
						this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value = 5;
						ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value);
					}
					try
					{
						this.maxWpmUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
					}
					catch
					{
						this.maxWpmUpDown.Value = 30;
						ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(this.maxWpmUpDown.Value);
					}
					this.dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.ConfigToForm();
					// Read after the Winkeyer control's own ConfigToForm has loaded its options,
					// so the echo box shows only when paddle echo or serial echo is on.
					this.callsignTextBox2.Visible = this.dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.PaddleEcho || this.dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.SerialEcho;
					this.echoLabel.Visible = this.callsignTextBox2.Visible;
					break;
				case NORDABEX.Common.KeyerSoftwareEnum.VBAudioKeyer:
					// There is no per-field fallback here. An out-of-range speed goes straight to
					// the outer catch, and the minimum/maximum boxes and echo visibility are left
					// as they were.
					this.frequencyUpDown.Value = ProgramStorage.RunningConfig.KeyerCurrentSpeed;
					break;
				// Same speed fields and fallbacks as Winkeyer, but the nested settings come from
				// serialKeyerSettings and the echo box is always hidden.
				case NORDABEX.Common.KeyerSoftwareEnum.TinyWinkeyer:
					try
					{
						this.frequencyUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed);
					}
					catch
					{
						this.frequencyUpDown.Value = 25;
						ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(this.frequencyUpDown.Value);
					}
					try
					{
						this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin);
					}
					catch
					{
						this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value = 5;
						ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value);
					}
					try
					{
						this.maxWpmUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
					}
					catch
					{
						this.maxWpmUpDown.Value = 30;
						ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(this.maxWpmUpDown.Value);
					}
					this.serialKeyerSettings.ConfigToForm();
					this.callsignTextBox2.Visible = false;
					this.echoLabel.Visible = false;
					break;
			}
		}
		catch (Exception exc)
		{
			NORDABEX.Logger.LogWriter.Write(exc);
		}
		finally
		{
			this.frequencyUpDown.ValueChanged += new System.EventHandler(this.OnSpeedValueChanged);
			this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.ValueChanged += new System.EventHandler(this.dje_zU6JETKURCE5P8ACYKSVCA_ejd);
			this.maxWpmUpDown.ValueChanged += new System.EventHandler(this.OnMaxWpmValueChanged);
		}
	}

	/// <summary>
	/// Mirror of ConfigToForm for each keyer type. Convert.ToByte throws OverflowException for a
	/// value below 0 or above 255. The exception is logged, and the assignments after the failing
	/// one in that case are skipped.
	/// </summary>
	public void FormToConfig()
	{
		try
		{
			ProgramStorage.RunningConfig.KeyerKeepOnTop = this.keepOnTopButton.Checked;
			
			switch(KeyerManagementHub.KeyerSoftware)
			{
				case NORDABEX.Common.KeyerSoftwareEnum.Winkeyer:
					ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(this.frequencyUpDown.Value);
					ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value);
					ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(this.maxWpmUpDown.Value);
					this.dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.FormToConfig();
					break;
				case NORDABEX.Common.KeyerSoftwareEnum.VBAudioKeyer:
					// The cast drops any fraction, so a speed of 25.7 is stored as 25.
					ProgramStorage.RunningConfig.KeyerCurrentSpeed = (int)this.frequencyUpDown.Value;
					break;
				case NORDABEX.Common.KeyerSoftwareEnum.TinyWinkeyer:
					ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(this.frequencyUpDown.Value);
					ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(this.dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Value);
					ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(this.maxWpmUpDown.Value);
					this.serialKeyerSettings.FormToConfig();
					break;
			}
		}
		catch (Exception exc)
		{
			NORDABEX.Logger.LogWriter.Write(exc);
		}
	}
	#endregion

	#region Private Events
	private void OnSendButtonClick(object sender, System.EventArgs e)
	{
		this.dje_zTEDBLEKC_ejd();
	}

	private void OnStopButtonClick(object sender, System.EventArgs e)
	{
		this.OnStopClick();
	}

	/// <summary>
	/// In command mode, Enter adds the typed text as a row to dje_zFV4D5X4ATTHS6T2_ejd and clears
	/// the box. Any other key is sent to the keyer at once, but only while the engine runs.
	/// e.Handled stays false for those keys, so the character is still typed into the box. Outside
	/// command mode, Enter calls dje_zTEDBLEKC_ejd and other keys are just typed.
	/// </summary>
	private void OnCallsignKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		try
		{
			if (this.commandModeCheck.Checked)
			{
				if (e.KeyChar == '\r')
				{
					this.dje_zFV4D5X4ATTHS6T2_ejd.AddRow(this.callsignTextBox.Text);
					this.callsignTextBox.Text = string.Empty;
					e.Handled = true;
				}
				else
				{
					if (ProgramStorage.KeyerEngineRunning)
					{
						KeyerManagementHub.SendBuffer(e.KeyChar.ToString());
					}
				}
			}
			else
			{
				if (e.KeyChar == '\r')
				{
					this.dje_zTEDBLEKC_ejd();
					e.Handled = true;
				}
			}
		}
		catch (Exception exc)
		{
			NORDABEX.Logger.LogWriter.Write(exc);
		}
	}

	/// <summary>
	/// Runs before the focused control sees the key. Returning true marks the key as used up, and
	/// the default case hands unmapped keys to the base class.
	/// </summary>
	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
	{
		try
		{
			switch (keyData)
			{
				case System.Windows.Forms.Keys.PageUp:
					//PageUp
					if (frequencyUpDown.Value < frequencyUpDown.Maximum)
					{
						frequencyUpDown.Value = frequencyUpDown.Value + 1;
					}
					break; 

				case System.Windows.Forms.Keys.PageDown:
					//PageDown
					if (frequencyUpDown.Value > frequencyUpDown.Minimum)
					{
						frequencyUpDown.Value = frequencyUpDown.Value - 1;
					}
					break; 

				// F1 through F12 each pass a text box's current text to SubmitCallsign. F1 uses
				// baudTextBox, F12 uses addressTextBox, and F2–F11 use macroF2Box–macroF11Box in
				// order.
				case System.Windows.Forms.Keys.F1:
					this.SubmitCallsign(this.baudTextBox.Text);
					break;

				case System.Windows.Forms.Keys.F2:
					this.SubmitCallsign(this.macroF2Box.Text);
					break;

				case System.Windows.Forms.Keys.F3:
					this.SubmitCallsign(this.macroF3Box.Text);
					break;

				case System.Windows.Forms.Keys.F4:
					this.SubmitCallsign(this.macroF4Box.Text);
					break;

				case System.Windows.Forms.Keys.F5:
					this.SubmitCallsign(this.macroF5Box.Text);
					break;

				case System.Windows.Forms.Keys.F6:
					this.SubmitCallsign(this.macroF6Box.Text);
					break;

				case System.Windows.Forms.Keys.F7:
					this.SubmitCallsign(this.macroF7Box.Text);
					break;

				case System.Windows.Forms.Keys.F8:
					this.SubmitCallsign(this.macroF8Box.Text);
					break;

				case System.Windows.Forms.Keys.F9:
					this.SubmitCallsign(this.macroF9Box.Text);
					break;

				case System.Windows.Forms.Keys.F10:
					this.SubmitCallsign(this.macroF10Box.Text);
					break;

				case System.Windows.Forms.Keys.F11:
					this.SubmitCallsign(this.macroF11Box.Text);
					break;

				case System.Windows.Forms.Keys.F12:
					this.SubmitCallsign(this.addressTextBox.Text);
					break;

				// Ctrl+F1 to Ctrl+F5 pass indices 0 to 4 to the same dataBinder method.
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1:
					this.dataBinder.dje_z5T8G4T8VDVEM44Q_ejd(0);
					break;
				
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2:
					this.dataBinder.dje_z5T8G4T8VDVEM44Q_ejd(1);
					break;
				
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3:
					this.dataBinder.dje_z5T8G4T8VDVEM44Q_ejd(2);
					break;
				
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4:
					this.dataBinder.dje_z5T8G4T8VDVEM44Q_ejd(3);
					break;
				
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5:
					this.dataBinder.dje_z5T8G4T8VDVEM44Q_ejd(4);
					break;

				// Ctrl+F6 to Ctrl+F10 select tabs 0 to 4. An index past the last tab makes the
				// setter throw, and the catch below then hands the key to the base class.
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6:
					this.mainTabs.SelectedIndex = 0;
					break;

				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F7:
					this.mainTabs.SelectedIndex = 1;
					break;

				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8:
					this.mainTabs.SelectedIndex = 2;
					break;

				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9:
					this.mainTabs.SelectedIndex = 3;
					break;

				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10:
					this.mainTabs.SelectedIndex = 4;
					break;
				
				// Stops sending, empties both text boxes, then calls dataBinder with true.
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W:
					this.OnStopClick();
					this.callsignTextBox.Clear();
					this.callsignTextBox2.Clear();
					this.dataBinder.dje_zGVVSYY3K2XE3XXZ_ejd(true);
					break;

				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S: 
					this.dje_zTEDBLEKC_ejd();
					break; 
									
				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A:
					this.OnStopClick();
					break;

				case System.Windows.Forms.Keys.Escape:

					this.OnStopClick();

                    // Escape makes the same dataBinder call as Ctrl+W only when
                    // CWKeyerEscapeClearQso is set. Unlike Ctrl+W, it leaves the text boxes
                    // untouched.
                    if (ProgramStorage.RunningConfig.CWKeyerEscapeClearQso)
                    {
                        this.dataBinder.dje_zGVVSYY3K2XE3XXZ_ejd(true);
                    }
					
					break;

				case System.Windows.Forms.Keys.Pause:
					this.dataBinder.dje_zBUBSSRHJPCBTE3Q_ejd();
					// Returns true directly, which has the same effect as the break path.
					return true;

				case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter:
					this.dataBinder.dje_zKHVM5L3QCW4ASEZ_ejd();
					break;

				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}

			return true;
		}
		catch
		{
			// If any shortcut throws, the key is passed on as if unmapped, even though part of its
			// action may already have run.
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
	#endregion

	#region Control Management Region

	/// <summary>
	/// Disposes the designer's component container only when called from Dispose(), not from a
	/// finalizer, and then lets the base form release the rest.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion
}
