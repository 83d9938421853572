using System.Collections.Generic;
using NORDABEX.BE.Configuration;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        /// <summary>The background tasks and when they run.</summary>
        public static Scheduler ProgramScheduler { get; set; }

        /// <summary>The tasks that are due, in the order the scheduler runs them.</summary>
        public static Queue<ScheduleItem> SchedulerQueue { get; } = new Queue<ScheduleItem>();
    }
}
