using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BL.FLDIGI;
using NORDABEX.CAT;
using NORDABEX.CHRON;
using NORDABEX.Cluster;
using NORDABEX.CWTRAINER;
using NORDABEX.Storage;
using NORDABEX.Controls;
using NORDABEX.Controls.ExportControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.DAL;
using NORDABEX.Logger;

public sealed partial class FormMain : NORDABEXFormBase
{
    // Bands
    private UCBandsGrid bandsGrid;

    private TableLayoutPanel layoutPanel;

    private ToolStripButton clusterRulerButton;

    private ToolStripButton actionButton;

    private AuxiliaryPanel auxiliaryPanel;

    private void Toggle_LogSideSection()
    {
        try
        {
            SuspendLayout();
            if (layoutPanel.ColumnStyles[2].SizeType == SizeType.Percent)
            {
                layoutPanel.ColumnStyles[2].SizeType = SizeType.AutoSize;
                clusterRulerButton.BackColor = Color.FromArgb(192, 255, 192);
                return;
            }

            layoutPanel.ColumnStyles[2].SizeType = SizeType.Percent;
            layoutPanel.ColumnStyles[2].Width = 0f;
            clusterRulerButton.BackColor = Color.DarkGray;
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    private void Toggle_BandMap()
    {
        try
        {
            SuspendLayout();
            ShowHideBandmap(!bandsGrid.Visible);
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    private void Toggle_LogSideSectionQso(bool onoff)
    {
        try
        {
            SuspendLayout();
            if (onoff)
            {
                layoutPanel.ColumnStyles[2].SizeType = SizeType.AutoSize;
            }
            else
            {
                layoutPanel.ColumnStyles[2].SizeType = SizeType.Percent;
                layoutPanel.ColumnStyles[2].Width = 0f;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    private void ShowHideBandmap(bool onoff)
    {
        try
        {
            SuspendLayout();
            if (onoff)
            {
                actionButton.BackColor = Color.FromArgb(192, 255, 192);
                bandsGrid.Visible = true;
            }
            else
            {
                actionButton.BackColor = Color.DarkGray;
                bandsGrid.Visible = false;
            }
        }
        catch (Exception exception)
        {
            LogWriter.Write(exception);
        }
        finally
        {
            ResumeLayout();
        }
    }

    private void MenuItemADIFUpdate_Click(object sender, EventArgs e)
    {
        ShowStartupDialog(ResourceStrings.GetById(1581430714));
    }

    private void MenuItemEXIT_Click(object sender, EventArgs e)
    {
        DatabaseManagement.Disconnect();
    }

    private void MenuItemBackup_Click(object sender, EventArgs e)
    {
        try
        {
            if (new BackupManagement().Backup())
            {
                auxiliaryPanel.ShowMessage(ResourceStrings.GetById(1581486150), Color.Gold, Color.Black, 5);
            }
            else
            {
                auxiliaryPanel.ShowMessage(ResourceStrings.GetById(1581495917), Color.Red, Color.White, 5);
            }
        }
        catch (Exception item)
        {
            LogWriter.Write(item);
        }
    }

    private void openStatAll_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ToolWindowForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            new ToolWindowForm().Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ExportAdifMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ExportAdifForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            new ExportAdifForm().Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ExportCsvMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ExportCSVForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            new ExportCSVForm().Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void MenuItemExit_Click(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(ResourceStrings.GetById(1581495811), false, string.Empty);
            Close();
        }
        catch (Exception item)
        {
            LogWriter.Write(item);
        }
    }

    private void ClusterManagementMenuItem_Click(object sender, EventArgs e)
    {
        OpenClusterManagement();
    }

    private void ClusterRuler_ButtonClick(object sender, EventArgs e)
    {
        try
        {
            var num = 1;
            foreach (var openForm in Application.OpenForms)
            {
                var form = (Form)openForm;
                if (form.GetType() == typeof(ClusterRulerForm))
                {
                    num++;
                }
            }
            Control val = new ClusterRulerForm(num);
            val.Show();
            val.Parent = this;
            val.BringToFront();
        }
        catch (Exception item)
        {
            LogWriter.Write(item);
        }
    }

    private void ConnectCATToolStripMenuItem_Click(object sender, EventArgs e)
    {
        CatManagementHub.StartCATAsync(ResourceStrings.GetById(1581495841));
    }

    private void BTN_DISCONNECT_TRX_Click(object sender, EventArgs e)
    {
        CatManagementHub.StopCAT(ResourceStrings.GetById(1581495841));
    }

    private void BTN_EXT_CAT_Click(object sender, EventArgs e)
    {
        CatManagementHub.ShowCAT();
    }

    private void BTN_EXT_CAT_CatPanel_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ExternalCATForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    return;
                }
            }
            Control val = new ExternalCATForm();
            val.BringToFront();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BTN_FLDIGI_CLOSE_Click(object sender, EventArgs e)
    {
        try
        {
            FLDigiManagement.StopService();
        }
        catch (Exception item)
        {
            LogWriter.Write(item);
        }
    }

    private void BTN_FLDIGI_Click(object sender, EventArgs e)
    {
        try
        {
            FLDigiManagement.StartService();
        }
        catch (Exception item)
        {
            LogWriter.Write(item);
        }
    }

    private void BTN_KEYER_BAR_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(TopMostForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    openForm.TopMost = true;
                    return;
                }
            }
            Control val = new TopMostForm
            {
                TopMost = true
            };
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BTN_CONTEST_MODE_Click(object sender, EventArgs e)
    {
        ProgramStorage.SetContestMode(!ProgramStorage.ContestMode);
    }

    private void BTN_SHOW_WORKED_BEFORE_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(FormWorkedBefore) && ((FormWorkedBefore)openForm).FormId == ResourceStrings.GetById(1581412076))
                {
                    openForm.Show();
                    openForm.Owner = this;
                    openForm.TopMost = true;
                    openForm.Activate();
                    return;
                }
            }
            Control val = new FormWorkedBefore(ResourceStrings.GetById(1581412076));
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BTN_SHOW_CHRONOMETER_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(FormGeoClock))
                {
                    openForm.Show();
                    openForm.Owner = this;
                    openForm.TopMost = true;
                    openForm.Activate();
                    return;
                }
            }
            Control val = new FormGeoClock();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void MenuItemSelectPERIOD_Contest_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ReportForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    return;
                }
            }
            Control val = new ReportForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void MenuItemManageMISC_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(MiscTableForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    return;
                }
            }
            Control val = new MiscTableForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void MenuItemManageQTH_Click(object sender, EventArgs e)
    {
        OpenQthManagement();
    }

    private void MenuItemQTH_Click(object sender, EventArgs e)
    {
        OpenInfoForm();
    }

    private void FilteredStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(FilteredStatisticForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    return;
                }
            }
            Control val = new FilteredStatisticForm(null);
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BTN_EXPEDITION_NEW_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ScoreForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    return;
                }
            }
            Control val = new ScoreForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ClusterConsoleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            var num = 1;
            foreach (var openForm in Application.OpenForms)
            {
                var form = (Form)openForm;
                if (form.GetType() == typeof(ClusterForm))
                {
                    num++;
                }
            }
            Control val = new ClusterForm(num);
            val.Show();
            val.BringToFront();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ContactToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(ContactForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new ContactForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SummaryToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(SummaryForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new SummaryForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BTN_SHOW_ALL_LOGS_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(LogViewForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new LogViewForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void CWTrainerToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(FormCWTrainer))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new FormCWTrainer();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SpotToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(SpotForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new SpotForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void UtcClockToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(UtcClockForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new UtcClockForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void QsoLogToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(QsoLogForm))
                {
                    openForm.Show();
                    openForm.Activate();
                    openForm.BringToFront();
                    openForm.TopLevel = true;
                    return;
                }
            }
            Control val = new QsoLogForm();
            val.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
