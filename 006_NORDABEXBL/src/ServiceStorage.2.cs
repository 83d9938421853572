using System.Threading;

namespace NORDABEX.BL
{
    /// <summary>
    /// Storage for program
    /// </summary>
    public static class ServiceStorage
    {
        /// <summary>
        /// Instance of Program Scheduler
        /// </summary>
        public static ProgramScheduler ProgramSchedulerInstance = null;
        /// <summary>
        /// Semaphore for schedulers operations
        /// </summary>
        public static SemaphoreSlim SchedulerSemaphoreSlim = new SemaphoreSlim(1, 1);
    }
}
