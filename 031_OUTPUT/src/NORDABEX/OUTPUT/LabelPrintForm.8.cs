/*
 * Looks up a callsign in an external source and fills the label editor from the result, and prints
 * the loaded label set. CallsignLookup copies the returned address, QSL-via and name into three
 * text boxes, tints each changed box, enables its matching button and then passes the route data
 * to ApplyQslRoute. Two button handlers run LoadQsoDetailsAsync for a fixed source while their
 * button is disabled. HandleLabelSelection maps the radio buttons to message types and marks
 * contacts without a usable address as NotReady. It then prints, opens the produced file and lists
 * the printed contacts for confirmation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.BL;
using NORDABEX.Logger;
using NORDABEX.BE;
using System.Threading.Tasks;
using System.Diagnostics;
using NORDABEX.Common;
using System.Drawing;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        #region private methods
        /// <summary>
        /// The status label shows a fetching message until the finally block replaces it with
        /// Ready, on every path including the early return and a logged exception.
        /// </summary>
        private async Task CallsignLookup(ExternalSourcesEnum source)
        {
            try
            {
                elapsedLabel.SetMessage("Fetching information", Color.Gold, Color.Black, 5);
                LogWriter.Write("LabelPrintForm.FetchData: Fetching information for " +
                    currentLabel.Callsign, LogWriter.Level.Debug);

                NORDABEX.BE.Contact.QSO theQso =
                    await BL.DataEnrichManagement.SearchEngine(currentLabel.Callsign, source);

                //If no information is retrieved
                if (theQso == null || !theQso.InformationRetrieved)
                {
                    // When nothing is retrieved, the boxes keep their previous text and
                    // headerLabel stays visible as the no-information notice.
                    headerLabel.Visible = true;
                    return;
                }

                //Fetch all information from retrieved data
                if (!string.IsNullOrEmpty(theQso.Address))
                {
                    countTextBox.Tag = footerText;
                    removeButton.Enabled = true;
                    // The name is prefixed only when the address does not already contain it,
                    // compared case-insensitively. For example, name "Ann" with address "ANN
                    // SMITH, OSLO" keeps the address alone.
                    if (theQso.Address.ToUpper().Contains(theQso.Name.Trim().ToUpper()))
                        countTextBox.Text = theQso.Address;
                    else countTextBox.Text = theQso.Name + " " + theQso.Address;
                    
                    // Each box's Tag is set to the matching text field before the yellow tint
                    // marks it as changed, and its tooltip is cleared.
                    countTextBox.BackColor = Color.FromArgb(255, 255, 192); //Color to indicate that the information has been changed
                    toolTip.SetToolTip(countTextBox, String.Empty);
                }
                else
                {
                    // Fields the source did not return are blanked, so no stale value from an
                    // earlier callsign survives.
                    countTextBox.Text = String.Empty;
                }

                if (!string.IsNullOrEmpty(theQso.QslVia))
                {
                    searchTextBox.Tag = qslViaText;
                    searchTextBox.BackColor = Color.FromArgb(255, 255, 192); //Color to indicate that the information has been changed
                    toolTip.SetToolTip(searchTextBox, String.Empty);
                    moveButton.Enabled = true;
                    searchTextBox.Text = theQso.QslVia;
                }
                else
                {
                    searchTextBox.Text = String.Empty;
                }

                if (!String.IsNullOrEmpty(theQso.Name))
                {
                    filterTextBox.Tag = headerText;
                    filterTextBox.BackColor = Color.FromArgb(255, 255, 192); //Color to indicate that the information has been changed
                    toolTip.SetToolTip(filterTextBox, String.Empty);
                    addButton.Enabled = true;
                    filterTextBox.Text = theQso.Name;                      
                }
                else
                {
                    filterTextBox.Text = String.Empty;
                }

                // This runs after searchTextBox is updated, so it receives the new QSL-via value,
                // or an empty string when none was returned.
                ApplyQslRoute(currentLabel.Callsign,
                    searchTextBox.Text, theQso.PaperQsl, theQso.Direct);

                //Message if no information is retrieved
                headerLabel.Visible = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                elapsedLabel.SetMessage("Ready", Color.LightGreen, Color.Black, 5);
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Because the handler is async void, it catches and logs every exception itself; otherwise
        /// the exception would reach the UI synchronization context.
        /// </summary>
        private async void SecondarySourceSync(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button stops a second lookup from starting while this one is
                // awaited, and finally re-enables it even after a failure.
                settingsButtonOne.Enabled = false;
                await LoadQsoDetailsAsync(ExternalSourcesEnum.QRZ_COM);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                settingsButtonOne.Enabled = true;
            }
        }

        private async void AlternateSourceSync(object sender, EventArgs e)
        {
            try
            {
                settingsButtonFour.Enabled = false;
                await LoadQsoDetailsAsync(ExternalSourcesEnum.HAMQTH);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                settingsButtonFour.Enabled = true;
            }
        }

        /// <summary>
        /// The handler does nothing when there are no labels, and it logs any failure without
        /// rethrowing.
        /// </summary>
        private async void HandleLabelSelection(object sender, EventArgs e)
        {
            if (labels.Count == 0)
                return;

            try
            {
                LogWriter.Write("FetchData.Print: Start. Items count: " + labels.Count.ToString() + ".");

                // The confirmation list is emptied first, so it only ever holds contacts from this
                // print run.
                alignSelectionCheckbox.CheckedListBox.Items.Clear();                

                //Establish the correct printing type
                if (alignCenterRadio.Checked) { labels.QslMessageType = QslMessageEnum.QSLs;}
                else if (alignJustifyRadio.Checked) { labels.QslMessageType = QslMessageEnum.NIL; }
                else if (sortAscRadio.Checked) { labels.QslMessageType = QslMessageEnum.EXCHANGE; }

                // If none of the three radios in a group is checked, the matching message type
                // keeps whatever value labels already had.
                if (alignLeftRadio.Checked) { labels.LabelMessageType = LabelMessageEnum.ProvidedAddress; }
                else if (sortDefaultRadio.Checked) { labels.LabelMessageType = LabelMessageEnum.Manager; }
                else if (sortDescRadio.Checked) { labels.LabelMessageType = LabelMessageEnum.AvailableAddress; }

                foreach (QsoLabel label in labels)
                {
                    // A bureau label needs its own address, and a redirection label needs a
                    // manager address. Without one, every contact on the label is set to NotReady
                    // before printing.
                    if (label.QslRoute == QslRouteEnum.BUREAU && string.IsNullOrWhiteSpace(label.Address))
                    {
                        LogWriter.Write("Manager label for " + label.Callsign + " does not have address. " +
                            "Not assigning printed flag.");
                        foreach (var item in label.Contacts)
                        {
                            item.Printed = LabelPrintEnum.NotReady;
                        }
                    }
                    if (label.QslRoute == QslRouteEnum.REDIRECTION && string.IsNullOrWhiteSpace(label.ManagerAddress))
                    {
                        LogWriter.Write("Manager label for " + label.Callsign + " does not have manager address. " +
                            "Not assigning printed flag.");
                        foreach (var item in label.Contacts)
                        {                            
                            item.Printed = LabelPrintEnum.NotReady;
                        }
                    }
                }

                LabelPrintManagement db = new LabelPrintManagement();
                // The options are passed by position, so their order must match the parameter
                // order of PrintLabels. The returned string is the path of the produced file, and
                // an empty or null result means nothing was written.
                var result = await db.PrintLabels(labels, labelFormat,
                    optionCheckFive.Checked, callsignComboBox.Text, (int)copiesNumericUpDown.Value,
                    optionCheckFour.Checked, optionCheckThree.Checked,
                    optionCheckOne.Checked, optionCheckSeven.Checked,
                    includeGridCheck.Checked, includeBorderCheck.Checked,
                    includeTotalsCheck.Checked, optionCheckTwo.Checked,
                    optionCheckSix.Checked);

                if (!string.IsNullOrEmpty(result))
                {
                    LogWriter.Write("FetchData.Print: Finished. Open " + result);
                        
                    //Open file
                    System.Diagnostics.Process.Start(result);

                    // After a successful print, browseButton is disabled and okButton is enabled
                    // to move on to confirming the printed contacts.
                    browseButton.Enabled = false;
                    okButton.Enabled = true;

                    //Load checked information if valid
                    foreach (QsoLabel label in labels)
                    {
                        foreach (var item in label.Contacts)
                        {
                            // Only contacts whose Printed value is Print after the print call are
                            // added, already checked. Contacts still at NotReady stay out of the
                            // list.
                            if (item.Printed == LabelPrintEnum.Print)
                            {
                                alignSelectionCheckbox.CheckedListBox.Items.Add(item, true);
                            }
                        }
                    }
                }
                else
                {
                    LogWriter.Write("FetchData.Print: Finished. No File");
                }
                    
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion
    }
}
