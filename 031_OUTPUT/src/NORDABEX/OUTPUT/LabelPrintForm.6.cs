/*
 * Shows one label from the labels list in the form and lets the user enrich it from external
 * callsign sources. ProcessLabelAsync picks a label by its 1-based position in the sorted list,
 * fills the form's controls from it and, if enabled, runs the primary-source lookup and QSO detail
 * load. It may then move on to the next label by itself. The button handlers run a lookup or load
 * against a fixed source and keep their button disabled meanwhile. A static helper enriches a list
 * of callsigns one by one until cancelled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;

// ReSharper disable LocalizableElement

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        /// <summary>
        /// Takes a 1-based labelNumber and stores the chosen label in currentLabel, which the
        /// lookup handlers below read.
        /// </summary>
        async Task ProcessLabelAsync(int labelNumber)
        {
            // A number past the end leaves the form untouched; for example, labelNumber 5 with 4
            // labels returns at once.
            if (labels.Count < labelNumber)
                return;

            try
            {
                // Refresh and help stay disabled while the label loads, and the finally block
                // turns them back on even after a failure.
                refreshButton.Enabled = false;
                helpToolStripButton.Enabled = false;

                ClearLabelDetails();

                statusLabelTwo.Text = $"{labelNumber}";
                statusLabelFour.Text = $"{labels.Count}";

                // The list is sorted on every call, so labelNumber counts positions in sorted
                // order: with labels from stations B and A, number 1 picks station A's label.
                currentLabel = labels.OrderBy(label => label.StationCallsign)
                    .ThenBy(label => label.Callsign).ToList()[labelNumber - 1];

                if (currentLabel != null)
                {
                    LogWriter.Write("Label - callsign: " + currentLabel.Callsign, LogWriter.Level.Info, false, string.Empty);

                    toolStripLabelTwo.Text = currentLabel.Callsign;
                    // Verified labels are marked green both in the callsign strip and in the
                    // footer panel.
                    toolStripLabelTwo.ForeColor = currentLabel.Verified ? Color.Green : Color.White;

                    footerLayoutPanel.BackColor = currentLabel.Verified ? Color.LightGreen : SystemColors.Control;

                    // Address (RAW)
                    countTextBox.Text = currentLabel.Address;
                    // The raw address, QSL-via text and name are also kept in fields besides the
                    // text boxes.
                    footerText = currentLabel.Address;

                    // QSL via
                    searchTextBox.Text = currentLabel.QslVia;
                    qslViaText = currentLabel.QslVia;

                    // message
                    nameTextBox.Text = currentLabel.QslMsg;

                    // notes
                    commentTextBox.Text = currentLabel.Notes;

                    // Name
                    filterTextBox.Text = currentLabel.Name;
                    headerText = currentLabel.Name;

                    // SASE
                    includeHeaderCheck.Checked = currentLabel.RequireSase;

                    // Quota
                    includeFooterCheck.Checked = currentLabel.RequireContribution;

                    callsignTextBox.Text = currentLabel.Manager;
                    rowsTextBox.Text = currentLabel.ManagerAddress;

                    offsetTextBox.Text = string.Empty;

                    // The automatic lookup runs only when the checkbox is ticked, the label is
                    // unverified and a primary source other than Default is set. It runs before
                    // route resolution, which reads searchTextBox.
                    if (selectAllCheckBox.Checked && !currentLabel.Verified && ProgramStorage.RunningConfig.PrimaryExternalSource != ExternalSourcesEnum.Default)
                        await CallsignLookup(ProgramStorage.RunningConfig.PrimaryExternalSource);

                    // An Unknown route is worked out from the callsign and the QSL-via text before
                    // the switch maps the route to a radio button.
                    if (currentLabel.QslRoute == QslRouteEnum.Unknown)
                        ApplyQslRoute(currentLabel.Callsign, searchTextBox.Text, false, false);

                    switch (currentLabel.QslRoute)
                    {
                        case QslRouteEnum.Direct:
                            formatRadioFour.Checked = true;
                            break;
                        case QslRouteEnum.Manager:
                            formatRadioThree.Checked = true;
                            break;
                        case QslRouteEnum.Bureau:
                            defaultRouteRadio.Checked = true;
                            break;
                        case QslRouteEnum.Electronic:
                            callsignRouteRadio.Checked = true;
                            break;
                        case QslRouteEnum.LotW:
                            formatRadioTwo.Checked = true;
                            break;
                        // Any other value, including a route still Unknown after ApplyQslRoute,
                        // selects the direct radio button.
                        default:
                            // set default as direct
                            formatRadioFour.Checked = true;
                            break;
                    }

                    Country country = ProgramStorage.TheCountries.SearchCallsign(currentLabel.Callsign,
                        false, true);

                    // The statistics panel and the country name are set only when the callsign
                    // resolves to a valid country.
                    if (country.Valid)
                    {
                        statisticPanel.SetValue(country.Dxcc, currentLabel.BandList,
                            currentLabel.ModeList, currentLabel.GridList, false);

                        toolStripLabelFour.Text = country.CountryName;
                    }

                    // Each contact is added to the list, ticked unless it is already Printed, so
                    // only unprinted contacts start selected.
                    foreach (LabelData contact in currentLabel.Contacts)
                        selectionCheckbox.CheckedListBox.Items.Add(contact, contact.Printed != LabelPrintEnum.Printed);

                    // QSO details use the same condition as the lookup above and load after the
                    // contact list is filled.
                    if (selectAllCheckBox.Checked && !currentLabel.Verified && ProgramStorage.RunningConfig.PrimaryExternalSource != ExternalSourcesEnum.Default)
                        await LoadQsoDetailsAsync(ProgramStorage.RunningConfig.PrimaryExternalSource);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                ClearLabelDetails();
            }
            finally
            {
                refreshButton.Enabled = true;
                helpToolStripButton.Enabled = true;

                // Moves on automatically only when preview is ticked, the label is unverified,
                // pageIndex has moved forward past previousPageIndex and is not at the end, and
                // the route is Direct or LotW. A Bureau label therefore stops the run.
                if (showPreviewCheckBox.Checked && !currentLabel.Verified && previousPageIndex < pageIndex &&
                    pageIndex < labels.Count &&
                    (currentLabel.QslRoute == QslRouteEnum.Direct || currentLabel.QslRoute == QslRouteEnum.LotW))
                {
                    await ShowNextLabelAsync();
                }
            }
        }

        async void OnRefreshClicked(object sender, EventArgs e)
        {
            await ReloadLabelsAsync();
        }

        async void OnSourceTwoLookupClicked(object sender, EventArgs e)
        {
            try
            {
                // An invalid callsign returns before the button is disabled; the finally block
                // still enables it.
                if (!FwHam.ValidCallsign(currentLabel.Callsign))
                    return;

                loadButton.Enabled = false;

                // This handler always queries QRZ, whatever primary source is configured.
                await CallsignLookup(ExternalSourcesEnum.QRZ);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                loadButton.Enabled = true;
            }
        }

        async void OnSourceThreeLookupClicked(object sender, EventArgs e)
        {
            try
            {
                if (!FwHam.ValidCallsign(currentLabel.Callsign))
                    return;

                exportButton.Enabled = false;

                // This handler always queries QRZCQ.
                await CallsignLookup(ExternalSourcesEnum.QRZCQ);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                exportButton.Enabled = true;
            }
        }

        /// <summary>
        /// Enriches each callsign in turn from the primary source. Cancellation is checked before
        /// each search, so a search already running finishes. An exception ends the whole loop and
        /// is logged, not rethrown.
        /// </summary>
        static async Task ProcessLabelsAsync(List<string> callsigns, CancellationToken cancellationToken)
        {
            try
            {
                foreach (string callsign in callsigns)
                {
                    if (cancellationToken.IsCancellationRequested)
                        break;

                    await BL.DataEnrichManagement.SearchEngine(callsign, ProgramStorage.RunningConfig.PrimaryExternalSource);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        async void OnSourceThreeLoadClicked(object sender, EventArgs e)
        {
            try
            {
                settingsButtonThree.Enabled = false;

                // Loads QSO details from QRZCQ while settingsButtonThree is disabled.
                await LoadQsoDetailsAsync(ExternalSourcesEnum.QRZCQ);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                settingsButtonThree.Enabled = true;
            }
        }
    }
}
