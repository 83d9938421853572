/*
 * Turns contact data into ADIF text and posts it as JSON to the Cloudlog URL held in the running
 * configuration, then maps the text reply to a boolean. Two overloads, one for a single QSO and
 * one for a whole Log, run the same steps: build the ADIF string, strip its "<EOR>" markers, wrap
 * it with API key and station id in a CloudlogLogfile, post it, and scan the reply. Neither
 * overload throws; errors are logged and end as a result value.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BE.External;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Has no fields, so each call builds its own AdifManagement and request object and calls share
    /// no state.
    /// </summary>
    public class CloudlogManagement
    {
        #region Constructor

        public CloudlogManagement()
        {
            
        }
        #endregion
        #region Methods
        /// <summary>
        /// Sends an ADIF string to the Cloudlog direct endpoint.
        /// Returns false when Cloudlog reports a failure, when the response is not recognised
        /// or when an error occurs. Returns true on success, when nothing was sent
        /// or when no response was received.
        /// </summary>
        public async Task<bool> UploadAdifAsync(string pApiKey, int pStationId, QSO pQSO)
        {
            try
            {
                LogWriter.Write("Qso received for adif preparation " + pQSO);

                AdifManagement lAD = new AdifManagement();
                // A null result here is the only case that skips the HTTP call entirely.
                string AdifString = lAD.WriteToAdif(pQSO, true);

                if (AdifString == null)
                {
                    // nothing to send, treat as no-op success
                    LogWriter.Write("No Cloudlog HTTP response for ADIF upload");
                    return true;
                }

                CloudlogLogfile lAdifLog = new CloudlogLogfile();
                lAdifLog.ApiKey = pApiKey;
                lAdifLog.StationProfileId = pStationId.ToString();
                // Replace is case-sensitive and removes every occurrence, so "<CALL:4>ABCD<EOR>"
                // becomes "<CALL:4>ABCD", while a lowercase "<eor>" would be kept.
                lAdifLog.Adif = AdifString.Replace("<EOR>", string.Empty);

                // Starting at empty rather than null matters: if the post throws, the reply stays
                // empty, falls through to the last else branch and the method returns false
                // instead of true.
                string lCloudlogresponse = string.Empty;

                try
                {
                    // The URL is read from ProgramStorage at each call, so a configuration change
                    // takes effect on the next upload.
                    lCloudlogresponse = await FWWeb.PostJsonDataAsync(ProgramStorage.RunningConfig.CloudlogUrl, lAdifLog);
                }
                catch (Exception ex)
                {
                    // Swallowing the error here keeps the outer catch for failures in ADIF
                    // building or request setup.
                    LogWriter.Write(ex);
                }

                if (lCloudlogresponse != null)
                {
                    // Matching ignores case through ToLower, and "failed" is tested first, so a
                    // reply containing both words counts as a failure.
                    if (lCloudlogresponse.ToLower().Contains("failed"))
                    {
                        LogWriter.Write("Cloudlog HTTP response for failed ADIF upload:  " + lCloudlogresponse, LogWriter.Level.Info);
                        // Cloudlog rejected the record
                        return false;
                    }
                    else if (lCloudlogresponse.ToLower().Contains("success"))
                    {
                        LogWriter.Write("Adif upload to Cloudlog success", LogWriter.Level.Debug);
                        return true;
                    }
                    else
                    {
                        // Also reached for an empty reply, including one left empty by a failed
                        // post.
                        LogWriter.Write("Adif upload to Cloudlog may have failed:  " + lCloudlogresponse, LogWriter.Level.Warning);
                        return false;
                    }
                }
                else
                {
                    LogWriter.Write("No Cloudlog HTTP response for ADIF upload");
                }
                // Only reached when the post returned null.
                return true;
            }
            catch (Exception exx)
            {
                LogWriter.Write(exx);
                return false;
            }
        }

        /// <summary>
        /// Same flow as the QSO overload, but the ADIF text is built from the whole Log and
        /// WriteToAdif receives an extra true argument.
        /// </summary>
        public async Task<bool> UploadAdifAsync(string pApiKey, int pStationId, Log pLog)
        {
            try
            {
                LogWriter.Write("Log received for adif preparation");

                AdifManagement lAD = new AdifManagement();
                string AdifString = lAD.WriteToAdif(pLog, true, true);

                if (AdifString == null)
                {
                    // nothing to send, treat as no-op success
                    LogWriter.Write("No Cloudlog HTTP response for ADIF upload");
                    return true;
                }

                CloudlogLogfile lAdifLog = new CloudlogLogfile();
                lAdifLog.ApiKey = pApiKey;
                lAdifLog.StationProfileId = pStationId.ToString();
                // The "<EOR>" markers are stripped here exactly as in the QSO overload.
                lAdifLog.Adif = AdifString.Replace("<EOR>", string.Empty);

                string lCloudlogresponse = string.Empty;

                try
                {
                    lCloudlogresponse = await FWWeb.PostJsonDataAsync(ProgramStorage.RunningConfig.CloudlogUrl, lAdifLog);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }

                if (lCloudlogresponse != null)
                {
                    // As above, "failed" wins over "success", and an empty reply from a caught
                    // exception ends in the warning branch.
                    if (lCloudlogresponse.ToLower().Contains("failed"))
                    {
                        LogWriter.Write("Cloudlog HTTP response for failed ADIF upload:  " + lCloudlogresponse, LogWriter.Level.Info);
                        // Cloudlog rejected the record
                        return false;
                    }
                    else if (lCloudlogresponse.ToLower().Contains("success"))
                    {
                        LogWriter.Write("Adif upload to Cloudlog success", LogWriter.Level.Debug);
                        return true;
                    }
                    else
                    {
                        LogWriter.Write("Adif upload to Cloudlog may have failed:  " + lCloudlogresponse, LogWriter.Level.Warning);
                        return false;
                    }
                }
                else
                {
                    LogWriter.Write("No Cloudlog HTTP response for ADIF upload");
                }
                // As in the QSO overload, a null reply is treated as success.
                return true;
            }
            catch (Exception exx)
            {
                LogWriter.Write(exx);
                return false;
            }
        }

        #endregion
    }
}
