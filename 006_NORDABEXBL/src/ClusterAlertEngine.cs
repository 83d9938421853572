using NORDABEX.BE;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace NORDABEX.BL
{
    /// <summary>
    /// Matches cluster spots against the profile's alert rules (RunningConfig.Alerts). A spot that
    /// passes every filter of an enabled rule is queued in ProgramStorage.AlertQueue (payload: the
    /// spot) and, when the rule asks for it, mailed to the cluster's notification list. The same
    /// rule does not alert the same call on the same band again until its expiration has passed.
    /// </summary>
    public static class ClusterAlertEngine
    {
        private static readonly ProgramNotifications sentAlerts = new ProgramNotifications();

        public static void ParseAlert(ClusterItems spots)
        {
            try
            {
                var alerts = ProgramStorage.RunningConfig?.Alerts;
                if (spots == null || alerts == null)
                    return;

                foreach (ClusterItem spot in spots)
                {
                    foreach (ClusterAlert alert in alerts.Where(a => a.Enabled && a.Valid))
                    {
                        if (!Matches(alert, spot))
                            continue;

                        string key = alert.Name + "|" + spot.Callsign + "|" + spot.Band;
                        lock (sentAlerts)
                        {
                            if (sentAlerts[MessageOriginEnum.ClusterAlert, key] != null)
                                continue;
                            sentAlerts.Add(NewNotification(alert, key, spot));
                        }

                        ProgramStorage.SendAlert(NewNotification(alert, alert.Name + " : " + spot.Callsign + " " + spot.Frequency + " " + spot.Band + " " + spot.SpotMode?.RadioModeName, spot));
                        if (alert.SendMail)
                            SendMail(alert, spot);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        private static ProgramNotification NewNotification(ClusterAlert alert, string text, ClusterItem spot)
        {
            return new ProgramNotification
            {
                Text = text,
                MessageOrigin = MessageOriginEnum.ClusterAlert,
                MessageSeverity = MessageSeverityEnum.Information,
                Payload = spot,
                Expiration = alert.ExpirationInMin > 0 ? DateTime.UtcNow.AddMinutes(alert.ExpirationInMin) : (DateTime?)null
            };
        }

        /// <summary>An empty filter list lets every spot through.</summary>
        private static bool Matches(ClusterAlert alert, ClusterItem spot)
        {
            if (alert.ClusterSources.Count > 0 && !alert.ClusterSources.Contains(spot.SpotSource)) return false;
            if (alert.CallsignList.Count > 0 && !alert.CallsignList.Any(c => SameText(c, spot.Callsign) || SameText(c, spot.PureCallsign))) return false;
            if (alert.DxccList.Count > 0 && !alert.DxccList.Contains(spot.Country?.Dxcc ?? -1)) return false;
            if (alert.BandList.Count > 0 && !alert.BandList.Any(b => SameText(b, spot.Band))) return false;
            if (alert.EmissionTypeList.Count > 0 && !alert.EmissionTypeList.Contains(spot.EmissionType)) return false;
            if (alert.ModeList.Count > 0 && !alert.ModeList.Any(m => SameText(m.RadioModeName, spot.SpotMode?.RadioModeName))) return false;
            if (alert.ContinentList.Count > 0 && !alert.ContinentList.Any(c => SameText(c, spot.Continent))) return false;
            if (!string.IsNullOrEmpty(alert.SpotterCallsign) && !SameText(alert.SpotterCallsign, spot.Reporter)) return false;
            if (alert.SpotterContinentList.Count > 0 && !alert.SpotterContinentList.Any(c => SameText(c, spot.ReporterContinent))) return false;
            if (alert.SpotterDxccList.Count > 0 && !alert.SpotterDxccList.Contains(spot.SpotCountry?.Dxcc ?? -1)) return false;
            if (alert.AwardCodes.Count > 0 && !spot.References.Any(r => alert.AwardCodes.Any(a => SameText(a, r.AwardCode)))) return false;
            if (alert.SkipWorkedStations && spot.WorkedBefore >= WorkedBeforeEnum.Worked) return false;
            return alert.IgnoreStatistics || MatchesStatistics(alert, spot);
        }

        /// <summary>
        /// The statistic flags are alternatives: the spot passes when one of the set flags holds for
        /// the spot's country (in the rule's confirmation types, all types when none is chosen), or
        /// when no flag is set.
        /// </summary>
        private static bool MatchesStatistics(ClusterAlert alert, ClusterItem spot)
        {
            bool anyFlag = alert.NewOne || alert.NotWorkedBand || alert.NotWorkedEmType || alert.NotWorkedBandEmType
                || alert.NotConfirmed || alert.NotConfirmedBand || alert.NotConfirmedEmType || alert.NotConfirmedBandEmType;
            if (!anyFlag)
                return true;

            CountryStatistic country = ProgramStorage.CountryStats?[spot.Country?.Dxcc ?? -1];
            if (country == null)
                return false;

            var types = alert.ConfirmationType.Count > 0 ? alert.ConfirmationType : new List<ConfirmationTypeEnum> { ConfirmationTypeEnum.All };
            List<BandModeConfirmationStatus> entries = country.CountryStat.Where(s => types.Contains(s.ConfirmationType) || types.Contains(ConfirmationTypeEnum.All))
                .SelectMany(s => s.BMConfStatus).ToList();

            bool Worked(Func<BandModeConfirmationStatus, bool> where) => entries.Any(e => where(e) && e.Worked);
            bool Confirmed(Func<BandModeConfirmationStatus, bool> where) => entries.Any(e => where(e) && e.Received == ReceivedStatusEnum.Confirmed);
            bool sameBand(BandModeConfirmationStatus e) => SameText(e.StatBand, spot.Band);
            bool sameEm(BandModeConfirmationStatus e) => e.EmissionType == spot.EmissionType;

            return (alert.NewOne && !Worked(e => true))
                || (alert.NotWorkedBand && !Worked(sameBand))
                || (alert.NotWorkedEmType && !Worked(sameEm))
                || (alert.NotWorkedBandEmType && !Worked(e => sameBand(e) && sameEm(e)))
                || (alert.NotConfirmed && !Confirmed(e => true))
                || (alert.NotConfirmedBand && !Confirmed(sameBand))
                || (alert.NotConfirmedEmType && !Confirmed(sameEm))
                || (alert.NotConfirmedBandEmType && !Confirmed(e => sameBand(e) && sameEm(e)));
        }

        private static bool SameText(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>Mails the alert to the cluster's notification list through the program's SMTP settings.</summary>
        private static void SendMail(ClusterAlert alert, ClusterItem spot)
        {
            try
            {
                var config = ProgramStorage.ProgramConfig;
                var recipients = ProgramStorage.RunningConfig.ClusterConfig.EmailNotificationList;
                if (config == null || !config.EmailEnabled || recipients.Count == 0)
                    return;

                var message = new MailMessage { From = new MailAddress(config.EmailSenderAddress), Subject = alert.Name + " " + spot.Callsign, Body = spot.ClusterOriginalMessage };
                recipients.ForEach(r => message.To.Add(r));
                using (var client = new SmtpClient(config.EmailSmtp, config.EmailSmtpPort) { EnableSsl = config.EmailUseSSL })
                {
                    if (config.EmailAuthentication)
                        client.Credentials = new NetworkCredential(config.EmailUser, config.EmailPassword);
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
    }
}
