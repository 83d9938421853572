/*
 * Asks a remote service for the latest release data, compares it with the running executable's
 * file version to raise update notices, then flags service messages that were already read.
 * CheckLastVersion builds a query from the config, fetches the reply and deserializes it into the
 * shared VersionInfo, then always signals VersionCheckCompleted from its finally block.
 * SendStatistics separately posts usage flags. Both methods return at once when
 * Constants.InternetConnected is false.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using static NORDABEX.Common.Functions;
using static NORDABEX.Framework.FWWeb;
using static NORDABEX.Framework.FwFile;
using static NORDABEX.Framework.FwHam;
using static NORDABEX.Logger.LogWriter;
using static NORDABEX.Storage.ProgramStorage;

namespace NORDABEX.BL
{
    public class VersionCheck
    {
        public VersionCheck()
        {
        }

        /// <summary>
        /// The offline return comes before the try block, so VersionCheckCompleted is not called in
        /// that case. Any failure inside the try is logged and still reaches the finally.
        /// </summary>
        public async Task CheckLastVersion()
        {
            FileVersionInfo _versionInfo;

            if (!Constants.InternetConnected)
                return;

            try //checking new version
            {
                _versionInfo = FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);

                string _phpPar = "";
                // The callsign is added only when usage reporting is on and a station callsign is
                // set. Otherwise the query carries just the country and version, with "NA" when no
                // country is known. Only this branch strips apostrophes from the encoded country.
                if (ProgramStorage.ProgramConfig.ReportUsageData && !string.IsNullOrWhiteSpace(RunningConfig.StationCallsign))
                {
                    ExtractCallsign(RunningConfig.StationCallsign, out string _callsign, out _, out _, out _, false);
                    _phpPar = GetConfigKey(Constants.StatisticsConfigKey, Constants.SVGenerationConfigKey) +
                        "&callsign=" + System.Web.HttpUtility.UrlEncode(_callsign) +
                        "&country=" + (System.Web.HttpUtility.UrlEncode(RunningConfig?.StationCountry?.CountryName ?? "NA").Replace("'", "")) +
                        "&version=" + (System.Web.HttpUtility.UrlEncode(_versionInfo.FileVersion.ToString()));
                }
                else
                {
                    _phpPar = GetConfigKey(Constants.StatisticsConfigKey, Constants.SVGenerationConfigKey) +
                        "&country=" + (System.Web.HttpUtility.UrlEncode(RunningConfig?.StationCountry?.CountryName ?? "NA")) +
                        "&version=" + (System.Web.HttpUtility.UrlEncode(_versionInfo.FileVersion.ToString()));
                }

                string _chkVString = await GetStringFromUrlAsync(_phpPar, 5, false); //Aggiunge la versione nella chiamata

                // Embedded NUL characters would otherwise be passed on to the deserializer along
                // with the reply text.
                string _cleanChkResp = _chkVString.Replace("\0", string.Empty);

                // The result replaces the shared VersionInfo. A reply that does not deserialize to
                // VersionStructure gives null, and Cleanup then throws into the outer catch, so no
                // notices are sent and no messages are flagged.
                VersionInfo = DeserializeObjectFromString(typeof(VersionStructure), _cleanChkResp) as VersionStructure;
                VersionInfo.Cleanup();

                Int64 _jverInternalVersion = 0;
                try
                {
                    string _jverStrVersion = "0";
                    string[] _verStrParts = _versionInfo.FileVersion.Split(new char[] { '.' });
                    for (int _j = 0; _j < _verStrParts.Length; _j++)
                    {
                        if (_j == 0)
                            _jverStrVersion = _verStrParts[_j];
                        else
                            _jverStrVersion += _verStrParts[_j].PadLeft(3, '0');
                    }

                    _jverInternalVersion = Int64.Parse(_jverStrVersion);
                }
                catch (Exception ex1)
                {
                    Write(ex1);
                    // A version that will not parse, or that overflows Int64, falls back to 0. The
                    // numeric checks below then pass, and only the string comparison decides.
                    _jverInternalVersion = 0;
                }

                if (ProgramStorage.ProgramConfig.CheckForUpdates)
                {
                    if (ProgramStorage.ProgramConfig.CheckForBetaUpdates) //aggiornamenti beta
                    {
                        if (!string.IsNullOrEmpty(VersionInfo.BetaVersionNumber))
                        {
                            // Beta mode needs both a different version string and a lower local
                            // internal number. When the service sends no beta number, the same
                            // two-part test is made against the stable release instead.
                            if (_versionInfo.FileVersion != VersionInfo.BetaVersionNumber && _jverInternalVersion < VersionInfo.InternalBetaVersionNumber) //se inserito controllo verificare se la versione interna è maggiore di quella che ho appena scaricato
                            {
                                SendNotification($"A new Log4OM beta version ({VersionInfo.BetaVersionNumber}) is available for download.  Open the Log4OM folder and execute Update.exe application to proceed with the update.", MessageSeverityEnum.Warning);
                                VersionInfo.NewBetaVersionAvailable = true;
                            }
                        }
                        else
                            if (_versionInfo.FileVersion != VersionInfo.VersionNumber && _jverInternalVersion < VersionInfo.InternalVersionNumber) //se inserito controllo verificare se la versione interna è maggiore di quella che ho appena scaricato
                            {
                                SendNotification($"A new Log4OM version ({VersionInfo.VersionNumber}) is available for download.  Open the Log4OM folder and execute Update.exe application to proceed with the update.", MessageSeverityEnum.Warning);
                                VersionInfo.NewVersionAvailable = true;
                            }
                    }
                    else //solo aggiornamenti stabili
                    {
                        // Stable-only mode compares the version strings alone, so any difference
                        // raises the notice, even one to a lower remote version.
                        if (_versionInfo.FileVersion != VersionInfo.VersionNumber)
                        {
                            SendNotification($"A new Log4OM version ({VersionInfo.VersionNumber}) is available for download.  Open the Log4OM folder and execute Update.exe application to proceed with the update.", MessageSeverityEnum.Warning);
                            VersionInfo.NewVersionAvailable = true;
                        }
                    }
                }

                // The lines loaded from the messages file are compared with each service message
                // id as text, and every message whose id appears is marked Read.
                List<string> _jd = LoadFileAsList(ComposeFilename(Constants.Log4OMMessagesFolder, ActionEnum.NONE, false, Constants.Log4OM2UserFolder, string.Empty), string.Empty, false);

                foreach (AutomaticMessage _message in VersionInfo.Messages)
                {
                    if (_jd.Contains(_message.MessageId.ToString()))
                        _message.Read = true;
                }
            }
            catch (Exception ex1)
            {
                Write(ex1);
            }
            finally
            {
                VersionCheckCompleted();
            }
        }

        /// <summary>
        /// Sends the StatisticArray flags as a string of '1' and '0' characters, one per flag in
        /// order, together with the program version id. The station callsign is appended as
        /// activity only when usage reporting is on. The reply is ignored, and errors are logged
        /// under this method's name.
        /// </summary>
        public async Task SendStatistics()
        {
            if (!Constants.InternetConnected)
                return;

            try
            {
                string _parStatistiche = StatisticArray.Cast<bool>().Aggregate(string.Empty, (text, next) => text + (next ? "1" : "0"));

                ExtractCallsign(RunningConfig.StationCallsign, out string _callsign, out _, out _, out _, false);
                string _phpSta = GetConfigKey(Constants.StatisticsConfigKey, Constants.StatisticsConfigKey) +
                                "&statS=" + _parStatistiche +
                                "&version=" + Constants.Log4OM2ProgramVersionId +
                                (ProgramStorage.ProgramConfig.ReportUsageData ? "&activity=" + RunningConfig.StationCallsign : string.Empty);

                await GetStringFromUrlAsync(_phpSta, 10, true);
            }
            catch (Exception ex)
            {
                Write(ex, LogTarget.ErrorLog, "VersionCheck.SendStatistics");
            }
        }
    }
}
