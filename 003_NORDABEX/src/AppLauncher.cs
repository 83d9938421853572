/*
 * Starts the desktop application. It checks for another running instance, derives a numeric
 * version id and chooses a portable or standard folder layout, then starts the logger. Next it
 * loads the status INI file, empties and refills its sections and saves it, then loads the program
 * configuration and drops stale window positions. ApplyRestoreRequests then carries out one-shot
 * maintenance requests, which come from status keys or command-line arguments. Finally the shared
 * core timer starts and the main form runs until it closes. ApplyRestoreRequests must run after
 * the window positions are loaded, because one of its requests clears them.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;
using IniParser;
using NORDABEX.BL;
using NORDABEX.Storage;
using NORDABEX.Framework;

static class AppLauncher
{
	/// <summary>
	/// The STAThread attribute is needed because Windows Forms and its dialogs expect a
	/// single-threaded apartment on the UI thread.
	/// </summary>
	[STAThread]
	static void Main(String[] args)
	{
		try
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The second-instance decision is kept in this flag because the logger does not exist
			// yet. It is written to the log once InitLogger has run.
			bool alreadyRunning = false;
			if (FWUtils.ProcessRunning(Process.GetCurrentProcess().ProcessName, 1))
			{
				// Any answer other than Yes returns before folders, logging or configuration are
				// touched, so a declined second instance leaves no trace.
				if (MessageBox.Show(ResourceStrings.Get(1581491115), ResourceStrings.Get(1581491007), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
				{
					return;
				}
				else
				{
					alreadyRunning = true;
				}
			}
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
			Constants.Log4OM2ProgramVersion = versionInfo.FileVersion.ToString();
			Constants.Log4OM2ProgramVersionId = long.Parse(versionInfo.FileMajorPart + versionInfo.FileMinorPart.ToString().PadLeft(3, '0') + versionInfo.FileBuildPart.ToString().PadLeft(3, '0') + versionInfo.FilePrivatePart.ToString().PadLeft(3, '0'));
			Arguments arguments = new Arguments(args);
			// Set portable flag
			if (Directory.Exists(Path.Combine(Constants.Log4OM2ApplicationPath, ResourceStrings.Get(1581491417))))
			{
				// Directory.GetFiles here lists only the top level. A folder that exists but holds
				// no files does not make the installation portable.
				if (Directory.GetFiles(Path.Combine(Constants.Log4OM2ApplicationPath, ResourceStrings.Get(1581491417))).Length != 0)
				{
					ProgramStorage.IsPortable = true;
				};
			};
			// Setup folders and files
			if (ProgramStorage.IsPortable)
			{
				// In portable mode all paths are rebuilt from the application path. A fixed
				// substring is stripped and a fixed suffix appended. Otherwise the standard folder
				// structure is prepared.
				Constants.RewritePath(string.Concat(Constants.Log4OM2ApplicationPath.Replace(ResourceStrings.Get(1581491436), string.Empty), ResourceStrings.Get(1581491443)));
			}
			else
			{
				Constants.PrepareFolderStructure();
			};
			// The logger is started only after the folder branch above, so it receives the log
			// folder as settled by that branch.
			LogWriter.InitLogger(Constants.Log4OM2LogFolder, ResourceStrings.Get(1581491329), Constants.Log4OM2ApplicationName);
			LogWriter.Write(ResourceStrings.Get(1581491336) + Constants.Log4OM2ProgramVersion);
			if (alreadyRunning)
			{
				LogWriter.Write(ResourceStrings.Get(1581491388), LogWriter.Level.Warning);
			};
			string statusFile = FwFile.ComposeFilename(ResourceStrings.Get(1581408417), ActionEnum.None);
			try
			{
				// Read status.ini
				if (!string.IsNullOrEmpty(statusFile) && File.Exists(statusFile))
				{
					var parser = new FileIniDataParser();
					// The comment marker is set before ReadFile, because it controls how lines are
					// parsed.
					parser.Parser.Configuration.CommentString = ResourceStrings.Get(1581491300);
					Constants.StatusInfo = parser.ReadFile(statusFile);
					LogWriter.Write(ResourceStrings.Get(1581491311));
				}
				else
				{
					LogWriter.Write(ResourceStrings.Get(1581491206), LogWriter.Level.Info);
				}
			}
			catch (Exception ex)
			{
				//corrupted file
				if (File.Exists(statusFile))
				{
					// A status file that fails to parse is deleted, so the next launch starts
					// without it. StatusInfo keeps whatever value it held before the read.
					File.Delete(statusFile);
				}
				LogWriter.Write(ex);
			};
			try
			{
				// Manage Status Section
				if (Constants.StatusInfo.Sections[ResourceStrings.Get(1581491253)] != null)
				{
					Constants.StatusInfo.Sections[ResourceStrings.Get(1581491253)].RemoveAllKeys();
				};
				if (Constants.StatusInfo.Sections[ResourceStrings.Get(1581491258)] != null)
				{
					Constants.StatusInfo.Sections[ResourceStrings.Get(1581491258)].RemoveAllKeys();
				};
				if (Constants.StatusInfo.Sections[ResourceStrings.Get(1581411725)] != null)
				{
					Constants.StatusInfo.Sections[ResourceStrings.Get(1581411725)].RemoveAllKeys();
				};
				if (Constants.StatusInfo.Sections[ResourceStrings.Get(1581491659)] != null)
				{
					Constants.StatusInfo.Sections[ResourceStrings.Get(1581491659)].RemoveAllKeys();
				};
				if (Constants.StatusInfo.Sections[ResourceStrings.Get(1581411648)] != null)
				{
					Constants.StatusInfo.Sections[ResourceStrings.Get(1581411648)].RemoveAllKeys();
				};
				if (Constants.StatusInfo.Sections[ResourceStrings.Get(1581491676)] != null)
				{
					Constants.StatusInfo.Sections[ResourceStrings.Get(1581491676)].RemoveAllKeys();
				};

				// set Status Section
				Functions.SetStatusKey(ResourceStrings.Get(1581411725), ResourceStrings.Get(1581411744), ResourceStrings.Get(1581491700));
				Functions.SetStatusKey(ResourceStrings.Get(1581411725), ResourceStrings.Get(1581491705), DateTime.UtcNow.ToString());
				Functions.SetStatusKey(ResourceStrings.Get(1581411725), ResourceStrings.Get(1581491705), string.Empty);

				Functions.SetStatusKey(ResourceStrings.Get(1581491659), ResourceStrings.Get(1581491595), Constants.Log4OM2ApplicationPath);
				Functions.SetStatusKey(ResourceStrings.Get(1581491659), ResourceStrings.Get(1581410966), Constants.Log4OM2ConfigFolder);
				Functions.SetStatusKey(ResourceStrings.Get(1581491659), ResourceStrings.Get(1581491621), Constants.Log4OM2UserFolder);

				if (ProgramStorage.IsPortable)
				{
					LogWriter.Write(ResourceStrings.Get(1581491630), LogWriter.Level.Info);
					Functions.SetStatusKey(ResourceStrings.Get(1581411725), ResourceStrings.Get(1581491522), ResourceStrings.Get(1581491700));
				}
				else
				{
					LogWriter.Write(ResourceStrings.Get(1581491539), LogWriter.Level.Info);
					Functions.SetStatusKey(ResourceStrings.Get(1581411725), ResourceStrings.Get(1581491522), ResourceStrings.Get(1581411772));
				}

				// save status file
				Functions.SaveStatusIni();
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex);
			}

			ProgramStorage.ProgramConfig = new ConfigurationLogic().LoadConfig();
			// The pruning below works on the object returned by Clone and stored in
			// ProgramStorage, not on ProgramConfig.WinPositions itself.
			ProgramStorage.WinPositions = (WindowPositions)ProgramStorage.ProgramConfig.WinPositions.Clone();

			// The loop runs backwards so that RemoveAt only shifts entries already visited. With
			// five entries, removing index 3 moves index 4, which has already been checked.
			// Entries last updated more than three months before now (UTC) are dropped.
			for (int idx = ProgramStorage.WinPositions.Count - 1; idx >= 0; idx--)
			{
				if (ProgramStorage.WinPositions[idx].LastUpdate < DateTime.UtcNow.AddMonths(-3))
				{
					ProgramStorage.WinPositions.RemoveAt(idx);
				}
			}

			// Restore requests run after pruning and before the main form is created, so deleted
			// files and cleared positions are already in effect when the form loads.
			ApplyRestoreRequests(arguments);

			Constants.CoreTimer.Interval = 500;
			Constants.CoreTimer.Start();

			if (ProgramStorage.ProgramConfig.BackupOnClosure == false)
			{
				LogWriter.Write(ResourceStrings.Get(1581491574), LogWriter.Level.Warning);
			}

			// Application.Run blocks until the main form closes. Only then is the closing log line
			// written.
			Application.Run(new MainForm(args));

			LogWriter.Write(ResourceStrings.Get(1581491486));
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.Level.Error);
		}
		finally
		{
			// The timer is stopped in finally, so it stops whether Run returns normally or an
			// exception reaches the outer catch.
			Constants.CoreTimer.Stop();
		}
	}

	/// <summary>
	/// Each request fires when its status key in one section equals a fixed value, or when a
	/// command-line argument with the same name is present, whatever its value. In most blocks,
	/// finally removes the status key, so the request runs once even if its action throws.
	/// </summary>
	private static void ApplyRestoreRequests(Arguments arguments)
	{
		try
		{
			// Direct command line 
			if (Functions.GetStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419293)) == ResourceStrings.Get(1581419311) ||
				arguments[ResourceStrings.Get(1581419293)] != null)
			{
				try
				{
					LogWriter.Write(ResourceStrings.Get(1581491505), LogWriter.Level.Info);
					// Matching files in the user folder are deleted one by one, and each deletion
					// is logged. If one delete fails, the rest of the loop is skipped.
					foreach (string file in Directory.GetFiles(Constants.Log4OM2UserFolder, ResourceStrings.Get(1581491951)))
					{
						LogWriter.Write(ResourceStrings.Get(1581491847) + file, LogWriter.Level.Info);
						File.Delete(file);
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				finally
				{
					Functions.RemoveStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419293));
				}
			}

			// Direct command line 
			if (Functions.GetStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419945)) == ResourceStrings.Get(1581419311) ||
				arguments[ResourceStrings.Get(1581419945)] != null)
			{
				try
				{
					LogWriter.Write(ResourceStrings.Get(1581491856), LogWriter.Level.Info);
					// Clearing the in-memory positions means the main form starts with no saved
					// window placement.
					ProgramStorage.WinPositions.Clear();
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				finally
				{
					Functions.RemoveStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419945));
				}
			}

			// Direct command line 
			if (Functions.GetStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419766)) == ResourceStrings.Get(1581419311) ||
				arguments[ResourceStrings.Get(1581419766)] != null)
			{
				try
				{
					LogWriter.Write(ResourceStrings.Get(1581491794), LogWriter.Level.Info);
					foreach (string file in Directory.GetFiles(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581491726)))
					{
						LogWriter.Write(ResourceStrings.Get(1581491847) + file, LogWriter.Level.Info);
						File.Delete(file);
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				finally
				{
					Functions.RemoveStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419766));
				}
			}

			// Direct command line 
			if (Functions.GetStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419904)) == ResourceStrings.Get(1581419311) ||
				arguments[ResourceStrings.Get(1581419904)] != null)
			{
				try
				{
					LogWriter.Write(ResourceStrings.Get(1581491736), LogWriter.Level.Info);
					string backupFolder = Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581492180), ResourceStrings.Get(1581492197));
					// The target is deleted before copying because File.Copy without overwrite
					// throws if the destination exists. File.Delete does not throw for a missing
					// file inside an existing folder.
					File.Delete(Path.Combine(backupFolder, ResourceStrings.Get(1581492204)));
					File.Copy(Path.Combine(backupFolder, ResourceStrings.Get(1581492220)), Path.Combine(backupFolder, ResourceStrings.Get(1581492204)));
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				finally
				{
					Functions.RemoveStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419904));
				}
			}

			// Direct command line 
			if (Functions.GetStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581492111)) == ResourceStrings.Get(1581419311) ||
				arguments[ResourceStrings.Get(1581492111)] != null)
			{
				try
				{
					File.Delete(Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581416255)));
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
			}

			// Direct command line 
			if (Functions.GetStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419932)) == ResourceStrings.Get(1581419311) ||
				arguments[ResourceStrings.Get(1581419932)] != null)
			{
				try
				{
					LogWriter.Write(ResourceStrings.Get(1581492127), LogWriter.Level.Info);
					foreach (string file in Directory.GetFiles(Constants.Log4OM2UserFolder, ResourceStrings.Get(1581492047)))
					{
						LogWriter.Write(ResourceStrings.Get(1581491847) + file, LogWriter.Level.Info);
						File.Delete(file);
					}
					File.Delete(Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581416255)));
					File.Delete(Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581408417)));
					Constants.StatusInfo.Sections.Clear();
					string backupFolder = Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581492180), ResourceStrings.Get(1581492197));
					File.Delete(Path.Combine(backupFolder, ResourceStrings.Get(1581492204)));
					File.Copy(Path.Combine(backupFolder, ResourceStrings.Get(1581492220)), Path.Combine(backupFolder, ResourceStrings.Get(1581492204)));
					foreach (string file in Directory.GetFiles(Constants.Log4OM2ConfigFolder, ResourceStrings.Get(1581491726)))
					{
						LogWriter.Write(ResourceStrings.Get(1581491847) + file, LogWriter.Level.Info);
						File.Delete(file);
					}
					foreach (string file in Directory.GetFiles(Constants.Log4OM2UserFolder, ResourceStrings.Get(1581491951)))
					{
						LogWriter.Write(ResourceStrings.Get(1581491847) + file, LogWriter.Level.Info);
						File.Delete(file);
					}
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex);
				}
				finally
				{
					Functions.RemoveStatusKey(ResourceStrings.Get(1581419267), ResourceStrings.Get(1581419932));
				}
			}
		}
		catch (Exception ex)
		{
			// The outer catch covers the status-key and argument lookups. An exception there is
			// logged and the remaining requests are skipped.
			LogWriter.Write(ex);
		}
	}
}
