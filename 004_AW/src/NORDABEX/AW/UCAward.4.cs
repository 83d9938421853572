/*
 * Drives an award view control: it fills the award type list from a background build, loads the
 * chosen award into the lists and filters, clears granted codes on the selected contacts and saves
 * them, and refreshes the detail grid. The load handler stores its clone of the chosen award in
 * currentAward, and the reset handler reads that field, doing nothing until an award has been
 * loaded. LoadAwardsAsync attaches the selection and checkbox handlers only once the list is
 * filled. UCAward_Load detaches the checkbox handlers while it changes state and reattaches them
 * in a finally block.
 */
#pragma warning disable SA1101, SA1400
namespace NORDABEX.AW
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using NORDABEX.AW.Properties;
    using NORDABEX.BE;
    using NORDABEX.BE.AW;
    using NORDABEX.BE.Contact;
    using NORDABEX.Common;
    using NORDABEX.Controls;
    using NORDABEX.DAL.AWARDS;
    using NORDABEX.Logger;
    using NORDABEX.Storage;

    using Formatting = Newtonsoft.Json.Formatting;

    /// <summary>
    /// Class UCAward.
    /// </summary>
    public partial class UCAward : NORDABEXControlBase
    {
        /// <summary>
        /// Loads the award that is selected in the award type list.
        /// </summary>
        private async void UCAward_Load(object sender, EventArgs e)
        {
            // The outer try also logs anything thrown from the inner finally, so no exception
            // leaves this async void handler.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // remove events
                    this.CbAwardGroupByContact.CheckedChanged -= this.AwardView_CheckedChanged;
                    // The view handler is detached while loading, so ResetView and setting
                    // CbPreLoader.Checked below do not raise AwardView_CheckedChanged in the
                    // middle of the load.
                    this.CbAwardGroupByEntity.CheckedChanged -= this.AwardView_CheckedChanged;
                    this.CbPreLoader.CheckedChanged -= this.AwardView_CheckedChanged;
                    this.checkBox1.CheckedChanged -= this.AwardView_CheckedChanged;
                    this.ResetView(true);
                    // An empty text means the blank first entry is selected. Returning here still
                    // runs the finally block, which reattaches the handlers and restores the
                    // cursor.
                    if (string.IsNullOrEmpty(this.DdlAwardType.Text.ToString()))
                    {
                        return;
                    }

                    this.toolStrip.Enabled = true;
                    // The clear button is shown only for the QSO, entity and contact award types.
                    if (this.DdlAwardType.Text.ToString() == Resources.AWARD_QSO || this.DdlAwardType.Text.ToString() == Resources.AWARD_Entity || this.DdlAwardType.Text.ToString() == Resources.AWARD_Contact)
                    {
                        this.clearButton.Visible = true;
                    }
                    else
                    {
                        this.clearButton.Visible = false;
                    }

                    // The blank entry is a string and fails this exact type check. A type derived
                    // from Award would also fail it, because GetType is compared for equality.
                    if (this.DdlAwardType.SelectedItem != null && this.DdlAwardType.SelectedItem.GetType() == typeof(Award))
                    {
                        // Items are filled into the clone, not into the object held by the list,
                        // and the clone becomes currentAward for the other handlers.
                        this.currentAward = (Award)((Award)this.DdlAwardType.SelectedItem).Clone();
                        await AwardsDatabase.FillItemsAsync(this.currentAward, 0);
                        this.ToggelButtons();
                        // The empty string goes in at index 0, and that index is selected below as
                        // the starting filter.
                        this.DdlUserFilter.Items.Add(string.Empty);
                        foreach (AwardConfig config in this.currentAward.AwardConfigurations)
                        {
                            this.DdlUserFilter.Items.Add((AwardConfig)config.Clone());
                        }

                        // The preloader turns on only above 5000 items: 5001 checks it, exactly
                        // 5000 leaves it as ResetView set it. No view event fires here because the
                        // handler is detached.
                        if (this.currentAward.AwardItems.Count > 5000)
                        {
                            this.CbPreLoader.Checked = true;
                        }

                        this.TbAwardName.Text = this.currentAward.AwardName;
                        this.DdlUserFilter.SelectedIndex = 0;
                        this.bandComboBox.Items.Clear();
                        // The band and mode lists each start with the ANY entry, followed by the
                        // award's granted keys.
                        this.bandComboBox.Items.Add(Resources.ANY);
                        this.bandComboBox.Items.AddRange(this.currentAward.GetGrantedKeys().ToArray());
                        this.modeComboBox.Items.Clear();
                        this.modeComboBox.Items.Add(Resources.ANY);
                        this.modeComboBox.Items.AddRange(this.currentAward.GetGrantedKeys().ToArray());
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged only, and the user sees no message.
                    LogWriter.Write(ex);
                }
                finally
                {
                    // The handlers are reattached here so that they are restored after an early
                    // return or an exception.
                    this.CbAwardGroupByContact.CheckedChanged += this.AwardView_CheckedChanged;
                    this.CbAwardGroupByEntity.CheckedChanged += this.AwardView_CheckedChanged;
                    this.CbPreLoader.CheckedChanged += this.AwardView_CheckedChanged;
                    this.checkBox1.CheckedChanged += this.AwardView_CheckedChanged;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnResetGranted control.
        /// </summary>
        private async void BtnResetGranted_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until a load has set currentAward.
                if (this.currentAward == null)
                {
                    return;
                }

                // The band box text is the granted code to remove. A blank value means every
                // granted code is cleared.
                string award = this.bandComboBox.Text.Trim();
                // The code is shown in the warning only when it is not blank.
                DialogResult dialogResult = MessageBox.Show(Resources.WARNING_PLEASE_CHECK + (string.IsNullOrWhiteSpace(award) ? string.Empty : "\r\n" + Resources.TEXT_FOR + ":\r\n" + award + "\r\n\r\n") + Resources.MSG_PRESS_OK_TO_RESET_SELECTED_GRANTED_CODES, Resources.RESET, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dialogResult != DialogResult.OK)
                {
                    return;
                }

                Log selectedQsos = this.UcContactsView.GetSelectedQso();
                foreach (QSO qso in selectedQsos)
                {
                    foreach (QsoReference reference in qso.ContactReferenceList)
                    {
                        // Because && binds tighter than ||, a reference is skipped when it belongs
                        // to another award, or when a code is given that it does not hold.
                        // Example: with "20M" entered, a reference granted only ["40M"] is
                        // skipped.
                        if (reference.AwardCode != this.currentAward.AwardCode ||
                            !reference.Granted.Contains(award) && !string.IsNullOrWhiteSpace(award))
                        {
                            continue;
                        }

                        // A blank code replaces the whole list with a new empty one.
                        if (string.IsNullOrEmpty(award))
                        {
                            reference.Granted = new List<string>();
                        }
                        else
                        {
                            // List.Remove takes out only the first matching entry.
                            reference.Granted.Remove(award);
                        }

                        // Only QSOs with at least one changed reference get the update action. The
                        // others keep the action they already had.
                        qso.Action = QsoActionEnum.QsoUpdate;
                    }
                }

                // The whole selection is passed to SaveContacts, including QSOs that were not
                // changed.
                await this.SaveContacts(selectedQsos);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void DdlAwardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DXCC selection goes back to its first item before the grids are rebuilt.
            this.DdlAwardDxcc.SelectedIndex = 0;
            await this.UpdatedGrids();
        }

        /// <summary>
        /// Fills the award type list with all awards that are not excluded.
        /// </summary>
        private async Task LoadAwardsAsync()
        {
            try
            {
                // BuildSortedAwards runs on a pool thread through Task.Run and reports back
                // through context.Result.
                AwardLoadContext context = new AwardLoadContext();
                this.DdlAwardType.Items.Clear();
                context.Result = new Awards();
                await Task.Run(new Action(context.BuildSortedAwards));
                // The blank entry is added before the null check, so the list starts with it even
                // when no awards come back.
                this.DdlAwardType.Items.Add(string.Empty);
                if (context.Result == null)
                {
                    return;
                }

                foreach (Award award in context.Result)
                {
                    // Awards whose code is in the running configuration's excluded list are left
                    // out.
                    if (!ProgramStorage.RunningConfig.ExcludedAwardsList.Contains(award.AwardCode))
                    {
                        this.DdlAwardType.Items.Add((Award)award.Clone());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The handlers are attached only after the list has been filled, so clearing and
                // adding items above raises none of them.
                this.DdlAwardType.SelectedIndexChanged += this.DdlAwardType_SelectionChanged;
                this.DdlUserFilter.SelectedIndexChanged += this.DdlUserFilter_SelectedIndexChanged;
                this.CbAwardGroupByContact.CheckedChanged += this.AwardView_CheckedChanged;
                this.CbAwardGroupByEntity.CheckedChanged += this.AwardView_CheckedChanged;
                this.CbPreLoader.CheckedChanged += this.AwardView_CheckedChanged;
                this.checkBox1.CheckedChanged += this.AwardView_CheckedChanged;
                this.CbAwardFilter.CheckedChanged += this.CbAwardFilter_CheckedChanged;
            }
        }

        /// <summary>
        /// Holds the rows that are shown in the detail grid.
        /// </summary>
        private sealed class AwardGridState
        {
            /// <summary>
            /// Rows is loaded into detailGrid by RefreshGrid, starting at row 0.
            /// </summary>
            public List<DataGridDynamicClass> Rows;

            public GridContext Context;

            /// <summary>
            /// The signature matches EventHandler, so this method can be attached to an event. It
            /// loads Rows into the grid, then autosizes and centers each column named in the
            /// context.
            /// </summary>
            internal void RefreshGrid(object sender, EventArgs e)
            {
                this.Context.Owner.detailGrid.AddListToDataTable(this.Rows, 0, false);
                foreach (string columnName in this.Context.ColumnNames)
                {
                    DataGridView grid = this.Context.Owner.detailGrid;
                    int index = grid.Columns[columnName].Index;
                    grid.AutoResizeColumn(index);
                    // The colors are read and then written back unchanged, so alignment is the
                    // only style this loop changes.
                    Color backColor = grid.Columns[index].DefaultCellStyle.BackColor;
                    Color foreColor = grid.Columns[index].DefaultCellStyle.ForeColor;
                    grid.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns[index].DefaultCellStyle.BackColor = backColor;
                    grid.Columns[index].DefaultCellStyle.ForeColor = foreColor;
                }
            }
        }
    }
}
