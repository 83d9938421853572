using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;

namespace NORDABEX.INTERFACES
{
    /// <summary>
    /// Storage contract for the logbook; the event members let the implementation report back to
    /// callers without a return value.
    /// </summary>
    public interface iDatabase
    {
        event EventHandler<WorkedEventClass> WorkedEvent;

        event EventHandler<OperationCompleted> OperationCompletedEvent;

        /// <summary>
        ///     Vacuum DB only for SQLite
        /// </summary>
        void Vacuum();

        /// <summary>
        ///     Connect to the DB file or server.
        /// </summary>
        /// <returns>Bool</returns>
        bool Connect(bool silent);

        /// <summary>
        ///     Return DB information
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        string GetDatabaseInformation(DatabaseInfoEnum field);

        /// <summary>
        ///     Concatenate 2 fields: fields are concatenate with " " as separator and if one of the is null the other is directly
        ///     used
        /// </summary>
        /// <returns>String</returns>
        string ConcatenateFields(string field1, string field2);

        string GetDatabaseName();

        DatabaseTypeEnum GetDatabaseType();

        /// <summary>
        ///     Load an entire log from the logbook and apply defaults
        /// </summary>
        Log GetLog(int qsoLimit);

        /// <summary>
        ///     Load an entire log from the logbook and apply defaults
        /// </summary>
        Log GetLog();

        /// <summary>
        /// Returns a whole Log rather than one QSO, since a callsign can appear in many contacts.
        /// </summary>
        Log GetLogByCallsign(string callsign);

        /// <summary>
        ///     Get the log based on custom query parameters. Results include "normal" order logic
        /// </summary>
        /// <param name="queryParams"></param>
        /// <returns></returns>
        Log GetLog(QueryParameters queryParams);

        Log GetLog(SortParameters sortParameters);

        /// <summary>
        ///     Get the log based on custom query parameters. Sorting is based on code logic (QSODatetimeutc,Rst,Callsign) not
        ///     based on parameters
        /// </summary>
        /// <param name="queryParams"></param>
        /// <param name="QrySortParam"></param>
        /// <returns></returns>
        Log GetLog(QueryParameters queryParams, SortParameters QrySortParam);

        Log GetLog(QueryParameters queryParams, int qsoLimit);

        Log GetLog(QueryParameters queryParams, int qsoLimit, SortParameters QrySortParam);

        int GetCount();

        QSO GetQsoById(long nr);

        /// <summary>
        /// The batch form wraps its results in a Log instead of a list of QSO.
        /// </summary>
        Log GetQsoById(List<long> idList);

        /// <summary>
        ///     Return a single / specified QSO.
        ///     Search fields must exactly match the desired entry.
        /// </summary>
        QSO GetQso(string callsign, DateTime qsoDatetime, Mode mode, string band);

        /// <summary>
        ///     Return a single / specified QSO.
        ///     Search fields may not match the desired entry.
        /// </summary>
        QSO GetQsoNearby(string callsign, DateTime qsoDatetime, Mode mode, string band,
            int timeMarginSeconds = 0);

        int CountQso();

        /// <summary>
        ///     Save the contents of the Log object passed to storage, replacing what's there now, if anything.
        /// </summary>
        /// <param name="log"></param>
        /// <param name="duplicateThreshold"></param>
        /// <returns>IF 0 it means that all rows were added - otherwise rows that had problems</returns>
        int SaveLog(Log log, int duplicateThreshold = 0);

        /// <summary>
        /// Same contract as the SaveLog above, plus a token so a long save can be cancelled. The
        /// returned count keeps its meaning.
        /// </summary>
        int SaveLog(Log log, CancellationToken cancellationToken, int duplicateThreshold = 0);

        /// <summary>
        ///     Save the contents of the QSO object passed to storage.
        /// </summary>
        /// <returns></returns>
        bool SaveQso(QSO qso, int duplicateThreshold = 0, bool silent = false);

        /// <summary>
        ///     Uses dictionary of fields and destination values to update all qsos in a list
        /// </summary>
        /// <param name="updateDictionary"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        void EditMultipleQso(Dictionary<string, string> updateDictionary, Log log);
        /// <summary>
        /// Here the id is a string, while GetQsoById and DeleteQso take long ids, so callers must
        /// convert between the two.
        /// </summary>
        bool EditQso(Dictionary<string, string> updateDictionary, string nr, bool isExactDateTime = false);

        /// <summary>
        ///     Uses dictionary of fields and destination values to update relevant database field, as passed by caller.
        /// </summary>
        /// <param name="updateDictionary"></param>
        /// <param name="Parameters"></param>
        /// <returns></returns>
        bool EditQso(Dictionary<string, string> updateDictionary, QueryParameters Parameters);

        /// <summary>
        ///     Append log rows not already in database into database.
        /// </summary>
        /// <param name="log"></param>
        void MergeLogs(Log log);

        /// <summary>
        /// The query is raw text built by the caller. exceptionOnError lets the caller choose
        /// whether a failure throws.
        /// </summary>
        string ExecuteArbitraryQuery(string query, bool exceptionOnError);

        /// <summary>
        /// Results come back as a HashSet, so identical output rows collapse into one. The optional
        /// parameters may be left null.
        /// </summary>
        HashSet<string> ExecuteArbitraryQueryWithList(string query, char outputColsSeparator, QueryParameters parameters = null, SortParameters sortParameters = null, List<string> groupParameters = null);

        /// <summary>
        /// Like ExecuteArbitraryQuery, but the rows come back as QSOs wrapped in a Log.
        /// </summary>
        Log ExecuteQueryOnLog(string query);

        Log ExecuteQueryOnLog(string query, QueryParameters queryParams, SortParameters qrySortParam, List<string> queryGroupParam);

        void DeleteQso(long nr);

        void DeleteQso(List<long> lNrs);

        void DeleteAll();

        /// <summary>
        /// The target version is an int here, while PerformDatabaseUpdate takes its version as a
        /// string.
        /// </summary>
        DatabaseChecksEnum DatabaseUpgradeRequired(int upgradeToVersion);

        DatabaseChecksEnum PerformDatabaseUpdate(string scriptName, string dbVersion);

        // The views of the logbook grid (020's UCQsoGrid and UserEditQSO). Each returns the
        // matching contacts as a list of logs: one log per group for the grouped views, else a
        // single log, and an empty list when nothing matches.
        Task<List<Log>> GetLogAsync(QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetLastContacts();

        List<Log> GetQsosByDateRange(int yearStart, int yearEnd, QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetQsosByDateRange(int yearStart, int yearEnd, string groupField, bool grouped, QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetQsosGroupByCallsign(QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetQsosGroupByCallsign(int qsoLimit);

        List<Log> GetMatchingCallSignsByDailyOneTime(QueryParameters queryParams, SortParameters qrySortParam, bool todayOnly = false);

        List<Log> GetCallsignsOnAir(QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetLogPull(QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetGotaStations(QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetQsosWithLikeMeta(string meta, QueryParameters queryParams, SortParameters qrySortParam);

        List<Log> GetLogMonth(string month, QueryParameters queryParams, SortParameters qrySortParam);

        /// <summary>
        ///     Updates the QSO when its id is in the log, else inserts it; a virtual QSO is not written.
        /// </summary>
        bool InsertUpdateQso(QSO qso, bool isVirtual);

        /// <summary>
        /// Declared directly instead of through IDisposable, so a using block cannot take an
        /// iDatabase reference.
        /// </summary>
        void Dispose();
    }
}
