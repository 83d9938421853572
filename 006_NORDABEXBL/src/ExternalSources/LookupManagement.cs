using System;
using System.Threading.Tasks;

using NORDABEX.BL.SearchEngines;
using NORDABEX.Common;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// This class is utilized to access the different lookup systems related to a callsign that has been worked.
    /// It incorporates methods to check connections on QRZ.com, QRZCQ and HamQTH.
    /// </summary>
    public static class LookupManagement
    {
        #region Public

        /// <summary>
        /// This method checks the connection to the specified external source by attempting to establish a connection 
        /// using the provided callsign and password. It utilizes asynchronous programming to ensure that the method 
        /// can handle potential delays in network communication without blocking the main thread.
        /// </summary>
        public static async Task<string> CheckConnectionAsync(ExternalSourcesEnum source, string callsign, string password)
        {
            string retVal;
            try
            {
                // When offline, return early without trying a logon and without logging anything.
                if (!Constants.InternetConnected)
                {
                    return ("Not connected to Internet");
                }

                // The lambdas capture this variable and return it, so it must be empty before any
                // Task.Run: a successful logon then yields an empty text, which callers read as
                // success.
                retVal = string.Empty;

                switch (source)
                {
                    case ExternalSourcesEnum.QRZCOM:
                        {
                            // The logon runs on a pool thread. If shutdown is requested before the
                            // task starts, the token cancels it and the await throws, which the
                            // catch below turns into a message.
                            retVal = await System.Threading.Tasks.Task.Run(async () =>
                            {
                                QrzComManagement qrzManagement = new();
                                if (!await qrzManagement.QRZCOMLoginAsync(callsign, password))
                                {
                                    // A failed logon returns the manager's own error text instead
                                    // of the empty string.
                                    retVal = qrzManagement.LastException;
                                }
                                return retVal;
                            }, Constants.ShutdownTokenSource.Token);
                            break;
                        }

                    case ExternalSourcesEnum.QRZCQ:
                        {
                            retVal = await System.Threading.Tasks.Task.Run(async () =>
                            {
                                QrzCQManagement qrzManagement = new();
                                if (! await qrzManagement.LoginAsync(callsign, password))
                                {
                                    retVal = qrzManagement.LastException;
                                }
                                return retVal;
                            }, Constants.ShutdownTokenSource.Token);
                            break;
                        }

                    case ExternalSourcesEnum.HAMQTH:
                        {
                            retVal = await System.Threading.Tasks.Task.Run(async () =>
                            {
                                HamQTHManagement hamQTHManagement = new();
                                if (! await hamQTHManagement.Login(callsign, password))
                                {
                                    retVal = hamQTHManagement.LastException;
                                }
                                return retVal;
                            }, Constants.ShutdownTokenSource.Token);
                            break;
                        }

                    default:
                        {
                            // Returned as an error for any enum value that has no logon handler.
                            retVal = "Invalid source";
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside a task, and cancellation, come back through the await.
                // They are logged and their message is returned, so this method does not throw
                // them.
                Logger.LogWriter.Write(ex);
                retVal = ex.Message;
            }
            return retVal;
        }

        #endregion Public 
    }
}
