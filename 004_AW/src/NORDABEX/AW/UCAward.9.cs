/*
 * Opens a worked-QSO window for a cell double-clicked in the award grid. The query is built from
 * the stored query parameters, narrowed to the row's reference code and, when a band column was
 * clicked, to that band. The award type decides which side of the contact the reference applies to
 * and where the exclusion list goes. The window is created once and then reused while it exists.
 */
namespace NORDABEX.AW
{
    using NORDABEX.BE.AW;
    using NORDABEX.BE.Database;
    using NORDABEX.BL.AW;
    using NORDABEX.Common;
    using NORDABEX.Controls;
    using NORDABEX.Controls.QsoControl;
    using NORDABEX.Logger;
    using NORDABEX.Storage;
    using System;
    using System.Windows.Forms;
    using OfficeOpenXml.Drawing;
    using System.Linq;
    using NORDABEX.AW.Properties;

    public partial class UCAward : NORDABEXControlBase
    {
        private async void DataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks give a negative row index, and without a loaded award or query
                // there is nothing to filter.
                if (this.currentAward is null || this.queryParameters is null || e.RowIndex < 0)
                    return;

                if (awardGrid.Rows[e.RowIndex].Cells[this.AWARD_COL] == null) return;

                if (this.awardGrid.Columns[e.ColumnIndex] == null) return;

                var val = this.awardGrid.Rows[e.RowIndex].Cells[this.AWARD_COL].Value;

                // Only cells holding an AwardView carry a reference code to filter on.
                if (val == null || val.GetType() != typeof(AwardView)) return;

                var item = ((AwardView)val).Item;

                // The changes below are made on the clone, leaving this.queryParameters itself
                // unmodified.
                var q_params = (QueryParameters)this.queryParameters.Clone();

                if (this.contactType == ContactTypeEnum.DXCC)
                    if (q_params.SearchContactReference != null)
                    {
                        q_params.SearchContactReference.ReferenceCode = item.ReferenceCode;

                        // With exclusion checked, the list filters the opposite side to the one
                        // filtered by reference code. For DXCC that is my reference.
                        if (this.checkContactExcl.Checked)
                        {
                            q_params.SearchMyReference = new SearchQsoReference(this.textContactExcludeList.Text);
                            q_params.SearchMyReference.Exclude = true;
                        }
                    }

                // Mirrors the DXCC branch with the two sides swapped.
                if (this.contactType == ContactTypeEnum.My_DXCC)
                    if (q_params.SearchMyReference != null)
                    {
                        q_params.SearchMyReference.ReferenceCode = item.ReferenceCode;

                        if (this.checkContactExcl.Checked)
                        {
                            q_params.SearchContactReference = new SearchQsoReference(this.textContactExcludeList.Text);
                            q_params.SearchContactReference.Exclude = true;
                        }
                    }

                if (this.contactType == ContactTypeEnum.WAZ)
                    if (q_params.SearchContactReference != null)
                        q_params.SearchContactReference.ReferenceCode = item.ReferenceCode;

                // A column whose name is in TheBands adds a theBand equality filter on that name.
                // Other columns leave the band unrestricted.
                if (ProgramStorage.TheBands.Contains(this.awardGrid.Columns[e.ColumnIndex].Name))
                {
                    var q_param = new QueryParameter
                    {
                        ParamName = "bandeParam",
                        TableColumn = "theBand",
                        ParamOperator = ComparisonValueEnum.Equal,
                        ParamValue = this.awardGrid.Columns[e.ColumnIndex].Name
                    };

                    q_params.Add(q_param);
                }

                // A closed form is disposed, so a new one is created and shown before it loads
                // data.
                if (this.showWorkedQso == null || this.showWorkedQso.IsDisposed)
                {
                    this.showWorkedQso = new FormWorkedQso("LogSearch");
                    this.showWorkedQso.Show();

                    await this.showWorkedQso.Refresh(q_params, null);
                    return;
                }

                await this.showWorkedQso.Refresh(q_params, null);

                // An existing but hidden form is refreshed first and then shown and brought to the
                // front.
                if (!this.showWorkedQso.Visible) this.showWorkedQso.Visible = true;

                this.showWorkedQso.BringToFront();

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown.
                LogWriter.Write(ex);
            }
        }
    }
}
