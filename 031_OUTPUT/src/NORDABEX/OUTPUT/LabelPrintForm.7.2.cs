/*
 * Loads QSL labels and shows them one at a time for printing. ProcessLabelsAsync empties
 * labelList, turns the filter controls into QueryParameters and awaits _qsoSearch.SearchAsync
 * before calling LoadLabelFileNames. ShowLabelAsync takes a 1-based index into labelList sorted by
 * callsign then date, fills the form from that label into qsoLabel and the _addressTxt,
 * _viaBureauTxt and _attnTxt fields, and can run external lookups. When auto doubles is checked,
 * its finally block can clear the display and call ProcessLabelsAsync again, so the two methods
 * can alternate.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.INTERFACES;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {


        internal async Task ShowLabelAsync(int index)
        {
            // The index is 1-based. With 5 labels, index 6 returns before any control changes,
            // while index 5 passes and reads element 4 of the sorted list.
            if (labelList.Count < index) return;
            try
            {
                btnPrint.Enabled = false;
                btnSkip.Enabled = false;
                DisableBoxes();
                txtCurrentLabel.Text = index.ToString();
                txtLabelCount.Text = labelList.Count.ToString();
                // The list is sorted again on every call, so the index counts positions in
                // callsign order and not in labelList order. Two labels for one callsign are
                // placed by date, with the earlier date first.
                qsoLabel = labelList.OrderBy(x => x.Callsign).ThenBy(x => x.Date).ToList()[index-1];
                if (qsoLabel != null)
                {
                    LogWriter.Write($"{ResourceIds.GetString(-135318775)}{qsoLabel.Callsign}");
                    txtCallsign.Text = qsoLabel.Callsign;
                    txtCallsign.ForeColor = qsoLabel.Verified ? Color.Green : Color.White;
                    gbAddress.BackColor = qsoLabel.Verified ? Color.LightGreen : SystemColors.Control;
                    txtAddress.Text = qsoLabel.Address;
                    _addressTxt = qsoLabel.Address;
                    txtViaBureau.Text = qsoLabel.QslVia;
                    _viaBureauTxt = qsoLabel.QslVia;
                    txtQslMsg.Text = qsoLabel.QslMsg;
                    txtNotes.Text = qsoLabel.Notes;
                    txtAttn.Text = qsoLabel.Name;
                    _attnTxt = qsoLabel.Name;
                    saseCheckBox.Checked = qsoLabel.RequireSase;
                    contributionCheckBox.Checked = qsoLabel.RequireContribution;
                    callsignTextBox.Text = qsoLabel.Manager;
                    txtManagerAddress.Text = qsoLabel.ManagerAddress;
                    // The external address box is reused from label to label and has no value in
                    // qsoLabel, so it is emptied here before a new lookup can fill it.
                    txtExternalAddress.Text = string.Empty;
                    // The validated lookup runs only for unverified labels, and only when a
                    // primary external source is configured. It finishes before the route and
                    // contacts are shown.
                    if (chkUseExternalSource.Checked && !qsoLabel.Verified)
                    {
                        if (ProgramStorage.RunningConfig.PrimaryExternalSource != ExternalSourcesEnum.None)
                            await LookupExternalValidatedAsync(ProgramStorage.RunningConfig.PrimaryExternalSource);
                    }

                    //display qsos for current callsign
                    if (qsoLabel.QslRoute == QslRouteEnum.None)
                    {
                        // A route is shown from the callsign and the via text only when the label
                        // has no route yet.
                        ShowQslRoute(qsoLabel.Callsign, txtViaBureau.Text, false, false);
                    }

                    //set radio 
                    switch (qsoLabel.QslRoute)
                    {
                        // Each known route checks one radio button. Any value not listed falls to
                        // radioRouteNone.
                        case QslRouteEnum.LoTW:
                            radioRouteNone.Checked = true;
                            break;
                        case QslRouteEnum.QrzCom:
                            rbQrzCom.Checked = true;
                            break;
                        case QslRouteEnum.Direct:
                            radioRouteUnknown.Checked = true;
                            break;
                        case QslRouteEnum.Bureau:
                            radioRouteCallsign.Checked = true;
                            break;
                        case QslRouteEnum.eQSL:
                            radioRouteInvalid.Checked = true;
                            break;
                        default:
                            radioRouteNone.Checked = true;
                            break;
                    }

                    //set  dxcc
                    var country = ProgramStorage.TheCountries.SearchCallsign(qsoLabel.Callsign, false, true);
                    // The country fields are written only when the callsign search returns a valid
                    // result.
                    if (country.Valid)
                    {
                        txtCountry.SetValue(country.Dxcc, qsoLabel.BandList, qsoLabel.ModeList, qsoLabel.GridList, false);
                        txtCountryName.Text = country.CountryName;
                    }

                    foreach (var item in qsoLabel.Contacts)
                    {
                        // Each contact is added checked, unless its Printed status is Returned.
                        clbContacts.CheckedListBox.Items.Add(item, item.Printed != ConfirmationStatusEnum.Returned);
                    }

                    // This second lookup uses the same conditions as the first one and runs after
                    // the contacts are listed.
                    if (chkUseExternalSource.Checked && !qsoLabel.Verified)
                    {
                        if (ProgramStorage.RunningConfig.PrimaryExternalSource != ExternalSourcesEnum.None)
                            await LookupExternalAsync(ProgramStorage.RunningConfig.PrimaryExternalSource);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and the boxes are disabled. The finally block below still
                // runs.
                LogWriter.Write(ex);
                DisableBoxes();
            }
            finally
            {
                // Print and Skip are turned back on whether the display succeeded or failed.
                btnPrint.Enabled = true;
                btnSkip.Enabled = true;

                // All conditions must hold for this to run. For example, with _nextIndex 2,
                // _maxIndex 4, 10 labels, an unverified label and route LoTW, it clears the
                // display and reruns the search.
                if (chkAutoDoubles.Checked && !qsoLabel.Verified &&
                    _nextIndex < _maxIndex && _maxIndex<labelList.Count &&
                    (qsoLabel.QslRoute == QslRouteEnum.LoTW || qsoLabel.QslRoute == QslRouteEnum.eQSL))
                {
                    ClearDisplay();
                    await ProcessLabelsAsync();
                }
            }
    
        }
    
        /// <summary>
        /// Runs a QSL confirmation search built from the filter controls. While it runs, the wait
        /// cursor shows and printing is blocked.
        /// </summary>
        internal async Task ProcessLabelsAsync()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Nothing in this method turns the second tab back on.
                tabLabels.TabPages[1].Enabled = false;
                // The previous labels are dropped before the search, so the counters show a
                // resource placeholder until labels are loaded again.
                labelList.Clear();
                DisableBoxes();
                btnStart.Enabled = true;
                btnSkip.Enabled = false;
                btnPrint.Enabled = false;
                txtCurrentLabel.Text = ResourceIds.GetString(-135317690);
                txtLabelCount.Text = ResourceIds.GetString(-135317690);

                QueryParameters confQueryParams = new QueryParameters();
                // The confirmation filter is set to the QSL type. The Sent status is parsed from
                // the combo text, so text that matches no SentStatusEnum name throws, and the
                // catch below only logs it.
                confQueryParams.SearchConfirmation = new Contact.ConfirmationSearch(ConfirmationTypeEnum.Qsl);
                ((Contact.Confirmation)confQueryParams.SearchConfirmation).Sent = (SentStatusEnum)Enum.Parse(typeof(SentStatusEnum), cbSentStatus.Text);
                // SentVia is filtered only when the combo has text. Otherwise the via is not
                // restricted.
                if (!string.IsNullOrEmpty(cbSentVia.Text))
                {
                    ((Contact.Confirmation)confQueryParams.SearchConfirmation).SentVia = (QslViaEnum)Enum.Parse(typeof(QslViaEnum), cbSentVia.Text);
                }
                // From and To each add a parameter on the same column. Setting both gives an
                // inclusive range, and setting one leaves the other side open.
                if (dateSentDate.From.HasValue)
                {
                    confQueryParams.Add(new QueryParameter
                    {
                        ParamName = ResourceIds.GetString(-135319467),
                        TableColumn = ResourceIds.GetString(-135318230),
                        ParamOperator = ComparisonValueEnum.EqualOrGreaterThan,
                        ParamValue = dateSentDate.From.Value
                    });
                }
                if (dateSentDate.To.HasValue)
                {
                    confQueryParams.Add(new QueryParameter
                    {
                        ParamName = ResourceIds.GetString(-135319430),
                        TableColumn = ResourceIds.GetString(-135318230),
                        ParamOperator = ComparisonValueEnum.EqualOrLessThan,
                        ParamValue = dateSentDate.To.Value
                    });
                }

                // The bureau text is compared by equality, and only when it is not empty.
                if (!string.IsNullOrEmpty(txtBeaureau.Text))
                {
                    confQueryParams.Add(new QueryParameter
                    {
                        ParamName = ResourceIds.GetString(-135318025),
                        TableColumn = ResourceIds.GetString(-135318128),
                        ParamOperator = ComparisonValueEnum.Equal,
                        ParamValue = txtBeaureau.Text
                    });
                }

                // This adds an IsNull test. The empty ParamValue only fills the required field.
                if (chkEmptyVia.Checked)
                {
                    confQueryParams.Add(new QueryParameter
                    {
                        ParamName = ResourceIds.GetString(-135319551),
                        TableColumn = ResourceIds.GetString(-135319532),
                        ParamOperator = ComparisonValueEnum.IsNull,
                        ParamValue = string.Empty
                    });
                }

                // The label file names are loaded only after the search has finished.
                await _qsoSearch.SearchAsync(confQueryParams);

                LoadLabelFileNames();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The cursor is reset even when the search or parsing fails.
                Cursor = Cursors.Default;
            }

        }

    }
}
