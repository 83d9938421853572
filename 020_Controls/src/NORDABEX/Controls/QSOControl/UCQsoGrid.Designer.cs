using System;
using System.Windows.Forms;
using NORDABEX.Common;

namespace NORDABEX.Controls.QsoControl
{
  // The layout of the QSO grid (its designer part was not in the tree): the grid above a toolbar with
  // refresh, row limit, detach and the row and selection counters; and the handlers that UCQsoGrid.cs wires.
  public partial class UCQsoGrid
  {
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      dataGrid = new Controls.DataGridControl.UCDataGrid();
      TooltStripQsoGrid = new ToolStrip();
      ToolStripButtonRefresh = new ToolStripButton();
      toolStripLabel1 = new ToolStripLabel();
      TooltStripQsoGrid_LogbookCombo = new ToolStripTextBox();
      toolStripButtonConfig = new ToolStripButton();
      toolStripLabel2 = new ToolStripLabel();
      toolStripLabelStatus = new ToolStripLabel();
      toolStripLabel3 = new ToolStripLabel();
      toolStripLabel4 = new ToolStripLabel();
      toolStripLabelCounter = new ToolStripLabel();
      toolStripLabel5 = new ToolStripLabel();
      ToolStripButtonDelete = new ToolStripButton();
      ToolStripButtonLegacy = new ToolStripButton();
      ToolStripButtonDetach = new ToolStripButton();
      toolStripButton1 = new ToolStripButton();
      toolStripButton2 = new ToolStripButton();
      toolStripButton3 = new ToolStripButton();
      toolStripDropDownButton1 = new ToolStripDropDownButton();
      toolStripMenuItem1 = new ToolStripMenuItem();
      toolStripMenuItem2 = new ToolStripMenuItem();
      label1 = new Label();
      ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
      TooltStripQsoGrid.SuspendLayout();
      SuspendLayout();
      dataGrid.Dock = DockStyle.Fill;
      dataGrid.Name = "dataGrid";
      dataGrid.RowHeadersVisible = false;
      ToolStripButtonRefresh.Name = "ToolStripButtonRefresh";
      ToolStripButtonRefresh.Text = "Refresh";
      ToolStripButtonRefresh.Click += async (s, e) => await SearchAsync(null, null);
      toolStripLabel1.Text = "Limit";
      TooltStripQsoGrid_LogbookCombo.Name = "TooltStripQsoGrid_LogbookCombo";
      TooltStripQsoGrid_LogbookCombo.Size = new System.Drawing.Size(50, 23);
      toolStripButtonConfig.Name = "toolStripButtonConfig";
      toolStripButtonConfig.Text = "Config";
      toolStripButtonConfig.Visible = false;
      ToolStripButtonDelete.Name = "ToolStripButtonDelete";
      ToolStripButtonDelete.Text = "Delete";
      ToolStripButtonDelete.Visible = false;
      ToolStripButtonLegacy.Name = "ToolStripButtonLegacy";
      ToolStripButtonLegacy.Visible = false;
      ToolStripButtonDetach.Name = "ToolStripButtonDetach";
      ToolStripButtonDetach.Text = "Detach";
      ToolStripButtonDetach.Click += ToolStripButtonDetach_Click;
      toolStripButton1.Visible = false;
      toolStripButton2.Visible = false;
      toolStripButton3.Visible = false;
      toolStripDropDownButton1.Visible = false;
      toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2 });
      toolStripLabel4.Text = "QSO";
      toolStripLabelCounter.Name = "toolStripLabelCounter";
      toolStripLabelCounter.Text = "0";
      toolStripLabel2.Text = "Selected";
      toolStripLabelStatus.Name = "toolStripLabelStatus";
      toolStripLabelStatus.Text = "0";
      TooltStripQsoGrid.Dock = DockStyle.Bottom;
      TooltStripQsoGrid.Name = "TooltStripQsoGrid";
      TooltStripQsoGrid.Items.AddRange(new ToolStripItem[] {
        ToolStripButtonRefresh, toolStripLabel1, TooltStripQsoGrid_LogbookCombo, toolStripButtonConfig, ToolStripButtonDelete,
        ToolStripButtonLegacy, ToolStripButtonDetach, toolStripButton1, toolStripButton2, toolStripButton3, toolStripDropDownButton1,
        toolStripLabel4, toolStripLabelCounter, toolStripLabel3, toolStripLabel2, toolStripLabelStatus, toolStripLabel5 });
      label1.Visible = false;
      Controls.Add(dataGrid);
      Controls.Add(TooltStripQsoGrid);
      Controls.Add(label1);
      Name = "UCQsoGrid";
      Size = new System.Drawing.Size(700, 300);
      Load += UserControlLogViewer_Load;
      ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
      TooltStripQsoGrid.ResumeLayout(false);
      TooltStripQsoGrid.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }

    // The grid's menu actions: this grid sets none up, so there is nothing to run.
    private void OnActionRowAction(string action, string value) { }

    private void CustomizedActionRequested(string action) { }

    private void _dataGrid_SelectionChanged(object sender, EventArgs e)
    {
      toolStripLabelStatus.Text = dataGrid.SelectedRows.Count.ToString();
    }

    // QSOs added, changed or deleted elsewhere: an autonomous grid runs its search again.
    private async void ProgramStorage_DataChangedEvent(DataChangedEnum dataChanged, bool flag)
    {
      if (AutonomousGrid && _populateGridReady && !IsDisposed && IsHandleCreated && dataChanged != DataChangedEnum.DatabaseConnected)
        await SearchAsync(null, null);
    }

    private async void ToolStripButtonDetach_Click(object sender, EventArgs e)
    {
      _formQsoDetached = new FormQsoDetached(GridName);
      _formQsoDetached.Show();
      await _formQsoDetached.Refresh(FillQueryParameters, FillSortParameters);
    }
  }
}
