/*
 * Event handlers on the main form that open the program's secondary windows and refresh its data
 * and status bar. Most opener handlers keep a single instance per window type: they scan
 * Application.OpenForms for a form of exactly that type, bring it forward and return if one
 * exists, and otherwise construct and show a new one. OpenNewCluster instead always creates
 * another ClusterForm, numbered from how many are already open. Any exception is caught and
 * written to the file log through LogWriter, so a failing window never propagates out of the click
 * handler.
 */
using System;
using System.Windows.Forms;
using NORDABEX.AW;
using NORDABEX.BE.Database;
using NORDABEX.Cluster;
using NORDABEX.Controls.Statistics;
using NORDABEX.CWTRAINER;
using NORDABEX.Logger;
using NORDABEX.OUTPUT;

public sealed partial class MainForm : NORDABEX.Controls.NORDABEXFormBase
{
    /// <summary>
    /// Shows the single PttMainForm, reusing an open one if present. The type test is exact, so a
    /// subclass of PttMainForm would not count as a match and a second window would be created.
    /// </summary>
    private void OpenWorkspaceForm(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                // Show makes a hidden instance visible again, Activate gives it focus and
                // BringToFront raises it in the z-order; all three run on the first match only,
                // because the return ends the handler.
                if (frm.GetType() != typeof(PttMainForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            // Reached only when the scan found nothing. The form is created after the loop has
            // finished, so Application.OpenForms is not changed while it is being enumerated.
            // Showing through the Control reference makes it a modeless window with no owner.
            Control oc = new PttMainForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            // Each handler logs with its own first lookup key, while the second key and the
            // LogTarget.File target are the same in every handler; nothing is rethrown, so the UI
            // keeps running.
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050744248),
                StringLookup.GetString(-1050766299), 441);
        }
    }

    /// <summary>
    /// Same single-instance pattern for QsoGridForm: focus the open one or create it.
    /// </summary>
    private void OpenContestLog(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(QsoGridForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            Control oc = new QsoGridForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050744287),
                StringLookup.GetString(-1050766299), 470);
        }
    }

    /// <summary>
    /// Delegates directly to ReloadData; any exception from it is not caught here, unlike the
    /// opener handlers.
    /// </summary>
    private void RefreshData(object sender, EventArgs e)
    {
        ReloadData();
    }

    /// <summary>
    /// Delegates directly to UpdateStatusBar, also without a try/catch.
    /// </summary>
    private void RefreshStatus(object sender, EventArgs e)
    {
        UpdateStatusBar();
    }

    /// <summary>
    /// Single-instance opener for FilteredStatisticForm, which is the one window here built with a
    /// constructor argument.
    /// </summary>
    private void OpenFilteredStatistics(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FilteredStatisticForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            // A new window receives the default value of QueryParameters rather than a built
            // query; an already open window keeps whatever parameters it was created with.
            FilteredStatisticForm miub =
                new FilteredStatisticForm(default(QueryParameters));
            miub.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050744316),
                StringLookup.GetString(-1050766299), 518);
        }
    }

    /// <summary>
    /// Single-instance opener for ScheduleForm.
    /// </summary>
    private void OpenSchedule(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(ScheduleForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            Control oc = new ScheduleForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050744100),
                StringLookup.GetString(-1050766299), 546);
        }
    }

    /// <summary>
    /// Single-instance opener for FormCustomReports.
    /// </summary>
    private void OpenCustomReports(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FormCustomReports)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            Control oc = new FormCustomReports();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050744150),
                StringLookup.GetString(-1050766299), 574);
        }
    }

    /// <summary>
    /// Unlike the other openers, this never reuses a window: every call adds a ClusterForm and
    /// passes it a number one higher than the count of cluster windows open now.
    /// </summary>
    private void OpenNewCluster(object sender, EventArgs e)
    {
        try
        {
            // Counting starts at 1 so the first window gets 1. Example: with two ClusterForms open
            // the loop raises count to 3 and the new form receives 3. The number depends only on
            // the current count, so after window 1 of two is closed, the next new window receives
            // 2, the same number the remaining window has.
            int count = 1;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(ClusterForm)) count++;
            }

            Control fc = new ClusterForm(count);
            fc.Show();
            // BringToFront after Show raises the new window above the others.
            fc.BringToFront();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050744186),
                StringLookup.GetString(-1050766299), 601);
        }
    }

    /// <summary>
    /// Single-instance opener for VoacapMapForm; on reuse it additionally sets TopLevel to true
    /// after bringing the form forward.
    /// </summary>
    private void OpenVoacapMap(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(VoacapMapForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new VoacapMapForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743471),
                StringLookup.GetString(-1050766299), 630);
        }
    }

    /// <summary>
    /// Same pattern with the TopLevel step, for FloatingLogForm.
    /// </summary>
    private void OpenFloatingLog(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FloatingLogForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new FloatingLogForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743507),
                StringLookup.GetString(-1050766299), 659);
        }
    }

    /// <summary>
    /// Same pattern with the TopLevel step, for FloatingMapForm.
    /// </summary>
    private void OpenFloatingMap(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FloatingMapForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new FloatingMapForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743548),
                StringLookup.GetString(-1050766299), 688);
        }
    }

    /// <summary>
    /// Single-instance opener for FormCustomReportManager, without the TopLevel step.
    /// </summary>
    private void OpenCustomReportManager(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FormCustomReportManager)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            Control oc = new FormCustomReportManager();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743344),
                StringLookup.GetString(-1050766299), 719);
        }
    }

    /// <summary>
    /// Single-instance opener for FormCWTrainer, with the TopLevel step on reuse.
    /// </summary>
    private void OpenCwTrainer(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FormCWTrainer)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new FormCWTrainer();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743387),
                StringLookup.GetString(-1050766299), 748);
        }
    }

    /// <summary>
    /// Goes by type, not handler name: the window this opens or refocuses is ConfirmationForm.
    /// </summary>
    private void OpenFloatingTrainer(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(ConfirmationForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new ConfirmationForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743686),
                StringLookup.GetString(-1050766299), 777);
        }
    }

    /// <summary>
    /// The window managed here is UtcClockForm; an open one is raised and set TopLevel, otherwise a
    /// new one is shown.
    /// </summary>
    private void OpenFloatingStats(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(UtcClockForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new UtcClockForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743726),
                StringLookup.GetString(-1050766299), 806);
        }
    }

    /// <summary>
    /// The window managed here is AsyncEventForm, handled with the same reuse-or-create steps.
    /// </summary>
    private void OpenFloatingBeacon(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(AsyncEventForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new AsyncEventForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743768),
                StringLookup.GetString(-1050766299), 835);
        }
    }

    /// <summary>
    /// Single-instance opener for FormPrintLogbook, with the TopLevel step on reuse.
    /// </summary>
    private void OpenPrintLogbook(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(FormPrintLogbook)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new FormPrintLogbook();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743808),
                StringLookup.GetString(-1050766299), 933);
        }
    }

    /// <summary>
    /// The window managed here is LogViewerForm2; a match must be exactly that type.
    /// </summary>
    private void OpenFloatingLabel(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(LogViewerForm2)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new LogViewerForm2();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743590),
                StringLookup.GetString(-1050766299), 962);
        }
    }

    /// <summary>
    /// Single-instance opener for LabelDefinitionForm, with the TopLevel step on reuse.
    /// </summary>
    private void OpenLabelDefinition(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(LabelDefinitionForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                frm.TopLevel = true;
                return;
            }

            Control oc = new LabelDefinitionForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743625),
                StringLookup.GetString(-1050766299), 992);
        }
    }

    /// <summary>
    /// Single-instance opener for LabelPrintForm, without the TopLevel step.
    /// </summary>
    private void OpenLabelPrint(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(LabelPrintForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            Control oc = new LabelPrintForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050743678),
                StringLookup.GetString(-1050766299), 1020);
        }
    }

    /// <summary>
    /// Single-instance opener for QslCardDefinitionForm wrapped in two try blocks.
    /// </summary>
    private void OpenQslCardDefinition(object sender, EventArgs e)
    {
        try
        {
            // The inner catch handles any failure in the scan or in creating the form, so the
            // outer catch is only reached if that inner logging call itself throws.
            try
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() != typeof(QslCardDefinitionForm)) continue;
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                    return;
                }

                Control card = new QslCardDefinitionForm();
                card.Show();
            }
            catch (Exception ex)
            {
                // Inner and outer handlers use the same lookup keys and differ only in the final
                // number passed to LogWriter.Write.
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050742950),
                    StringLookup.GetString(-1050766299), 1050);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050742950),
                StringLookup.GetString(-1050766299), 1055);
        }
    }

    /// <summary>
    /// Goes by type: this opens or refocuses QsoLogForm, using the single-instance pattern without
    /// the TopLevel step.
    /// </summary>
    private void OpenExport(object sender, EventArgs e)
    {
        try
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() != typeof(QsoLogForm)) continue;
                frm.Show();
                frm.Activate();
                frm.BringToFront();
                return;
            }

            Control oc = new QsoLogForm();
            oc.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050742995),
                StringLookup.GetString(-1050766299), 1085);
        }
    }
}
