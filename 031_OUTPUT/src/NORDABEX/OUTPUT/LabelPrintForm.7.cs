/*
 * These handlers drive the label print form: a search for confirmations marked received but not
 * sent, with an optional callsign filter, followed by loading label files; stepping back and forth
 * through the loaded labels by a one-based page index; and filling address and QSL route fields
 * from an external lookup. The search clears the labels and label details before querying. Both
 * navigation methods clamp pageIndex into 1..labels.Count before passing it to ProcessLabelAsync.
 * Every method logs exceptions through LogWriter instead of rethrowing them.
 */
using System;
using System.Windows.Forms;

using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Controls;
using NORDABEX.Logger;
using qrade = NORDABEX.Resources;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        #region Private methods

        private async void BtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets the cursor, so it returns to default even when the
                // search or the label loading throws.
                Cursor = Cursors.WaitCursor;
                mainTabControl.TabPages[1].Enabled = false;
                labels.Clear();
                ClearLabelDetails();

                previewButton.Enabled = true;
                helpToolStripButton.Enabled = false;
                refreshButton.Enabled = false;
                statusLabelTwo.Text = qrade.ControlTexts.DashedLine;
                statusLabelFour.Text = qrade.ControlTexts.DashedLine;

                // The query selects only confirmations flagged as received and not yet sent.
                var queryParameters = new QueryParameters
                                      {
                                          SearchConfirmation = new ConfirmationSearch(ConfirmationTypeEnum.Confirmation)
                                                               {
                                                                   IsSent = false,
                                                                   IsReceived = true
                                                               }
                                      };

                // The callsign filter is added only when the combo box has text; otherwise every
                // received, unsent confirmation matches.
                if (!string.IsNullOrEmpty(callsignComboBox.Text))
                {
                    QueryParameter queryParameter = new QueryParameter
                                                    {
                                                        ParamName = "Callsign",
                                                        TableColumn = "Callsign",
                                                        ParamOperator = ComparisonValueEnum.EqualTo,
                                                        ParamValue = callsignComboBox.Text
                                                    };

                    queryParameters.Add(queryParameter);
                }

                await qsoGrid.SearchAsync(queryParameters, null);
                // Label files are loaded only after the awaited grid search has finished, so they
                // follow the new search results.
                LoadLabelFiles();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private async void HandleSelectAll(object sender, EventArgs e)
        {
            // Select all simply advances to the next label, exactly as the forward navigation
            // does.
            await ShowNextLabelAsync();
        }

        private async Task LoadQsoDetailsAsync(ExternalSourcesEnum source)
        {
            try
            {
                // If no callsign can be extracted from the text box, the method returns before any
                // lookup and leaves every field unchanged.
                if (!FwHam.ExtractCallsign(callsignTextBox.Text, out string callsign, true))
                    return;

                LogWriter.Write("Retrieved email: " + callsign, LogWriter.Level.DatabasePrompt);

                QSO qso = await BL.DataEnrichManagement.SearchEngine(callsign, source);

                if (qso != null && qso.InformationRetrieved)
                {
                    // The name goes on the first line, and each occurrence of it is removed from
                    // the address that follows. For example, name "A B" with address "A B, Street
                    // 1" gives "A B", then ", Street 1".
                    rowsTextBox.Text = qso.Name + Environment.NewLine + qso.Address.Replace(qso.Name, string.Empty);
                    offsetTextBox.Text = qso.QslVia;

                    callsignTextBox.Text = callsign;
                    QslRouteEnum route = DetermineQslRoute(callsign, qso.QslVia, qso.PaperQsl, qso.Direct, out _, out bool from, out bool to);

                    // The from and to flags can only switch these boxes on; a box that is already
                    // checked stays checked.
                    if (!includeFooterCheck.Checked) includeFooterCheck.Checked = from;
                    if (!includeHeaderCheck.Checked) includeHeaderCheck.Checked = to;

                    // None selects formatRadioTwo, while Direct, Bureau and any other route select
                    // callsignRouteRadio.
                    switch (route)
                    {
                        case QslRouteEnum.None:
                            formatRadioTwo.Checked = true;
                            break;
                        case QslRouteEnum.Direct:
                            callsignRouteRadio.Checked = true;
                            break;
                        case QslRouteEnum.Bureau:
                            callsignRouteRadio.Checked = true;
                            break;
                        default:
                            callsignRouteRadio.Checked = true;
                            break;
                    }
                }
                callsign = null;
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
                // With no labels loaded, the details are cleared and pageIndex is left as it is.
                if ((labels == null || labels.Count == 0))
                {
                    ClearLabelDetails();
                    return;
                }

                // An index outside 1..Count is clamped to the nearest bound instead of stepping.
                // Only an in-range index moves back one, stopping at 1. With 5 labels: 3 becomes
                // 2, 1 stays 1, 0 becomes 1, and 7 becomes 5.
                if (pageIndex < 1)
                {
                    pageIndex = 1;
                }
                else if (pageIndex > labels.Count)
                {
                    pageIndex = labels.Count;
                }
                else
                {
                    pageIndex = pageIndex > 1 ? pageIndex - 1 : pageIndex;
                }

                await ProcessLabelAsync(pageIndex);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async Task ShowNextLabelAsync()
        {
            try
            {
                if ((labels == null || labels.Count == 0))
                {
                    ClearLabelDetails();
                    return;
                }

                // The index from before this step is kept in previousPageIndex.
                previousPageIndex = pageIndex;

                if (pageIndex < 1)
                {
                    pageIndex = 1;
                }
                else if (pageIndex > labels.Count)
                {
                    pageIndex = labels.Count;
                }
                else
                {
                    // An in-range index moves forward one, stopping at the last label. With 5
                    // labels, 4 becomes 5 and 5 stays 5.
                    pageIndex = pageIndex < labels.Count ? pageIndex + 1 : pageIndex;
                }

                await ProcessLabelAsync(pageIndex);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void BtnSaveRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the lookup is awaited, and the finally block
                // re-enables it even if the lookup fails.
                settingsButtonTwo.Enabled = false;
                // ExternalSourcesEnum.All is passed as the lookup source.
                await LoadQsoDetailsAsync(ExternalSourcesEnum.All);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                settingsButtonTwo.Enabled = true;
            }

        }

        #endregion        
    }
}
