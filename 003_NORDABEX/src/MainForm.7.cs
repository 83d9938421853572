/*
 * Menu handlers on the main form that open tool windows, start manual updates of reference lists,
 * queue scheduler activities to run now, and maintain the cache and databases. The window handlers
 * search Application.OpenForms and bring back an open instance of the exact type before creating a
 * new one. The update handlers, and some of the force handlers, first ask
 * ProgramStorage.IsProcessRunning about a looked-up name and return without doing anything when it
 * reports true. The force handlers do not run their activity: they only add a ScheduleActivityEnum
 * value to ProgramStorage.ProgramScheduler.ForcedSchedules. Most handlers catch every exception
 * and write it to the file log, so the user is not shown the failure.
 */
using NORDABEX.AW;
using NORDABEX.BL.AW.SpecificAwards;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.JT;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
	/// <summary>
	/// Opens the JT interface window, or brings it forward if one is already open, so clicking here
	/// never adds a second instance while one exists.
	/// </summary>
	private void OpenJtInterface_Click(object sender, EventArgs e)
	{
		try
		{
			// The check compares exact types, so an open form of a class derived from
			// FormJTInterface does not match, and a new window would open next to it.
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(FormJTInterface))
				{
					// Show comes before Activate and BringToFront so that a hidden instance
					// becomes visible again before it is focused. The return then skips creating a
					// new window.
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			FormJTInterface formJTInterface = new FormJTInterface();
			formJTInterface.Show();
		}
		catch (Exception ex)
		{
			// Errors go to the file log only. The click then simply has no visible effect.
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743035), StringLookup.GetString(-1050766299), 1128);
		}
	}

	private void UpdateClublog_Click(object sender, EventArgs e)
	{
		// Returns silently when IsProcessRunning reports true for the looked-up name, so a click
		// during a run does nothing.
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050742831), string.Empty))
		{
			return;
		}
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050742844), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050742904), StringLookup.GetString(-1050766299), 1147);
			// The admin-mode flag is passed straight to the update. Its boolean result decides
			// between a green banner and a log entry.
			if (new ClublogManagement().ClublogManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
			{
				// The banner shows white text on green, with 5 passed as the display duration
				// argument.
				this.statusBanner.ShowMessage(StringLookup.GetString(-1050743195), Color.Green, Color.White, 5);
				LogWriter.Write(StringLookup.GetString(-1050743230), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050742904), StringLookup.GetString(-1050766299), 1154);
			}
			else
			{
				// A false result is only logged, so the user sees no banner and no error.
				LogWriter.Write(StringLookup.GetString(-1050743267), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050742904), StringLookup.GetString(-1050766299), 1158);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050742904), StringLookup.GetString(-1050766299), 1164);
		}
	}

	private void UpdateCountryFile_Click(object sender, EventArgs e)
	{
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050743083), string.Empty))
		{
			return;
		}
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050743109), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050743148), StringLookup.GetString(-1050766299), 1224);
			// Unlike the Clublog handler, a false result here is neither shown nor logged beyond
			// the start entry above.
			if (new CountryFileManagement().CTYManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
			{
				this.statusBanner.ShowMessage(StringLookup.GetString(-1050750623), Color.Green, Color.White, 5);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743148), StringLookup.GetString(-1050766299), 1235);
		}
	}

	private void ForceNewSeasonAlert_Click(object sender, EventArgs e)
	{
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050750655), string.Empty))
		{
			return;
		}
		try
		{
			// Enqueueing returns at once, so the click finishes before the activity runs. When it
			// runs depends on whatever reads ForcedSchedules.
			LogWriter.Write(StringLookup.GetString(-1050750668), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750715), StringLookup.GetString(-1050766299), 1251);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.NewSeasonAlert);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750715), StringLookup.GetString(-1050766299), 1256);
		}
	}

	private void ForceBuildForecast_Click(object sender, EventArgs e)
	{
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050750510), string.Empty))
		{
			return;
		}
		try
		{
			// The second argument is false here, but true in the new-season handler above.
			LogWriter.Write(StringLookup.GetString(-1050750524), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750576), StringLookup.GetString(-1050766299), 1272);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.BuildForecast);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750576), StringLookup.GetString(-1050766299), 1277);
		}
	}

	private void ForceHfPrediction_Click(object sender, EventArgs e)
	{
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050750865), string.Empty))
		{
			return;
		}
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050750897), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750953), StringLookup.GetString(-1050766299), 1293);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.HFPrediction);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750953), StringLookup.GetString(-1050766299), 1298);
		}
	}

	private void ForceCheckAvailableBands_Click(object sender, EventArgs e)
	{
		// No IsProcessRunning check is made in this handler or the next three. Every click calls
		// Enqueue again, even while an earlier request may still be waiting.
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050750760), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750796), StringLookup.GetString(-1050766299), 1311);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.CheckAvailableBands);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750796), StringLookup.GetString(-1050766299), 1316);
		}
	}

	private void ForceWorkedBeforeCleanup_Click(object sender, EventArgs e)
	{
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050750833), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750117), StringLookup.GetString(-1050766299), 1329);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.WorkedBeforeDossierCleanup);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750117), StringLookup.GetString(-1050766299), 1334);
		}
	}

	private void ForceCheckConnections_Click(object sender, EventArgs e)
	{
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050750158), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750208), StringLookup.GetString(-1050766299), 1347);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.CheckConnections);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750208), StringLookup.GetString(-1050766299), 1352);
		}
	}

	private void ForceDxccManagerCleanup_Click(object sender, EventArgs e)
	{
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050749992), false, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750025), StringLookup.GetString(-1050766299), 1365);
			ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.NewDXCCManagerCleanup);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750025), StringLookup.GetString(-1050766299), 1370);
		}
	}

	private void UpdateIota_Click(object sender, EventArgs e)
	{
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050750079), string.Empty))
		{
			return;
		}
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050750349), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750398), StringLookup.GetString(-1050766299), 1386);
			// Same pattern as the country file update: a banner on true, and nothing beyond the
			// start log entry on false.
			if (new IotaManagement().IOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
			{
				this.statusBanner.ShowMessage(StringLookup.GetString(-1050750428), Color.Green, Color.White, 5);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750398), StringLookup.GetString(-1050766299), 1398);
		}
	}

	private void UpdateSota_Click(object sender, EventArgs e)
	{
		if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050750458), string.Empty))
		{
			return;
		}
		try
		{
			LogWriter.Write(StringLookup.GetString(-1050750232), true, string.Empty, LogWriter.LogTarget.File, StringLookup.GetString(-1050750277), StringLookup.GetString(-1050766299), 1414);
			// Same pattern as the IOTA update, using the SOTA management class.
			if (new SotaManagement().SOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
			{
				this.statusBanner.ShowMessage(StringLookup.GetString(-1050750307), Color.Green, Color.White, 5);
			}
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050750277), StringLookup.GetString(-1050766299), 1427);
		}
	}

	private void OpenAwardManager_Click(object sender, EventArgs e)
	{
		try
		{
			// Uses the same single-instance reuse as the JT interface handler, with an exact type
			// match on FormAwardManager.
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(FormAwardManager))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			FormAwardManager formAwardManager = new FormAwardManager();
			formAwardManager.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749569), StringLookup.GetString(-1050766299), 1456);
		}
	}

	private void OpenResource_Click(object sender, EventArgs e)
	{
		// There is no try block here, so any handling of a failure is left to OpenResource.
		this.OpenResource(StringLookup.GetString(-1050676486));
	}

	private void OpenSecondaryForm_Click(object sender, EventArgs e)
	{
		try
		{
			// Reuses an open SecondaryForm when there is one. Otherwise it creates and shows a
			// new, modeless one.
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(SecondaryForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			SecondaryForm secondaryForm = new SecondaryForm();
			secondaryForm.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749613), StringLookup.GetString(-1050766299), 1494);
		}
	}

	private void OpenTertiaryForm_Click(object sender, EventArgs e)
	{
		try
		{
			// Follows the same reuse rule for TertiaryForm. Each window type is tracked on its
			// own, so all three can be open at once.
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType() == typeof(TertiaryForm))
				{
					form.Show();
					form.Activate();
					form.BringToFront();
					return;
				}
			}
			TertiaryForm tertiaryForm = new TertiaryForm();
			tertiaryForm.Show();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749661), StringLookup.GetString(-1050766299), 1522);
		}
	}

	private void ResetCache_Click(object sender, EventArgs e)
	{
		// Runs directly on the click, with no guard, catch or confirmation.
		ProgramStorage.ResetApplicationCache();
	}

	private void VacuumDatabases_Click(object sender, EventArgs e)
	{
		// Without a database connection the handler returns before the try block, so neither the
		// vacuum nor the message box below happens.
		if (!ProgramStorage.DbConnected)
		{
			return;
		}
		try
		{
			// The three vacuums run in order on the UI thread. If one throws, the ones after it
			// are skipped and only that exception is logged.
			DatabaseManagement.CurrentDatabase.Vacuum();
			ExternalDataDatabase.Vacuum();
			AwardsDatabase.Vacuum();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050749441), StringLookup.GetString(-1050766299), 1554);
		}
		finally
		{
			// Because this is in the finally block, the message box appears both after all three
			// vacuums succeed and after one of them threw.
			MessageBox.Show(StringLookup.GetString(-1050749503), StringLookup.GetString(-1050749519), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
