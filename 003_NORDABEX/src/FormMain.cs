/*
 * Handlers for the main window's menus. Most tool-window handlers keep one instance per form type:
 * they scan Application.OpenForms for an exact type match, bring that form forward and return, and
 * otherwise create and show a new one. Update and refresh handlers first check
 * ProgramStorage.IsProcessRunning and return early when it reports true. They then either run a
 * manual data update or push an activity onto ProgramStorage.ProgramScheduler.ForcedSchedules.
 * Several handlers only copy a control's state into LogWriter's static settings. Most handlers log
 * exceptions through LogWriter instead of letting them escape the event.
 */
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.BL.VOACAP;
using NORDABEX.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.FL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.OUTPUT;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Logger = NORDABEX.Logger;

public sealed partial class FormMain : NORDABEXFormBase
{
    /// <summary>
    /// Single-instance opener. The check compares GetType() exactly, so a subclass of
    /// FormPrintLogbook would not count as an existing instance. The method returns at the first
    /// match.
    /// </summary>
    private void OpenPrintLogbook(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(FormPrintLogbook))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    // TopLevel is set only on the reused form. A new instance keeps whatever its
                    // constructor sets.
                    frm.TopLevel = true;
                    return;
                }
            }
            // This point is reached only when no open form has the exact type.
            FormPrintLogbook formPrintLogbook = new FormPrintLogbook();
            formPrintLogbook.Show();
        }
        catch (Exception ex1)
        {
            // Exceptions are logged and not rethrown, so a failing constructor or Show leaves no
            // window and no error dialog.
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Uses the same single-instance pattern as OpenPrintLogbook, for ReportForm2.
    /// </summary>
    private void OpenReportForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(ReportForm2))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    frm.TopLevel = true;
                    return;
                }
            }
            ReportForm2 reportForm = new ReportForm2();
            reportForm.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Uses the same single-instance pattern, for LabelDefinitionForm.
    /// </summary>
    private void OpenLabelDefinition(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(LabelDefinitionForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    frm.TopLevel = true;
                    return;
                }
            }
            LabelDefinitionForm labelDefinitionForm = new LabelDefinitionForm();
            labelDefinitionForm.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Uses the same pattern for LabelPrintForm. Unlike the three handlers above, it does not touch
    /// TopLevel on the reused form.
    /// </summary>
    private void OpenLabelPrint(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(LabelPrintForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }
            LabelPrintForm labelPrintForm = new LabelPrintForm();
            labelPrintForm.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Searches for and opens a DxClusterForm, using the single-instance pattern without the
    /// TopLevel step.
    /// </summary>
    private void OpenStatisticsForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(DxClusterForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }
            DxClusterForm dxClusterForm = new DxClusterForm();
            dxClusterForm.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    private void RunClublogUpdate(object sender, EventArgs e)
    {
        // If the guard reports true, the handler returns before anything is logged or updated.
        if (ProgramStorage.IsProcessRunning(Literals.L1526.Text, string.Empty))
        {
            return;
        }
        try
        {
            Logger.LogWriter.Write(Literals.L1527.Text, true);
            // The AdminMode flag is passed straight through. A true result sets the status panel
            // and writes one log literal; a false result writes only the other literal.
            if (new ClublogManagement().ClublogManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                // The arguments are the text, two colours and the number 5, passed as given. The
                // same call shape is used by every update handler here.
                this.auxiliaryPanel.SetStatus(Literals.L1528.Text,@Color.Green, @Color.White, 5);
                //
                Logger.LogWriter.Write(Literals.L1529.Text, true);
            }
            else
            {
                Logger.LogWriter.Write(Literals.L1530.Text, true);
            }
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Same guard-then-update flow as RunClublogUpdate, with one difference. There is no else
    /// branch, so a false result from CTYManualUpdate leaves the status panel and log untouched.
    /// </summary>
    private void UpdateCty(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(Literals.L1531.Text, string.Empty))
        {
            return;
        }
        //
        try
        {
            //
            Logger.LogWriter.Write(Literals.L1532.Text, true);
            //
            var cloudLogFile = new CountryFileManagement();
            //
            if (cloudLogFile.CTYManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                this.auxiliaryPanel.SetStatus(Literals.L1533.Text, @Color.Green, @Color.White, 5);
            }
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }

    }

    /// <summary>
    /// Only queues the activity for the scheduler. Nothing is refreshed inside this handler, so any
    /// effect appears whenever the queue is processed.
    /// </summary>
    private void EnqueueSchedule200(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(Literals.L1534.Text, string.Empty))
        {
            return;
        }
        try
        {
            // The second argument is true here, while the 500 and 600 variants below pass false
            // for their log writes.
            Logger.LogWriter.Write(Literals.L1535.Text, true);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.DisplayRefreshPalletData);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Same guard-and-enqueue shape, queuing DisplayClusterStatus.
    /// </summary>
    private void EnqueueSchedule500(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(Literals.L1536.Text, string.Empty))
        {
            return;
        }
        try
        {
            Logger.LogWriter.Write(Literals.L1537.Text, false);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.DisplayClusterStatus);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Same guard-and-enqueue shape, queuing DisplayQsoStats.
    /// </summary>
    private void EnqueueSchedule600(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(Literals.L1538.Text, string.Empty))
        {
            return;
        }
        try
        {
            Logger.LogWriter.Write(Literals.L1539.Text, false);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.DisplayQsoStats);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// From here, the enqueue handlers have no IsProcessRunning check. Each click logs and enqueues
    /// unconditionally.
    /// </summary>
    private void EnqueueSchedule1100(object sender, EventArgs e)
    {
        try
        {
            Logger.LogWriter.Write(Literals.L1540.Text, false);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.DisplayScore);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Queues VoacapGetSunMuf, with no guard.
    /// </summary>
    private void EnqueueSchedule1000(object sender, EventArgs e)
    {
        try
        {
            Logger.LogWriter.Write(Literals.L1541.Text, false);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.VoacapGetSunMuf);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Queues WeatherGetInformation, with no guard.
    /// </summary>
    private void EnqueueSchedule1800(object sender, EventArgs e)
    {
        try
        {
            Logger.LogWriter.Write(Literals.L1543.Text, false);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.WeatherGetInformation);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Queues DisplayWorked, with no guard.
    /// </summary>
    private void EnqueueSchedule700(object sender, EventArgs e)
    {
        try
        {
            Logger.LogWriter.Write(Literals.L1545.Text, false);
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.DisplayWorked);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Same flow as UpdateCty, using IotaManagement. A false result produces no status or log
    /// output.
    /// </summary>
    private void RunIotaUpdate(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(Literals.L1546.Text, string.Empty))
        {
            return;
        }
        //
        try
        {
            //
            Logger.LogWriter.Write(Literals.L1547.Text, true);
            //
            var cloudLogFile = new IotaManagement();
            //
            if (cloudLogFile.IOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                this.auxiliaryPanel.SetStatus(Literals.L1548.Text, @Color.Green, @Color.White, 5);
            }
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Same flow as UpdateCty, using SotaManagement. A false result is silent.
    /// </summary>
    private void RunSotaUpdate(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(Literals.L1549.Text, string.Empty))
        {
            return;
        }
        try
        {
            Logger.LogWriter.Write(Literals.L1550.Text, true);

            var sotaLogFile = new SotaManagement();

            if (sotaLogFile.SOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
            {
                this.auxiliaryPanel.SetStatus(Literals.L1551.Text, @Color.Green, @Color.White, 5);
            }
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// The match uses the fully qualified NORDABEX.AW.FormAwardManager type, so only that exact
    /// class is reused.
    /// </summary>
    private void OpenAwardManager(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(NORDABEX.AW.FormAwardManager))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }
            NORDABEX.AW.FormAwardManager formAwardManager = new NORDABEX.AW.FormAwardManager();
            formAwardManager.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }

    }

    /// <summary>
    /// Has no try/catch, so any exception from the resource lookup or ShowStartupDialog propagates
    /// from the event handler. The text is looked up by a numeric resource id.
    /// </summary>
    private void ShowHelpText(object sender, EventArgs e)
    {
        ShowStartupDialog(ResourceStrings.GetString(1581431980));
    }

    /// <summary>
    /// Single-instance opener for AwardsForm, without the TopLevel step.
    /// </summary>
    private void OpenAwardsForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(AwardsForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }
            AwardsForm awardsForm = new AwardsForm();
            awardsForm.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Single-instance opener for ContestForm, without the TopLevel step.
    /// </summary>
    private void OpenContestForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(ContestForm))
                {
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }
            ContestForm contestForm = new ContestForm();
            contestForm.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Delegates directly to ProgramStorage, with no guard and no exception handling.
    /// </summary>
    private void ResetApplicationCache(object sender, EventArgs e)
    {
        ProgramStorage.ResetApplicationCache();
    }

    private void VacuumDatabases(object sender, EventArgs e)
    {
        // Returns silently, with no message box, when no database is connected.
        if (!ProgramStorage.DbConnected)
        {
            return;
        }
        try
        {
            // The three vacuums run in sequence. An exception in one skips the ones after it, and
            // the exception is logged.
            DatabaseManagement.CurrentDatabase.Vacuum();
            ExternalDataDatabase.Vacuum();
            AwardsDatabase.Vacuum();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
        finally
        {
            // Because this sits in finally, the same information message appears after a full run
            // and after a logged exception alike.
            MessageBox.Show(Literals.L1554.Text,
                Literals.L1555.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }

    private void SetLogLevelFromSelection(object sender, EventArgs e)
    {
        try
        {
            // Enum.Parse is case-sensitive here and needs a LogWriter.Level member name. Empty or
            // unmatched combo text throws, the exception is logged, and the current level stays as
            // it was.
            LogWriter.SetLogLevel((LogWriter.Level)Enum.Parse(typeof(LogWriter.Level), bandComboBox.Text));
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    private void OpenLogFile(object sender, EventArgs e)
    {
        try
        {
            // Passes the file path to Process.Start so the system opens it. A failure is logged
            // with the L1556 literal next to the exception.
            System.Diagnostics.Process.Start(LogWriter.CurrentLogFile);
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(Literals.L1556.Text, ex1);
        }
    }

    /// <summary>
    /// When an instance already exists, this handler also makes the main form its Owner and sets
    /// TopMost before activating it. A newly created viewer gets neither.
    /// </summary>
    private void OpenLogViewer(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(LogViewerForm))
                {
                    frm.Show();
                    frm.Owner = this;
                    frm.TopMost = true;
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }
            }
            LogViewerForm logViewer = new LogViewerForm();
            logViewer.Show();

        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    private void ReopenMainFormTopLevel(object sender, EventArgs e)
    {
        try
        {
            // The open-forms list is copied to an array first, because Close removes forms from
            // Application.OpenForms. Changing that collection while enumerating it directly would
            // throw.
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Every existing SystemInfoForm is closed and disposed, not just reused. The
                // handler always ends with a freshly constructed instance.
                if (frm.GetType() == typeof(SystemInfoForm))
                {
                    frm.Close();
                    frm.Dispose();
                }
            }
            // This variant constructs the form with true; ReopenMainForm below differs only by
            // passing false.
            SystemInfoForm frm1 = new SystemInfoForm(true);
            frm1.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    /// <summary>
    /// Identical to ReopenMainFormTopLevel except that the new SystemInfoForm gets false.
    /// </summary>
    private void ReopenMainForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (frm.GetType() == typeof(SystemInfoForm))
                {
                    frm.Close();
                    frm.Dispose();
                }
            }
            SystemInfoForm frm1 = new SystemInfoForm(false);
            frm1.Show();
        }
        catch (Exception ex1)
        {
            Logger.LogWriter.Write(ex1);
        }
    }

    private void SetUdpLogging(object sender, EventArgs e)
    {
        // The flag is copied at event time, so LogUdp follows dxccExportMenu.Checked only when
        // this handler fires.
        LogWriter.LogUdp = dxccExportMenu.Checked;
    }
    private void SetCategoryLogging(object sender, EventArgs e)
    {
        // Copies LogCatItem's checked state into LogWriter.LogCat, with no exception handling.
        LogWriter.LogCat = LogCatItem.Checked;
    }

    private void SetTalkLogging(object sender, EventArgs e)
    {
        // Mirrors dxccHelpMenu.Checked into the static LogTalk flag, which LogWriter shares across
        // the application.
        LogWriter.LogTalk = dxccHelpMenu.Checked;
    }
}
