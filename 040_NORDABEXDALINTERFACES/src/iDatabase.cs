/*
 * Declares data access for the contact log: connecting, reading QSOs by id, callsign, filter, sort
 * and offset, saving, editing, merging and deleting them, running raw queries, and checking or
 * deploying the schema. Two events let callers follow worked items and completed operations.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Threading;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iDatabase
    {
        event EventHandler<WorkedEventClass> WorkedEvent;
        event EventHandler<OperationCompleted> OperationCompletedEvent;

        bool Connect(bool test);
        string GetDatabaseInformation(DatabaseInfoEnum info);
        string ConcatenateFields(string separator, string field);
        string GetDatabaseName();
        /// <summary>
        /// The GetLog overloads cover each mix of filter, sort and offset, so an implementation
        /// must keep them consistent with one another.
        /// </summary>
        Log GetLog(int offset);
        Log GetLog();
        Log GetLogByCallsign(string call);
        Log GetLog(QueryParameters queryParameters);
        Log GetLog(SortParameters sortParameters);
        Log GetLog(QueryParameters queryParameters, SortParameters sortParameters);
        Log GetLog(QueryParameters queryParameters, int offset);
        Log GetLog(QueryParameters parameters, int offset, SortParameters sortParameters);
        int GetCount();
        QSO GetQsoById(long id);
        Log GetQsoById(List<long> ids);
        QSO GetQso(string callsign, DateTime date, Mode mode, string proper);
        int CountQso();
        int SaveLog(Log log, int highestBand = 0);
        /// <summary>
        /// The overload with a CancellationToken lets a long save be stopped; both overloads take
        /// an optional highestBand that defaults to 0.
        /// </summary>
        int SaveLog(Log log, CancellationToken ct, int highestBand = 0);
        bool SaveQso(QSO data, int highestBand = 0);
        void EditMultipleQso(Dictionary<string, string> changes, Log logList);
        bool EditQso(Dictionary<string, string> changes, string id);
        bool EditQso(Dictionary<string, string> changes, QueryParameters parameters);
        void MergeLogs(Log log);
        string ExecuteArbitraryQuery(string query, bool scalar);
        HashSet<string> ExecuteArbitraryQueryWithList(string query, char type, QueryParameters parameters = null, SortParameters sortParameters = null, List<string> groupParameters = null);
        Log ExecuteQueryOnLog(string query);
        Log ExecuteQueryOnLog(string query, QueryParameters parameters, SortParameters sortParameters, List<string> groupParameters);
        void DeleteQso(long id);
        void DeleteQso(List<long> ids);
        void DeleteAll();
        DatabaseChecksEnum DatabaseUpgradeRequired(int databaseVersion);
        bool Deploy(DatabaseConfiguration config);
        /// <summary>
        /// Dispose is declared directly rather than through IDisposable, so a using statement
        /// cannot be applied to an iDatabase reference.
        /// </summary>
        void Dispose();
    }
}
