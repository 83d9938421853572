/*
 * Event handlers for the main form open helper windows, launch links and external programs, switch
 * contest mode and the cluster connection, and show rotator position. Most window openers search
 * Application.OpenForms for an open form of the exact type, bring it forward and return, and
 * otherwise create a new instance, so each such window exists once. ClusterForm and
 * ClusterRulerForm are the exception: they add a new window each time, numbered by how many are
 * open. Most handlers catch exceptions and pass them to LogWriter instead of letting them reach
 * the UI. OpenScanForm starts refreshTimer and CloseScanForm stops it.
 */
using NORDABEX.Cluster;
using NORDABEX.Storage;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class frmMain : NORDABEX.Controls.NORDABEXFormBase
{
	private void OpenPinnedForm(Object sender, EventArgs e)
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				// GetType() equality matches only this exact class, so a form derived from
				// PinnedForm would not count as open and a second window would be created.
				if (form.GetType() == typeof(PinnedForm))
				{
					form.Show();
					// An existing window gets an owner and TopMost only when it is reused; a newly
					// created PinnedForm below gets neither here.
					form.Owner = this;
					form.TopMost = true;
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			PinnedForm FRM = new PinnedForm();
			FRM.Show();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenWhereIsForm(Object sender, EventArgs e)
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(FrmWhereIs_V2))
				{
					form.Show();
					form.Owner = this;
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			// The new window is shown modeless with no owner; only a reused instance is given this
			// form as Owner above.
			FrmWhereIs_V2 FRM = new FrmWhereIs_V2();
			FRM.Show();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenSupportReportForm(Object sender, EventArgs e)
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(SupportReportForm))
				{
					form.Show();
					form.Owner = this;
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			SupportReportForm FRM = new SupportReportForm();
			FRM.Show();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenHelpLink(Object sender, EventArgs e)
	{
		try
		{
			// The link is read from configuration and opened through the shell; a missing key or a
			// failed launch ends in the catch block and is only logged.
			Process.Start(NORDABEX.Common.Functions.GetConfigKey(NORDABEX.Languages.Culture.GENERAL_INFORMATION, NORDABEX.Languages.Culture.URL_Post_Website));
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenSupportLink(Object sender, EventArgs e)
	{
		try
		{
			Process.Start(NORDABEX.Common.Functions.GetConfigKey(NORDABEX.Languages.Culture.GENERAL_INFORMATION, NORDABEX.Languages.Culture.URL_Forum_Website));
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenDonationPage(Object sender, EventArgs e)
	{
		try
		{
			Process.Start(NORDABEX.Common.Constants.DonationLink);
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenChangelog(Object sender, EventArgs e)
	{
		try
		{
			// UseShellExecute lets the shell resolve the program name; the folder constant is
			// passed as its single argument.
			Process NProc = new Process
			{
				StartInfo =
				{
					UseShellExecute = true,
					FileName = NORDABEX.Languages.Culture.File_Name_notepad,
					Arguments = NORDABEX.Common.Constants.Log4OM2ConfigFolder
				}
			};
			NProc.Start();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenMessagesForm(Object sender, EventArgs e)
	{
		try
		{
			// Every message is flagged unread before the window appears, whether an existing
			// MessagesForm is reused or a new one is made.
			foreach (NORDABEX.BE.AutomaticMessage message in ProgramStorage.VersionInfo.Messages)
				message.Read = false;

			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(MessagesForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			MessagesForm FRM = new MessagesForm();
			// Unlike the other openers, a new MessagesForm is modal and blocks this handler until
			// it closes, while a reused one is only brought forward.
			FRM.ShowDialog();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void EnableCallsignPanel(Object sender, EventArgs e)
	{
		try
		{
			auxiliaryPanel.ResetLogView(true);
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenCallsignLookup(Object sender, EventArgs e)
	{
		try
		{
			// Without a callsign no page is opened; each URL is built as the configured base plus
			// the callsign appended as is, for example base "…/" plus "AB1CD".
			if (string.IsNullOrEmpty(auxiliaryPanel.GetCallsign()))
				return;

			// The preferred source decides the site; NONE falls back to the primary source, and a
			// primary source outside the three listed uses the same key pair as QRZCOM. A
			// preferred value not listed here opens nothing.
			switch (ProgramStorage.RunningConfig.PreferredLookupSource)
			{
				case NORDABEX.Common.ExternalSourcesEnum.NONE:
					switch (ProgramStorage.RunningConfig.PrimaryExternalSource)
					{
						case NORDABEX.Common.ExternalSourcesEnum.QRZCOM:
							Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581429377), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
							break;
						case NORDABEX.Common.ExternalSourcesEnum.HAMQTH:
							Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581428971), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
							break;
						case NORDABEX.Common.ExternalSourcesEnum.QRZCQ:
							Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581434659), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
							break;
						default:
							Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581429377), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
							break;
					}
					break;
				case NORDABEX.Common.ExternalSourcesEnum.QRZCOM:
					Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581429377), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
					break;
				case NORDABEX.Common.ExternalSourcesEnum.HAMQTH:
					Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581428971), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
					break;
				case NORDABEX.Common.ExternalSourcesEnum.QRZCQ:
					Process.Start(NORDABEX.Common.Functions.GetConfigKey(ResourceStrings.GetString(1581434659), ResourceStrings.GetString(1581497288)) + auxiliaryPanel.GetCallsign());
					break;
			}
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OnCommandOneClicked(Object sender, EventArgs e)
	{
		OpenBacklog();
	}

	private void OnCommandTwoClicked(Object sender, EventArgs e)
	{
		ToggleClusterConnectionState();
	}

	/// <summary>
	/// on/off Contest mode
	/// </summary>
	private void ToggleContestMode(Object sender, EventArgs e)
	{
		// Passes the inverse of the current flag, so each call flips contest mode.
		ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
	}

	/// <summary>
	/// opens/close the connection to cluster object
	/// </summary>
	private void ToggleClusterConnection(Object sender, EventArgs e)
	{
		try
		{
			// Only OFFLINE and ONLINE lead to action; any other status leaves the connection as it
			// is.
			if (ProgramStorage.ClusterConnectionStatus is NORDABEX.Common.ConnectionStatusEnum.OFFLINE)
			{
				// InitClusterConnection runs on the thread pool and this handler returns at once;
				// an exception inside it ends up on the task rather than in this catch block.
				Task connTask = Task.Run(InitClusterConnection);
				connTask.ConfigureAwait(false);
			}
			else if (ProgramStorage.ClusterConnectionStatus is NORDABEX.Common.ConnectionStatusEnum.ONLINE)
			{
				NORDABEX.BL.Cluster.ClusterStorage.ClusterInstance.Disconnect();
			}
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OnReportMenuClicked(Object sender, EventArgs e)
	{
		OpenKeyerSettingsForm();
	}

	/// <summary>
	/// Open a new cluster monitor window
	/// </summary>
	private void OpenClusterForm(Object sender, EventArgs e)
	{
		try
		{
			// Offset is one more than the number of cluster windows already open, e.g. two open
			// gives 3, so each new window gets its own index.
			int Offset = 1;

			foreach (Form f in Application.OpenForms)
			{
				if (f.GetType() == typeof(ClusterForm))
					Offset++;
			}

			Control ClusterFrm = new ClusterForm(Offset);
			ClusterFrm.Show();
			ClusterFrm.BringToFront();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenClusterRulerForm(Object sender, EventArgs e)
	{
		try
		{
			int Offset = 1;

			foreach (Form f in Application.OpenForms)
			{
				if (f.GetType() == typeof(ClusterRulerForm))
					Offset++;
			}

			Control ClusterFrm = new ClusterRulerForm(Offset);
			ClusterFrm.Show();
			ClusterFrm.Parent = this;
			ClusterFrm.BringToFront();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	/// <summary>
	/// opens the CAT manager window
	/// </summary>
	private void ShowCatManager(Object sender, EventArgs e)
	{
		NORDABEX.BL.CAT.CatManagementHub.ShowCAT();
	}

	private void OpenScanForm(Object sender, EventArgs e)
	{
		try
		{
			// The main window is minimized before the report window is shown or created.
			WindowState = FormWindowState.Minimized;
			Focus();

			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(ReportForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			ReportForm FrmReport = new ReportForm();
			FrmReport.Show();
			FrmReport.BringToFront();
			FrmReport.Focus();
			// The timer starts only when a new ReportForm is created; reusing an open one returns
			// earlier and leaves the timer as it was.
			refreshTimer.Start();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenLogFileFolder(Object sender, EventArgs e)
	{
		try
		{
			// The status label text is used as a file path, and its folder opens only if that file
			// exists.
			if (File.Exists(statusBandLabel.Text))
			{
				Process.Start(Path.GetDirectoryName(statusBandLabel.Text));
			}
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
		finally
		{
			// Runs in finally, so the label text is shown even when the file is missing or opening
			// the folder failed.
			MessageBox.Show(statusBandLabel.Text, NORDABEX.Languages.GenericResource.Log4OM2.GetString(NORDABEX.Languages.Culture.Log_File_Saved), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}

	private void OnMouseEnterHelpCursor(Object sender, EventArgs e)
	{
		// Changes only the default cursor, so a cursor set elsewhere, such as a wait cursor, is
		// kept.
		if (Cursor == Cursors.Default)
			Cursor = Cursors.Help;
	}

	private void OnMouseLeaveHelpCursor(Object sender, EventArgs e)
	{
		if (Cursor == Cursors.Help)
			Cursor = Cursors.Default;
	}

	private void OpenClusterManagement()
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(FormClusterManagement))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			FormClusterManagement FRM = new FormClusterManagement();
			FRM.Show();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenInfoForm()
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(InfoForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			InfoForm FRM = new InfoForm();
			FRM.Show();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void ShowStartupDialog(String message)
	{
		try
		{
			// Declared before the search so the Initialization object is created only when a new
			// dialog is needed.
			NORDABEX.BL.INIT.Initialization init;

			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(StartupForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					// Reusing an open StartupForm returns before SaveProgramConfig, so config is
					// saved only after a new dialog closes.
					return;
				}
			}

			init = new NORDABEX.BL.INIT.Initialization();
			StartupForm FRM = new StartupForm();
			FRM.SetMessage(message);
			FRM.BringToFront();

			switch (FRM.ShowDialog())
			{
				case DialogResult.OK:
					// OK always replaces the running configuration and opens the profile with
					// false, even when a configuration is already loaded.
					ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
					init.OpenUserProfileAsync(false);
					break;
				case DialogResult.Ignore:
					// Ignore loads the stored configuration only if none is running yet, and opens
					// the profile with true.
					if (ProgramStorage.RunningConfig is null)
					{
						ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
						init.OpenUserProfileAsync(true);
					}
					break;
				default:
					// Any other result, such as closing the dialog, also requires a stored
					// configuration to exist, so RunningConfig can stay null afterwards.
					if (ProgramStorage.RunningConfig is null && !(ProgramStorage.ProgramConfig.RunningConfiguration is null))
					{
						ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
						init.OpenUserProfileAsync(true);
					}
					break;
			}

			SaveProgramConfig();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void OpenKeyerSettingsForm()
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(KeyerSettingsForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}

			KeyerSettingsForm FRM = new KeyerSettingsForm();
			FRM.Show();
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}

	private void CloseScanForm(Object sender, EventArgs e)
	{
		try
		{
			foreach (Form form in Application.OpenForms)
			{
				// Finding an open ReportForm brings it forward instead of closing it.
				if (form.GetType() == typeof(ReportForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
		finally
		{
			// In finally, so refreshTimer stops whether or not a ReportForm was found and even
			// after an exception.
			refreshTimer.Stop();
		}
	}

	private void UpdateRotatorPosition(double azimuth, double elevation)
	{
		try
		{
			// An azimuth of exactly -1 clears the rotator display and sets the bearing to zero;
			// any other value draws the path.
			if (azimuth == -1d)
			{
				rotator.Clear();
				auxiliaryPanel.SetBearing(decimal.Zero);
			}
			else
			{
				rotator.SetPath(azimuth, elevation);
				// The cast drops the fraction, so an azimuth of 123.7 shows as a bearing of 123.
				auxiliaryPanel.SetBearing((int)azimuth);
			}
		}
		catch (Exception ex)
		{
			NORDABEX.Logger.LogWriter.Write(ex);
		}
	}
}
