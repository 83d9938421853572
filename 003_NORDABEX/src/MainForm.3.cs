/*
 * Main-window logic for tearing down event wiring, handling global keyboard shortcuts, a
 * push-to-talk key and a shutdown message from Windows. ProcessCmdKey maps function keys to memory
 * messages, tab selection and audio macros, and RunMacro keys the transmitter through the CAT hub
 * before starting playback. The KeyDown and KeyUp handlers drive push-to-talk and tuning from one
 * configured key, in either momentary or toggle mode. They read the shared flags in ProgramStorage
 * and the form's audioPlaying field to decide whether to start, stop or only key the radio.
 */
using System;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.Controls;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class MainForm : NORDABEXFormBase
{
	/// <summary>
	/// Detaches this form's handlers from the static ProgramStorage, AudioManagement,
	/// DatabaseManagement and CatManagementHub events and from its child controls and timer. Static
	/// events hold a reference to the form, so any handler left attached keeps the form reachable
	/// and could still be invoked after it closes.
	/// </summary>
	private void UnsubscribeEvents()
	{
		// Updates the splash screen first, so the teardown step is visible while it runs.
		SplashScreen.UpdateStatusText(StringLookup.GetString(-1050771305));
		ProgramStorage.RaiseSplashScreenEvent -= this.OnRaiseSplashScreen;
		ProgramStorage.DatabaseConnectedEvent -= this.SetStatusMessage;
		ProgramStorage.ClusterConnectionStatusEvent -= this.OnClusterConnectionStatus;
		ProgramStorage.SuperClusterConnectionStatusEvent -= this.ReportConnectionStatus;
		ProgramStorage.ClusterSrvConnectionStatusEvent -= this.OnClusterServerConnectionStatus;
		ProgramStorage.UserInitEvent -= this.UpdatePttState;
		ProgramStorage.DataChangedEvent -= this.OnDataChanged;
		ProgramStorage.GeomagUpdatedEvent -= this.ApplyColorSettingsAsync;
		ProgramStorage.CatRunningEvent -= this.InvokeOnUiThread;
		ProgramStorage.OpenFormEvent -= this.OnOpenForm;
		ProgramStorage.ContestConfigChangedEvent -= this.ApplyContestModeAsync;
		ProgramStorage.VersionCheckEvent -= this.CheckVersionNotifications;
		ProgramStorage.QsoEditEvent -= this.ApplyFrequencyAsync;
		AudioManagement.ReproductionStatusEvent -= this.SetCatPanelVisible;
		DatabaseManagement.DatabaseUpgradeEvent -= this.ShowDatabaseUpgrade;
		StaticFunctions.UnregisterStorageEvents();
		CatManagementHub.RotatorFrequencyChangeEvent -= this.SendRotatorFrequency;
		this.rotator.RotatorMessageEvent -= this.OnRotatorMessage;
		this.mapControl.BeamDistance.BeamDistanceChangedEvent -= this.OnBeamDistanceChanged;
		// The status banner's listeners are removed through its own Remove methods, each given a
		// new delegate built over the same handler method.
		this.statusBanner.RemovePrimaryListener(new QsoEntryControl.PrimaryListener(this.OnPrimaryListener));
		this.statusBanner.RemoveSecondaryListener(new QsoEntryControl.SecondaryListener(this.OnSecondaryListener));
		this.statusBanner.RemoveTertiaryListener(new QsoEntryControl.ActionHandler(this.OnStatusAction));
		this.statusBanner.RemoveQuaternaryListener(new QsoEntryControl.FlagChangedHandler(this.OnFlagChanged));
		this.statusBanner.RemoveCountrySelected(new QsoEntryControl.CountrySelectedHandler(this.OnCountrySelected));
		this.statusBanner.RemoveLinkChanged(new QsoEntryControl.LinkChangedHandler(this.OnLinkChanged));
		this.statusBanner.RemoveCallsignChanged(new QsoEntryControl.CallsignChangedHandler(this.OnCallsignChanged));
		this.statusBanner.RemoveClusterSpot(new QsoEntryControl.ClusterSpotHandler(this.OnClusterSpot));
		this.refreshTimer.Tick -= this.OnRefreshTimerTick;
	}

	/// <summary>
	/// Watches the message loop for the message id held in shutdownMessageId and records a system
	/// shutdown in ProgramStorage. Every message, including that one, is still passed on to the
	/// base handler.
	/// </summary>
	protected override void WndProc(ref Message message)
	{
		if (message.Msg == MainForm.shutdownMessageId)
		{
			ProgramStorage.SystemShutdown = true;
		}
		base.WndProc(ref message);
	}

	/// <summary>
	/// Walks down the focused branch of the control tree and appends each focused control's name
	/// plus a separator to focusPath. For example, a focused panel "pnl" holding a focused text box
	/// "txt" adds "pnl", separator, "txt", separator. The walk follows only the first focused
	/// control at each level. focusPath is not cleared here, so it must be empty before the first
	/// call.
	/// </summary>
	public void ProcessAllControls(Control.ControlCollection cControls)
	{
		foreach (object obj in cControls)
		{
			Control Control = (Control)obj;
			if (Control.Focused || Control.ContainsFocus)
			{
				this.focusPath = this.focusPath + Control.Name + StringLookup.GetString(-1050761711);
				// A focused control with no children ends the walk; break and return have the same
				// effect at this point.
				if (!Control.HasChildren)
				{
					break;
				}
				this.ProcessAllControls(Control.Controls);
				return;
			}
		}
	}

	/// <summary>
	/// Returns true for handled shortcuts, so the key is not passed on to the focused control. Any
	/// other key goes to the base implementation.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		bool result;
		try
		{
			switch (keyData)
			{
			// Escape and F12 do the same thing: they clear the entry form and stop any audio that
			// is playing.
			case Keys.Escape:
				this.statusBanner.ClearForm(true);
				if (this.audioPlaying)
				{
					AudioManagement.StopPlay();
				}
				result = true;
				break;
			case Keys.Return:
				this.statusBanner.ValidateAsync();
				result = true;
				break;
			// F1 to F5 select memory messages 0 to 4, one less than the key number.
			case Keys.F1:
				this.statusBanner.SetCQMemoryMessage(0);
				result = true;
				break;
			case Keys.F2:
				this.statusBanner.SetCQMemoryMessage(1);
				result = true;
				break;
			case Keys.F3:
				this.statusBanner.SetCQMemoryMessage(2);
				result = true;
				break;
			case Keys.F4:
				this.statusBanner.SetCQMemoryMessage(3);
				result = true;
				break;
			case Keys.F5:
				this.statusBanner.SetCQMemoryMessage(4);
				result = true;
				break;
			// F6 to F11 select tabs 0 to 5 of mainTabs.
			case Keys.F6:
				this.mainTabs.SelectedIndex = 0;
				result = true;
				break;
			case Keys.F7:
				this.mainTabs.SelectedIndex = 1;
				result = true;
				break;
			case Keys.F8:
				this.mainTabs.SelectedIndex = 2;
				result = true;
				break;
			case Keys.F9:
				this.mainTabs.SelectedIndex = 3;
				result = true;
				break;
			case Keys.F10:
				this.mainTabs.SelectedIndex = 4;
				result = true;
				break;
			case Keys.F11:
				this.mainTabs.SelectedIndex = 5;
				result = true;
				break;
			case Keys.F12:
				this.statusBanner.ClearForm(true);
				if (this.audioPlaying)
				{
					AudioManagement.StopPlay();
				}
				result = true;
				break;
			// Ctrl+F1 to Ctrl+F6 run macros 1 to 6, keeping the key number.
			case Keys.F1 | Keys.Control:
				this.RunMacro(1);
				result = true;
				break;
			case Keys.F2 | Keys.Control:
				this.RunMacro(2);
				result = true;
				break;
			case Keys.F3 | Keys.Control:
				this.RunMacro(3);
				result = true;
				break;
			case Keys.F4 | Keys.Control:
				this.RunMacro(4);
				result = true;
				break;
			case Keys.F5 | Keys.Control:
				this.RunMacro(5);
				result = true;
				break;
			case Keys.F6 | Keys.Control:
				this.RunMacro(6);
				result = true;
				break;
			case Keys.Pause:
				this.statusBanner.ToggleSoftLock();
				result = true;
				break;
			default:
				result = base.ProcessCmdKey(ref msg, keyData);
				break;
			}
		}
		catch (Exception E)
		{
			// If a shortcut throws, the error is logged and the key falls back to base handling
			// instead of being reported as handled.
			LogWriter.Write(E, LogWriter.LogTarget.File, StringLookup.GetString(-1050715148), StringLookup.GetString(-1050766627), 1073);
			result = base.ProcessCmdKey(ref msg, keyData);
		}
		return result;
	}

	/// <summary>
	/// Plays the audio file assigned to button p_BtnNo. PTT is keyed through the CAT hub before
	/// playback starts, so the transmitter is on when the audio begins. An empty or null file name
	/// means nothing is keyed and nothing is played.
	/// </summary>
	private void RunMacro(int p_BtnNo)
	{
		try
		{
			string BeginTransmitFileName = AudioManagement.GetAudioFileName(p_BtnNo, string.Empty, false);
			if (!string.IsNullOrEmpty(BeginTransmitFileName))
			{
				LogWriter.Write(StringLookup.GetString(-1050770571) + p_BtnNo.ToString() + StringLookup.GetString(-1050719259) + BeginTransmitFileName, LogWriter.Level.High, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050770594), StringLookup.GetString(-1050766627), 1090);
				if (ProgramStorage.CATRunning)
				{
					CatManagementHub.PTT(true);
				}
				AudioManagement.BeginPlay(BeginTransmitFileName, ProgramStorage.RunningConfig.TransmitDevice);
			}
		}
		catch (Exception E)
		{
			LogWriter.Write(E, LogWriter.LogTarget.File, StringLookup.GetString(-1050770594), StringLookup.GetString(-1050766627), 1101);
		}
	}

	/// <summary>
	/// Handles pressing the configured PTT key. The outer test lets it act only when the feature is
	/// enabled, the key name matches PttKeyValue, and the radio is either off air or in toggle
	/// mode. In momentary mode, a repeated KeyDown while on air is therefore ignored.
	/// </summary>
	private void frmMaster_KeyDown(object sender, KeyEventArgs e)
	{
		if (ProgramStorage.RunningConfig.EnablePttKey && e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue && (!ProgramStorage.ActualCatStatus.OnAir || ProgramStorage.RunningConfig.PttToggleMode))
		{
			try
			{
				// Momentary mode: Ctrl with the key starts a tune tone if nothing is playing, and
				// PTT is then keyed. Release is handled in frmMaster_KeyUp.
				if (!ProgramStorage.RunningConfig.PttToggleMode)
				{
					if (e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue)
					{
						if (e.Control && !this.audioPlaying)
						{
							LogWriter.Write(StringLookup.GetString(-1050770610), LogWriter.Level.High, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050770643), StringLookup.GetString(-1050766627), 1130);
							AudioManagement.BeginTune(ProgramStorage.RunningConfig.TransmitDevice);
						}
						if (ProgramStorage.CATRunning)
						{
							CatManagementHub.PTT(true);
						}
					}
				}
				else if (!ProgramStorage.ActualCatStatus.OnAir)
				{
					// Toggle mode while off air: Ctrl starts a tune tone, or stops audio that is
					// already playing, and PTT is keyed either way.
					if (e.Control)
					{
						if (!this.audioPlaying)
						{
							LogWriter.Write(StringLookup.GetString(-1050770610), LogWriter.Level.High, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050770643), StringLookup.GetString(-1050766627), 1150);
							AudioManagement.BeginTune(ProgramStorage.RunningConfig.TransmitDevice);
						}
						else
						{
							LogWriter.Write(StringLookup.GetString(-1050770667), LogWriter.Level.High, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050770643), StringLookup.GetString(-1050766627), 1155);
							AudioManagement.StopPlay();
						}
					}
					if (ProgramStorage.CATRunning)
					{
						CatManagementHub.PTT(true);
					}
				}
				else
				{
					// Toggle mode while on air: the same key unkeys PTT and stops playback, so
					// each press alternates between transmit and receive.
					if (ProgramStorage.CATRunning)
					{
						CatManagementHub.PTT(false);
					}
					if (this.audioPlaying)
					{
						LogWriter.Write(StringLookup.GetString(-1050770667), LogWriter.Level.High, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050770643), StringLookup.GetString(-1050766627), 1174);
						AudioManagement.StopPlay();
					}
				}
				return;
			}
			catch (Exception E)
			{
				LogWriter.Write(E, LogWriter.LogTarget.File, StringLookup.GetString(-1050770643), StringLookup.GetString(-1050766627), 1182);
				return;
			}
		}
	}

	/// <summary>
	/// Releases PTT and stops playback when the configured key goes up. It acts only in momentary
	/// mode, because in toggle mode the release is handled by the next KeyDown.
	/// </summary>
	private void frmMaster_KeyUp(object sender, KeyEventArgs e)
	{
		if (ProgramStorage.RunningConfig.EnablePttKey && !ProgramStorage.RunningConfig.PttToggleMode)
		{
			try
			{
				if (e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue)
				{
					if (ProgramStorage.CATRunning)
					{
						CatManagementHub.PTT(false);
					}
					if (this.audioPlaying)
					{
						LogWriter.Write(StringLookup.GetString(-1050770667), LogWriter.Level.High, false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050770434), StringLookup.GetString(-1050766627), 1207);
						AudioManagement.StopPlay();
					}
				}
			}
			catch (Exception E)
			{
				LogWriter.Write(E, LogWriter.LogTarget.File, StringLookup.GetString(-1050770434), StringLookup.GetString(-1050766627), 1214);
			}
		}
	}

	private void InitializeComponent()
	{
	}

	/// <summary>
	/// Disposes the designer component container when called from Dispose(), not from the
	/// finalizer, and then always lets the base form release its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
