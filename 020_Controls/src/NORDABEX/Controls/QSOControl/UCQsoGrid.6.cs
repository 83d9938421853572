/*
 * Handles clicks on the grid's button columns and fills the grid from the open database.
 * OnGridButtonClick matches the clicked column name against strings returned by dje_zWXAZMLYH_ejd.
 * Depending on the match, it raises an edit event, deletes a contact, opens a callsign lookup
 * through Process.Start, calls ShowOnMapAsync or calls ExportAdifAsync. PopulateAsync works on a
 * thread-pool task and picks a DatabaseManagement.CurrentDatabase query by the DataSource string.
 * It passes the returned Log list, or an empty DataTable, to OnDataPopulate through
 * BeginInvootDeferred. Both methods read the global ProgramStorage state (database connection,
 * running configuration, log settings) alongside the control's own properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls.QsoControl
{
    /// <summary>
    /// Grid control that displays amateur radio contact (QSO) logs and runs the actions of its buttons:
    /// editing, deleting, operator lookup, map display and ADIF export.
    /// </summary>
    public partial class UCQsoGrid : NORDABEXControlBase
    {
        /// <summary>
        /// Runs the action of the grid button with the given column name for the contact with the given id.
        /// </summary>
        /// <param name="columnName">The name of the button column that was clicked.</param>
        /// <param name="qsoId">The id of the contact in the clicked row.</param>
        protected async void OnGridButtonClick(string columnName, string qsoId)
        {
            // The method is async void, so no Task carries its failures back to a caller.
            // Exceptions from any branch, including those thrown after an await, are caught here
            // and written to the log file, not rethrown.
            try
            {
                // C# case labels must be constants, and each comparison value comes from a method
                // call. Each case therefore uses a var pattern with a when guard. A column name
                // that matches no guard falls through the switch and does nothing.
                switch (columnName)
                {
                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027902):
                        {
                            // long.Parse throws on a non-numeric or out-of-range id, and the catch
                            // below logs that exception. Only the id is published here; the edit
                            // itself is handled by whoever listens to the event.
                            ProgramStorage.RaiseQsoEditEvent(long.Parse(qsoId));
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027783):
                        {
                            // Two map buttons share ShowOnMapAsync and differ only in the boolean
                            // passed: true here, false in the later case.
                            await ShowOnMapAsync(true);
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027883):
                        {
                            // A delete runs only when all three are true: the database is
                            // connected, the grid allows row deletion, and the user has ticked
                            // AllowDeleteCheckBox. If any one is false, the row stays and the else
                            // branch records why.
                            if (ProgramStorage.DbConnected && AllowUserToDeleteRows && AllowDeleteCheckBox.Checked)
                            {
                                // The contact is removed by its parsed id straight from the
                                // current database. No confirmation step comes before it.
                                DatabaseManagement.CurrentDatabase.DeleteQso(long.Parse(qsoId));
                            }
                            else
                            {
                                // The two flag values are written into the log text, so a refused
                                // delete can be traced. For example, with AllowUserToDeleteRows
                                // true and the checkbox unticked, the message holds True and then
                                // False, and nothing is deleted. The database connection state is
                                // not part of the message.
                                LogWriter.Write($"{dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038369)}{AllowUserToDeleteRows}{dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038147)}{AllowDeleteCheckBox.Checked}", false, string.Empty, LogWriter.LogTarget.File, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027752), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038289), 919);
                            }
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027878):
                        {
                            // The full contact is loaded by its id so its Callsign can be appended
                            // to the lookup address.
                            QSO l = DatabaseManagement.CurrentDatabase.GetQsoById(long.Parse(qsoId));

                            // When the loaded contact is not Valid, no lookup opens and the click
                            // ends quietly.
                            if (l.Valid)
                            {
                                // This switch has no default. A PreferredLookupSource value other
                                // than None, CallHistory, HamQth or QRZ opens nothing.
                                switch (ProgramStorage.RunningConfig.PreferredLookupSource)
                                {
                                    // With no preferred source set, the choice falls back to
                                    // PrimaryExternalSource. That fallback selects the same config
                                    // keys as the explicit preferences below.
                                    case ExternalSourcesEnum.None:
                                        {
                                            switch (ProgramStorage.RunningConfig.PrimaryExternalSource)
                                            {
                                                case ExternalSourcesEnum.CallHistory:
                                                    {
                                                        // The launched string is the value read by
                                                        // Functions.GetConfigKey for the chosen source, with
                                                        // the callsign appended directly and no separator or
                                                        // encoding added. Every branch passes the same
                                                        // second key argument and changes only the first.
                                                        // The returned Process is discarded, so nothing
                                                        // waits for or tracks the launched program.
                                                        _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027742), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                                        break;
                                                    }

                                                case ExternalSourcesEnum.HamQth:
                                                    {
                                                        _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027769), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                                        break;
                                                    }

                                                case ExternalSourcesEnum.QRZ:
                                                    {
                                                        _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027756), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                                        break;
                                                    }

                                                // Any other PrimaryExternalSource value uses the
                                                // same config key as the CallHistory branch, so that
                                                // source is the fallback when the primary source is
                                                // unrecognised.
                                                default:
                                                    {
                                                        _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027742), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                                        break;
                                                    }
                                            }
                                        }
                                        // The break sits outside the braces of the None block. It
                                        // still ends that case, because the inner switch's own
                                        // breaks only leave the inner switch.
                                        break;
                                    // An explicit preference skips PrimaryExternalSource entirely
                                    // and uses that source's config key directly.
                                    case ExternalSourcesEnum.CallHistory:
                                        {
                                            _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027742), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                            break;
                                        }

                                    case ExternalSourcesEnum.HamQth:
                                        {
                                            _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027769), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                            break;
                                        }

                                    case ExternalSourcesEnum.QRZ:
                                        {
                                            _ = Process.Start($"{Functions.GetConfigKey(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027756), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027721))}{l.Callsign}");
                                            break;
                                        }
                                }
                            }
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027665):
                        {
                            // This second map button passes false to ShowOnMapAsync; the method
                            // itself decides what the flag changes.
                            await ShowOnMapAsync(false);
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027654):
                        {
                            // Four export buttons call ExportAdifAsync with every combination of
                            // its two booleans: (false, false) here, then (true, false), (false,
                            // true) and (true, true). A change to the parameter order must keep
                            // these four calls in step.
                            await ExportAdifAsync(false, false);
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027828):
                        {
                            await ExportAdifAsync(true, false);
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027692):
                        {
                            await ExportAdifAsync(false, true);
                            break;
                        }

                    case var name when name == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027818):
                        {
                            await ExportAdifAsync(true, true);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged to file only. The user sees no message, and the grid
                // stays as it was before the click.
                LogWriter.Write(ex, LogWriter.LogTarget.File, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027752), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038289), 1022);
            }
        }

        /// <summary>
        /// Loads the rows for the grid's current data source in the background and hands them to the grid.
        /// </summary>
        /// <param name="queryParameters">The filter applied to the query.</param>
        /// <param name="sortParameters">The sort order applied to the query.</param>
        protected async Task PopulateAsync(QueryParameters queryParameters, SortParameters? sortParameters)
        {
            // A disposed control, or one without a window handle, cannot show results, so no
            // background query is started for it.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            // The whole selection and query runs on the thread pool with the shutdown token. If
            // that token is already cancelled when the task would start, the delegate never runs
            // and awaiting this call throws a TaskCanceledException to the caller.
            await Task.Run(async () =>
            {
                // A null, empty or whitespace DataSource skips every query and goes to the else
                // branch, which clears the grid.
                if (!string.IsNullOrWhiteSpace(DataSource))
                {
                    // This switch has no default. An unrecognised DataSource queries nothing and
                    // hands nothing to the grid, so the rows already shown stay in place.
                    switch (DataSource)
                    {
                        // For this source, the grid is reloaded with the full filtered log only
                        // when it already holds rows. When it is empty, it receives an empty table
                        // instead.
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027664):
                            {
                                if (Grid.RowCount > 0)
                                {
                                    try
                                    {
                                        // The toolbar change is applied only when the database is
                                        // connected and both the main form and its
                                        // QsoToolbarFragment exist, are not disposed and have
                                        // handles. Without those checks, touching a closed form
                                        // would throw.
                                        if (ProgramStorage.DbConnected && Program.MainForm is not null && !Program.MainForm.IsDisposed && Program.MainForm.IsHandleCreated)
                                        {
                                            if (Program.MainForm.QsoToolbarFragment is not null && !Program.MainForm.QsoToolbarFragment.IsDisposed && Program.MainForm.QsoToolbarFragment.IsHandleCreated)
                                            {
                                                // UseDataFilter is unticked and PrevDataSource is
                                                // set to a fixed marker string before the reload.
                                                // Any code that compares PrevDataSource sees that
                                                // this reload came from the grid.
                                                Program.MainForm.QsoToolbarFragment.UseDataFilter.Checked = false;
                                                Program.MainForm.QsoToolbarFragment.PrevDataSource = "UCQsoGrid - OnPopulate_CHANGED";
                                            }
                                        }
                                        // BeginUpdate is paired with the EndUpdate in the finally
                                        // block. The grid leaves update mode even when the query
                                        // or the handoff throws.
                                        BeginUpdate();

                                        // The inner task is awaited inside the try, so EndUpdate
                                        // runs only after the query has finished and the
                                        // BeginInvootDeferred call has returned.
                                        await Task.Run(async () =>
                                        {
                                            // This is the only source queried through an async
                                            // database call; every other source uses a synchronous
                                            // query on this background thread.
                                            List<Log> log = await DatabaseManagement.CurrentDatabase.GetLogAsync(queryParameters, sortParameters);

                                            // A null or empty result is handled the same way: the
                                            // grid gets an empty DataTable and MyRowCount becomes
                                            // 0, never a null list.
                                            if (log is not null && log.Count > 0)
                                            {
                                                await BeginInvootDeferred(async () =>
                                                {
                                                    DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                                    // MyRowCount mirrors the number of Log entries
                                                    // handed to the grid. For example, 250 returned
                                                    // contacts give MyRowCount 250.
                                                    MyRowCount = log.Count;
                                                    OnDataPopulate(log, "OnPopulate");
                                                });
                                            }
                                            else
                                            {
                                                await BeginInvootDeferred(async () =>
                                                {
                                                    DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                                    MyRowCount = 0;
                                                    OnDataPopulate(new DataTable(), "OnPopulate");
                                                });
                                            }
                                        });
                                    }
                                    finally
                                    {
                                        // Runs on every exit from the try block, matching the
                                        // BeginUpdate above.
                                        EndUpdate();
                                    }
                                }
                                else
                                {
                                    // An empty grid skips the database call and the toolbar
                                    // change. It still resets MyRowCount to 0 and shows an empty
                                    // table.
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        MyRowCount = 0;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027716):
                            {
                                // This source takes no filter or sort parameters. Its result goes
                                // to OnDataPopulate as returned, without the empty-table fallback
                                // the other sources use, and MyRowCount is left unchanged.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetLastContacts();
                                await BeginInvootDeferred(async () =>
                                {
                                    DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                    OnDataPopulate(log, "OnPopulate");
                                });
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027710):
                            {
                                // From here down, every source follows one pattern. It queries
                                // synchronously, passes the list when it has at least one entry
                                // and otherwise passes an empty DataTable. MyRowCount is not set,
                                // so it keeps whatever value it last held.
                                List<Log> logOnAir = DatabaseManagement.CurrentDatabase.GetCallsignsOnAir(queryParameters, sortParameters);

                                // The null check comes first, so Count is read only on a non-null
                                // list.
                                if (logOnAir is not null && logOnAir.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(logOnAir, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027718):
                            {
                                // GetLogPull receives the same filter and sort as the main log
                                // query. Only the method called differs.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetLogPull(queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027724):
                            {
                                // These two sources call GetMatchingCallSignsByDailyOneTime with
                                // the same filter and sort. This one passes an extra true
                                // argument; the next one leaves it at its default.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetMatchingCallSignsByDailyOneTime(queryParameters, sortParameters, true);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027708):
                            {
                                // This is the same query as the previous source, without the extra
                                // true argument.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetMatchingCallSignsByDailyOneTime(queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027706):
                            {
                                // This grouping query applies the caller's filter and sort. The
                                // next source calls an overload with 0 instead and passes no
                                // filter or sort at all.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetQsosGroupByCallsign(queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027712):
                            {
                                // GetQsosGroupByCallsign(0) ignores queryParameters and
                                // sortParameters, so the grid shows the same result whatever
                                // filter is set.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetQsosGroupByCallsign(0);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027662):
                            {
                                // The date range comes from ProgramStorage.LogSettings.YearStart
                                // and YearEnd, not from queryParameters. Changing those settings
                                // changes what this source returns even when the filter stays the
                                // same.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetQsosByDateRange(ProgramStorage.LogSettings.YearStart, ProgramStorage.LogSettings.YearEnd, queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027714):
                            {
                                // This uses the same year range as the previous source, with
                                // "BAND" and true as extra arguments. Those two arguments are the
                                // only difference between the two sources.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetQsosByDateRange(ProgramStorage.LogSettings.YearStart, ProgramStorage.LogSettings.YearEnd, "BAND", true, queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027696):
                            {
                                // GotaStations results use the same pass-list-or-empty-table
                                // handoff as the sources above.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetGotaStations(queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027686):
                            {
                                // queryParameters.Comment is passed as a separate first argument,
                                // while the whole queryParameters object is passed as well. The
                                // Comment field therefore drives this query in addition to the
                                // normal filter.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetQsosWithLikeMeta(queryParameters.Comment, queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                        case var source when source == dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104027682):
                            {
                                // Like the previous source, GetLogMonth takes
                                // queryParameters.Comment as its first argument, alongside the
                                // full parameters and sort.
                                List<Log> log = DatabaseManagement.CurrentDatabase.GetLogMonth(queryParameters.Comment, queryParameters, sortParameters);

                                if (log is not null && log.Count > 0)
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(log, "OnPopulate");
                                    });
                                }
                                else
                                {
                                    await BeginInvootDeferred(async () =>
                                    {
                                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                                        OnDataPopulate(new DataTable(), "OnPopulate");
                                    });
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // With no DataSource set, the grid is cleared: it gets an empty DataTable and
                    // MyRowCount becomes 0, without any database call.
                    await BeginInvootDeferred(async () =>
                    {
                        DataTargetType = FormGrid.DataTargetEnum.DataTable;
                        MyRowCount = 0;
                        OnDataPopulate(new DataTable(), "OnPopulate");
                    });
                }
            }, Constants.ShutdownTokenSource.Token);
        }
    }
}
