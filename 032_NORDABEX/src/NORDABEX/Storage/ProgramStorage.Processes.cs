using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NORDABEX.BE;
using NORDABEX.Common;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        /// <summary>The processes that run now: the process monitor shows them, and closing waits for the blocking ones.</summary>
        public static RunningProcesses RunningProcessList { get; } = new RunningProcesses();

        /// <summary>
        /// Registers a running process and tells the process monitor (unless noDisplay); closing
        /// waits for a blocking one. Returns its id.
        /// </summary>
        public static Guid AddProcess(string processCode, RunningProcessType processType = RunningProcessType.Application, bool blocking = false, string processGroup = "", bool noDisplay = false)
        {
            Guid id;
            lock (RunningProcessList)
                id = RunningProcessList.AddProc(processCode, blocking ? Color.Orange : Color.LightGreen, Color.Black, blocking, processType, processGroup);
            if (!noDisplay) RunningProcessEvent?.Invoke();
            return id;
        }

        /// <summary>Removes the process (the one with that id, when given) and tells the process monitor.</summary>
        public static bool RemoveProcess(string processCode, string processId = "")
        {
            bool removed = RunningProcessList.RemoveProc(processCode, processId);
            RunningProcessEvent?.Invoke();
            return removed;
        }

        public static bool IsProcessRunning(string processCode, string processId = "")
        {
            return RunningProcessList.IsProcessRunning(processCode, processId);
        }

        /// <summary>Number of blocking processes that still run, with their codes.</summary>
        public static int BlockingProcessRunning(out List<string> blockingProcesses)
        {
            lock (RunningProcessList)
                blockingProcesses = RunningProcessList.Where(p => p != null && p.Blocking).Select(p => p.ProcessCode).ToList();
            return blockingProcesses.Count;
        }
    }
}
