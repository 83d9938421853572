/*
 * Builds the application's statistics from the contact log in the current database: per-country,
 * per-grid-square, per-callsign and per-award figures, each built by passing the band, mode and
 * confirmations of every matching contact to an Analyze call. RecalculateStatisticsAsync is the
 * entry point for the global pass. It runs the private worker on the thread pool, and the worker
 * stores the country and grid results and the worked-before set in ProgramStorage. The callsign
 * method caches its results under CacheSourceEnum.GeneralStatistics, and a country calculation
 * that gets past its connection check clears that cache. Every calculation checks
 * ProgramStorage.DbConnected first, and failures are logged and turned into empty or null results
 * rather than thrown.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORDABEX.BL
{
    /// <summary>
    /// Class to manage statistics used for the application. 
    /// </summary>
    public class StatisticsManagement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StatisticsManagement()
        {
        }
        /// <summary>
        /// Calculate all the statistics used in the application.
        /// </summary>
        public async Task RecalculateStatisticsAsync()
        {
            // Guard against overlapping runs. The worker registers StatisticsProcess and the
            // finally below removes it, so a call made while that entry exists returns at once.
            if (ProgramStorage.IsProcessRunning(GeneralTextEng.StatisticsProcess))
            {
                return;
            }

            // Without a database, the shared statistics are replaced with fresh objects built from
            // the country list. This return happens before the try, so neither StatisticsUpdated
            // nor RemoveProcess runs on this path.
            if (!ProgramStorage.DbConnected)
            {
                LogWriter.Write(GeneralTextEng.NoDatabaseAvailable);
                ProgramStorage.CountryStats = new CountryStatistics(ProgramStorage.TheCountries);
                ProgramStorage.GridStats = new GridSquareStatistics();
                return;
            }
            try
            {
                // Task.Run with an async delegate returns the inner task, so this await waits for
                // the whole worker, including the worked-before update. Exceptions from any of its
                // steps land in the catch below.
                await Task.Run(RecalculateStatisticsASync);
            }
            catch (Exception ex)
            {
                // Both shared statistics are reset, so a country result stored before a later step
                // failed is replaced as well. The worked-before set is not touched here.
                ProgramStorage.CountryStats = new CountryStatistics(ProgramStorage.TheCountries);
                ProgramStorage.GridStats = new GridSquareStatistics();
                LogWriter.Write(ex);
            }
            finally
            {
                // Once the try has been entered, this runs after both success and failure.
                // StatisticsUpdated is called first, and then the process entry is removed so the
                // next call can run.
                ProgramStorage.StatisticsUpdated();
                ProgramStorage.RemoveProcess(GeneralTextEng.StatisticsProcess);
            }
        }

        /// <summary>
        /// Calculate all the statistics used in the application.
        /// </summary>
        private async Task RecalculateStatisticsASync()
        {
            // This entry is what the guard in RecalculateStatisticsAsync checks, and its removal
            // is done by that method's finally, not here.
            ProgramStorage.AddProcess(GeneralTextEng.StatisticsProcess, RunningProcessType.Statistics);

            LogWriter.Write(Environment.NewLine + GeneralTextEng.StatisticsProcess);
            LogWriter.Write(GeneralTextEng.CalculationOfTotalStatistics, LogWriter.Level.Debug, true, GeneralTextEng.Statisticscs);

            // Called with no filter, so it covers the whole log. Its finally also clears the
            // cached callsign statistics, so those are rebuilt on their next request.
            ProgramStorage.CountryStats = CalculateCountryStatistics();

            LogWriter.Write(GeneralTextEng.CalculationsCompletedSuccessfully, LogWriter.Level.Debug, true, GeneralTextEng.Statisticscs);
            LogWriter.Write(GeneralTextEng.CalculationGridStats, LogWriter.Level.Debug, true, GeneralTextEng.Statisticscs);
            // The grid prefix length comes from the running configuration. CalculateGridStatistics
            // shortens longer locators to this length and skips shorter ones.
            ProgramStorage.GridStats = CalculateGridStatistics(ProgramStorage.RunningConfig.StatisticGridLength);
            LogWriter.Write(GeneralTextEng.CalculationsCompletedSuccessfully, LogWriter.Level.Debug, true, GeneralTextEng.Statisticscs);

            // Analyze Worked before

            LogWriter.Write(GeneralTextEng.CalculationWorkedBefore, LogWriter.Level.Debug, true, GeneralTextEng.Statisticscs);
            // The new set is built completely before the lock is taken, so the lock is held only
            // for the reference assignment.
            HashSet<Tuple<string, string, Mode, EmissionTypeEnum>> TheWorkedList = await WorkedBeforeManagement.UpdateWorkedListAsync();
            // Assigning under lockWorkedBefore means code that reads WorkedCallsigns under the
            // same lock sees either the whole old set or the whole new one.
            lock (LockObjects.lockWorkedBefore)
            {
                ProgramStorage.WorkedCallsigns = TheWorkedList;
            }

            LogWriter.Write(GeneralTextEng.CalculationsCompletedSuccessfully, LogWriter.Level.Debug, true, GeneralTextEng.Statisticscs);
        }

        /// <summary>
        /// Calculate the statistics per callsign.
        /// </summary>
        /// <param name="callsign">Callsign to calculate</param>
        /// <param name="dxcc">Country to analyze</param>
        /// <param name="parameters">Parameters to filter analysis</param>
        /// <returns>Statistics for the callsign</returns>
        public async Task<CountryStatistic> CalculateCallsignStatisticsAsync(string callsign, int dxcc, QueryParameters parameters = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return null;
            }
            try
            {
                // The key joins the callsign, the DXCC and the filter's hash with '|'. With no
                // filter, the null-conditional gives null, which concatenates as an empty string:
                // callsign X1Y with DXCC 12 uses the key "X1Y|12|". The hash is taken before the
                // callsign and DXCC filters are added below.
                string cacheKey = callsign + "|" + dxcc.ToString() + "|" + parameters?.GetHashCode();
                if (ProgramStorage.TryGetFromApplicationCache<CountryStatistic>(CacheSourceEnum.GeneralStatistics, cacheKey, out CountryStatistic cachedStat))
                {
                    return cachedStat;
                }

                CountryStatistic result = await Task.Run(() =>
                {
                    // The boolean result is ignored here. cs receives the extracted callsign and
                    // is used both as the Like filter value and for the exact comparison in the
                    // loop.
                    Framework.FwHam.ExtractCallsign(callsign, out string cs);
                    List<string> listOfFields = new List<string>
                    {
                        TableFieldNames.CONTACT_COL_CALLSIGNCALLED,
                        TableFieldNames.CONTACT_COL_BAND,
                        TableFieldNames.CONTACT_COL_MODE,
                        TableFieldNames.CONTACT_COL_DXCC,
                        TableFieldNames.CONTACT_COL_QSO_CONFIRMED,
                        TableFieldNames.CONTACT_COL_EMISSION,
                        TableFieldNames.CONTACT_COL_PREFERRED_MODE
                    };

                    // A missing filter is replaced with an empty set. When the caller passed a
                    // set, the two filters below are added to that same object, not to a copy.
                    if (parameters == null)
                    {
                        parameters = new QueryParameters();
                    }

                    parameters.Add(new QueryParameter(TableFieldNames.CONTACT_COL_CALLSIGNCALLED, TableFieldNames.CONTACT_COL_CALLSIGNCALLED, ComparisonValueEnum.Like, cs));
                    parameters.Add(new QueryParameter(TableFieldNames.CONTACT_COL_DXCC, TableFieldNames.CONTACT_COL_DXCC, ComparisonValueEnum.Equal, dxcc));

                    // Only the seven listed columns are fetched for the contacts that match the
                    // callsign and DXCC filters.
                    Log contacts = DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(GeneralTextEng.StatisticsProcess, parameters, null, listOfFields);

                    // The statistic wraps a clone of the country entry, so analysis does not work
                    // on the instance held in ProgramStorage.TheCountries.
                    CountryStatistic ReturnCountryStat = new CountryStatistic(ProgramStorage.TheCountries[dxcc].Clone() as Country);

                    if (ReturnCountryStat != null)
                    {
                        foreach (QSO qso in contacts)
                        {
                            // The Like query can return other callsigns as well. Each contact's
                            // callsign is extracted the same way and counted only on an exact
                            // match with cs. Contacts whose extraction reports failure are
                            // skipped.
                            if (Framework.FwHam.ExtractCallsign(qso.Callsign, out string csign))
                            {
                                if (csign == cs)
                                {
                                    ReturnCountryStat.CountryStat.Analyze(qso.Band, qso.Mode, qso.QsoConfirmations);
                                }
                            }
                        }
                    }
                    return ReturnCountryStat;
                });

                // Only non-null results are cached. CalculateCountryStatistics clears this
                // GeneralStatistics cache in its finally.
                if (result != null)
                {
                    ProgramStorage.SetApplicationCache<CountryStatistic>(cacheKey, CacheSourceEnum.GeneralStatistics, result);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, the query included, is logged and reported as null, the same value
                // returned when no database is connected.
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the country statistics filtered by query
        /// </summary>
        /// <param name="parameters">Parameters to analyze</param>
        /// <returns>Country statistics for the filter</returns>
        public CountryStatistics CalculateCountryStatistics(QueryParameters parameters = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return new CountryStatistics(ProgramStorage.TheCountries);
            }
            try
            {
                // Built from ProgramStorage.TheCountries. A contact is counted only when this
                // collection's indexer returns an entry for its DXCC.
                CountryStatistics TheLocalStats = new CountryStatistics(ProgramStorage.TheCountries);

                // Results arrive ordered by DXCC, then by contact time.
                SortParameters sort = new SortParameters
                {
                    new SortParameter(TableFieldNames.CONTACT_COL_DXCC, TableFieldNames.CONTACT_COL_QTIME)
                };

                List<string> listOfFields = new List<string>
                {
                    TableFieldNames.CONTACT_COL_BAND,
                    TableFieldNames.CONTACT_COL_MODE,
                    TableFieldNames.CONTACT_COL_DXCC,
                    TableFieldNames.CONTACT_COL_QSO_CONFIRMED
                };

                foreach (QSO qso in DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(GeneralTextEng.StatisticsProcess, parameters, sort, listOfFields))
                {
                    // Contacts with DXCC 0 are skipped, and so are those whose DXCC the collection
                    // returns null for.
                    if (qso.QsoCountry.Dxcc != 0)
                    {
                        CountryStatistic TheCountryStat = TheLocalStats[qso.QsoCountry.Dxcc];
                        if (TheCountryStat != null)
                        {
                            TheCountryStat.CountryStat.Analyze(qso.Band, qso.Mode, qso.QsoConfirmations);
                        }
                    }
                }

                return TheLocalStats;
            }
            catch (Exception ex)
            {
                // Errors are logged and an empty statistics object is returned, so every path of
                // this method gives callers a non-null value.
                LogWriter.Write(ex);
                return new CountryStatistics(ProgramStorage.TheCountries);
            }
            finally
            {
                // Runs on success and failure once the try is entered, clearing the cached
                // callsign statistics. The no-database return above leaves the cache as it is.
                ProgramStorage.ResetApplicationCache(CacheSourceEnum.GeneralStatistics);
            }
        }

        /// <summary>
        /// Returns the grids statistics filtered by query
        /// </summary>
        /// <param name="parameters">Parameters to analyze</param>
        /// <returns>Grid statistics for the filter</returns>
        public GridSquareStatistics CalculateGridStatistics(int gridLength, QueryParameters parameters = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return new GridSquareStatistics();
            }
            try
            {
                GridSquareStatistics theLocalStats = new GridSquareStatistics();

                // A missing filter becomes an empty set. A caller-supplied set receives the grid
                // filter below, so reusing the same set adds one more entry on each call.
                if (parameters == null)
                {
                    parameters = new QueryParameters();
                }

                // avoid non-valid grids

                QueryParameter localParam = new QueryParameter
                {
                    ParamName = TableFieldNames.CONTACT_COL_GRIDSQUARE,
                    TableColumn = TableFieldNames.CONTACT_COL_GRIDSQUARE,
                    ParamOperator = ComparisonValueEnum.NotEqual,
                    ParamValue = string.Empty
                };

                // The query excludes rows whose grid square equals the empty string. The
                // null-or-empty check in the loop still guards each contact.
                parameters.Add(localParam);

                // Results are ordered by grid square, then by contact time.
                SortParameters sort = new SortParameters
                {
                    new SortParameter(TableFieldNames.CONTACT_COL_GRIDSQUARE, TableFieldNames.CONTACT_COL_QTIME)
                };

                List<string> listOfFields = new List<string>
                {
                    TableFieldNames.CONTACT_COL_BAND,
                    TableFieldNames.CONTACT_COL_MODE,
                    TableFieldNames.CONTACT_COL_GRIDSQUARE,
                    TableFieldNames.CONTACT_COL_DXCC,
                    TableFieldNames.CONTACT_COL_QSO_CONFIRMED
                };

                foreach (QSO qso in DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(GeneralTextEng.StatisticsProcess, parameters, sort, listOfFields))
                {
                    if (!string.IsNullOrEmpty(qso.Gridsquare))
                    {
                        string localGrid = string.Empty;
                        // Locators are cut to gridLength or skipped. With gridLength 4, "JO22ab"
                        // becomes "JO22", "JO22" is used as it is, and "JO2" is skipped.
                        if (qso.Gridsquare.Length > gridLength)
                        {
                            localGrid = qso.Gridsquare.Substring(0, gridLength);
                        }
                        else if (qso.Gridsquare.Length < gridLength)
                        {
                            continue;
                        }
                        else
                        {
                            localGrid = qso.Gridsquare;
                        }

                        // The lookup takes both the shortened grid and the contact's DXCC.
                        GridSquareStatistic gridStat = theLocalStats[localGrid, qso.Dxcc];
                        gridStat.GridCountry= ProgramStorage.TheCountries[qso.Dxcc];

                        if (gridStat != null)
                        {
                            // Each contact that reaches here is passed to Analyze for the
                            // statistic returned by that lookup.
                            gridStat.GridSquareStat.Analyze(qso.Band, qso.Mode, qso.QsoConfirmations);
                        }
                    }
                }

                return theLocalStats;
            }
            catch (Exception ex)
            {
                // As in the country method, errors are logged and an empty object is returned
                // rather than null.
                LogWriter.Write(ex);
                return new GridSquareStatistics();
            }
        }

        /// <summary>
        /// Returns the award statistics filtered by query
        /// </summary>
        /// <param name="parameters">Parameters to analyze</param>
        /// <param name="award">Award to calculate</param>
        /// <returns>Award statistics for the filter</returns>
        public async Task<AwardStatistics> CalculateAwardStatisticsAsync(Award award, QueryParameters parameters = null, bool validOnly = true,
                                                                                        List<string> allowedGroups = null,
                                                                                        List<string> allowedSubGroups = null,
                                                                                        List<int> allowedDxcc = null)
        {
            if (!ProgramStorage.DbConnected)
            {
                return new AwardStatistics();
            }
            try
            {
                AwardStatistics theLocalStat = new AwardStatistics(award);

                List<string> listOfFields = new List<string>
                {
                    TableFieldNames.CONTACT_COL_BAND,
                    TableFieldNames.CONTACT_COL_MODE,
                    TableFieldNames.CONTACT_COL_QSO_CONFIRMED,
                    TableFieldNames.CONTACT_COL_EMISSION,
                    TableFieldNames.CONTACT_COL_PREFERRED_MODE
                };

                // The DXCC column is fetched when filtering by DXCC or for reference-less awards,
                // which both read theQso.Dxcc in the loop.
                if ((allowedDxcc != null && allowedDxcc.Count > 0) || award.ReferenceLess)
                {
                    listOfFields.Add(TableFieldNames.CONTACT_COL_DXCC);
                }
                // The first query argument is built from the country-manager column, then, under
                // the same condition, a '.' and the reference DXCC column, then the contact table
                // name.
                string refeference = TableFieldNames.CONTACT_COL_COUNTRY_MANAGER + ((allowedDxcc != null && allowedDxcc.Count > 0) || award.ReferenceLess ? "." + TableFieldNames.REF_COL_DXCC : string.Empty) + TableFieldNames.CONTACT_COL_TABLE_NAME;

                // The query runs on the calling thread; only the loop over its results is moved to
                // the thread pool.
                Log localLogs = DatabaseManagement.CurrentDatabase.ExecuteQueryOnLog(refeference, parameters, new SortParameters(), listOfFields);

                await Task.Run(() =>
                {
                    foreach (QSO theQso in localLogs)
                    {
                        // parameters is read without a null check, so a null filter throws inside
                        // the task and ends in the catch with an empty AwardStatistics. The
                        // contact-reference branch takes precedence, and a contact with neither
                        // reference search active, or with both excluded, adds nothing.
                        if (parameters.SearchContactReference != null && !parameters.SearchContactReference.Exclude)
                        {
                            foreach (QsoReference theRef in theQso.ContactReferenceList[award.AwardCode])
                            {
                                // Each of the three allow-lists filters only when it is non-null
                                // and non-empty; otherwise it lets every reference through.
                                if (allowedGroups == null || allowedGroups.Count == 0 || allowedGroups.Contains(theRef.ReferenceGroup))
                                {
                                    if (allowedSubGroups == null || allowedSubGroups.Count == 0 || allowedSubGroups.Contains(theRef.ReferenceSubGroup))
                                    {
                                        if (allowedDxcc == null || allowedDxcc.Count == 0 || allowedDxcc.Contains(theQso.Dxcc))
                                        {
                                            AwardItem theItem = new AwardItem();
                                            // For reference-less awards, an item is built from the
                                            // contact's own reference, marked valid from
                                            // DateTime.MinValue to DateTime.MaxValue and allowed
                                            // only for this contact's DXCC. References with an
                                            // empty code are skipped.
                                            if (award.ReferenceLess)
                                            {
                                                if (string.IsNullOrEmpty(theRef.ReferenceCode))
                                                {
                                                    continue;
                                                }
                                                theItem.AwardCode = theRef.AwardCode;
                                                theItem.ReferenceCode = theRef.ReferenceCode;
                                                theItem.ReferenceGroup = theRef.ReferenceGroup;
                                                theItem.ReferenceSubGroup = theRef.ReferenceSubGroup;
                                                theItem.AllowedDxcc.Add(theQso.Dxcc);
                                                theItem.Valid = true;
                                                theItem.ValidFrom = DateTime.MinValue;
                                                theItem.ValidTo = DateTime.MaxValue;
                                            }
                                            else
                                            {
                                                // Otherwise the item comes from the award through
                                                // GetItem. A null result is logged in the else below
                                                // instead of being analysed.
                                                theItem = award.GetItem(theRef.ReferenceCode);
                                            }

                                            if (theItem != null)
                                            {
                                                if (!validOnly || theItem.Valid)
                                                {
                                                    // Each contact is analysed twice: once under the
                                                    // reference code together with the item, and once
                                                    // under the item alone. Before the second lookup,
                                                    // the item's sub-group is overwritten with this
                                                    // reference's. The null-conditional skips a lookup
                                                    // that returns null.
                                                    theLocalStat[theRef.ReferenceCode, theItem]?.ItemStat.Analyze(theQso.Band, theQso.Mode, theQso.QsoConfirmations, theRef);
                                                    theItem.ReferenceSubGroup = theRef.ReferenceSubGroup;
                                                    theLocalStat[theItem]?.ItemStat.Analyze(theQso.Band, theQso.Mode, theQso.QsoConfirmations, theRef);
                                                }
                                            }
                                            else
                                            {
                                                LogWriter.Write(GeneralTextEng.ThereSNoReferenceForProgramAwardRegardlessOfContactIn
                                                                     + theRef.AwardCode + GeneralTextEng.ProgramAwardRegardlessOfContactInfomationContains + theRef.ReferenceCode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (parameters.SearchMyReference != null && !parameters.SearchMyReference.Exclude)
                        {
                            // The same filtering is applied to the contact's own-side references,
                            // used only when the contact-reference search is absent or excluded.
                            foreach (QsoReference theRef in theQso.MyReferenceList[award.AwardCode])
                            {
                                if (allowedGroups == null || allowedGroups.Count == 0 || allowedGroups.Contains(theRef.ReferenceGroup))
                                {
                                    if (allowedSubGroups == null || allowedSubGroups.Count == 0 || allowedSubGroups.Contains(theRef.ReferenceSubGroup))
                                    {
                                        if (allowedDxcc == null || allowedDxcc.Count == 0 || allowedDxcc.Contains(theQso.Dxcc))
                                        {

                                            AwardItem theItem = new AwardItem();
                                            // Unlike the contact branch, empty reference codes are
                                            // not skipped here. Valid, the date range and
                                            // AllowedDxcc are left as the AwardItem constructor
                                            // sets them, and that decides whether validOnly lets
                                            // these items through.
                                            if (award.ReferenceLess)
                                            {
                                                theItem.AwardCode = theRef.AwardCode;
                                                theItem.ReferenceCode = theRef.ReferenceCode;
                                                theItem.ReferenceGroup = theRef.ReferenceGroup;
                                                theItem.ReferenceSubGroup = theRef.ReferenceSubGroup;
                                            }
                                            else
                                            {
                                                theItem = award.GetItem(theRef.ReferenceCode);
                                            }

                                            if (theItem != null)
                                            {
                                                if (!validOnly || theItem.Valid)
                                                {
                                                    theLocalStat[theRef.ReferenceCode, theItem]?.ItemStat.Analyze(theQso.Band, theQso.Mode, theQso.QsoConfirmations, theRef);
                                                    theItem.ReferenceSubGroup = theRef.ReferenceSubGroup;
                                                    theLocalStat[theItem]?.ItemStat.Analyze(theQso.Band, theQso.Mode, theQso.QsoConfirmations, theRef);
                                                }
                                            }
                                            else
                                            {
                                                LogWriter.Write(GeneralTextEng.ThereSNoReferenceForProgramAwardRegardlessOfContactIn
                                                                 + theRef.AwardCode + GeneralTextEng.ProgramAwardRegardlessOfContactInfomationContains + theRef.ReferenceCode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                });

                return theLocalStat;
            }
            catch (Exception ex)
            {
                // Failures return an empty statistics object bound to the award, while the
                // no-database case above returns one created without the award.
                LogWriter.Write(ex);
                return new AwardStatistics(award);
            }
        }
    }
}
