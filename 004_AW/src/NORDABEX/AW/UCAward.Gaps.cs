using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.AW
{
    /// <summary>
    /// Members of the award control that its pieces use and none declares. The pieces come from
    /// several versions of the control and name one control, handler or value in more than one
    /// way; the second names below point at the one the layout (UCAward.Designer.cs) creates, or
    /// at the one handler that does the work. The few controls the layout lacks are made plainly
    /// in InitializeGapControls.
    /// </summary>
    public partial class UCAward
    {
        private System.ComponentModel.IContainer components;

        /// <summary>The award shown (a clone of the one chosen, with its references).</summary>
        private Award currentAward;

        /// <summary>The query behind the rows shown, kept for the worked-QSO window.</summary>
        private QueryParameters queryParameters;

        private ContactTypeEnum contactType = ContactTypeEnum.None;

        private FormWorkedQso showWorkedQso;

        /// <summary>The award grid's column that holds each row's AwardView (the grid keeps the row objects).</summary>
        private readonly string AWARD_COL = "_" + nameof(AwardView);

        /// <summary>Set when a map window follows the rows shown; no piece opens one here.</summary>
        private bool dje_zQLCCCWKCKGZ4CUVG4HGVPML7SAWA_ejd;
        private NORDABEX.Controls.MapControl.FormMap dje_zSX3R578ZV7VJ25ZK3N6UR_ejd;

        private ComboBox DdlAwardDxcc;
        private CheckBox CbPreLoader;
        private CheckBox checkBox1;
        private CheckBox checkContactExcl;
        private TextBox textContactExcludeList;
        private TextBox awardCodeTextBox;
        private ToolStripMenuItem rescanReferenceToolStripMenuItem;
        private UCTimedLabel statusMessage;

        public UCAward()
        {
            InitializeComponent();
            InitializeGapControls();
            // Nothing else fills the award list: it is read when the control first shows.
            Load += async (sender, e) => await LoadAwardsAsync();
        }

        private void InitializeGapControls()
        {
            DdlAwardDxcc = new ComboBox { Name = "DdlAwardDxcc", DropDownStyle = ComboBoxStyle.DropDownList };
            DdlAwardDxcc.Items.Add(string.Empty);
            CbPreLoader = new CheckBox { Name = "CbPreLoader", Text = "CbPreLoader", AutoSize = true };
            checkBox1 = new CheckBox { Name = "checkBox1", Text = "checkBox1", AutoSize = true };
            checkContactExcl = new CheckBox { Name = "checkContactExcl", Text = "checkContactExcl", AutoSize = true };
            textContactExcludeList = new TextBox { Name = "textContactExcludeList" };
            awardCodeTextBox = new TextBox { Name = "awardCodeTextBox" };
            statusMessage = new UCTimedLabel { Name = "statusMessage", AutoSize = true };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            panel.Controls.AddRange(new Control[] { DdlAwardDxcc, CbPreLoader, checkBox1, checkContactExcl, textContactExcludeList, awardCodeTextBox, statusMessage });
            startTabPage.Controls.Add(panel);
            rescanReferenceToolStripMenuItem = new ToolStripMenuItem { Name = "rescanReferenceToolStripMenuItem", Text = "rescanReferenceToolStripMenuItem" };
            rescanReferenceToolStripMenuItem.Click += rescanReferenceToolStripMenuItem_Click;
            mainToolStrip.Items.Add(rescanReferenceToolStripMenuItem);
            awardGrid.StoreDataObject = true;
        }

        // Second names of the layout's controls.
        private ToolStripComboBox DdlAwardType => awardToolComboBox;
        private ToolStripLabel TbAwardName => awardInfoToolLabel;
        private ToolStripLabel dje_zQ8EPD37V6BUJWERPA2LWV_ejd => awardInfoToolLabel;
        private ComboBox DdlUserFilter => databaseObjectsComboBox;
        private ComboBox dje_z6RR9DJDU2ECCT39A6SNV3_ejd => databaseObjectsComboBox;
        private ComboBox dje_zFUKNJCGNXGTBADZ_ejd => DdlAwardDxcc;
        private CheckBox CbAwardGroupByContact => groupByEarnerCheckBox;
        private CheckBox CbAwardGroupByEntity => groupByEntityCheckBox;
        private CheckBox CbAwardFilter => excludeInvalidCheckBox;
        private NORDABEX.Controls.QsoControl.UCQsoGrid UcContactsView => qsoGrid;
        private NORDABEX.Controls.QsoControl.UCQsoGrid dje_z3RFTQD7ERM3LBWUD9CM5B9WSYPGA_ejd => qsoGrid;
        private UCCountryCheckbox dje_zQSZ6GQKTEFCZLESG4N393_ejd => countryCheckbox;
        private NORDABEX.Controls.QsoControl.UCQsoGrid dataGridAwards => qsoGrid;
        private ComboBox comboBoxStatistics_query_Filter => DdlAwardDxcc;

        // Second names of the handlers: the layout's events and the pieces' own wiring.
        private void DdlAwardType_SelectionChanged(object sender, EventArgs e) => UCAward_Load(sender, e);
        private void LoadAwardButton_Click(object sender, EventArgs e) => UCAward_Load(sender, e);
        private async void AwardView_CheckedChanged(object sender, EventArgs e) => await UpdatedGrids();
        private void CbAwardFilter_CheckedChanged(object sender, EventArgs e) => AwardView_CheckedChanged(sender, e);
        private void DdlUserFilter_SelectedIndexChanged(object sender, EventArgs e) => AwardView_CheckedChanged(sender, e);
        private void ExcludeOption_CheckedChanged(object sender, EventArgs e) => AwardView_CheckedChanged(sender, e);
        private void ExcludeDnb_CheckedChanged(object sender, EventArgs e) => AwardView_CheckedChanged(sender, e);
        private void ApplyButton_Click(object sender, EventArgs e) => AwardView_CheckedChanged(sender, e);
        private void LoadEarnerButton_Click(object sender, EventArgs e) => AwardView_CheckedChanged(sender, e);
        private void ClearToolButton_Click(object sender, EventArgs e) => ResetView(true);
        private void ResetButton_Click(object sender, EventArgs e) => ResetView(false);
        private void AwardGrid_CellClick(object sender, DataGridViewCellEventArgs e) => DataGridView_CellContentDoubleClick(sender, e);
        private void ReissueButton_Click(object sender, EventArgs e) => BtnResetGranted_Click(sender, e);
        private void UpdatedButton_Click(object sender, EventArgs e) => button2_Click(sender, e);
        private void UpdateAwardNumberButton_Click(object sender, EventArgs e) => ButtonResetStatus_Click(sender, e);
        private void EarnedAwardButton_Click(object sender, EventArgs e) => btnSeabed_Click(sender, e);
        private Task RefreshAwardAsync() => UpdatedGrids();
        private Task dje_zDT37A64BCRYU6UA_ejd() => UpdatedGrids();
        private Task cbxStatusFilter_Changed() => UpdatedGrids();
        private Task RefreshUIAsync() => UpdatedGrids();
        private Task SaveReferenceListAsync(Log log) => SaveContacts(log);
        private Task SaveQsoListAsync(Log log) => SaveContacts(log);

        /// <summary>The layout's buttons that no piece of the control gives a body.</summary>
        private void MoveUpButton_Click(object sender, EventArgs e) { }
        private void MoveDownButton_Click(object sender, EventArgs e) { }
        private void NavigateButton_Click(object sender, EventArgs e) { }
        private void SectionsListBox_SelectedChanged() { }
        private void Award3Button_Click(object sender, EventArgs e) { }
        private void Award4Button_Click(object sender, EventArgs e) { }
        private void VerifiedButton_Click(object sender, EventArgs e) { }
        private void AppliedButton_Click(object sender, EventArgs e) { }
        private void SentAwardButton_Click(object sender, EventArgs e) { }

        /// <summary>The toolbar acts on the award shown.</summary>
        private void ToggelButtons()
        {
            toolStrip.Enabled = currentAward != null;
        }

        /// <summary>Saves the changed QSOs of the list, then shows the award again.</summary>
        private async Task SaveContacts(Log log)
        {
            try
            {
                DatabaseManagement.CurrentDatabase.SaveLog(log);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            await UpdatedGrids();
        }

        /// <summary>
        /// Shows the award's progress: its references with what is worked and confirmed on each
        /// band (award grid), and the totals per band (detail grid).
        /// </summary>
        private Task UpdatedGrids()
        {
            if (currentAward == null) return Task.CompletedTask;
            List<string> bands = currentAward.AllowedBands.Count > 0 ? currentAward.AllowedBands.ToList() : ProgramStorage.TheBands.ToList();
            // The QSOs that hold a reference of the award (of the other station), as the pieces search them.
            QueryParameters queryParams = new QueryParameters();
            queryParams.SearchContactReference = new SearchQsoReference(currentAward.AwardCode);
            queryParams.SearchContactReference.Status = ~ReferenceStatusEnum.Deleted;
            contactType = ContactTypeEnum.Theirs;
            LoadAwardsStateMachine2 machine = new LoadAwardsStateMachine2
            {
                Owner = this,
                QueryParams = queryParams,
                Continents = new List<string>(),
                ColumnNames = bands,
                ConfirmationTypes = new List<ConfirmationTypeEnum>(),
                dje_z2NN3TPCLA75QVKZ_ejd = currentAward.GrantCode.ToList(),
                IncludeStatistics = CbAwardFilter.Checked,
                WorkedStatusFilter = WorkedStatusFilterEnum.ALL,
                Builder = AsyncTaskMethodBuilder.Create(),
                State = -1,
            };
            machine.Builder.Start(ref machine);
            return machine.Builder.Task;
        }

        /// <summary>The state of one showing of the award (UpdatedGrids).</summary>
        private partial struct LoadAwardsStateMachine2
        {
            public int State;
            public AsyncTaskMethodBuilder Builder;
            public UCAward Owner;
            public QueryParameters QueryParams;
            public List<string> Continents;
            public List<int> DxccFilter;
            /// <summary>The award groups and sub-groups the statistics keep (all when null).</summary>
            public List<string> Bands;
            public List<string> Modes;
            public List<string> ColumnNames;
            public List<ConfirmationTypeEnum> ConfirmationTypes;
            /// <summary>The grant codes whose granted and submitted marks the rows show.</summary>
            public List<string> dje_z2NN3TPCLA75QVKZ_ejd;
            public bool IncludeStatistics;
            /// <summary>Show the award status (granted, submitted) rather than the confirmations.</summary>
            public bool RunInBackground;
            /// <summary>Show a row per sub-group under each reference.</summary>
            public bool dje_zJUT7PEFV6FUKYTQ_ejd;
            public WorkedStatusFilterEnum WorkedStatusFilter;
            private LoadContext Context;
            private List<int> AllowedDxcc;
            private object PendingException;
            private int dje_zU9QB2AMEAVS6AWTS8AKXQ_ejd;
            private TaskAwaiter Awaiter;
            private TaskAwaiter<AwardStatistics> StatisticsAwaiter;
        }

        /// <summary>What one showing of the award works on, handed on to the totals.</summary>
        private sealed class LoadContext
        {
            public UCAward Owner;
            public bool ValidOnly;
            public List<string> Bands;
            public List<ConfirmationTypeEnum> ConfirmationTypes;
            public List<string> dje_z2NN3TPCLA75QVKZ_ejd;
            public AwardStatistics Statistics;

            /// <summary>The references shown: the valid ones only when ValidOnly.</summary>
            internal bool dje_zTUNTP3KWP7YJ8XHY9AVD3_ejd(AwardItem item) => !ValidOnly || item.Valid;

            /// <summary>Totals per band of the award status (granted, submitted).</summary>
            internal void ShowAwardStatisticsAsync() => Totals(true);

            /// <summary>Totals per band of the confirmations.</summary>
            internal void LoadStatisticsAsync() => Totals(false);

            private void Totals(bool perMode)
            {
                if (Statistics == null) return;
                new GridContext
                {
                    Owner = Owner,
                    ColumnNames = Bands,
                    ConfirmationTypes = ConfirmationTypes,
                    EndDate = dje_z2NN3TPCLA75QVKZ_ejd,
                    ShowTotals = ValidOnly,
                    ShowPercentages = perMode,
                    Statistics = Statistics,
                }.BuildAwardRows();
            }
        }

        private sealed partial class GridContext
        {
            public UCAward Owner;
            public List<string> ColumnNames;
            public List<ConfirmationTypeEnum> ConfirmationTypes;
            /// <summary>The award statuses (grant codes) the counters keep.</summary>
            public List<string> EndDate;
            /// <summary>Count valid references only.</summary>
            public bool ShowTotals;
            /// <summary>Add a block of rows per mode.</summary>
            public bool ShowPercentages;
            public AwardStatistics Statistics;
        }
    }
}
