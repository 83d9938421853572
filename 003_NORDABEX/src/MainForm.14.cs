/*
 * Main-form routines for background upkeep and status display: a guarded club-config source
 * update, fetching and launching an installer for a given version, refreshing a status banner,
 * recoloring a label and refresh button by connection state, showing VOACAP propagation for a QSO,
 * and opening an initial log. Apart from the banner refresh and the color switch, each routine
 * catches its own exceptions and writes them to the file log. The installer routine reuses a file
 * already on disk unless forced, and otherwise asks the user before downloading.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : NORDABEXFormBase
{
    /// <summary>
    /// Async void handler that returns at once if the looked-up process is reported running;
    /// otherwise it writes a start entry to the file log and awaits the update.
    /// </summary>
    private async void UpdateClubConfigSources(object sender, EventArgs e)
    {
        if (ProgramStorage.IsProcessRunning(StringLookup.GetString(-1050763552), string.Empty))
            return;

        try
        {
            LogWriter.Write(StringLookup.GetString(-1050763581),
                true,
                string.Empty,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050763635),
                StringLookup.GetString(-1050766299));

            await new UpdateManagement().UpdateClubConfigSourcesAsync();
        }
        catch (Exception exInner)
        {
            // Failures are logged and swallowed here; in an async void method an escaping
            // exception would not reach the caller.
            LogWriter.Write(exInner, LogWriter.LogTarget.File,
                StringLookup.GetString(-1050763635),
                StringLookup.GetString(-1050766299));
        }
    }

    private async Task DownloadAndStartInstallerAsync(string version, bool forceDownload)
    {
        try
        {
            // The file name comes from a configured template with a looked-up placeholder replaced
            // by version, and the URL is the configured base plus that same name, so the local and
            // remote files share one name.
            string fileName = Functions.GetConfigKey(StringLookup.GetString(-1050765844),
                               StringLookup.GetString(-1050766104))
                           .Replace(StringLookup.GetString(-1050696223), version);

            string downloadUrl = Functions.GetConfigKey(StringLookup.GetString(-1050765844),
                                StringLookup.GetString(-1050765880)) + fileName;

            string installerPath = Path.Combine(Constants.Log4OM2ConfigFolder, fileName);

            // Als het bestand al bestaat → alleen starten
            if (File.Exists(installerPath) &&
                installerPath.EndsWith(StringLookup.GetString(-1050765895)) &&
                !forceDownload)
            {
                Process.Start(installerPath);
                return;
            }

            // Vraag expliciet of de gebruiker het wil downloaden
            DialogResult answer =
                MessageBox.Show(StringLookup.GetString(-1050765902),
                                StringLookup.GetString(-1050766229),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);

            // Any answer other than Yes leaves without downloading or starting anything.
            if (answer != DialogResult.Yes)
                return;

            await FWWeb.DownloadFileFromUrlAsync(downloadUrl, installerPath, true);

            // The existence and suffix check is repeated after the download, so the installer is
            // only logged and started when the download produced the expected file.
            if (File.Exists(installerPath) &&
                installerPath.EndsWith(StringLookup.GetString(-1050765895)))
            {
                LogWriter.Write(version + StringLookup.GetString(-1050766248),
                    false,
                    string.Empty,
                    LogWriter.LogTarget.File,
                    StringLookup.GetString(-1050766107),
                    StringLookup.GetString(-1050766299));

                Process.Start(installerPath);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File,
                StringLookup.GetString(-1050766107),
                StringLookup.GetString(-1050766299));
        }
    }

    /// <summary>
    /// Callers get control back at the first await inside the banner refresh and never observe its
    /// completion.
    /// </summary>
    private async void RefreshStatusBanner()
    {
        await statusBanner.RefreshAsync();
    }

    /// <summary>
    ///  Zet de kleuren en de knop op basis van de verbindingsstatus.
    /// </summary>
    /// <param name="connectionStatus">De huidige verbindingsstatus.</param>
    public void ApplyConnectionStatus(ConnectionStatusEnum connectionStatus)
    {
        // Values outside these four cases leave the label and button unchanged. The button is
        // enabled only for Ok and Closed, so a refresh cannot be triggered while connecting or
        // after an error.
        switch (connectionStatus)
        {
            case ConnectionStatusEnum.Ok:
                distanceLabel.BackColor = Color.DarkGreen;
                distanceLabel.ForeColor = Color.White;

                bandsRefreshButton.Image = (Image)LocalizedResources.GetBitmap139();
                bandsRefreshButton.BackColor = Color.Green;
                bandsRefreshButton.ToolTipText = StringLookup.GetString(-1050766414);
                bandsRefreshButton.Enabled = true;
                break;

            case ConnectionStatusEnum.Closed:
                distanceLabel.BackColor = SystemColors.Control;
                distanceLabel.ForeColor = Color.Black;

                bandsRefreshButton.Image = (Image)LocalizedResources.GetBitmap139();
                bandsRefreshButton.BackColor = Color.DarkGray;
                bandsRefreshButton.ToolTipText = StringLookup.GetString(-1050766425);
                bandsRefreshButton.Enabled = true;
                break;

            case ConnectionStatusEnum.Connecting:
                distanceLabel.BackColor = Color.Gold;
                distanceLabel.ForeColor = Color.Black;

                bandsRefreshButton.Image = (Image)LocalizedResources.GetBitmap139();
                bandsRefreshButton.BackColor = Color.Gold;
                bandsRefreshButton.ToolTipText = StringLookup.GetString(-1050766453);
                bandsRefreshButton.Enabled = false;
                break;

            case ConnectionStatusEnum.Error:
                distanceLabel.BackColor = Color.Orange;
                distanceLabel.ForeColor = Color.Black;

                bandsRefreshButton.Image = (Image)LocalizedResources.GetBitmap139();
                bandsRefreshButton.BackColor = Color.Gold;
                bandsRefreshButton.ToolTipText = StringLookup.GetString(-1050766741);
                bandsRefreshButton.Enabled = false;
                break;
        }
    }
    private async Task ShowVoacapForQsoAsync(string gridSquare, decimal power, string mode, Country country)
    {
        try
        {
            // Nothing is shown when calculations are disabled, or when the grid square is invalid
            // and country is null; an invalid grid with a country falls back to that country's
            // grid square.
            if (ProgramStorage.RunningConfig.EnableVoacapCalculations)
            {
                if (GridSquare.Valid(gridSquare))
                {
                    // Power of zero or less falls back to 100, so 0 becomes 100 while 50 stays 50;
                    // the prediction uses the current UTC time.
                    await voacapControl.ShowVoacap(gridSquare, power > 0 ? power : 100, DateTime.UtcNow, mode); // Voacap info voor huidige QSO
                }
                else if (country != null)
                {
                    await voacapControl.ShowVoacap(country.GridSquare, power > 0 ? power : 100, DateTime.UtcNow, mode); // Voacap info voor huidige QSO
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex,
                LogWriter.LogTarget.File,
                StringLookup.GetString(-1050764836),
                StringLookup.GetString(-1050766138));
        }
    }
    private async void LoadInitialLog()
    {
        try
        {
            // Opens the log named by the looked-up string with false as the second argument; a
            // failure is only written to the file log.
            await SetActiveLog(StringLookup.GetString(-1050766208), false);
        }
        catch (Exception exInner)
        {
            LogWriter.Write(exInner, LogWriter.LogTarget.File,
               StringLookup.GetString(-1050763376),
               StringLookup.GetString(-1050766299));
        }
    }
}
