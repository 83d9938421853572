/*
 * Lets the form load, reset and save a Countries collection through ConfigurationLogic, and
 * download and unpack an archive into the temp folder. The countries field is shared by every
 * handler here. Loading replaces it and subscribes OnRegexpFound to its RegexpFoundEvent,
 * resetting unsubscribes and swaps in an empty instance, and both save handlers write whatever it
 * currently holds. Load and reset switch the menu items in opposite ways, so after a load the save
 * and options items are enabled and load is disabled until a reset.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class ClublogManagerForm : NORDABEXFormBase
{
    private async void LoadCountriesClick(object sender, EventArgs e)
    {
        try
        {
            // Replaces the shared collection; if the await throws, the previous instance and its
            // subscription stay in place.
            countries = await new ConfigurationLogic().LoadCountriesAsync();

            // This subscription pairs with the unsubscribe in ResetCountries; without it the text
            // boxes would not show what the loaded collection reports.
            countries.RegexpFoundEvent += OnRegexpFound;

            dje_zJ3K6JKUUPZBAXWQ_ejd();

            _ = MessageBox.Show(StringLookup.dje_zXNDHLRG2_ejd(-1201770647)
                + FwFile.ComposeFilename(
                    StringLookup.dje_zXNDHLRG2_ejd(-1201770879), ActionEnum.CountriesXml),
                StringLookup.dje_zXNDHLRG2_ejd(-1201770829),
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.dje_zXNDHLRG2_ejd(-1201770822), StringLookup.dje_zXNDHLRG2_ejd(-1201770801));
        }
        finally
        {
            // Runs even when loading failed, so the menus switch to the loaded state whatever the
            // outcome.
            loadMenuItem.Enabled = false;
            optionsMenuItem.Enabled = true;
            saveMenuItem.Enabled = true;
            dje_zMV2PKTBNBH73BR4GGEAM3_ejd.Enabled = true;
        }
    }

    private void ResetCountries(object sender, EventArgs e)
    {
        try
        {
            // Detaching before replacing stops the old collection from still calling
            // OnRegexpFound; if countries is null this throws, the catch logs it, and the finally
            // still resets the menus.
            countries.RegexpFoundEvent -= OnRegexpFound;
            countries = new Countries();
            dje_zJ3K6JKUUPZBAXWQ_ejd();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.dje_zXNDHLRG2_ejd(-1201767292), StringLookup.dje_zXNDHLRG2_ejd(-1201770801));
        }
        finally
        {
            // The reverse of the load handler's finally: only loading is offered until a
            // collection is loaded again.
            loadMenuItem.Enabled = true;
            optionsMenuItem.Enabled = false;
            saveMenuItem.Enabled = false;
            dje_zMV2PKTBNBH73BR4GGEAM3_ejd.Enabled = false;
        }
    }

    private void SaveCountriesClick(object sender, EventArgs e)
    {
        try
        {
            // An empty file name is passed here, while Save As passes the chosen path;
            // ConfigurationLogic decides what the empty name means.
            new ConfigurationLogic().SaveCountries(countries, string.Empty);
            _ = MessageBox.Show(StringLookup.dje_zXNDHLRG2_ejd(-1201767250));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.dje_zXNDHLRG2_ejd(-1201767178), StringLookup.dje_zXNDHLRG2_ejd(-1201770801));
        }
    }

    private void SaveCountriesAsClick(object sender, EventArgs e)
    {
        try
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = StringLookup.dje_zXNDHLRG2_ejd(-1201767408)
            };

            // Cancelling the dialog writes nothing and logs nothing.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                new ConfigurationLogic().SaveCountries(countries, dialog.FileName);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.dje_zXNDHLRG2_ejd(-1201767422), StringLookup.dje_zXNDHLRG2_ejd(-1201770801));
        }
    }

    /// <summary>
    /// Handler for RegexpFoundEvent: it shows the reported callsign and country in the two text
    /// boxes.
    /// </summary>
    private void OnRegexpFound(string callsign, string country)
    {
        try
        {
            countryTextBox.Text = country;
            callsignTextBox.Text = callsign;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.dje_zXNDHLRG2_ejd(-1201767382), StringLookup.dje_zXNDHLRG2_ejd(-1201770801));
        }
    }

    public override System.ComponentModel.ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            // Passes the new site on to that field after the base property has been set.
            dje_q578LWUWNLBAB3A4P8E8SLRU8K2W5UT2EF2LFGB3ZGVJAULSV8FHQ_ejd.dje_zFNBJACQA_ejd(value);
        }
    }

    private async void DownloadStateMachine(object sender, EventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;

            string sourceUrl = Constants.IniDataFile[StringLookup.dje_zXNDHLRG2_ejd(-1201770567)][StringLookup.dje_zXNDHLRG2_ejd(-1201770579)].ToString();

            string downloadPath = System.IO.Path.Combine(Constants.LanneNia2TempFolder, StringLookup.dje_zXNDHLRG2_ejd(-1201770544));

            // The same looked-up string is passed as both of the last two arguments; extraction
            // only happens when the download reports success.
            bool downloaded = await FWWeb.DownloadFileFromFtpAsync(sourceUrl, downloadPath, StringLookup.dje_zXNDHLRG2_ejd(-1201770554), StringLookup.dje_zXNDHLRG2_ejd(-1201770554));

            if (downloaded)
            {
                List<string> filesToExtract = new List<string> { Constants.IniDataFile[StringLookup.dje_zXNDHLRG2_ejd(-1201770567)][StringLookup.dje_zXNDHLRG2_ejd(-1201770506)].ToString() };

                // Extracts only the one entry named in the INI data, into the same temp folder the
                // archive was saved to; the return value and out value are discarded, so the
                // message below appears unless Unzip throws.
                _ = FWCompress.Unzip(downloadPath, Constants.LanneNia2TempFolder, true, out _, filesToExtract);

                _ = MessageBox.Show(StringLookup.dje_zXNDHLRG2_ejd(-1201770526));

                downloadPath = null;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.dje_zXNDHLRG2_ejd(-1201770747), StringLookup.dje_zXNDHLRG2_ejd(-1201770712));
        }
        finally
        {
            // Restores the cursor after success, failure or a download that returned false.
            Cursor = Cursors.Default;
        }
    }
}
