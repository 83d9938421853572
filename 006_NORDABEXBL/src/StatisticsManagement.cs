/*
 * Builds logbook statistics from the QSO log of the current database by passing each fetched
 * contact's band, mode and confirmations to Analyze calls on per-country, per-grid-square,
 * per-callsign or per-award tallies. RecalculateStatisticsAsync is the entry point for a full
 * recalculation. It runs CalculateStatistics on the thread pool, which registers a statistics
 * process, stores country and grid results in ProgramStorage, then refreshes the worked-before
 * list. The entry point's finally block signals the update and removes the registration. Every
 * calculator returns empty statistics, or null for a callsign, when the database is disconnected
 * or the work throws, and logs the exception.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Stats;
// using NORDABEX.Common.Resources; (namespace declared nowhere)
using NORDABEX.BE.Database;
using NORDABEX.Framework;
using static NORDABEX.Logger.LogWriter;
using NORDABEX.BL.WORKEDBEFORE;


namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no state of its own; results are either returned or stored on ProgramStorage, together
    /// with the application cache and process registry.
    /// </summary>
    public class StatisticsManagement
    {
        // The progress lines of a recalculation go to the program log.
        private static void WriteHere(string message, bool elapsed) => LogWriter.Write(message, elapsed);

        /// <summary>
        /// A second overload that takes a log level in place of the elapsed flag, so progress lines
        /// can be marked Verbose.
        /// </summary>
        private static void WriteHere(string message, LogWriter.Level level) => LogWriter.Write(message, level);

        public StatisticsManagement()
        {
        }

        /// <summary>
        /// Runs a full recalculation unless a ProgramStatistics process is already registered; the
        /// registration itself is added later, inside CalculateStatistics on the worker thread.
        /// </summary>
        public async Task RecalculateStatisticsAsync()
        {
            // This return is outside the try, so it neither signals an update nor removes the
            // other run's registration.
            if (ProgramStorage.IsProcessRunning(Resources.ProcessNames.ProgramStatistics, string.Empty)) return;
            // When disconnected, installs empty country and grid statistics; the grid length falls
            // back to 4 when there is no running config. This path also returns before the try, so
            // StatisticsUpdated is not called.
            if (!ProgramStorage.DbConnected)
            {
                WriteHere(Resources.MsgDatabaseNotConnected, false);
                ProgramStorage.CountryStats = new CountryStatistics(ProgramStorage.TheCountries);
                ProgramStorage.GridStats = new GridSquareStatistics(ProgramStorage.RunningConfig?.StatisticGridLength ?? 4);
                return;
            }
            try
            {
                // Task.Run with an async delegate yields the inner task, so an exception thrown
                // anywhere in CalculateStatistics reaches the catch below.
                await Task.Run(CalculateStatistics);
            }
            catch (Exception ex)
            {
                // Exception happened.......
                ProgramStorage.CountryStats = new CountryStatistics(ProgramStorage.TheCountries);
                // Replaces whatever CalculateStatistics had already stored, for example country
                // results when the grid step failed, with empty statistics sized like the
                // disconnected case.
                ProgramStorage.GridStats = new GridSquareStatistics(ProgramStorage.RunningConfig?.StatisticGridLength ?? 4);
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                // Runs after both success and failure: listeners are notified first, then the
                // registration added in CalculateStatistics is removed, so the next call is not
                // skipped.
                ProgramStorage.StatisticsUpdated();
                ProgramStorage.RemoveProcess(Resources.ProcessNames.ProgramStatistics, string.Empty);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: country, then grid, then worked-before.
        /// CalculateCountryStatistics clears the application cache in its finally block, so cached
        /// callsign statistics are gone once this method's first step finishes.
        /// </summary>
        private async Task CalculateStatistics()
        {
            // This registration is what the IsProcessRunning check at the entry point looks for.
            ProgramStorage.AddProcess(Resources.ProcessNames.ProgramStatistics, RunningProcessType.StatisticUpdate, false, string.Empty);
            WriteHere(Resources.CalculatingCountryStats, false);
            ProgramStorage.CountryStats = CalculateCountryStatistics();
            WriteHere(Resources.CalculatingCountryStats + "...[" + Resources.Done + "]", Level.Verbose);

            WriteHere(Resources.CalculatingGridStats, Level.Verbose);
            // Reads StatisticGridLength with no fallback, unlike the disconnected and error paths,
            // which use 4 when RunningConfig is null.
            ProgramStorage.GridStats = CalculateGridStatistics(ProgramStorage.RunningConfig.StatisticGridLength);
            WriteHere(Resources.CalculatingGridStats + "...[" + Resources.Done + "]", Level.Verbose);

            WriteHere(Resources.WorkedBeforeUpdate, Level.Verbose);
            var worked = await WorkedBeforeManagement.UpdateWorkedListAsync();

            // The new list replaces the old one as a whole, and the assignment happens under
            // lockWorkedBefore.
            lock (LockObjects.lockWorkedBefore)
            {
                ProgramStorage.WorkedCallsigns = worked;
            }
            WriteHere(Resources.WorkedBeforeUpdate + "...[" + Resources.Done + "]", Level.Verbose);
        }

        /// <summary>
        /// Tallies one callsign within one DXCC entity. It returns null when disconnected or on any
        /// exception, and otherwise returns a cached or freshly built result.
        /// </summary>
        public async Task<CountryStatistic> CalculateCallsignStatisticsAsync(string callSign, int dxcc, QueryParameters querys = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return null;
            }

            try
            {
                // The key is built before the callsign and DXCC parameters are added below. The
                // null-conditional gives an int?, whose ToString is empty when querys is null, so
                // "DL1ABC" with dxcc 230 and no querys gives the key "DL1ABC_230_".
                string cacheKey = callSign + "_" + dxcc.ToString() + "_" + (querys?.GetHashCode()).ToString();
                if (ProgramStorage.TryGetFromApplicationCache(CacheSourceEnum.MainLog, cacheKey, out CountryStatistic cached))
                {
                    return cached;
                }

                var result = await Task.Run(() =>
                {
                    // Only the extracted call in the out value is used here; the bool result is
                    // ignored, unlike in the loop below.
                    FwHam.ExtractCallsign(callSign, out string call, true);

                    var selectedFields = new List<string>()
                    {
                        NORDABEX.BE.Contact.QSO.DbFieldNames.CALLSIGN,
                        NORDABEX.BE.Contact.QSO.DbFieldNames.BAND_ID,
                        NORDABEX.BE.Contact.QSO.DbFieldNames.MODE_ID,
                        NORDABEX.BE.Contact.QSO.DbFieldNames.DXCC,
                        NORDABEX.BE.Contact.QSO.DbFieldNames.QSO_CONFIRMATIONS,
                        NORDABEX.BE.Contact.QSO.DbFieldNames.CONTACT_REFERENCES,
                        NORDABEX.BE.Contact.QSO.DbFieldNames.MY_REFERENCES
                    };

                    // When the caller passes querys, the two parameters below are appended to that
                    // same object.
                    if (querys == null) querys = new QueryParameters();

                    // A Contains match on CALLSIGN can return other calls that include the
                    // searched text. The loop below re-extracts each call and keeps only exact
                    // matches.
                    querys.Add(new QueryParameter("pCallsign", NORDABEX.BE.Contact.QSO.DbFieldNames.CALLSIGN, ComparisonValueEnum.Contains, call));
                    querys.Add(new QueryParameter("pDxcc", NORDABEX.BE.Contact.QSO.DbFieldNames.DXCC, ComparisonValueEnum.Equal, dxcc));

                    // A SELECT prefix ending in FROM is passed here; the country and grid
                    // calculators pass the log table name, and the award calculator passes its own
                    // prefix.
                    var logs = DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog($"SELECT ID, CALLSIGN, MYCALLSIGN, QSO_DATE, QSO_TIME, QSO_DATETIME, BAND, BAND_ID, MODE, MODE_ID, STATION, OPERATOR FROM ", querys, null, selectedFields);

                    // The statistic is built on the Clone of the TheCountries entry for dxcc
                    // rather than on that entry itself.
                    var retVal = new CountryStatistic((Country)ProgramStorage.TheCountries[dxcc].Clone());

                    if (retVal != null)
                    {
                        foreach (QSO q in logs)
                        {
                            // A contact counts only when its call extracts successfully and the
                            // extracted base call equals the searched one.
                            if (FwHam.ExtractCallsign(q.Callsign, out string call_item, true) && call_item == call)
                            {
                                retVal.CountryStat.Analyze(q.Band, q.Mode, q.QsoConfirmations);
                            }
                        }
                        return retVal;
                    }
                    return null;
                });
                if (result != null)
                {
                    // Only non-null results go into the MainLog cache under the key computed
                    // above.
                    ProgramStorage.SetApplicationCache<CountryStatistic>(cacheKey, CacheSourceEnum.MainLog, result);
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds one tally per country in TheCountries from log rows sorted by DXCC. It returns
        /// empty statistics when disconnected or on error.
        /// </summary>
        public CountryStatistics CalculateCountryStatistics(QueryParameters querys = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return new CountryStatistics(ProgramStorage.TheCountries);
            }

            try
            {
                var retVal = new CountryStatistics(ProgramStorage.TheCountries);

                var sort = new SortParameters
                {
                    {
                        new SortParameter(NORDABEX.BE.Contact.QSO.DbFieldNames.DXCC, "ASC")
                    }
                };

                var selectedFields = new List<string>()
                {
                    NORDABEX.BE.Contact.QSO.DbFieldNames.BAND_ID,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.MODE_ID,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.DXCC,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.QSO_CONFIRMATIONS
                };

                foreach (var q in DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(NORDABEX.BE.Contact.QSO.TableNames.Log, querys, sort, selectedFields))
                {
                    // Contacts with DXCC 0 are not counted toward any country.
                    if (q.QsoCountry.Dxcc == 0) continue;

                    // A DXCC with no entry in the statistics yields null and is skipped.
                    var cs = retVal[q.QsoCountry.Dxcc];

                    if (cs != null)
                    {
                        cs.CountryStat.Analyze(q.Band, q.Mode, q.QsoConfirmations);
                    }
                }

                return retVal;
            }
            catch (Exception ex)
            {
                // The error path logs to file and returns empty statistics; the finally block
                // still clears the cache.
                LogWriter.Write(ex, LogWriter.LogTarget.File);

                return new CountryStatistics(ProgramStorage.TheCountries);
            }
            finally
            {
                // Runs on success and on error, but not for the disconnected return above, which
                // happens before the try.
                ProgramStorage.ResetApplicationCache();
            }
        }

        /// <summary>
        /// gl is the number of leading locator characters kept. With gl 4, "JO62QM" is counted as
        /// "JO62", "JO62" is counted as it is, and "JO6" is skipped because it is shorter than gl.
        /// </summary>
        public GridSquareStatistics CalculateGridStatistics(int gl, QueryParameters querys = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return new GridSquareStatistics(gl);
            }

            try
            {
                var retVal = new GridSquareStatistics(gl);

                // Remove empties
                if (querys == null) querys = new QueryParameters();

                // Adds an IsNotNull filter on GRIDSQUARE to the caller's querys, or to a new set.
                // The loop below still skips empty locators itself.
                var param = new QueryParameter()
                {
                    ParamName = NORDABEX.BE.Contact.QSO.DbFieldNames.GRIDSQUARE + "IsNotEmpty",
                    TableColumn = NORDABEX.BE.Contact.QSO.DbFieldNames.GRIDSQUARE,
                    ParamOperator = ComparisonValueEnum.IsNotNull,
                    ParamValue = NORDABEX.BE.Contact.QSO.DbFieldNames.GRIDSQUARE + "IsNotEmpty"
                };
                querys.Add(param);

                // Rows come back sorted by locator, ascending.
                var sort = new SortParameters
                {
                    {
                        new SortParameter(NORDABEX.BE.Contact.QSO.DbFieldNames.GRIDSQUARE, "ASC")
                    }
                };

                var selectedFields = new List<string>()
                {
                    NORDABEX.BE.Contact.QSO.DbFieldNames.BAND_ID,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.MODE_ID,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.GRIDSQUARE,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.DXCC,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.QSO_CONFIRMATIONS
                };


                foreach (var q in DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(NORDABEX.BE.Contact.QSO.TableNames.Log, querys, sort, selectedFields))
                {
                    // Only those with GRIDSQUARE...

                    if (string.IsNullOrEmpty(q.Gridsquare)) continue;

                    string gs = string.Empty;

                    if (q.Gridsquare.Length > gl)
                    {
                        gs = q.Gridsquare.Substring(0, gl);
                    }
                    else if (q.Gridsquare.Length < gl)
                        continue;
                    else
                        gs = q.Gridsquare;

                    // The tally is looked up by both the truncated locator and the contact's DXCC.
                    var gsq = retVal[gs, q.Dxcc];

                    // GridCountry is set again on every matching contact to the TheCountries entry
                    // for that contact's DXCC.
                    gsq.GridCountry = ProgramStorage.TheCountries[q.Dxcc];
                    gsq?.GridSquareStat.Analyze(q.Band, q.Mode, q.QsoConfirmations);
                }

                return retVal;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);

                return new GridSquareStatistics(gl);
            } 
        }


        /// <summary>
        /// Tallies award references from either contact references or own references, depending on
        /// querys. It returns AwardStatistics without the award when disconnected, and with the
        /// award on error.
        /// </summary>
        public async Task<AwardStatistics> CalculateAwardStatisticsAsync(Award award,
                                             QueryParameters querys,
                                             bool validOnly = true,
                                             List<string> allowedGroups = null,
                                             List<string> allowedSubGroups = null,
                                             List<int> allowedDxcc = null)
        {
            if (!ProgramStorage.DbConnected) return new AwardStatistics();

            try
            {
                var as1 = new AwardStatistics(award);

                var selectedFields = new List<string>()
                {
                    NORDABEX.BE.Contact.QSO.DbFieldNames.BAND_ID,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.MODE_ID,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.QSO_CONFIRMATIONS,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.CONTACT_REFERENCES,
                    NORDABEX.BE.Contact.QSO.DbFieldNames.MY_REFERENCES
                };

                // DXCC is fetched only when it is needed: for the allowedDxcc filter, or so that a
                // reference-less award can record the entity.
                if ((allowedDxcc != null && allowedDxcc.Count > 0) || award.ReferenceLess)
                {
                    selectedFields.Add(NORDABEX.BE.Contact.QSO.DbFieldNames.DXCC);
                }

                // Produces "SELECT DISTINCT FROM " when DXCC is fetched, and "SELECT  FROM "
                // otherwise.
                string sql = "SELECT " + (((allowedDxcc != null && allowedDxcc.Count > 0) || award.ReferenceLess) ? "DISTINCT" : string.Empty) + " FROM ";

                // The query runs on the calling thread; only the loop below is moved to the thread
                // pool.
                Log qsoLog = DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(sql, querys, new SortParameters(), selectedFields);


                await Task.Run(() =>
                {
                    foreach (var q in qsoLog)
                    {
                        // Contact references are used when SearchContactReference is set and not
                        // excluded. Otherwise own references are used when SearchMyReference is
                        // set and not excluded. With neither, a contact adds nothing.
                        if (querys.SearchContactReference != null && !querys.SearchContactReference.Exclude)
                        {
                            // Only the references filed under this award's code are visited.
                            foreach (var qr in q.ContactReferenceList[award.AwardCode])
                            {
                                // Apply group/subgroup filter if specified
                                if (allowedGroups != null && allowedGroups.Count > 0 && !allowedGroups.Contains(qr.ReferenceGroup))
                                    continue;
                                if (allowedSubGroups != null && allowedSubGroups.Count > 0 && !allowedSubGroups.Contains(qr.ReferenceSubGroup))
                                    continue;
                                // The DXCC filter tests the contact's DXCC, not the reference, so
                                // either every reference of a contact passes this test or none
                                // does.
                                if (allowedDxcc != null && allowedDxcc.Count > 0 && !allowedDxcc.Contains(q.Dxcc))
                                    continue;

                                var ai = new AwardItem();

                                // For a reference-less award, the item is built from the reference
                                // itself: it is valid at all times and allows only the contact's
                                // DXCC. A reference with an empty code is skipped.
                                if (award.ReferenceLess)
                                {
                                    if (string.IsNullOrEmpty(qr.ReferenceCode)) continue;

                                    ai.AwardCode = qr.AwardCode;
                                    ai.ReferenceCode = qr.ReferenceCode;
                                    ai.ReferenceGroup = qr.ReferenceGroup;
                                    ai.ReferenceSubGroup = qr.ReferenceSubGroup;
                                    ai.AllowedDxcc.Add(q.Dxcc);
                                    ai.Valid = true;
                                    ai.ValidFrom = DateTime.MinValue;
                                    ai.ValidTo = DateTime.MaxValue;
                                }
                                else
                                {
                                    // For other awards the item comes from the award definition;
                                    // an unknown code yields null, which is logged and skipped
                                    // below.
                                    ai = award.GetItem(qr.ReferenceCode);
                                }

                                if (ai == null)
                                {
                                    WriteHere("AwardCode: " + qr.AwardCode + " Reference Code: " + qr.ReferenceCode, false);
                                }
                                else
                                {
                                    // With validOnly false, items marked invalid are counted as
                                    // well.
                                    if (!validOnly || ai.Valid)
                                    {
                                        // Add to BODY
                                        as1[qr.ReferenceCode, ai]?.ItemStat.Analyze(q.Band, q.Mode, q.QsoConfirmations, qr);
                                        // Add to HEADER
                                        ai.ReferenceSubGroup = qr.ReferenceSubGroup;
                                        // The reference's subgroup is written onto the item
                                        // between the two lookups. The body entry is keyed by
                                        // reference code and item, and the header entry by the
                                        // item with that subgroup.
                                        as1[ai]?.ItemStat.Analyze(q.Band, q.Mode, q.QsoConfirmations, qr);
                                    }
                                }
                            }
                        }
                        // Non Contact Reference
                        else if (querys.SearchMyReference != null && !querys.SearchMyReference.Exclude)
                        {
                            // Own references take the same path as contact references, except for
                            // a reference-less award. There, empty codes are not skipped, no DXCC
                            // is recorded, and Valid and the validity dates keep the values a new
                            // AwardItem has.
                            foreach (var qr in q.MyReferenceList[award.AwardCode])
                            {
                                // Apply group/subgroup filter if specified
                                if (allowedGroups != null && allowedGroups.Count > 0 && !allowedGroups.Contains(qr.ReferenceGroup))
                                    continue;
                                if (allowedSubGroups != null && allowedSubGroups.Count > 0 && !allowedSubGroups.Contains(qr.ReferenceSubGroup))
                                    continue;
                                if (allowedDxcc != null && allowedDxcc.Count > 0 && !allowedDxcc.Contains(q.Dxcc))
                                    continue;

                                var ai = new AwardItem();

                                if (award.ReferenceLess)
                                {
                                    ai.AwardCode = qr.AwardCode;
                                    ai.ReferenceCode = qr.ReferenceCode;
                                    ai.ReferenceGroup = qr.ReferenceGroup;
                                    ai.ReferenceSubGroup = qr.ReferenceSubGroup;
                                }
                                else
                                {
                                    ai = award.GetItem(qr.ReferenceCode);
                                }

                                if (ai == null)
                                {
                                    WriteHere("AwardCode: " + qr.AwardCode + " Reference Code: " + qr.ReferenceCode, false);
                                }
                                else
                                {
                                    // With validOnly true, whether a reference-less own reference
                                    // counts depends on that default Valid value.
                                    if (!validOnly || ai.Valid)
                                    {
                                        // Add to BODY
                                        as1[qr.ReferenceCode, ai]?.ItemStat.Analyze(q.Band, q.Mode, q.QsoConfirmations, qr);
                                        // Add to HEADER
                                        ai.ReferenceSubGroup = qr.ReferenceSubGroup;
                                        as1[ai]?.ItemStat.Analyze(q.Band, q.Mode, q.QsoConfirmations, qr);
                                    }
                                }
                            }
                        }
                    }
                });
                return as1;
            }
            catch (Exception ex)
            {
                // Logs to file and returns empty statistics that carry the award, discarding any
                // tallies made before the exception.
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return new AwardStatistics(award);
            }
        }




    }
}
