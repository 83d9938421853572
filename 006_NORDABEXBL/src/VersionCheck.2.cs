/*
 * Checks a configured web service for newer releases and announcements, and separately uploads
 * usage flags. CheckLastVersion builds the request from the running executable's file version and
 * the station country. When usage reporting is on and a callsign is set, it also sends a prefix
 * extracted from that callsign. It stores the parsed reply in ProgramStorage.VersionInfo, raises a
 * notification when a newer release or beta is published, and marks announcements already recorded
 * locally as read. Both methods return at once when offline and log errors instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.WEATHER;
using Newtonsoft.Json;
using FileInfo = NORDABEX.BE.FileInfo;

namespace NORDABEX.BL
{
    public class VersionCheck
    {
        #region Constructor

        public VersionCheck()
        {
        }

        #endregion


        public async Task CheckLastVersion()
        {
            if (!Constants.InternetConnected)
                return;

            try
            {
                // Get Version Info Files
                var v = FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);
                var versioncheckurl = string.Empty;
                // The callsign-derived value is sent only when the user allows usage reporting and
                // a callsign exists; otherwise only country and version are sent.
                if (ProgramStorage.ProgramConfig.ReportUsageData && !string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationCallsign))
                {
                    string dxcc;

                    FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out dxcc, out _, out _, out _, false);

                    // A missing country name falls back to "Unknown" so the query string is still
                    // complete.
                    versioncheckurl = Functions.GetConfigKey(Keys.urlsection, Keys.versioncheckurl) + "?callsign=" + HttpUtility.UrlEncode(dxcc) + "&country=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig?.StationCountry?.CountryName ?? "Unknown").Replace("#", string.Empty) + "&version=" + HttpUtility.UrlEncode(v.FileVersion.ToString());

                }
                else
                {
                    versioncheckurl = Functions.GetConfigKey(Keys.urlsection, Keys.versioncheckurl) + "?country=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig?.StationCountry?.CountryName ?? "Unknown") + "&version=" + HttpUtility.UrlEncode(v.FileVersion.ToString());
                }

                var s = await FWWeb.GetStringFromUrlAsync(versioncheckurl, 5);

                // Removes any byte-order-mark character left at the start of the downloaded text,
                // which would otherwise make the JSON deserialization fail.
                var jsons = s.Replace("\ufeff", string.Empty);

                // The rest of the method reads VersionInfo, so a failed download or parse jumps to
                // the catch and skips the update and message checks entirely.
                ProgramStorage.VersionInfo = (VersionStructure)FwFile.DeserializeObjectFromString(typeof(VersionStructure), jsons);
                ProgramStorage.VersionInfo.Cleanup();

                #region Convert version

                Int64 iInternalVersion;
                try
                {
                    var sInternalVersion = string.Empty;
                    var liststring = v.FileVersion.Split('.');

                    for (var xLocalIdx = 0; xLocalIdx < liststring.Length; xLocalIdx++)
                    {
                        if (xLocalIdx == 0)
                            sInternalVersion = liststring[xLocalIdx];
                        else
                        {
                            sInternalVersion = sInternalVersion + liststring[xLocalIdx].PadLeft(3, '0');
                        }
                    }

                    iInternalVersion = Int64.Parse(sInternalVersion);
                }
                catch (Exception xcp)
                {
                    LogWriter.Write(xcp);
                    // If the version cannot be parsed it becomes 0, so any positive published
                    // internal number compares as newer in the beta-channel checks below.
                    iInternalVersion = 0;
                }

                #endregion

                // Check version
                if (ProgramStorage.ProgramConfig.CheckForUpdates)
                {
                    if (ProgramStorage.ProgramConfig.CheckForBetaUpdates)
                    {
                        // A published beta number takes precedence. Without one, the beta channel
                        // falls back to comparing against the regular release.
                        if (!String.IsNullOrEmpty(ProgramStorage.VersionInfo.BetaVersionNumber))
                        {
                            // An update is reported only when the version strings differ and the
                            // local integer is lower, so a locally newer build raises no
                            // notification.
                            if (v.FileVersion != ProgramStorage.VersionInfo.BetaVersionNumber && iInternalVersion < ProgramStorage.VersionInfo.InternalBetaVersionNumber)
                            {
                                ProgramStorage.SendNotification(Resources.AppMessages.versiondownload + ProgramStorage.VersionInfo.BetaVersionNumber + Resources.AppMessages.BetaAvailable, MessageSeverityEnum.Critical);
                                ProgramStorage.VersionInfo.NewBetaVersionAvailable = true;
                            }
                        }
                        else
                        {
                            if (v.FileVersion != ProgramStorage.VersionInfo.VersionNumber && iInternalVersion < ProgramStorage.VersionInfo.InternalVersionNumber)
                            {
                                ProgramStorage.SendNotification(Resources.AppMessages.versiondownload + ProgramStorage.VersionInfo.VersionNumber + Resources.AppMessages.Available, MessageSeverityEnum.Critical);
                                ProgramStorage.VersionInfo.NewVersionAvailable = true;
                            }
                        }
                    }
                    else
                    {
                        // Outside the beta channel only string inequality decides, without the
                        // numeric comparison used above.
                        if (v.FileVersion != ProgramStorage.VersionInfo.VersionNumber)
                        {
                            ProgramStorage.SendNotification(Resources.AppMessages.versiondownload + ProgramStorage.VersionInfo.VersionNumber + Resources.AppMessages.Available, MessageSeverityEnum.Critical);
                            ProgramStorage.VersionInfo.NewVersionAvailable = true;
                        }
                    }
                } 


                // check the already sent messages
                var readedmessages = FwFile.LoadFileAsList(FwFile.ComposeFilename(Resources.Constants.AutomaticMessagesFilename, ActionEnum.AtRoot, false, Constants.Log4OM2UserFolder), string.Empty, false);
                // The local file is loaded as a list of lines holding message ids. Each downloaded
                // message whose id appears there is flagged as read.
                foreach (var unreadedmessage in ProgramStorage.VersionInfo.Messages)
                {
                    if (readedmessages.Contains(unreadedmessage.MessageId.ToString()))
                        unreadedmessage.Read = true;
                }

            }
            catch (Exception xcp)
            {
                LogWriter.Write(xcp);
            }
            finally
            {
                // Runs after success or any caught failure, but not after the offline early return
                // at the top.
                ProgramStorage.VersionCheckCompleted();
            }
        }


        public async Task SendStatistics()
        {
            if (!Constants.InternetConnected)
                return;

            try
            {
                // Encodes each element of StatisticArray in order as "1" for true or "0" for
                // false, so [true, false, true] becomes "101". An element that is not a bool makes
                // the cast throw, and the catch below logs it.
                var numbers = ProgramStorage.StatisticArray.Cast<bool>().Aggregate(string.Empty, (current, value) => current + (value ? "1" : "0"));
                FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out _, out _, out _, out _, false);

                var statisticsurl = Functions.GetConfigKey(Keys.urlsection, Keys.statisticsurl) + "?numbers=" + numbers;


                // Only the request matters here; the response text is discarded.
                await FWWeb.GetStringFromUrlAsync(statisticsurl, 10);

            }
            catch (Exception xcp)
            {
                LogWriter.Write(xcp);
            }
        }

    }

}
