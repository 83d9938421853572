/*
 * Sends amateur radio contacts to a Cloudlog server. Each overload turns its input into ADIF text
 * through AdifManagement, strips the "<EOR>" record markers, and wraps the text with the API key
 * and station profile id in a CloudlogLogfile. That object is posted as JSON to the URL in
 * ProgramStorage.RunningConfig, and the server's plain-text reply is mapped to a boolean. Both
 * methods log every outcome through LogWriter and turn exceptions into false instead of passing
 * them to the caller.
 */
using System;
using System.Threading.Tasks;
using NORDABEX.BE.External;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of uploads; the two overloads follow
    /// the same flow and differ in which WriteToAdif overload they call.
    /// </summary>
    public class CloudlogManagement
    {
        public CloudlogManagement()
        {
        }

        #region UploadAdifAsync

        /// <summary>
        /// Async upload adif to Cloudlog page
        /// </summary>
        /// <param name="apiKey">api key</param>
        /// <param name="stationId">station id number</param>
        /// <param name="qso">qsos</param>
        /// <returns></returns>
        public async Task<bool> UploadAdifAsync(string apiKey, int stationId, BE.Contact.QSO qso)
        {
            // Exceptions raised outside the inner post, such as while building the ADIF text, are
            // caught below and yield false.
            try
            {
                LogWriter.Write("CloudlogManagement.upload  call " + qso, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                CloudlogLogfile cloudlogLogfile = null;
                // check there's something to send
                AdifManagement manage = new AdifManagement();
                // A null result means there is nothing to upload, and the whole send block is
                // skipped.
                string adif = manage.WriteToAdif(qso, true, null);
                if (adif != null)
                {
                    // prepare json file
                    cloudlogLogfile = new CloudlogLogfile
                    {
                        ApiKey = apiKey,
                        StationProfileId = stationId.ToString(),
                        Adif = adif.Replace("<EOR>", string.Empty)
                    };
                    // Starting from empty rather than null matters: if the post throws, the empty
                    // string contains neither "fail" nor "ok", so the call ends in the
                    // unrecognised-response branch and returns false.
                    string response = string.Empty;
                    // Network errors are logged here instead of reaching the outer catch, so the
                    // reply check below still runs.
                    try
                    {
                        // upload to the server
                        response = await FWWeb.PostJsonDataAsync(ProgramStorage.RunningConfig.CloudlogUrl, cloudlogLogfile);
                    }
                    catch (Exception ex)
                    {
                        // on a timeout or something, just forget the whole thing
                        LogWriter.Write(ex, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                    }
                    // analize the return
                    if (response != null)
                    {
                        // Lowercasing makes the match ignore case. Testing "fail" before "ok"
                        // means a reply containing both, such as "FAIL, not ok", counts as a
                        // failure.
                        if (response.ToLower().Contains("fail"))
                        {
                            LogWriter.Write("CloudlogManager.Upload : Server returned : " + response, LogWriter.Level.error, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                            return false;
                        }
                        if (response.ToLower().Contains("ok"))
                        {
                            LogWriter.Write("CloudlogManager.Upload : Server returned ok", LogWriter.Level.info, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                            return true;
                        }
                        // Any other non-null reply, including an empty one, is treated as a
                        // failure.
                        LogWriter.Write("CloudlogManager.Upload : unrecognised response from Cloudlog Server : " + response, LogWriter.Level.warning, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                        return false;
                    }
                }
                // Reached without any post when WriteToAdif returned null, and the call still
                // reports success.
                LogWriter.Write("CloudlogManager.Upload : Upload successful!", extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                return true;
            }
            catch (Exception exception)
            {
                // Callers only see false; the exception details are kept in the log alone.
                LogWriter.Write(exception, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                return false;
            }
        }

        /// <summary>
        /// Async upload adif to Cloudlog page
        /// </summary>
        /// <param name="apiKey">api key</param>
        /// <param name="stationId">station id number</param>
        /// <param name="log">logs</param>
        /// <returns></returns>
        public async Task<bool> UploadAdifAsync(string apiKey, int stationId, BE.Contact.Log log)
        {
            try
            {
                LogWriter.Write("CloudlogManagement.upload log call", extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                CloudlogLogfile cloudlogLogfile = null;
                // check there's something to send
                AdifManagement manage = new AdifManagement();
                // Same flow as the QSO overload, but the whole log is converted by the Log
                // overload of WriteToAdif and sent in a single post.
                string adif = manage.WriteToAdif(log, true, true, null);
                if (adif != null)
                {
                    // prepare json file
                    cloudlogLogfile = new CloudlogLogfile
                    {
                        ApiKey = apiKey,
                        StationProfileId = stationId.ToString(),
                        Adif = adif.Replace("<EOR>", string.Empty)
                    };
                    // As in the QSO overload, an exception during the post leaves this empty, so
                    // the call ends in the unrecognised-response branch with false.
                    string response = string.Empty;
                    try
                    {
                        // upload to the server
                        response = await FWWeb.PostJsonDataAsync(ProgramStorage.RunningConfig.CloudlogUrl, cloudlogLogfile);
                    }
                    catch (Exception ex)
                    {
                        // on a timeout or something, just forget the whole thing
                        LogWriter.Write(ex, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                    }
                    // analize the return
                    if (response != null)
                    {
                        // Checked before "ok" so that replies containing both words count as
                        // failures; matching ignores case.
                        if (response.ToLower().Contains("fail"))
                        {
                            LogWriter.Write("CloudlogManager.Upload : Server returned : " + response, LogWriter.Level.error, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                            return false;
                        }
                        if (response.ToLower().Contains("ok"))
                        {
                            LogWriter.Write("CloudlogManager.Upload : Server returned ok", LogWriter.Level.info, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                            return true;
                        }
                        LogWriter.Write("CloudlogManager.Upload : unrecognised response from Cloudlog Server : " + response, LogWriter.Level.warning, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                        return false;
                    }
                }
                // Reached without contacting the server when WriteToAdif returned null, and still
                // returns true.
                LogWriter.Write("CloudlogManager.Upload : Upload successful!", extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                return true;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, extraData: ExtraData.CloudlogManagement, classname: Constants.NORDABEX_BL_CLASSNAME);
                return false;
            }
        }

        #endregion
    }
}
