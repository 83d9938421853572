/*
 * Keeps the list of processes currently running, each added with a code, colours, a strobe
 * setting, a type and a group, and identified afterwards by the Guid that AddProc returns. Callers
 * check for a process with IsProcessRunning, remove one with RemoveProc by code and optional id,
 * or remove a whole group at once. The two removal methods lock on the list itself and walk it
 * from the end. Every lookup and removal catches its own exceptions, logs them to the file target
 * and reports false instead of throwing. Clone gives an independent copy whose entries are cloned
 * one by one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    public class RunningProcesses : List<RunningProcess>, ICloneable
    {
        #region Constructors

        public RunningProcesses() { }

        #endregion
        #region Public Methods

        /// <summary>
        /// Iterates over a ToList snapshot, so the loop works on a copy of the entries. A process
        /// counts as running when its code equals pProcessCode or, when pProcessId is given, when
        /// the string form of its Guid equals pProcessId.
        /// </summary>
        public bool IsProcessRunning(string pProcessCode, string pProcessId = "")
        {
            try
            {
                foreach (RunningProcess Proc in this.ToList())
                {
                    if (Proc.ProcessCode == pProcessCode) return true;
                    if (string.IsNullOrEmpty(pProcessId)) continue;
                    if (Proc.ProcessId.ToString() != pProcessId) continue;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return false;
            }
        }

        /// <summary>
        /// The id is taken from the new RunningProcess after construction, so callers must keep the
        /// returned Guid if they want to refer to this entry later.
        /// </summary>
        public Guid AddProc(string pProcessCode, Color pProcessColor, Color pStrobeColor, bool pHasStrobe, RunningProcessType pRunningProcessType, string pProcessGroup)
        {
            var newProc = new RunningProcess(pProcessCode, pProcessColor, pStrobeColor, pHasStrobe, pRunningProcessType, pProcessGroup);
            Add(newProc);
            return newProc.ProcessId;
        }

        /// <summary>
        /// Remove a process or all processes with ProcesCode = CodeToRemove from the list
        /// if no pProcessId is supplied all the processes with Code CodeToRemove will be removed from the list
        /// if a valid Guid is supplied only the process with ProcessCode = CodeToremove and ProcessId = pProcessID will be removed from the list
        /// </summary>
        /// <param name="pProcessCode">the process code to remove</param>
        /// <param name="pProcessId">the process Id with Code = pProcessCode to remove</param>
        public bool RemoveProc(string pProcessCode, string pProcessId = "")
        {
            try
            {
                lock (this)
                {
                    // Walking from the last index down means each RemoveAt only shifts entries
                    // that have already been visited.
                    for (var i = Count - 1; i >= 0; i--)
                    {
                        // Null entries are dropped as they are met, so a call also removes any
                        // nulls it passes on its way.
                        if (this[i] is null)
                        {
                            RemoveAt(i);
                            continue;
                        }
                        if (!string.IsNullOrEmpty(pProcessId))
                        {
                            if (this[i].ProcessCode != pProcessCode) continue;
                            if (this[i].ProcessId.ToString() != pProcessId) continue;
                            RemoveAt(i);
                            return true;
                        }

                        if (this[i].ProcessCode != pProcessCode) continue;
                        RemoveAt(i);
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return false;
            }
        }

        public void RemoveProcGroup(string pProcessGroup)
        {
            try
            {
                // A null or empty group returns at once and leaves the list untouched.
                if(string.IsNullOrEmpty(pProcessGroup)) return;
                lock (this)
                {
                    for (var i = Count - 1; i >= 0; i--)
                    {
                        // Both sides are upper-cased, so "Main" and "MAIN" name the same group.
                        if (this[i].ProcessGroup.ToUpper()==pProcessGroup.ToUpper()) RemoveAt(i);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        public object Clone()
        {
            var returnList = new RunningProcesses();
            // Each entry is cloned, so changes to the copy do not reach the processes held in this
            // list.
            foreach (RunningProcess item in this) returnList.Add((RunningProcess) item.Clone());
            return returnList;
        }

        #endregion
    }
}
