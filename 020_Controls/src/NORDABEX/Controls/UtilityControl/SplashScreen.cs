/*
 * Shows a splash form on a thread-pool thread and lets callers close it or post status lines to it
 * from elsewhere. ShowSplashScreen queues a task that creates the form, and the form runs its own
 * message loop there. The static splashForm field is shared across threads, so callers must show
 * the splash before updating or closing it. Status text sent before the form exists or becomes
 * visible is dropped and not logged.
 */
namespace NORDABEX.Controls.UtilityControl
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public static class SplashScreen
    {
        #region Private Variables
        private static SplashScreenForm splashForm = null;
        private static CancellationTokenSource ctsSpalshScreen = new CancellationTokenSource();
        #endregion

        #region Public Functions
        /// <summary>
        /// This function shows a splash screen
        /// </summary>
        public static void ShowSplashScreen()
        {
            try
            {
                // A fresh source is needed because CloseSplashScreen cancels the old one, and a
                // cancelled token would make Task.Run skip the work.
                ctsSpalshScreen = new CancellationTokenSource();

                // The token only stops the task if it is cancelled before the task starts.
                Task.Run(() => ShowSplashScreenPopUp(), ctsSpalshScreen.Token);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// This function shows a splash screen
        /// </summary>
        private static void ShowSplashScreenPopUp()
        {
            try
            {
                // If a splash already exists, a second call does nothing.
                if (splashForm == null)
                {
                    splashForm = new SplashScreenForm();

                    // This blocks the worker thread until the form closes.
                    splashForm.ShowSplashScreen();
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// This function closes a splash screen
        /// </summary>
        public static void CloseSplashScreen()
        {
            try
            {
                if (splashForm != null)
                {
                    splashForm.CloseSplashScreen();

                    // Clearing the field lets a later ShowSplashScreen create a new form.
                    splashForm = null;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);


            }
            finally
            {
                // This runs even when closing throws.
                ctsSpalshScreen.Cancel();
            }
        }

        /// <summary>
        /// This function updates a status text
        /// </summary>
        /// <param name="Text">Text to set value to</param>
        public static void UpdateStatusText(string Text)
        {
            try
            {
                if (splashForm != null && splashForm.Visible)
                {
                    splashForm.UpdateStatusText(Text);

                    Logger.LogWriter.Write(Text, false, string.Empty, Logger.LogWriter.LogTarget.File);
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }
        #endregion
    }
}
