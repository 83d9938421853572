/*
 * Loads the statistics for the current award into the award grid, applying continent, DXCC and
 * worked-status filters. LoadAwardsStateMachine2 first builds query parameters and an allowed-DXCC
 * list, then runs the search and calculates statistics. It then turns each surviving award item
 * into a row for the grid and runs one of two follow-up tasks, chosen by RunInBackground. After
 * that it may refresh a map with the saved query parameters. AwardLoadContext builds a sorted list
 * of reference-less awards, and the two small state machines both set a selector's index to 0 and
 * then await the same owner method.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    public partial class UCAward : NORDABEXControlBase
    {
        private partial struct LoadAwardsStateMachine2 : IAsyncStateMachine
        {
            /// <summary>
            /// Resumes the load from whichever await it last suspended at. State 0 and 1 are the
            /// search and statistics awaits, 2 and 3 the two follow-up tasks, -1 means running and
            /// -2 means finished; any other value starts a fresh pass.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                UCAward d;
                // State and Owner are copied to locals so each resumption works on the values
                // stored before the last suspension.
                int num = State;
                d = Owner;
                try
                {
                    // Only on a fresh pass (state outside 0..3) is a new LoadContext built and
                    // filled from this struct's fields; on resumption the existing Context, kept
                    // in the struct, is reused.
                    if (num < 0 || num > 3)
                    {
                        Context = new LoadContext();
                        Context.ValidOnly = IncludeStatistics;
                        Context.Owner = Owner;
                        Context.Bands = ColumnNames;
                        Context.ConfirmationTypes = ConfirmationTypes;
                        Context.dje_z2NN3TPCLA75QVKZ_ejd = dje_z2NN3TPCLA75QVKZ_ejd;
                        // Statistics stays null until the calculation completes, and
                        // PendingException is cleared so the check near the end only sees an error
                        // caught in this pass.
                        Context.Statistics = null;
                        PendingException = null;
                        dje_zU9QB2AMEAVS6AWTS8AKXQ_ejd = 0;
                    }
                    TaskAwaiter awaiter;
                    // States 2 and 3 skip straight to collecting the follow-up task's result;
                    // every other state runs or resumes the search-and-statistics section.
                    if (num != 2 && num != 3)
                    {
                        try
                        {
                            try
                            {
                                TaskAwaiter<AwardStatistics> awaiter2;
                                // State 1 resumes after the statistics calculation and state 0
                                // after the search; otherwise the filters are built from scratch.
                                if (num == 1)
                                {
                                    awaiter2 = StatisticsAwaiter;
                                    StatisticsAwaiter = default(TaskAwaiter<AwardStatistics>);
                                    // The stored awaiter is taken into a local and its field reset
                                    // to default, and the state returns to -1 while running.
                                    num = (State = -1);
                                }
                                else
                                {
                                    if (num == 0)
                                    {
                                        awaiter = Awaiter;
                                        Awaiter = default(TaskAwaiter);
                                        num = (State = -1);
                                    }
                                    else
                                    {
                                        // AllowedDxcc becomes the union of the DXCC values for the
                                        // selected continents and those in DxccFilter. An empty
                                        // list later means no DXCC restriction at all.
                                        AllowedDxcc = new List<int>();
                                        if (Continents.Count > 0)
                                        {
                                            // Besides narrowing AllowedDxcc, the continents go
                                            // into an IN query parameter. Each continent becomes
                                            // one named entry whose name is a fixed prefix plus
                                            // the continent value.
                                            AllowedDxcc = ProgramStorage.TheCountries.GetDxccByContinent(Continents);
                                            QueryParameter queryParameter = new QueryParameter();
                                            queryParameter.ParamName = StringTable.dje_zNNVWSPP8_ejd(1306123792);
                                            queryParameter.TableColumn = StringTable.dje_zNNVWSPP8_ejd(1306124029);
                                            queryParameter.ParamOperator = ComparisonValueEnum.IN;
                                            foreach (string item in Continents)
                                            {
                                                queryParameter.InParameters.Add(StringTable.dje_zNNVWSPP8_ejd(1306124016) + item, item);
                                            }
                                            QueryParams.Add(queryParameter);
                                        }
                                        // Filter values already present are not added again. For
                                        // example, continents giving {1,2} plus a filter of {2,3}
                                        // yield {1,2,3}.
                                        if (DxccFilter != null && DxccFilter.Count > 0)
                                        {
                                            foreach (int item2 in DxccFilter)
                                            {
                                                if (!AllowedDxcc.Contains(item2))
                                                {
                                                    AllowedDxcc.Add(item2);
                                                }
                                            }
                                        }
                                        // The search object is cleared and given a clone of
                                        // QueryParams as its fixed parameters before the search
                                        // starts.
                                        d.dje_z3RFTQD7ERM3LBWUD9CM5B9WSYPGA_ejd.Clear();
                                        d.dje_z3RFTQD7ERM3LBWUD9CM5B9WSYPGA_ejd.FixedQueryParameters = (QueryParameters)QueryParams.Clone();
                                        awaiter = d.dje_z3RFTQD7ERM3LBWUD9CM5B9WSYPGA_ejd.SearchAsync().GetAwaiter();
                                        // If the search has not finished, the code records state 0
                                        // and the awaiter, registers this struct as the
                                        // continuation and returns. MoveNext runs again when the
                                        // search completes.
                                        if (!awaiter.IsCompleted)
                                        {
                                            num = (State = 0);
                                            Awaiter = awaiter;
                                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                                            return;
                                        }
                                    }
                                    // GetResult rethrows any search failure here, which lands in
                                    // the logging catch below.
                                    awaiter.GetResult();
                                    // Statistics are calculated for the current award from the
                                    // query parameters, the ValidOnly flag, bands and modes.
                                    // GetCheckedDxcc() is passed only when that Text is null or
                                    // empty; with any text present, null is passed instead.
                                    awaiter2 = new StatisticsManagement().CalculateAwardStatisticsAsync(d.currentAward, QueryParams, Context.ValidOnly, Bands, Modes, string.IsNullOrEmpty(d.dje_z6RR9DJDU2ECCT39A6SNV3_ejd.Text) ? d.dje_zQSZ6GQKTEFCZLESG4N393_ejd.GetCheckedDxcc() : null).GetAwaiter();
                                    if (!awaiter2.IsCompleted)
                                    {
                                        num = (State = 1);
                                        StatisticsAwaiter = awaiter2;
                                        Builder.AwaitUnsafeOnCompleted(ref awaiter2, ref this);
                                        return;
                                    }
                                }
                                AwardStatistics result = awaiter2.GetResult();
                                Context.Statistics = result;
                                List<AwardView> list = new List<AwardView>();
                                // For reference-less awards, rows come from the statistics
                                // themselves, using only reference-wide entries. Otherwise rows
                                // come from the award's own item list, and each item is matched to
                                // its statistic by reference code.
                                if (d.currentAward.ReferenceLess)
                                {
                                    // Entries are ordered by reference code with
                                    // SemiNumericComparer, and the clone of each item, not the
                                    // statistic's own item, is passed on.
                                    foreach (AwardStatistic item4 in Context.Statistics.Where((AwardStatistic m) => m.ReferenceWideStatistic).OrderBy((AwardStatistic m) => m.Item.ReferenceCode, new SemiNumericComparer()))
                                    {
                                        AwardItem item3 = (AwardItem)item4.Item.Clone();
                                        // With a DXCC restriction, an item is kept only if at
                                        // least one of its allowed DXCC values is in AllowedDxcc.
                                        // An item allowing {5,7} is kept against {7} and dropped
                                        // against {9}.
                                        if (AllowedDxcc.Count > 0)
                                        {
                                            bool flag2 = false;
                                            foreach (int item5 in item3.AllowedDxcc)
                                            {
                                                if (AllowedDxcc.Contains(item5))
                                                {
                                                    flag2 = true;
                                                    break;
                                                }
                                            }
                                            if (!flag2)
                                            {
                                                continue;
                                            }
                                        }
                                        // Worked-status filter: ONLYWORKED requires a statistic,
                                        // ONLYNOTWORKED requires none, and ALL keeps every item.
                                        switch (WorkedStatusFilter)
                                        {
                                            case WorkedStatusFilterEnum.ONLYWORKED:
                                                if (item4 == null)
                                                {
                                                    continue;
                                                }
                                                break;
                                            case WorkedStatusFilterEnum.ONLYNOTWORKED:
                                                if (item4 != null)
                                                {
                                                    continue;
                                                }
                                                break;
                                            case WorkedStatusFilterEnum.ONLYCONFIRMED:
                                                if (item4 == null || (item4 != null && item4.ItemStat.IsConfirmed()))
                                                {
                                                    continue;
                                                }
                                                break;
                                            case WorkedStatusFilterEnum.ALL:
                                                break;
                                        }
                                        // Each kept item and its statistic go to BuildAwardView
                                        // together with the context settings and list, which is
                                        // later handed to the grid in one call.
                                        BuildAwardView(Context.dje_z2NN3TPCLA75QVKZ_ejd, RunInBackground, Context.ConfirmationTypes, Context.Bands, Context.ValidOnly, dje_zJUT7PEFV6FUKYTQ_ejd, Context.Statistics, list, item4, item3);
                                    }
                                }
                                else
                                {
                                    // Award items first pass the context's predicate, then are
                                    // sorted by reference code with SemiNumericComparer.
                                    foreach (AwardItem item6 in d.currentAward.AwardItems.Where(Context.dje_zTUNTP3KWP7YJ8XHY9AVD3_ejd).OrderBy((AwardItem m) => m.ReferenceCode, new SemiNumericComparer()))
                                    {
                                        // The null checks below treat a null result for this
                                        // reference code as not worked.
                                        AwardStatistic byReferenceCode = Context.Statistics.GetByReferenceCode(item6.ReferenceCode);
                                        if (AllowedDxcc.Count > 0)
                                        {
                                            bool flag3 = false;
                                            foreach (int item7 in item6.AllowedDxcc)
                                            {
                                                if (AllowedDxcc.Contains(item7))
                                                {
                                                    flag3 = true;
                                                    break;
                                                }
                                            }
                                            if (!flag3)
                                            {
                                                continue;
                                            }
                                        }
                                        // The same worked-status rules apply as in the
                                        // reference-less branch, here tested on the statistic
                                        // looked up by reference code.
                                        switch (WorkedStatusFilter)
                                        {
                                            case WorkedStatusFilterEnum.ONLYWORKED:
                                                if (byReferenceCode == null)
                                                {
                                                    continue;
                                                }
                                                break;
                                            case WorkedStatusFilterEnum.ONLYNOTWORKED:
                                                if (byReferenceCode != null)
                                                {
                                                    continue;
                                                }
                                                break;
                                            case WorkedStatusFilterEnum.ONLYCONFIRMED:
                                                if (byReferenceCode == null || (byReferenceCode != null && byReferenceCode.ItemStat.IsConfirmed()))
                                                {
                                                    continue;
                                                }
                                                break;
                                            case WorkedStatusFilterEnum.ALL:
                                                break;
                                        }
                                        BuildAwardView(Context.dje_z2NN3TPCLA75QVKZ_ejd, RunInBackground, Context.ConfirmationTypes, Context.Bands, Context.ValidOnly, dje_zJUT7PEFV6FUKYTQ_ejd, Context.Statistics, list, byReferenceCode, item6);
                                    }
                                }
                                // All rows are added at once after filtering. Then each band
                                // column that exists in the grid is auto-sized and centred, and
                                // bands with no matching column are skipped by the null check.
                                d.awardGrid.AddListToDataTable(list);
                                if (d.awardGrid.Columns.Count > 0)
                                {
                                    foreach (string item8 in Context.Bands)
                                    {
                                        if (d.awardGrid.Columns[item8] != null)
                                        {
                                            d.awardGrid.AutoResizeColumn(d.awardGrid.Columns[item8].Index);
                                            d.awardGrid.Columns[d.awardGrid.Columns[item8].Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                        }
                                    }
                                }
                                // AllowedDxcc is released only after the grid has been filled.
                                AllowedDxcc = null;
                            }
                            catch (Exception ex)
                            {
                                // A failure in search, statistics or grid filling is logged to the
                                // event viewer and not rethrown, so the load still goes on to the
                                // follow-up task.
                                LogWriter.Write(ex, LogWriter.LogTarget.EventViewer, StringTable.dje_zNNVWSPP8_ejd(1306124000), StringTable.dje_zNNVWSPP8_ejd(1306076938), 866);
                            }
                        }
                        catch (Exception exception)
                        {
                            // An exception reaching this catch is stored rather than thrown, so
                            // the follow-up task still runs; it is rethrown near the end.
                            PendingException = exception;
                        }
                        // The control keeps a clone of the query parameters used by this load,
                        // which the map refresh below reads.
                        d.queryParameters = (QueryParameters)QueryParams.Clone();
                        // RunInBackground chooses which context task runs on the thread pool:
                        // ShowAwardStatisticsAsync (state 2) or LoadStatisticsAsync (state 3).
                        // Both resume at the same point below.
                        if (RunInBackground)
                        {
                            awaiter = Task.Run(Context.ShowAwardStatisticsAsync).GetAwaiter();
                            if (!awaiter.IsCompleted)
                            {
                                num = (State = 2);
                                Awaiter = awaiter;
                                Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                                return;
                            }
                        }
                        else
                        {
                            awaiter = Task.Run(Context.LoadStatisticsAsync).GetAwaiter();
                            if (!awaiter.IsCompleted)
                            {
                                num = (State = 3);
                                Awaiter = awaiter;
                                Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Resuming after either follow-up task: the stored awaiter is taken and
                        // its field cleared.
                        awaiter = Awaiter;
                        Awaiter = default(TaskAwaiter);
                        num = (State = -1);
                    }
                    // GetResult rethrows a failure of the follow-up task into the outer catch,
                    // which faults the builder.
                    awaiter.GetResult();
                    // The map is refreshed with the saved query parameters only when the flag is
                    // set and the map object exists.
                    if (d.dje_zQLCCCWKCKGZ4CUVG4HGVPML7SAWA_ejd && d.dje_zSX3R578ZV7VJ25ZK3N6UR_ejd != null)
                    {
                        d.dje_zSX3R578ZV7VJ25ZK3N6UR_ejd.SetMap(d.queryParameters);
                    }
                    // A deferred exception is rethrown with its original stack trace through
                    // ExceptionDispatchInfo, so it reaches the outer catch and is passed to the
                    // builder.
                    Exception ex2 = PendingException as Exception;
                    if (ex2 != null)
                    {
                        ExceptionDispatchInfo.Capture(ex2).Throw();
                    }
                    PendingException = null;
                }
                catch (Exception exception2)
                {
                    // On failure the state is marked finished and Context dropped before the
                    // exception goes to the builder. The success path below does the same before
                    // SetResult.
                    State = -2;
                    Context = null;
                    Builder.SetException(exception2);
                    return;
                }
                State = -2;
                Context = null;
                Builder.SetResult();
            }

            /// <summary>
            /// Hands the heap copy of this state machine to the builder, which it uses when
            /// resuming after a suspension.
            /// </summary>
            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        /// <summary>
        /// BuildSortedAwards keeps only reference-less awards from ProgramStorage.AwardsList,
        /// orders them by award code and wraps them in a new Awards collection stored in Result.
        /// Each call replaces Result.
        /// </summary>
        private sealed class AwardLoadContext
        {
            public Awards Result;

            internal void BuildSortedAwards()
            {
                IOrderedEnumerable<Award> orderedEnumerable = ProgramStorage.AwardsList
                                                              .Where((Award m) => m.ReferenceLess)
                                                              .OrderBy((Award m) => m.AwardCode);
                Result = new Awards(orderedEnumerable.ToList());
            }
        }

        /// <summary>
        /// Sets SelectedIndex of the owner's selector to 0, then awaits the owner's parameterless
        /// task method and finishes when it does. State 0 means suspended on that await and -2
        /// means finished.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct SelectFirstStateMachine : IAsyncStateMachine
        {
            public int State;
            /// <summary>
            /// With AsyncVoidMethodBuilder no Task is returned to the caller, so an exception given
            /// to SetException is raised through the synchronization context rather than observed
            /// by an awaiting caller.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            public UCAward Owner;
            private TaskAwaiter Awaiter;

            void IAsyncStateMachine.MoveNext()
            {
                int num = State;
                UCAward uCAward = Owner;
                try
                {
                    TaskAwaiter awaiter;
                    if (num != 0)
                    {
                        // The index is set before the await, so the selection changes
                        // synchronously even if the awaited method later suspends.
                        uCAward.dje_zFUKNJCGNXGTBADZ_ejd.SelectedIndex = 0;
                        awaiter = uCAward.dje_zDT37A64BCRYU6UA_ejd().GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            int num2 = (State = 0);
                            num = num2;
                            Awaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = Awaiter;
                        Awaiter = default(TaskAwaiter);
                        int num3 = (State = -1);
                        num = num3;
                    }
                    // GetResult rethrows a failure of the awaited method, and the catch passes it
                    // to the builder.
                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }
                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        /// <summary>
        /// Runs the same sequence as SelectFirstStateMachine: it sets the owner's selector index to
        /// 0, then awaits the same owner method.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct ReloadStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncVoidMethodBuilder Builder;
            public UCAward Owner;
            private TaskAwaiter Awaiter;

            void IAsyncStateMachine.MoveNext()
            {
                int num = State;
                UCAward uCAward = Owner;
                try
                {
                    TaskAwaiter awaiter;
                    if (num != 0)
                    {
                        // Setting the index first means the reload always starts from the first
                        // selection, before any suspension.
                        uCAward.dje_zFUKNJCGNXGTBADZ_ejd.SelectedIndex = 0;
                        awaiter = uCAward.dje_zDT37A64BCRYU6UA_ejd().GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            int num2 = (State = 0);
                            num = num2;
                            Awaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = Awaiter;
                        Awaiter = default(TaskAwaiter);
                        int num3 = (State = -1);
                        num = num3;
                    }
                    // A failure of the awaited reload surfaces here and goes to the builder
                    // through the catch below.
                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }
                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }
    }
}
