using System;
using System.Threading.Tasks;

using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>Runs work in the background without the caller waiting for it.</summary>
    public static class FWTaskHelper
    {
        /// <summary>Starts work on the thread pool; a failure goes to onError, or to the log when
        /// there is none.</summary>
        public static void RunBg(Func<Task> work, Action<Exception> onError)
        {
            Task.Run(work).ContinueWith(task =>
            {
                Exception ex = task.Exception.GetBaseException();
                if (onError != null) onError(ex);
                else LogWriter.Write(ex);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
