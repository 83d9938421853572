/*
 * Event handlers and navigation helpers for the label printing form. The lookup buttons disable
 * themselves while an external-source lookup is awaited and re-enable in finally. Exceptions are
 * written to LogWriter instead of escaping the async void handlers. The next and previous helpers
 * keep a 1-based currentLabelIndex into labelList, clamp it to range and pass it to
 * PrintCopiesAsync. The search handler resets the preview and navigation state, queries for QSL
 * confirmations that were received but not sent, then loads label file names.
 */
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        /// <summary>
        /// Async void wrapper so the click event can await ReloadLabelsAsync.
        /// </summary>
        private async void btnReload_Click(object sender, EventArgs e)
        {
            await this.ReloadLabelsAsync();
        }

        private async void btnUpdateQrz_Click(object sender, EventArgs e)
        {
            try
            {
                QsoLabel currentLabel = this.qsoLabel;
                // An invalid callsign returns before the button is disabled, though the finally
                // block still sets it enabled.
                if (!FwHam.ValidCallsign(currentLabel.Callsign))
                    return;
                // Disabling blocks repeated clicks while the lookup is in flight.
                this.btnUpdateQrz.Enabled = false;
                await this.LookupValidatedAsync(ExternalSourcesEnum.QrzCom);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs on success, failure and the early return alike, so the button is never left
                // disabled.
                this.btnUpdateQrz.Enabled = true;
            }
        }

        private async void btnUpdateEhqsl_Click(object sender, EventArgs e)
        {
            try
            {
                // Same disable, await, re-enable pattern as the QRZ handler, but without the
                // callsign check.
                this.btnUpdateEhqsl.Enabled = false;
                await this.LookupAsync(ExternalSourcesEnum.EhQSLMobile);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.btnUpdateEhqsl.Enabled = true;
            }
        }

        private async void btnUpdateLotw_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnUpdateLotw.Enabled = false;
                await this.LookupAsync(ExternalSourcesEnum.QrzCom);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.btnUpdateLotw.Enabled = true;
            }
        }

        private async Task ShowNextLabelAsync()
        {
            try
            {
                // A null or empty list only clears the preview and leaves both indices untouched.
                if (this.labelList == null || this.labelList.Count == 0)
                {
                    this.ClearLabelPreview();
                    return;
                }
                // Stores the index as it was before this move.
                this.previousLabelIndex = this.currentLabelIndex;
                // The index is 1-based and clamped. With 5 labels, 0 becomes 1, 7 becomes 5, 3
                // advances to 4, and 5 stays at 5.
                if (this.currentLabelIndex < 1)
                    this.currentLabelIndex = 1;
                else if (this.currentLabelIndex > this.labelList.Count)
                    this.currentLabelIndex = this.labelList.Count;
                else
                    this.currentLabelIndex = this.currentLabelIndex < this.labelList.Count ? this.currentLabelIndex + 1 : this.currentLabelIndex;
                await this.PrintCopiesAsync(this.currentLabelIndex);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async Task ShowPreviousLabelAsync()
        {
            try
            {
                if (this.labelList == null || this.labelList.Count == 0)
                {
                    this.ClearLabelPreview();
                    return;
                }
                // Mirrors the next step. With 5 labels, 0 becomes 1, 9 becomes 5, 3 moves back to
                // 2, and 1 stays at 1.
                if (this.currentLabelIndex < 1)
                    this.currentLabelIndex = 1;
                else if (this.currentLabelIndex > this.labelList.Count)
                    this.currentLabelIndex = this.labelList.Count;
                else
                    this.currentLabelIndex = this.currentLabelIndex > 1 ? this.currentLabelIndex - 1 : this.currentLabelIndex;
                await this.PrintCopiesAsync(this.currentLabelIndex);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void btnQrzCom_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The second tab page stays disabled after this handler ends, because nothing here
                // enables it again.
                this.tabMain.TabPages[1].Enabled = false;
                // Old results and navigation are cleared before the new search, so stale labels
                // cannot be browsed.
                this.labelList.Clear();
                this.ClearLabelPreview();
                this.btnLoad.Enabled = true;
                this.btnPrevious.Enabled = false;
                this.btnNext.Enabled = false;
                this.lblCurrentLabel.Text = StringResources.GetString(-135317690);
                this.lblLabelCount.Text = StringResources.GetString(-135317690);
                QueryParameters parameters = new QueryParameters();
                // Selects QSL confirmations that are received but not yet sent.
                parameters.SearchConfirmation = new Contact.ConfirmationSearch(ConfirmationTypeEnum.Qsl);
                parameters.SearchConfirmation.IsSent = false;
                parameters.SearchConfirmation.IsReceived = true;
                // An empty filter box adds no parameter, so the search is not narrowed by text.
                if (!string.IsNullOrEmpty(this.txtSearchFilter.Text))
                {
                    QueryParameter filterParameter = new QueryParameter();
                    filterParameter.ParamName = StringResources.GetString(-135318025);
                    filterParameter.TableColumn = StringResources.GetString(-135318128);
                    filterParameter.ParamOperator = ComparisonValueEnum.IsEqualTo;
                    // The raw text box value is compared for equality.
                    filterParameter.ParamValue = (object)this.txtSearchFilter.Text;
                    parameters.Add(filterParameter);
                }
                await this.contactSearch.SearchAsync(parameters, (SortParameters)null);
                // Runs only after the search finishes, so it works from the new results.
                this.LoadLabelFileNames();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Restores the cursor even when the search throws.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
