/*
 * Fills the label form's address, QSL-via and name boxes from online callsign lookups. The lookup
 * handlers and CheckPhysicalLocation each disable their own button, await a lookup against one
 * fixed source, and re-enable that button in finally, so it cannot be clicked again while its
 * lookup runs. LookupAsync fetches a QSO through DataEnrichManagement, copies each non-empty field
 * into its box with a highlighted background, then hands the resulting QSL-via text to
 * ShowQslRoute. Failures are written to LogWriter rather than shown to the user.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using NORDABEX.BE.Contact;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;


namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        // MANUAL CALLSIGN INFORMATION SEARCH
        private async void toolStripButtonRetrieveInfo_Click(object sender, EventArgs e)
        {
            // An exception escaping an async void handler cannot be awaited by the caller and goes
            // to the synchronization context, so everything is caught and logged here.
            try
            {
                // Callsigns that FwHam rejects start no lookup, but the finally block still
                // re-enables the button.
                if (FwHam.ValidCallsign(qsoLabel.Callsign))
                {
                    this.ValidatedLookupSource3Button.Enabled = false;

                    await this.LookupValidatedAsync(ExternalSourcesEnum.pilotQSL);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.ValidatedLookupSource3Button.Enabled = true;
            }
        }

        private async void LookupSource3Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the whole await so a second click cannot start an overlapping
                // lookup from this button.
                this.LookupSource3Button.Enabled = false;
                await this.LookupAsync(ExternalSourcesEnum.pilotQSL);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.LookupSource3Button.Enabled = true;
            }
        }

        private async void LookupSource4Button_Click(object sender, EventArgs e)
        {
            try
            {
                this.LookupSource4Button.Enabled = false;
                await this.LookupAsync(ExternalSourcesEnum.eqsl);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.LookupSource4Button.Enabled = true;
            }
        }

        private async Task LookupAsync(ExternalSourcesEnum source)
        {
            try
            {
                // Message to screen 
                this.StatusPanel.SetMessage("Searching in internet...", System.Drawing.Color.Gold, System.Drawing.Color.Black, 5);
                LogWriter.Write("Searching in internet for callsign " + this.qsoLabel.Callsign, LogWriter.Level.INFORMATION, false);

                // A null result and one with InformationRetrieved false are treated alike: both
                // end in the else branch that shows NoResultLabel.
                QSO qso = await DataEnrichManagement.RetrieveData(this.qsoLabel.Callsign, source);

                if (qso != null && qso.InformationRetrieved)
                {
                    if (!string.IsNullOrEmpty(qso.Address))
                    {
                        this.AddressBox.Tag = this.AddressTag;
                        this.AddressButton.Enabled = true;

                        // The name is prefixed only when the address does not already contain it,
                        // compared case-insensitively after trimming the name. With Name "Ann" and
                        // Address "12 Main St" the box gets "Ann - 12 Main St". With Name "John "
                        // and Address "John Smith, Main St", "JOHN" is found, so the address
                        // stands alone.
                        if (string.IsNullOrEmpty(qso.Name) || qso.Address.ToUpper().Contains(qso.Name.Trim().ToUpper()))
                            this.AddressBox.Text = qso.Address;
                        else
                            this.AddressBox.Text = qso.Name + " - " + qso.Address;

                        // Only filled fields get the tag, highlight colour, cleared tooltip and
                        // enabled button. An empty field just has its text cleared and keeps
                        // whatever tag, colour and button state it had before.
                        this.AddressBox.BackColor = Color.FromArgb(255, 255, 192);
                        this.ToolTip.SetToolTip(this.AddressBox, string.Empty);
                    }
                    else
                        this.AddressBox.Text = string.Empty;

                    if (!string.IsNullOrEmpty(qso.QslVia))
                    {
                        this.QslViaBox.Tag = this.QslViaTag;
                        this.QslViaBox.BackColor = Color.FromArgb(255, 255, 192);
                        this.ToolTip.SetToolTip(this.QslViaBox, string.Empty);
                        this.QslViaButton.Enabled = true;
                        this.QslViaBox.Text = qso.QslVia;
                    }
                    else
                        this.QslViaBox.Text = string.Empty;

                    if (!string.IsNullOrEmpty(qso.Name))
                    {
                        this.NameBox.Tag = this.NameTag;
                        this.NameBox.BackColor = Color.FromArgb(255, 255, 192);
                        this.ToolTip.SetToolTip(this.NameBox, string.Empty);
                        this.NameButton.Enabled = true;
                        this.NameBox.Text = qso.Name;
                    }
                    else
                        this.NameBox.Text = string.Empty;

                    // Reads QslViaBox.Text after the block above has set it, so this call must
                    // stay after that block. It receives an empty string when the lookup had no
                    // QSL-via.
                    this.ShowQslRoute(this.qsoLabel.Callsign, this.QslViaBox.Text, qso.PaperQsl, qso.Direct);

                    this.NoResultLabel.Visible = false;
                }
                else
                    this.NoResultLabel.Visible = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs after both success and failure, so the status panel always returns to
                // "Ready." once a lookup ends.
                this.StatusPanel.SetMessage("Ready.", System.Drawing.Color.LightGreen, System.Drawing.Color.Black, 5);
            }
        }

        private async void CheckPhysicalLocation()
        {
            try
            {
                if (FwHam.ValidCallsign(qsoLabel.Callsign))
                {
                    // Same pattern as the manual search, but against the hamqth source and with
                    // LookupSource1Button.
                    this.LookupSource1Button.Enabled = false;

                    await this.LookupValidatedAsync(ExternalSourcesEnum.hamqth);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.LookupSource1Button.Enabled = true;
            }
        }

        private async void ReloadButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the display before reprocessing so earlier lookup results do not remain
                // next to the reloaded labels. No button is disabled here, so no finally is
                // needed.
                this.ResetDisplay();
                await this.ProcessLabelsAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
