/*
 * Reloads candidate label confirmations into the grid from the filter controls, turns the checked
 * grid rows into a label list and shows its first page, and re-runs a callsign lookup for the
 * label on screen. The reload builds QueryParameters from sent status, QSL route, date range,
 * callsign and the confirmed checkbox, awaits the grid search and then loads the label files.
 * Printing sets a QSL route, manager and contribution and SASE flags on each label, can start a
 * background email retrieval, then enables the second tab and renders page 1. Each method logs
 * exceptions instead of rethrowing them and restores the cursor or the save button in its finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.OUTPUT
{
    /// <summary>
    /// Form class for Select and Print Label.
    /// </summary>
    public partial class LabelPrintForm : NORDABEX.Controls.NORDABEXFormBase
    {
        /// <summary>
        /// Before searching, the second tab is disabled and the labels and details are cleared, so
        /// an earlier preview cannot stay visible next to new grid results; the preview button is
        /// re-enabled so the user has to preview again.
        /// </summary>
        private async Task ReloadLabelsAsync()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.mainTabControl.TabPages[1].Enabled = false;
                this.labels.Clear();
                this.ClearLabelDetails();
                this.previewButton.Enabled = true;
                this.helpToolStripButton.Enabled = false;
                this.refreshButton.Enabled = false;
                this.statusLabelTwo.Text = "0";
                this.statusLabelFour.Text = "0";

                QueryParameters oQueryParameters = new QueryParameters();

                oQueryParameters.SearchConfirmation = new NORDABEX.BE.Contact.ConfirmationSearch(ConfirmationTypeEnum.Labels);
                // Enum.Parse throws when the combo text is not a SentStatusEnum name, empty text
                // included; the catch below logs it and the grid search is skipped.
                oQueryParameters.SearchConfirmation.Sent = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), sentStatusComboBox.Text);

                // An empty route combo leaves SentVia unset, so the search is not limited by
                // route.
                if (!string.IsNullOrEmpty(qslViaComboBox.Text) == true)
                {
                    oQueryParameters.SearchConfirmation.SentVia = (QslViaEnum)Enum.Parse(typeof(QslViaEnum), qslViaComboBox.Text);
                }

                // Each date bound is added on its own, so with only From set the range has no
                // upper limit; both bounds use QSO_DATE but keep distinct parameter names.
                if (this.dateRangePicker.From != null)
                {
                    QueryParameter oQueryParameter = new QueryParameter();
                    oQueryParameter.ParamName = "FromQSODate";
                    oQueryParameter.TableColumn = "QSO_DATE";
                    oQueryParameter.ParamOperator = ComparisonValueEnum.GreaterOrEqualTo;
                    oQueryParameter.ParamValue = this.dateRangePicker.From.Value;
                    oQueryParameters.Add(oQueryParameter);
                }

                if (this.dateRangePicker.To != null)
                {
                    QueryParameter oQueryParameter = new QueryParameter();
                    oQueryParameter.ParamName = "ToQSODate";
                    oQueryParameter.TableColumn = "QSO_DATE";
                    oQueryParameter.ParamOperator = ComparisonValueEnum.LessOrEqualTo;
                    oQueryParameter.ParamValue = this.dateRangePicker.To.Value;
                    oQueryParameters.Add(oQueryParameter);
                }

                if (!string.IsNullOrEmpty(callsignComboBox.Text) == true)
                {
                    QueryParameter oQueryParameter = new QueryParameter();
                    oQueryParameter.ParamName = "Callsign";
                    oQueryParameter.TableColumn = "CALLSIGN";
                    oQueryParameter.ParamOperator = ComparisonValueEnum.Equal;
                    oQueryParameter.ParamValue = this.callsignComboBox.Text;
                    oQueryParameters.Add(oQueryParameter);
                }

                // The IsNull operator takes no operand, so ParamValue is only an empty
                // placeholder.
                if (this.includeConfirmedCheckBox.Checked == true)
                {
                    QueryParameter oQueryParameter = new QueryParameter();
                    oQueryParameter.ParamName = "RecMgr";
                    oQueryParameter.TableColumn = "REC_MGR";
                    oQueryParameter.ParamOperator = ComparisonValueEnum.IsNull;
                    oQueryParameter.ParamValue = string.Empty;
                    oQueryParameters.Add(oQueryParameter);
                }

                await this.qsoGrid.SearchAsync(oQueryParameters, null);

                // Label files are loaded only after the awaited grid search has completed.
                this.LoadLabelFiles();
            }
            catch (Exception oEx)
            {
                LogWriter.Write(oEx);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            
        }

        /// <summary>
        /// Being async void, this handler must catch everything itself, because an exception cannot
        /// reach any caller.
        /// </summary>
        private async void btnPrint_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.qsoGrid.HasSelectedRows == false)
                {
                    MessageBox.Show("Please place a check mark on confirmation(s) to print", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning inside try still runs finally, so the cursor is reset.
                    return;
                }

                NORDABEX.BE.Contact.Log oQsos = this.qsoGrid.GetSelectedQso();
                this.labels = new QsoLabelList(oQsos);

                if (this.labels.Count <= 0)
                {
                    return;
                }

                var retrievingEmail = false;

                // Email retrieval needs the linked box checked and at most 200 labels; with 200 it
                // runs, with 201 it is skipped.
                if (this.labels.Count <= 200 && this.linkedCheckBox.Checked)
                {
                    retrievingEmail = true;
                }

                LogWriter.Write("Started printing...", false, string.Empty);
                var count = this.labels.Count;

                var objs = (labels).OrderBy(d => d.Callsign).ThenBy(d => d.Callsign);
                if (retrievingEmail)
                {
                    // Callsigns are gathered from the callsign-sorted labels through AddUnique.
                    var callsigns = new List<string>();
                    foreach (var item in objs)
                    {
                        callsigns.AddUnique(item.Callsign);
                    }

                    // The token is taken before the background work starts so cancellationSource
                    // can stop it; RunBg is not awaited, so route assignment and page rendering go
                    // on while the retrieval runs.
                    var token = cancellationSource.Token;
                    FWTaskHelper.RunBg(async () =>
                   {
                       await ProcessLabelsAsync(callsigns, token);
                   }, null);
                }

                foreach (QsoLabel oQsoLabel in this.labels)
                {
                    string sManager;
                    bool bRequireContribution;
                    bool bRequireSase;
                    // Both flags are passed as false, and the out values overwrite Manager,
                    // RequireContribution and RequireSase on every label.
                    oQsoLabel.QslRoute = DetermineQslRoute(oQsoLabel.Callsign, oQsoLabel.QslVia, false, false, out sManager, out bRequireContribution, out bRequireSase);
                    oQsoLabel.Manager = sManager;
                    oQsoLabel.RequireContribution = bRequireContribution;
                    oQsoLabel.RequireSase = bRequireSase;
                }

                this.mainTabControl.TabPages[1].Enabled = true;

                // The page index is reset to 1, so the preview always opens at the first page.
                this.pageIndex = 1;
                await ProcessLabelAsync(this.pageIndex);

                this.previewButton.Enabled = false;
                this.mainTabControl.SelectedIndex = 1;
                this.helpToolStripButton.Enabled = true;
                this.refreshButton.Enabled = true;
                this.browseButton.Enabled = true;
                this.okButton.Enabled = false;
            }
            catch (Exception oEx)
            {
                LogWriter.Write(oEx);
                // Re-enabling preview lets the user try again after a failure, even if the second
                // tab was already enabled.
                this.previewButton.Enabled = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private async void btnRefresh_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                // The lookup runs only for a valid callsign; save stays disabled while it is
                // awaited and is re-enabled in finally even when the callsign is invalid or the
                // lookup throws.
                if (FwHam.ValidCallsign(this.currentLabel.Callsign))
                {
                    this.saveButton.Enabled = false;
                    await CallsignLookup(ExternalSourcesEnum.HamQTH);
                }
            }
            catch (Exception oEx)
            {
                LogWriter.Write(oEx);
            }
            finally
            {
                this.saveButton.Enabled = true;
            }
        }
    }
}
