/*
 * Event handlers for the main window's menus and controls. Most handlers do one of two things.
 * Some open a file, link or folder through Process.Start. Others search Application.OpenForms for
 * a window of a given type, bring it forward if found, and create a new one only when none is
 * open. A few flip shared settings held by LogWriter and ProgramStorage, and the cluster items
 * start or stop the connection kept by ClusterStorage. Handlers wrapped in try/catch send any
 * exception to the file log with a looked-up message instead of letting it reach the UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BL.Cluster;
using NORDABEX.BE;

public sealed partial class MainForm : NORDABEX.Controls.NORDABEXFormBase
{
	/// <summary>
	/// Parses the combo box text as a LogWriter.Level name and applies it. The text must match an
	/// enum member name exactly, since Enum.Parse is case-sensitive here. Otherwise the parse
	/// throws, the catch logs it, and the previous level stays in effect.
	/// </summary>
	private void LogLevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			LogWriter.SetLogLevel((LogWriter.Level)Enum.Parse(typeof(LogWriter.Level), this.logLevelComboBox.Text));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749542), StringLookup.GetString(-1050766299), 0x629);
		}
	}

	/// <summary>
	/// Shared by both log menu items. If LogWriter.CurrentLogFile does not exist, nothing happens
	/// and no message is shown. A failure from Process.Start, such as no program being associated
	/// with the file, is only written to the file log.
	/// </summary>
	private void OpenCurrentLogFile()
	{
		try
		{
			if (File.Exists(LogWriter.CurrentLogFile))
			{
				Process.Start(LogWriter.CurrentLogFile);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(StringLookup.GetString(-1050749835), ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749873), StringLookup.GetString(-1050766299), 0x63B);
		}
	}

	/// <summary>
	/// Has the same effect as ViewLogFileMenuItem_Click, because both entries call
	/// OpenCurrentLogFile.
	/// </summary>
	private void OpenLogFileMenuItem_Click(object sender, EventArgs e)
	{
		this.OpenCurrentLogFile();
	}

	private void ViewLogFileMenuItem_Click(object sender, EventArgs e)
	{
		this.OpenCurrentLogFile();
	}

	/// <summary>
	/// Uses the same exists-then-start pattern as OpenCurrentLogFile, but for the category log file
	/// and with its own log message.
	/// </summary>
	private void OpenCatLogMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			if (File.Exists(LogWriter.CurrentCatLogFile))
			{
				Process.Start(LogWriter.CurrentCatLogFile);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(StringLookup.GetString(-1050749903), ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749937), StringLookup.GetString(-1050766299), 0x663);
		}
	}

	/// <summary>
	/// Uses the same exists-then-start pattern for the UDP log file.
	/// </summary>
	private void OpenUdpLogMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			if (File.Exists(LogWriter.CurrentUdpLogFile))
			{
				Process.Start(LogWriter.CurrentUdpLogFile);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(StringLookup.GetString(-1050749733), ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749783), StringLookup.GetString(-1050766299), 0x677);
		}
	}

	/// <summary>
	/// Keeps a single log viewer. The loop looks for an open LogViewerForm by exact type, so a
	/// subclass would not match. If found, it reshows the form, makes this form its owner, keeps it
	/// on top and focuses it. Returning inside the loop is what prevents a second instance.
	/// </summary>
	private void LogViewerMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (object obj in Application.OpenForms)
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(NORDABEX.Controls.LogViewerForm))
				{
					form.Show();
					form.Owner = this;
					form.TopMost = true;
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			new NORDABEX.Controls.LogViewerForm().Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749819), StringLookup.GetString(-1050766299), 0x696);
		}
	}

	/// <summary>
	/// Unlike the reuse handlers, this one replaces any open DiagnosticsForm: each match is closed
	/// and disposed, then a fresh one is created with true.
	/// </summary>
	private void ShowDiagnosticsMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			// The collection is copied to a list first because closing a form removes it from
			// Application.OpenForms. Changing the collection while enumerating it directly would
			// throw.
			foreach (object obj in Application.OpenForms.Cast<object>().ToList())
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(DiagnosticsForm))
				{
					form.Close();
					form.Dispose();
				}
			}
			new DiagnosticsForm(true).Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749090), StringLookup.GetString(-1050766299), 0x6B1);
		}
	}

	/// <summary>
	/// Runs the same replace-and-reopen sequence as ShowDiagnosticsMenuItem_Click, differing only
	/// in passing false to the constructor.
	/// </summary>
	private void ShowDiagnosticsAltMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (object obj in Application.OpenForms.Cast<object>().ToList())
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(DiagnosticsForm))
				{
					form.Close();
					form.Dispose();
				}
			}
			new DiagnosticsForm(false).Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749151), StringLookup.GetString(-1050766299), 0x6CD);
		}
	}

	/// <summary>
	/// Copies the menu check state into the static LogWriter.LogCat flag. There is no exception
	/// handling here.
	/// </summary>
	private void CatLogMenuItem_CheckedChanged(object sender, EventArgs e)
	{
		LogWriter.LogCat = this.catLogMenuItem.Checked;
	}

	/// <summary>
	/// Uses the same single-instance reuse as the log viewer, including TopMost.
	/// </summary>
	private void AboutMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (object obj in Application.OpenForms)
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(AboutForm))
				{
					form.Show();
					form.Owner = this;
					form.TopMost = true;
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			new AboutForm().Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748944), StringLookup.GetString(-1050766299), 0x6F6);
		}
	}

	/// <summary>
	/// Reuses an open MonitorForm like the other single-instance handlers, but does not set
	/// TopMost, so the window can fall behind others.
	/// </summary>
	private void MonitorMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (object obj in Application.OpenForms)
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(MonitorForm))
				{
					form.Show();
					form.Owner = this;
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			new MonitorForm().Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748971), StringLookup.GetString(-1050766299), 0x714);
		}
	}

	/// <summary>
	/// Reuses DiagnosticsForm2, also without TopMost, whereas DiagnosticsForm is always recreated.
	/// </summary>
	private void Diagnostics2MenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (object obj in Application.OpenForms)
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(DiagnosticsForm2))
				{
					form.Show();
					form.Owner = this;
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			new DiagnosticsForm2().Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749019), StringLookup.GetString(-1050766299), 0x732);
		}
	}

	/// <summary>
	/// Passes a configuration value straight to Process.Start, so whatever the setting holds is
	/// opened. A missing or invalid value ends in the catch.
	/// </summary>
	private void OpenLinkMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050749327), StringLookup.GetString(-1050749349)));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749368), StringLookup.GetString(-1050766299), 0x744);
		}
	}

	/// <summary>
	/// Reads a different key from the same configuration section as OpenLinkMenuItem_Click.
	/// </summary>
	private void OpenSecondLinkMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050749327), StringLookup.GetString(-1050749403)));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749423), StringLookup.GetString(-1050766299), 0x756);
		}
	}

	/// <summary>
	/// Opens the fixed Constants.DonationLink value.
	/// </summary>
	private void DonateMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			Process.Start(Constants.DonationLink);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749208), StringLookup.GetString(-1050766299), 0x768);
		}
	}

	/// <summary>
	/// Starts a looked-up program through the shell with the configuration folder as its only
	/// argument, instead of starting the folder path itself.
	/// </summary>
	private void OpenConfigFolderMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			new Process
			{
				StartInfo = 
				{
					UseShellExecute = true,
					FileName = StringLookup.GetString(-1050710907),
					Arguments = Constants.Log4OM2ConfigFolder
				}
			}.Start();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749236), StringLookup.GetString(-1050766299), 0x77D);
		}
	}

	/// <summary>
	/// Clears Read on every stored message before any window is shown, so a new or reused form sees
	/// all of them as unread.
	/// </summary>
	private void AutomaticMessagesMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (AutomaticMessage automaticMessage in ProgramStorage.VersionInfo.Messages)
			{
				automaticMessage.Read = false;
			}
			// An already open form is only brought forward. Otherwise a new one is shown modally
			// and disposed by the using block, so the handler blocks until it closes.
			foreach (object obj in Application.OpenForms)
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(AutomaticMessageForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			using (AutomaticMessageForm automaticMessageForm = new AutomaticMessageForm())
			{
				automaticMessageForm.ShowDialog();
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749286), StringLookup.GetString(-1050766299), 0x7A3);
		}
	}

	/// <summary>
	/// Follows the same reuse-or-modal pattern as AutomaticMessagesMenuItem_Click.
	/// </summary>
	private void BackupRestoreMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			foreach (object obj in Application.OpenForms)
			{
				Form form = (Form)obj;
				if (form.GetType() == typeof(BackupRestoreForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			using (BackupRestoreForm backupRestoreForm = new BackupRestoreForm())
			{
				backupRestoreForm.ShowDialog();
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748566), StringLookup.GetString(-1050766299), 0x7C2);
		}
	}

	/// <summary>
	/// Delegates to statusBanner.ClearForm, passing true.
	/// </summary>
	private void ClearQsoMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			this.statusBanner.ClearForm(true);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748601), StringLookup.GetString(-1050766299), 0x7DF);
		}
	}

	/// <summary>
	/// Appends the current callsign to a configured prefix and opens the result. A null or empty
	/// callsign does nothing.
	/// </summary>
	private void LookupCallsignMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			if (!string.IsNullOrEmpty(this.statusBanner.GetCallsign()))
			{
				// The preferred source picks the configuration section that supplies the prefix,
				// and every branch reads the same key name. A preferred value not listed here
				// opens nothing.
				switch (ProgramStorage.RunningConfig.PreferredLookupSource)
				{
				// With no preferred source, the primary source decides instead. Any primary value
				// not matched below falls back to the same section as the first listed case.
				case ExternalSourcesEnum.None:
					switch (ProgramStorage.RunningConfig.PrimaryExternalSource)
					{
					case ExternalSourcesEnum.QRZ:
						// For example, prefix "P" and callsign "AB1CD" give "PAB1CD". No separator
						// or encoding is added, so the prefix must end exactly where the callsign
						// belongs.
						Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050704420), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
						break;
					case ExternalSourcesEnum.HamQTH:
						Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050705898), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
						break;
					case ExternalSourcesEnum.HamCallNet:
						Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050681784), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
						break;
					default:
						Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050704420), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
						break;
					}
					break;
				case ExternalSourcesEnum.QRZ:
					Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050704420), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
					break;
				case ExternalSourcesEnum.HamQTH:
					Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050705898), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
					break;
				case ExternalSourcesEnum.HamCallNet:
					Process.Start(Functions.GetConfigKey(StringLookup.GetString(-1050681784), StringLookup.GetString(-1050748628)) + this.statusBanner.GetCallsign());
					break;
				}
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748644), StringLookup.GetString(-1050766299), 0x81F);
		}
	}

	private void ToggleLayoutColumnMenuItem_Click(object sender, EventArgs e)
	{
		this.ToggleLayoutColumn();
	}

	private void ToggleBandsGridMenuItem_Click(object sender, EventArgs e)
	{
		this.ToggleBandsGrid();
	}

	/// <summary>
	/// Toggles contest mode by passing the inverse of ProgramStorage.ContestMode to SetContestMode.
	/// </summary>
	private void ContestModeMenuItem_Click(object sender, EventArgs e)
	{
		ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
	}

	/// <summary>
	/// Chooses connect or disconnect from ProgramStorage.ClusterConnectionStatus. Any status other
	/// than Disconnected or Connected leaves the click without effect.
	/// </summary>
	private void ClusterConnectMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Disconnected)
			{
				// Connecting runs on the thread pool so the UI thread is not held. The delegate is
				// created once, stored in a static field and reused on later clicks. Because the
				// task is not awaited, a failure inside it is not caught by this handler.
				Task.Run(DelegateCache.ShutdownAction ?? (DelegateCache.ShutdownAction = new Action(DelegateCache.Instance.ConnectCluster))).ConfigureAwait(false);
			}
			else if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected)
			{
				// Disconnect is called synchronously on the UI thread.
				ClusterStorage.ClusterInstance.Disconnect();
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748668), StringLookup.GetString(-1050766299), 0x858);
		}
	}

	private void ClusterMenuItem_Click(object sender, EventArgs e)
	{
		this.OpenClusterWindow();
	}

	/// <summary>
	/// Always opens an additional cluster window, numbered one more than the count of cluster
	/// windows currently open.
	/// </summary>
	private void NewClusterWindowMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			// For example, with two cluster windows open the count ends at 3, and the new window
			// gets 3.
			int num = 1;
			foreach (object obj in Application.OpenForms)
			{
				if (((Form)obj).GetType() == typeof(NORDABEX.Cluster.ClusterForm))
				{
					num++;
				}
			}
			NORDABEX.Cluster.ClusterForm clusterForm = new NORDABEX.Cluster.ClusterForm(num);
			clusterForm.Show();
			clusterForm.BringToFront();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050748445), StringLookup.GetString(-1050766299), 0x87D);
		}
	}
}
