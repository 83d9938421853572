/*
 * Maintains the SOTA award reference list and exports logged QSOs as SOTA text lines. A manual
 * update request does not download anything: it only queues the online-update schedule activity,
 * unless the last run is too recent and the update is not forced. UpdateSotaReferencesAsync marks
 * the update as a running process, loads the SOTA award and passes it to DowloadSOTAFileAsync.
 * That method downloads a DXCC mapping file and the summit list, turns each summit row into an
 * award item and saves the award. Both update entry points check the same running-process name.
 * ExportSotaFile is separate and writes filtered QSOs to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.AW.SpecificAwards
{
    public partial class SotaManagement
    {
        #region Method and Functions

        #region Public Methods

        /// <summary>
        /// Returns true only when the update was queued. False means the update is already running,
        /// is blocked by the wait period, or an exception was logged.
        /// </summary>
        public bool SOTAManualUpdate(bool forceUpdate)
        {
            // Avoid to start the process if is already running
            if (ProgramStorage.IsProcessRunning(RuntimeTranslator.GetStrSOTAUpdateOnLine))
                return false;

            try
            {
                // The wait check applies only when a last run is recorded. For example, with
                // SOTA_WAIT_PERIOD at 12 and a last run 5 hours ago, 5+12 is still in the future,
                // so the user gets a warning unless forceUpdate is set.
                if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.SOTAAutoUpdateOnLine].LastRun != null && ProgramStorage.ProgramScheduler[ScheduleActivityEnum.SOTAAutoUpdateOnLine].LastRun.Value.AddHours(SOTA_WAIT_PERIOD) > DateTime.UtcNow && !forceUpdate)
                {
                    ProgramStorage.SendNotification(RuntimeTranslator.GetStrSOTAUpdateOnLineWait12Hours, MessageSeverityEnum.Warning, false);
                    return false;
                }

                // Queuing the activity leaves the actual run to the program scheduler, so this
                // method returns before any download happens.
                ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.SOTAAutoUpdateOnLine);

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FileName);
                return false;
            }
        }

        /// <summary>
        /// Returns the result of the download and save. False also covers an update already
        /// running, a missing award, and any exception.
        /// </summary>
        public async Task<bool> UpdateSotaReferencesAsync()
        {
            if (ProgramStorage.IsProcessRunning(RuntimeTranslator.GetStrSOTAUpdateOnLine))
                return false;

            try
            {
                LogWriter.Write(RuntimeTranslator.GetSOTAAutoUpdateStartUpPhase1, true);
                // Registering the process here is what makes later calls to this method and to
                // SOTAManualUpdate return false until the finally block removes it.
                ProgramStorage.AddProcess(RuntimeTranslator.GetStrSOTAUpdateOnLine, RunningProcessType.UpdateAwards, true);

                Award sotaAward = AwardsDatabase.LoadAward(SOTA_AWARD_CODE, true);

                if (sotaAward == null)
                {
                    LogWriter.Write(RuntimeTranslator.GetSOTAAutoUpdateAwardDataNull, LogWriter.Level.Warning);
                    // This early return still passes through the finally block, so the awards list
                    // is reloaded and the process entry is removed.
                    return false;
                }

                bool result = await DowloadSOTAFileAsync(sotaAward);

                // The notification is sent whatever the download result was. Only the return value
                // reports failure.
                ProgramStorage.SendNotification(RuntimeTranslator.GetStrSOTAUpdateOnLineRef, MessageSeverityEnum.Info, false);
                LogWriter.Write(RuntimeTranslator.GetSOTAAutoUpdateEndDownloadPhase1, true);

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FileName);
                return false;
            }
            finally
            {
                // Reloading the global awards list from the database makes the saved SOTA items
                // visible to the rest of the program. It runs even after a failure, and the
                // process entry is removed only after that reload.
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards(true, false);
                ProgramStorage.RemoveProcess(RuntimeTranslator.GetStrSOTAUpdateOnLine);
            }
        }

        /// <summary>
        /// Deletes and rewrites fileName. Each line holds the station callsign, own summit, date,
        /// time, frequency, mode, contacted callsign, contacted summit and an optional note.
        /// Nothing happens for an empty list, and an existing file is left untouched in that case.
        /// </summary>
        public void ExportSotaFile(Log qsoList, string fileName, ContactTypeEnum contactType, bool export2Sota = false)
        {
            if (qsoList.Count == 0)
                return;

            try
            {
                if (File.Exists(fileName))
                    File.Delete(fileName);

                // Sort the SOTA output file by date and time
                qsoList.Sort();
                // Reversing the list after the default sort writes the QSOs in the opposite of
                // their natural sort order. This changes the order of the caller's list as well.
                qsoList.Reverse();

                LogWriter.Write(RuntimeTranslator.GetSotaOutputFile + fileName);

                using StreamWriter writer = new StreamWriter(fileName);
                int countQsos = 0;
                StringBuilder sBuilder = new StringBuilder();

                foreach (QSO qso in qsoList)
                {
                    try
                    {
                        // Activated keeps only QSOs with an own SOTA reference, Activator only
                        // those with a contacted SOTA reference, and ActivatedAndActivator needs
                        // both. Any other contact type exports every QSO.
                        if (contactType == ContactTypeEnum.Activated && qso.MyReferenceList[SOTA_AWARD_CODE].Count == 0)
                            continue;

                        if (contactType == ContactTypeEnum.Activator && qso.ContactReferenceList[SOTA_AWARD_CODE].Count == 0)
                            continue;

                        if (contactType == ContactTypeEnum.ActivatedAndActivator && (qso.ContactReferenceList[SOTA_AWARD_CODE].Count == 0 || qso.MyReferenceList[SOTA_AWARD_CODE].Count == 0))
                            continue;

                        countQsos++;

                        // The two prefixes differ in content and in trailing spaces. export2Sota
                        // selects the second one.
                        if (!export2Sota)
                            sBuilder.Append("V2 ");
                        else
                            sBuilder.Append("S2S  ");

                        sBuilder.Append(qso.StationCallsign + ",");
                        // Only the first SOTA reference of a QSO is exported. With no reference
                        // the field stays empty but keeps its comma.
                        sBuilder.Append((qso.MyReferenceList[SOTA_AWARD_CODE].Count > 0 ? qso.MyReferenceList[SOTA_AWARD_CODE][0].ReferenceCode : string.Empty) + ",");
                        sBuilder.Append(qso.QsoDate.ToString(DATE_SOTA_FORMAT) + ",");
                        sBuilder.Append(qso.QsoDate.ToString(TIME_SOTA_FORMAT) + ",");

                        // The stored frequency is divided by 1000, so 14285 becomes 14.285 before
                        // formatting and the F1_2 suffix. With no frequency, the lower edge of the
                        // QSO's band from the user band plan is used instead. If that is also not
                        // positive, only a comma is written, leaving the field empty.
                        if (qso.Freq > 0)
                            sBuilder.Append(FwStrings.DecimalToString((qso.Freq / 1000M)) + FwStrings.F1_2);
                        else
                        {
                            decimal bandFreq = ProgramStorage.RunningConfig.UserBandPlan.GetBandLowerFreq(qso.Band);

                            if (bandFreq > 0)
                                sBuilder.Append(FwStrings.DecimalToString(bandFreq / 1000M) + FwStrings.F1_2);
                            else
                                sBuilder.Append(',');
                        }

                        sBuilder.Append(qso.Mode.RadioModeName + ",");
                        sBuilder.Append(qso.Callsign + ",");
                        sBuilder.Append((qso.ContactReferenceList[SOTA_AWARD_CODE].Count > 0 ? qso.ContactReferenceList[SOTA_AWARD_CODE][0].ReferenceCode : string.Empty) + ",");

                        // Double quotes in the comment and notes become single quotes so they
                        // cannot close the quoted note early. The two texts are joined with
                        // FwStrings.F4, trimmed, and wrapped in the translated note prefix and
                        // closing quote.
                        if (!string.IsNullOrEmpty(qso.Comment) || !string.IsNullOrEmpty(qso.Notes))
                            sBuilder.Append(RuntimeTranslator.GetStrSOTAQsoNote + ((qso.Comment.ToString().Replace('\"', '\'') + FwStrings.F4 + qso.Notes.ToString().Replace('"', '\'')).Trim() + RuntimeTranslator.GetStrSOTAQuotes));

                        // TrimEnd removes every trailing comma, so a line without a note does not
                        // end with the separator that follows the contacted summit.
                        writer.WriteLine(sBuilder.ToString().TrimEnd(','));
                    }
                    catch (Exception ex)
                    {
                        // A failing QSO is logged with its details and skipped. The export goes on
                        // with the next QSO.
                        LogWriter.Write(RuntimeTranslator.GetStrFileSotaGenErrorWriting + qso.LogInformation, ex, LogWriter.LogTarget.FileName);
                    }
                    finally
                    {
                        // Clearing the builder in finally also runs after skipped or failed QSOs,
                        // so no partial text leaks into the next line.
                        sBuilder.Clear();
                    }

                    // The flush check also runs for skipped QSOs. It can therefore flush more than
                    // once at the same count, including at zero before any line is written.
                    if (countQsos % 100 == 0)
                    {
                        writer.Flush();
                    }
                }

                writer.Flush();
                writer.Close();

                LogWriter.Write(RuntimeTranslator.GetStrFileSotaGenEnd);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FileName);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Replaces the award's items with those parsed from a freshly downloaded summit list and
        /// saves the award. Returns true only if the save succeeds.
        /// </summary>
        private async Task<bool> DowloadSOTAFileAsync(Award sotaAward)
        {
            try
            {
                // Items are cleared before downloading. If a download fails, the method returns
                // before SaveAward, so the in-memory award stays empty while the database is not
                // touched here.
                sotaAward.AwardItems.Clear();

                // Download first the DXCC mapping file, then the summits list
                string tmpUrl = Functions.GetConfigKey(SOTA_AWARD_CODE, ConfigKeyStorageArea.AwardsConfig);
                string url = sotaAward.DownloadURL;

                LogWriter.Write(RuntimeTranslator.GetSOTALocalAndOverFile + tmpUrl, LogWriter.Level.Info);

                // The DXCC mapping file comes from an awards configuration key, while the summit
                // list comes from the award's own DownloadURL. Both are written to the temporary
                // folder, and a failure of either stops the update.
                if (await FWWeb.DownloadFileFromUrlAsync(tmpUrl, Path.Combine(Constants.Log4OM2TempFolder, SOTA_DXCC_FILE_NAME), true) == false)
                {
                    LogWriter.Write(RuntimeTranslator.SOTALocalFileNotPresent + tmpUrl, LogWriter.Level.Warning);
                    return false;
                }

                LogWriter.Write($"SOTA UpdateRefOnline: {url}", LogWriter.Level.Info);

                if (await FWWeb.DownloadFileFromUrlAsync(url, Path.Combine(Constants.Log4OM2TempFolder, SOTA_FILE_NAME), true) == false)
                {
                    LogWriter.Write(RuntimeTranslator.GetSOTAUpdateFailureWithURL + url, LogWriter.Level.Warning);
                    return false;
                }

                // The mapping file is read as key/value pairs. Each value is a '|'-separated list
                // of DXCC numbers, so "1|2" becomes [1, 2]. A non-numeric token makes int.Parse
                // throw, and the outer catch then ends the whole update with false.
                Dictionary<string, string> dxccBandEntityDict = FwFile.LoadFileAsDictionaryStr(Path.Combine(Constants.Log4OM2TempFolder, SOTA_DXCC_FILE_NAME), SOTA_FILE_SEPARATOR, SOTA_FILE_HEADER);
                Dictionary<string, List<int>> sotaDxccDictionary = new Dictionary<string, List<int>>();

                // Load into a dictionary the SOTA reference filters per Dxcc
                foreach (KeyValuePair<string, string> kvp in dxccBandEntityDict)
                {
                    List<int> dxccEntityList = new List<int>();

                    foreach (string str in kvp.Value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        dxccEntityList.Add(int.Parse(str));
                    }

                    sotaDxccDictionary.Add(kvp.Key, dxccEntityList);
                }

                LogWriter.Write(RuntimeTranslator.GetStrSOTAdxccDictLoaded, LogWriter.Level.Info);

                List<string> lines = FwFile.LoadFileAsList(Path.Combine(Constants.Log4OM2TempFolder, SOTA_FILE_NAME), SOTA_FILE_HEADER, false);
                List<string> missingDxccEntities = new List<string>();

                // Convert input file line into award item
                foreach (string originalLine in lines)
                {
                    try
                    {
                        // Empty lines, lines starting with the award code, and lines starting with
                        // the translated header text carry no summit data. They are only logged.
                        if (string.IsNullOrEmpty(originalLine) || originalLine.ToUpper().StartsWith(SOTA_AWARD_CODE) || originalLine.ToUpper().StartsWith(RuntimeTranslator.GetStrSOTAAssoRefNameHeader))
                        {
                            // Is a row with no data...ignore it!
                            LogWriter.Write(originalLine, false);
                            continue;
                        }

                        Dictionary<int, int> quotePositions = new Dictionary<int, int>();

                        // Each pair found maps an opening quote position to its closing quote
                        // position. Only quotes at positions greater than zero are found, and an
                        // unmatched opening quote ends the scan.
                        int qpStart = 0;
                        int qpEnd = 0;
                        int startIndex = 0;

                        // Scan the input line to looking for the value between quotes...it used to skip the 
                        // values between quotes (for instance the association name) as it contains a separator (comma)
                        do
                        {
                            // For example, with a comma separator, X,"A,B",Y has quotes at 2 and
                            // 6, which records the pair 2 to 6. The scan then resumes at position
                            // 7.
                            if (originalLine.IndexOf(SOTA_QUOTE, startIndex) > 0)
                            {
                                qpStart = originalLine.IndexOf(SOTA_QUOTE, startIndex);
                                startIndex = qpStart;

                                qpEnd = originalLine.IndexOf(SOTA_QUOTE, startIndex + 1);

                                if (qpEnd < 0)
                                    break;

                                if (qpEnd > qpStart)
                                    quotePositions.Add(qpStart, qpEnd);

                                startIndex = qpEnd + 1;
                            }
                        }
                        while (originalLine.IndexOf(SOTA_QUOTE, startIndex) > 0);

                        // Now create the line to be manipulated
                        string line = originalLine;
                        // Removing a character shifts every later quote position left by one.
                        // deletedPositions carries that shift to the pairs that follow, assuming
                        // the pairs are visited in the order they were added.
                        int deletedPositions = 0;

                        foreach (KeyValuePair<int, int> kvp in quotePositions)
                        {
                            // Despite its name, length holds the closing-quote index.
                            // Substring(startPos, length - startPos) therefore covers the quoted
                            // text, and each removed separator moves that end one place left.
                            int length = kvp.Value - deletedPositions;
                            int startPos = kvp.Key - deletedPositions;

                            // In the example, "A,B loses its comma and the line becomes X,"AB",Y.
                            // Quoted names keep their text but lose their separators.
                            while (line.Substring(startPos, length - startPos).Contains(SOTA_SEPARATOR))
                            {
                                line = line.Remove(line.IndexOf(SOTA_SEPARATOR, startPos), 1);
                                length--;
                                deletedPositions++;
                            }
                        }

                        // Quotes are removed only after the separators inside them are gone.
                        // X,"AB",Y therefore splits into exactly three fields.
                        string[] data = line.Replace(SOTA_QUOTE, string.Empty).Split(',');

                        // Rows with fewer than 17 fields are dropped without logging, although
                        // only fields 0 to 13 are read below.
                        if (data.Length < 17)
                            continue;

                        AwardItem awItem = new AwardItem();

                        awItem.AwardCode = sotaAward.AwardCode;
                        awItem.ReferenceCode = data[0].Trim();

                        try
                        {
                            // Field positions are fixed: 0 reference, 1 group, 2 subgroup, 3
                            // description, 6 latitude, 7 longitude, 10 points, 11 bonus points, 12
                            // valid from, 13 valid to.
                            awItem.ReferenceDescription = data[3].Trim();
                            awItem.ReferenceGroup = data[1].Trim(); // Summit Country
                            awItem.ReferenceSubGroup = data[2].Trim();

                            // For compatibility with the other awards (for instance WWFF) we have to convert
                            // somehow the SOTA entities (group name such as I / ITALY to a numeric value (assigned
                            // for instance to WWFF).
                            // In other cases (VUCC or other award that differentiate the qso by band) depending
                            // on the held value, the bands are skipped if the related flag is set...which could be
                            // not the case of SOTA as the information has to be loaded into the log.
                            if (sotaDxccDictionary.TryGetValue(awItem.ReferenceGroup, out List<int> dxccEntity))
                                awItem.AllowedDxcc = dxccEntity;
                            else
                            {
                                // Groups without a mapping are collected once each and logged
                                // after the loop. Their items are still added, but AllowedDxcc is
                                // left unset.
                                if (!missingDxccEntities.Contains(awItem.ReferenceGroup))
                                    missingDxccEntities.Add(awItem.ReferenceGroup);
                            }

                            // The file uses a dot as decimal point. Replacing it with the current
                            // culture's separator lets the culture-based parse succeed, so 45.5
                            // becomes 45,5 on a comma culture. A grid square is set only when both
                            // coordinates parse, and the converter takes longitude first.
                            if (double.TryParse(data[6].Trim().Replace(FwStrings.DOT, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out double lat)
                                    && double.TryParse(data[7].Trim().Replace(FwStrings.DOT, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out double lon))
                            {
                                awItem.GridSquare = GridSquare.LatLongToLocator(lon, lat);
                            }

                            // Scores and validity dates that do not parse keep the AwardItem
                            // defaults and do not reject the row.
                            if (decimal.TryParse(data[10].Trim().Replace(FwStrings.DOT, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal points))
                                awItem.ReferenceScore = points;

                            if (decimal.TryParse(data[11].Trim().Replace(FwStrings.DOT, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal bonusPoints))
                                awItem.ReferenceBonusScore = bonusPoints;

                            if (DateTime.TryParse(data[12].Trim(), out DateTime dValidFrom))
                                awItem.ValidFrom = dValidFrom;

                            if (DateTime.TryParse(data[13].Trim(), out DateTime dValidTo))
                                awItem.ValidTo = dValidTo;

                            awItem.Valid = true;
                            sotaAward.AwardItems.Add(awItem);
                        }
                        catch (Exception ex)
                        {
                            // A mapping error drops only this row, and the raw line is logged.
                            LogWriter.Write(originalLine, ex, LogWriter.LogTarget.FileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(originalLine, ex, LogWriter.LogTarget.FileName);
                    }
                }

                foreach (string strMissingDxccEntity in missingDxccEntities)
                    LogWriter.Write(RuntimeTranslator.GetSOTAMissingDxccEntity + strMissingDxccEntity, false);

                // On a failed save, the statements it reports are logged one per line and the
                // method returns false.
                if (AwardsDatabase.SaveAward(sotaAward, out List<string> sqlWrongDml) == false)
                    LogWriter.Write(RuntimeTranslator.GetStrDbItemUpdateError + FwStrings.ListToString(sqlWrongDml, "\n"), false);
                else
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FileName);
                return false;
            }
        }
        #endregion Private Methods

        #endregion Method and Functions
    }
}
