/*
 * Holds process-wide scheduler state: a ProgramScheduler slot and a single-permit semaphore.
 */
using NORDABEX.BL;
using System.Threading;

namespace NORDABEX.BL
{
    public static class ServiceStorage
    {

        public static ProgramScheduler ProgramSchedulerInstance = null;

        public static SemaphoreSlim SchedulerSemaphoreSlim = new SemaphoreSlim(1, 1);

    }
}
