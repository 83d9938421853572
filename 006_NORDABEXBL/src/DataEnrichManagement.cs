/*
 * Fills in a QSO record for a callsign from local databases and online callbook services, and can
 * query a single callbook on request. The callsign overload validates and trims the callsign, sets
 * the QSO date, and hands a new QSO to the record overload. The record overload finds the country
 * in the local country list. It then gathers candidate CQ and ITU zones from the Clublog zone
 * data, the CTY data and an external search, each keyed by the priority number the running config
 * gives that source rank. The lowest key wins; Clublog exception records, the LOTW flag and the
 * /MM or /AM rule are applied afterwards and can override it. All shared state is read from the
 * static ProgramStorage, and every result is written into the QSO object passed along.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.External;
// using NORDABEX.BL.CLUSTER; (namespace declared nowhere)
using NORDABEX.Common;
using NORDABEX.DAL.INTERFACES;
using NORDABEX.Framework;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.BL
{
    /// <summary>
    /// Stateless static class: it holds no fields, and every database, list and config value comes
    /// from ProgramStorage.
    /// </summary>
    public static class DataEnrichManagement
    {
        /// <summary>
        /// Get the data for a callsign
        /// </summary>
        /// <param name="callsign"></param>
        /// <param name="qsoTime"></param>
        /// <param name="useExternal"></param>
        /// <returns></returns>
        public static async Task<QSO> EnrichQsoDataAsync(string callsign, DateTime? qsoTime, bool useExternal = true)
        {
            // The QSO is created before the try so the catch can still flag it and return it to
            // the caller.
            QSO q = new QSO();
            try
            {
                // An invalid callsign returns a QSO with only InformationRetrieved set to false:
                // no callsign and no date are stored.
                if (!FwHam.ValidCallsign(callsign))
                {
                    Logger.LogWriter.Write($"Error: callsign: {callsign} is invalid", Logger.LogWriter.Level.HIGH);
                    q.InformationRetrieved = false;
                    return q;
                }
                else
                {
                    // The trim happens only after validation, which ran on the raw input. The date
                    // falls back to the current UTC time when none is given. The inner call always
                    // bypasses the continent check, and its bool result is ignored: the caller
                    // reads the outcome from the returned QSO.
                    q.Callsign = callsign.Trim();
                    if (qsoTime != null && qsoTime.HasValue)
                        q.QsoDate = qsoTime.Value;
                    else
                        q.QsoDate = DateTime.UtcNow;
                    // Enrich the data
                    await EnrichQsoDataAsync(q, true, useExternal);
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation or enrichment leaves a partly filled QSO marked as
                // not retrieved, and it is still returned.
                q.InformationRetrieved = false;
                Logger.LogWriter.Write(ex);
            }
            return q;
        }
        /// <summary>
        /// Get the data for a full QSO
        /// </summary>
        /// <param name="q"></param>
        /// <param name="bypassContinentIntegrity"></param>
        /// <param name="useExternal"></param>
        /// <returns></returns>
        public async static Task<bool> EnrichQsoDataAsync(QSO q, bool bypassContinentIntegrity, bool useExternal = true)
        {
            // One try spans the whole enrichment. An exception sets HasErrors and returns false,
            // and q keeps whatever fields were written before the failure.
            try
            {
                // Source List
                Dictionary<int, int> sourceListCq = new Dictionary<int, int>();
                // These two dictionaries map a priority number (a key from the running config) to
                // a candidate zone. Each source rank adds at most one entry, and the smallest key
                // is chosen later.
                Dictionary<int, int> sourceListItu = new Dictionary<int, int>();
                string basecallsign;
                // If the base callsign can't be extracted, the method returns false before
                // touching q, so HasErrors stays unset. The base callsign is used only for the
                // LOTW lookup further down.
                if (!FwHam.ExtractCallsign(q.Callsign, out basecallsign, true))
                {
                    Logger.LogWriter.Write($"Error: callsign: {q.Callsign} is invalid", Logger.LogWriter.Level.HIGH);
                    return false;
                }
                Logger.LogWriter.Write($"MM: basecallsign: {q.Callsign}", true);
                //////////////////////////////////
                // FIRST ENRICH THE QSO OBJECT
                //////////////////////////////////
                // Local country file search
                bool isHistoric = q.QsoDate.Date != DateTime.UtcNow.Date;
                Country c = null;
                // The historic search passes the QSO date so the country list can resolve a prefix
                // as it stood at that time.
                if (isHistoric)
                    c = ProgramStorage.TheCountries.SearchCallsign(q.Callsign, q.QsoDate, false, false);
                else
                    c = ProgramStorage.TheCountries.SearchCallsign(q.Callsign, false, false);
                // A country is used only when found and Valid. Its CountryTag is then set from the
                // found entry onto the cloned object.
                if (c != null && c.Valid)
                {
                    q.QsoCountry = (Country)c.Clone();
                    q.QsoCountry.CountryTag = c.CountryTag;
                }
                else
                {
                    // When no country is found, only a log entry is written, and q.QsoCountry
                    // keeps whatever the QSO already held.
                    Logger.LogWriter.Write("Error: No country in Database for " + q.Callsign + " at " + q.QsoDate.ToString(), Logger.LogWriter.Level.LOW);
                }

                //Get countrie CQZONE and ITUZONE
                int pCqZone = q.QsoCountry.CqZone; // will be used to verify other sources
                int pItuZone = q.QsoCountry.ItuZone; // will be used to verify other sources

                //if it is active, local clublog zone exceptions data (2nd because it does not give more info)
                // first check if is historical and if user wants to use historical data
                // Zones Records
                // Local clublog zones database
                // Obtain the Cq zone record
                int cqZ = 0;
                // A Clublog result above zero means the callsign has a zone exception. It becomes
                // a candidate under the key configured as PRIMARY.
                int itu = 0;
                // The historic lookup matches exceptions valid on the QSO date, while the current
                // lookup uses today's records.
                if (isHistoric)
                    cqZ = ProgramStorage.ClublogDatabase.GetZoneException(q.Callsign, q.QsoDate);
                else
                    cqZ = ProgramStorage.ClublogDatabase.GetActualZoneException(q.Callsign);

                if (cqZ > 0)// Could only be different for PRIMARY and SECONDARY sources
                {
                    // Add to the list
                    if (isHistoric)
                    {
                        // Historic data
                        foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourceHistoricPriority)
                        {
                            // The first config entry whose value is PRIMARY supplies the key. If
                            // no entry is PRIMARY, nothing is added, and this candidate never
                            // takes part in the choice.
                            if (parameter.Value == SourcePriorityEnum.PRIMARY)
                            {
                                sourceListCq.Add(parameter.Key, cqZ);
                                Logger.LogWriter.Write($"MM: Cq zone primary source: {cqZ}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Not historic
                        foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourcePriority)
                        {
                            // Current QSOs use ExternalSourcePriority instead of the historic
                            // table, so a source can rank differently for past and present
                            // contacts.
                            if (parameter.Value == SourcePriorityEnum.PRIMARY)
                            {
                                sourceListCq.Add(parameter.Key, cqZ);
                                Logger.LogWriter.Write($"MM: Cq zone primary source: {cqZ}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                break;
                            }
                        }
                    }
                    Logger.LogWriter.Write("MM: Set clublog Cq zone as primary for " + q.Callsign, Logger.LogWriter.Level.HIGH);
                }
                else
                {
                    Logger.LogWriter.Write("MM: clublog cqzone member doesn't have updated records for " + q.Callsign, Logger.LogWriter.Level.HIGH);
                }

                // The variable is cleared because it is reused for the CTY lookup below.
                cqZ = 0;
                // If CTY databse has to be used if no clublog is present (Cq and Itu zone)
                if (ProgramStorage.RunningConfig.UseCTYDatabase)
                {
                    // CTY data is consulted for current QSOs, and for historic ones only when
                    // UseCTYDatabaseOnHistoricCq is set. This one gate covers both the CQ and the
                    // ITU candidates that CTY can add.
                    if (!isHistoric || ProgramStorage.RunningConfig.UseCTYDatabaseOnHistoricCq)
                    {
                        // Just recover the data
                        if (ProgramStorage.CTYData.GetCQZoneRecord(q.Callsign, q.Dxcc, false, out cqZ, out itu, out _, out _, out _))
                        {
                            // Assign the primary source (with status zero=normal operation)
                            if (cqZ > 0 && cqZ != q.QsoCountry.CqZone && q.QsoCountry.CqZoneList.Contains(cqZ)) // Has to be in the list
                            {
                                // A CTY CQ zone becomes a candidate only when it is above zero,
                                // differs from the country default, and is one of the zones the
                                // country allows in CqZoneList. A value equal to the default would
                                // change nothing.
                                Logger.LogWriter.Write("MM: CTY CQ ZONE found(" + cqZ + ") different from default(" + q.QsoCountry.CqZone + ").", Logger.LogWriter.Level.HIGH);
                                // Add to the list
                                if (isHistoric)
                                {
                                    // Historic data
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourceHistoricPriority)
                                    {
                                        if (parameter.Value == SourcePriorityEnum.SECONDARY)
                                        {
                                            sourceListCq.Add(parameter.Key, cqZ);
                                            Logger.LogWriter.Write($"MM: Cq zone secondary source: {cqZ}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Not historic
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourcePriority)
                                    {
                                        if (parameter.Value == SourcePriorityEnum.SECONDARY)
                                        {
                                            sourceListCq.Add(parameter.Key, cqZ);
                                            Logger.LogWriter.Write($"MM: Cq zone secondary source: {cqZ}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                            }
                            // Check the itu zone                       
                            if (itu > 0 && itu != q.QsoCountry.ItuZone && q.QsoCountry.ItuZoneList.Contains(itu)) // Has to be in the list
                            {
                                // The ITU zone is judged separately from the CQ zone, so one CTY
                                // record can add a candidate to both, either or neither
                                // dictionary, each under the SECONDARY key.
                                Logger.LogWriter.Write("MM: CTY ITU ZONE found(" + itu + ") different from default(" + q.QsoCountry.ItuZone + ").", Logger.LogWriter.Level.HIGH);
                                // Add to the list
                                if (isHistoric)
                                {
                                    // Historic data
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourceHistoricPriority)
                                    {
                                        if (parameter.Value == SourcePriorityEnum.SECONDARY)
                                        {
                                            sourceListItu.Add(parameter.Key, itu);
                                            Logger.LogWriter.Write($"MM: Itu zone secondary source: {itu}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Not historic
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourcePriority)
                                    {
                                        if (parameter.Value == SourcePriorityEnum.SECONDARY)
                                        {
                                            sourceListItu.Add(parameter.Key, itu);
                                            Logger.LogWriter.Write($"MM: Itu zone secondary source: {itu}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //////////////////////////////////
                // Secondary
                //////////////////////////////////
                if (useExternal)
                {
                    // Enrich data from database MEMBERS SITES
                    if (Constants.InternetConnected)
                    {
                        // Online lookups run only when the caller allows external data and
                        // Constants.InternetConnected is true.
                        Logger.LogWriter.Write("MM: External source active. Primary source: " + ProgramStorage.RunningConfig.PrimaryExternalSource, Logger.LogWriter.Level.HIGH);
                        // Each engine is a new instance used through iSearchEngines and writes
                        // what it finds into q. A source value not listed here queries nothing.
                        switch (ProgramStorage.RunningConfig.PrimaryExternalSource)
                        {
                            case ExternalSourcesEnum.QRZCOM:
                                await ((iSearchEngines)new SearchEngines.QrzComManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                break;
                            case ExternalSourcesEnum.QRZCQ:
                                await ((iSearchEngines)new SearchEngines.QrzCQManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                break;
                            case ExternalSourcesEnum.HAMQTH:
                                await ((iSearchEngines)new SearchEngines.HamQTHManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                break;
                            case ExternalSourcesEnum.HAMCALLONLINE:
                                await ((iSearchEngines)new SearchEngines.HamCallOnlineManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                break;
                            // All the other websites don't have enough information about the QSO
                        }
                        // If the query for external dtabases went well, get the data
                        if (!q.InformationRetrieved)
                        {
                            // The secondary source is tried only when the primary one left
                            // InformationRetrieved false.
                            Logger.LogWriter.Write("MM: External source active. Secondary source: " + ProgramStorage.RunningConfig.SecondaryExternalSource, Logger.LogWriter.Level.HIGH);
                            switch (ProgramStorage.RunningConfig.SecondaryExternalSource)
                            {
                                case ExternalSourcesEnum.QRZCOM:
                                    await ((iSearchEngines)new SearchEngines.QrzComManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                    break;
                                case ExternalSourcesEnum.QRZCQ:
                                    await ((iSearchEngines)new SearchEngines.QrzCQManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                    break;
                                case ExternalSourcesEnum.HAMQTH:
                                    await ((iSearchEngines)new SearchEngines.HamQTHManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                    break;
                                case ExternalSourcesEnum.HAMCALLONLINE:
                                    await ((iSearchEngines)new SearchEngines.HamCallOnlineManagement()).SearchCallAsync(q, bypassContinentIntegrity);
                                    break;
                                // All the other websites don't have enough information about the qso
                            }
                        }
                    }
                    //////////////////
                    // VERIFY AGAINST EXTERNAL SOURCE CQ AND ITU ZONE
                    //////////////////
                    if (q.InformationRetrieved)
                    {
                        // Zones from a callbook result are used only when the station is not
                        // flagged OutsideCountry.
                        if (!q.OutsideCountry)
                        {
                            // Check different zones
                            //////////////////
                            // Cq zone
                            //////////////////
                            if (q.QsoCountry.CqZone > 0 && q.QsoCountry.CqZone != pCqZone)
                            {
                                // Add to the list
                                if (isHistoric)
                                {
                                    // Historic data
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourceHistoricPriority)
                                    {
                                        // The zone now in q.QsoCountry may have been rewritten by
                                        // the callbook search. If it is above zero and differs
                                        // from the saved default, it becomes a candidate under the
                                        // TERCIARY key.
                                        if (parameter.Value == SourcePriorityEnum.TERCIARY)
                                        {
                                            sourceListCq.Add(parameter.Key, q.QsoCountry.CqZone);
                                            Logger.LogWriter.Write($"MM: Cq zone tertiary source: {q.QsoCountry.CqZone}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Not historic
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourcePriority)
                                    {
                                        if (parameter.Value == SourcePriorityEnum.TERCIARY)
                                        {
                                            sourceListCq.Add(parameter.Key, q.QsoCountry.CqZone);
                                            Logger.LogWriter.Write($"MM: Cq zone tertiary source: {q.QsoCountry.CqZone}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                            }
                            //////////////////
                            // Itu Zone zone
                            //////////////////
                            if (q.QsoCountry.ItuZone > 0 && q.QsoCountry.ItuZone != pItuZone)
                            {
                                // Add to the list
                                if (isHistoric)
                                {
                                    // Historic data
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourceHistoricPriority)
                                    {
                                        // The ITU zone follows the same rule under the same
                                        // TERCIARY key, but goes into its own dictionary, so the
                                        // CQ and ITU choices never compete.
                                        if (parameter.Value == SourcePriorityEnum.TERCIARY)
                                        {
                                            sourceListItu.Add(parameter.Key, q.QsoCountry.ItuZone);
                                            Logger.LogWriter.Write($"MM: Itu zone tertiary source: {q.QsoCountry.ItuZone}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Not historic
                                    foreach (var parameter in ProgramStorage.RunningConfig.ExternalSourcePriority)
                                    {
                                        if (parameter.Value == SourcePriorityEnum.TERCIARY)
                                        {
                                            sourceListItu.Add(parameter.Key, q.QsoCountry.ItuZone);
                                            Logger.LogWriter.Write($"MM: Itu zone tertiary source: {q.QsoCountry.ItuZone}, priority {parameter.Key}", Logger.LogWriter.Level.DEBUG);
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            Logger.LogWriter.Write("MM: Outside database cannot extract data to check zones don't changed", Logger.LogWriter.Level.DEBUG);
                        }
                    }
                }
                // CQZONE MANAGEMENT
                // Obtain the element to pick
                int numberPriority = sourceListCq.OrderBy(p => p.Key).FirstOrDefault().Value;
                // Assign and log
                if (numberPriority > 0)
                {
                    // The smallest key wins. For example, with priorities {1: SECONDARY, 2:
                    // PRIMARY, 3: TERCIARY}, a Clublog zone 14 is stored under key 2 and a CTY
                    // zone 15 under key 1, so zone 15 is assigned. An empty dictionary yields a
                    // default pair with value 0, and nothing is assigned.
                    q.QsoCountry.CqZone = numberPriority;
                    Logger.LogWriter.Write($"CqZone assigned has source: {numberPriority}", Logger.LogWriter.Level.DEBUG);
                }
                // ITUZONE MANAGEMENT
                // Obtain the element to pick
                numberPriority = sourceListItu.OrderBy(p => p.Key).FirstOrDefault().Value;
                // Assign and log
                if (numberPriority > 0)
                {
                    // The ITU choice uses the same lowest-key rule on its own dictionary. When no
                    // candidate exists, the country's default ITU zone stays.
                    q.QsoCountry.ItuZone = numberPriority;
                    Logger.LogWriter.Write($"ItuZone assigned has source: {numberPriority}", Logger.LogWriter.Level.DEBUG);
                }
                //////////////////////////////////
                // First clublog exceptions is used only there is no other data (memory) and the priority is for memory
                //////////////////////////////////
                // if it is active, local clublog zone exceptions data
                if (ProgramStorage.RunningConfig.UseClublogDatabase)
                {
                    // Clublog exceptions run after the priority choice, so any value found here
                    // overrides the zone picked above.
                    Logger.LogWriter.Write("MM: Clublog DB actief", Logger.LogWriter.Level.HIGH);
                    try
                    {
                        // The lookup is registered as a running process and removed in the finally
                        // block. The entry is cleared even when a lookup throws; the exception
                        // then reaches the outer catch.
                        ProgramStorage.AddProcess("MM: Clublog exception lookup", RunningProcessType.CONTINUOUS);
                        // CQZONE Exceptions
                        int cqzone = 0;
                        if (isHistoric)
                            cqzone = ProgramStorage.ClublogDatabase.GetZoneException(q.Callsign, q.QsoDate);
                        else
                            cqzone = ProgramStorage.ClublogDatabase.GetActualZoneException(q.Callsign);
                        // A zone exception tags the QSO with EXCEPTION and overwrites the CQ zone
                        // directly, without the CqZoneList check that the CTY candidates had to
                        // pass.
                        if (cqzone > 0)
                        {
                            // The ContainsKey guard keeps Add from failing when a tag with this
                            // key is already on the QSO.
                            if (!q.QsoTag.ContainsKey("EXCEPTION"))
                                q.QsoTag.Add("EXCEPTION", "EXCEPTION");
                            q.QsoCountry.CqZone = cqzone;
                            Logger.LogWriter.Write("MM: Clublog zone exception found for " + q.Callsign + " CqZone " + cqzone, Logger.LogWriter.Level.HIGH);
                        }
                        else
                        {
                            Logger.LogWriter.Write("MM: Clublog zone exception not found " + q.Callsign, Logger.LogWriter.Level.DEBUG);
                        }
                        // Country exceptions
                        ExceptionRecord cExcpRec = null;
                        if (isHistoric)
                            cExcpRec = ProgramStorage.ClublogDatabase.GetExceptionRecord(q.Callsign, q.QsoDate);
                        else
                            cExcpRec = ProgramStorage.ClublogDatabase.GetExceptionRecord(q.Callsign);
                        // Each field of an exception record is applied only when it is non-zero or
                        // non-empty, so a record can override some values and leave the rest
                        // alone.
                        if (cExcpRec != null)
                        {
                            // Check if there is a different DXCC number
                            if (cExcpRec.Adif != 0)
                            {
                                // The country is swapped when the record names another DXCC entity
                                // or the current one is 0. Any zones chosen earlier go with the
                                // old country object, and the edits below apply to the new one.
                                if (cExcpRec.Adif != q.QsoCountry.Dxcc || q.QsoCountry.Dxcc == 0)
                                {
                                    q.QsoCountry = ProgramStorage.TheCountries[cExcpRec.Adif];
                                }
                            }
                            // Check if different continent
                            if (cExcpRec.Cont != String.Empty)
                            {
                                q.QsoCountry.Continent = cExcpRec.Cont;
                            }
                            // Verify the CQ zone
                            if (cExcpRec.CQz != 0)
                            {
                                q.QsoCountry.CqZone = cExcpRec.CQz;
                            }
                            // Check latitude and longitude
                            if (cExcpRec.Latitude != 0d)
                            {
                                // A latitude or longitude of exactly 0 counts as not provided, so
                                // such a coordinate is not written.
                                q.Coordinates.Latitude = cExcpRec.Latitude;
                            }
                            if (cExcpRec.Longitude != 0d)
                            {
                                q.Coordinates.Longitude = cExcpRec.Longitude;
                            }
                            // FORCED marks a QSO whose data came from a Clublog exception record,
                            // whichever fields it actually changed.
                            if (!q.QsoTag.ContainsKey("FORCED"))
                                q.QsoTag.Add("FORCED", "FORCED");
                            Logger.LogWriter.Write("MM: station with clublog exception record " + q.Callsign, Logger.LogWriter.Level.HIGH);
                        }
                        else
                        {
                            Logger.LogWriter.Write("MM: not in clublog exception record : " + q.Callsign, Logger.LogWriter.Level.DEBUG);
                        }
                    }
                    finally
                    {
                        ProgramStorage.RemoveProcess("MM: Clublog exception lookup");
                    }
                }
                else
                    Logger.LogWriter.Write("MM: Clublog DB no actief, no se busca en Clublog exceptions en base local ", Logger.LogWriter.Level.HIGH);
                //////////////////////////////////////////////////////
                // ADDITIONAL DATA
                //////////////////////////////////////////////////////
                // Check if it's LOTW user
                if (ProgramStorage.LOTWUsers.Contains(basecallsign.Trim().ToUpper()))
                {
                    // The LOTW list is checked with the base callsign, trimmed and upper-cased,
                    // rather than the full callsign with any prefix or suffix.
                    q.Lotw = true;
                    Logger.LogWriter.Write("MM: Station is LOTW user", Logger.LogWriter.Level.HIGH);
                }
                // If ends /MM then location should be 999
                if (q.Callsign.EndsWith("/MM") || q.Callsign.EndsWith("/AM"))
                {
                    // This check runs last, so it replaces every country, zone and exception
                    // result above with entry 999. EndsWith is case-sensitive here, so a
                    // lower-case "/mm" does not match.
                    q.QsoCountry = ProgramStorage.TheCountries[999];
                    Logger.LogWriter.Write("MM: Callsign ends with /MM or /AM Adif set to 999", false);
                }
                // FINAL CHECK
                Logger.LogWriter.Write("MM: DataEnrich Call:" + q.Callsign + " done", true);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
                // HasErrors distinguishes a crash from the earlier invalid-callsign return, which
                // leaves it untouched.
                q.HasErrors = true;
                return false;
            }
            // True means the enrichment steps completed without an exception. It does not mean
            // that an external source found the station.
            return true;
        }
        /// <summary>
        /// The state code for a QSO's entity: FwHam.FixState with the program's state list (the form
        /// QsoManagement and AdifManagement call).
        /// </summary>
        public static string FixState(int dxcc, string state) => FwHam.FixState(dxcc, state, ProgramStorage.WasStates);

        /// <summary>
        /// Query portable websites
        /// </summary>
        /// <param name="callsign"></param>
        /// <param name="externalSources"></param>
        /// <returns></returns>
        public static async Task<QSO> SearchEngine(string callsign, ExternalSourcesEnum externalSources)
        {
            try
            {
                // Unlike the enrichment path, this makes no local database lookups and does not
                // validate or trim the callsign.
                Logger.LogWriter.Write($"Query database: {externalSources.ToString()} for callsign: {callsign}", Logger.LogWriter.Level.HIGH);
                // Assign a preset value
                QSO q = new QSO();
                // NewQso sets the record's initial values before the callsign is stored.
                q.NewQso();
                q.Callsign = callsign;
                // Select source
                switch (externalSources)
                {
                    case ExternalSourcesEnum.HAMQTH:
                        // The continent check is always bypassed here, and the engine fills q
                        // directly.
                        await ((iSearchEngines)new SearchEngines.HamQTHManagement()).SearchCallAsync(q, true);
                        break;
                    case ExternalSourcesEnum.QRZCQ:
                        await ((iSearchEngines)new SearchEngines.QrzCQManagement()).SearchCallAsync(q, true);
                        break;
                    case ExternalSourcesEnum.QRZCOM:
                        await ((iSearchEngines)new SearchEngines.QrzComManagement()).SearchCallAsync(q, true);
                        break;
                    case ExternalSourcesEnum.HAMCALLONLINE:
                        await ((iSearchEngines)new SearchEngines.HamCallOnlineManagement()).SearchCallAsync(q, true);
                        break;
                }
                // The QSO is returned whether or not the search found anything, so callers must
                // check InformationRetrieved. A source value not listed above returns a QSO
                // holding only the callsign.
                return q;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
                // Null is returned only when an exception was thrown, which lets callers tell a
                // failure apart from an empty result.
                return null;
            }
        }
    }
}
