/*
 * Sends GET and POST requests to a JSON web API through one shared HttpClient and reports each
 * outcome as an ApiResult. Both methods follow the same path: reject a blank base URL or api path,
 * stop when Constants.InternetConnected is false, join the two into one URI, send, then read the
 * whole body as a string. A 2xx status gives Success true with the body. Any other status gives
 * Success false, keeps the body in Response and puts a status message in ErrorMessage. Timeouts,
 * transport errors and other exceptions inside the request block are logged and returned as
 * failures with an empty Response.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
	public static class FWAPI
	{
		/// <summary>
		/// Shared by every call, so the timeout and Accept header set in the static constructor
		/// apply to all requests from both methods.
		/// </summary>
		private static readonly HttpClient httpClient;

		static FWAPI()
		{
			// A request running past 15 seconds is cancelled and arrives as a
			// TaskCanceledException in the timeout catch blocks below.
			httpClient = new HttpClient
			{
				Timeout = TimeSpan.FromSeconds(15)
			};
			// Cleared first so application/json is the only accepted media type sent by default.
			httpClient.DefaultRequestHeaders.Accept.Clear();
			httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
		}

        // GET with optional content-holder as query parameter
        public static async Task<ApiResult> ApiGetRequest(string baseURL, string api, string contentHolder)
        {
            // Null, empty or whitespace-only values return a failure result without building a URI
            // or using the network.
            if (String.IsNullOrWhiteSpace(baseURL) || String.IsNullOrWhiteSpace(api))
            {
                LogWriter.Write(
                    "baseURL and api are required",
                    false,
                    string.Empty,
                    LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiGetRequest",
                    "",
                    68);

                return new ApiResult(false, string.Empty, "baseURL and api are required");
            }

            // When this flag is false the call fails at once without trying the network.
            if (!NORDABEX.Common.Constants.InternetConnected)
            {
                LogWriter.Write(
                    "No Internet connection" + baseURL,
                    false,
                    string.Empty,
                    LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiGetRequest",
                    "",
                    74);

                return new ApiResult(false, string.Empty, "No Internet connection" + baseURL);
            }

            try
            {
                // Ensure baseURL ends with a slash
                if (!baseURL.EndsWith("/"))
                {
                    baseURL = baseURL + "/";
                }
                // A malformed base URL throws UriFormatException here, which falls through to the
                // general catch.
                Uri baseUri = new Uri(baseURL);
                // Without the trailing slash added above, a base ending in "/v1" joined with
                // "items" would replace "v1" and lose it. Trimming leading slashes matters too:
                // "/items" would resolve from the host root instead of under the base path.
                Uri apiUri = new Uri(baseUri, api.TrimStart('/'));

                // Use UriBuilder to manage query string
                UriBuilder uriBuilder = new UriBuilder(apiUri);
                // Any query already in api, such as "items?x=1", is kept. contentHolder is added
                // or overwrites an existing contentHolder key, and ToString URL-encodes the
                // values.
                if (!string.IsNullOrEmpty(contentHolder))
                {
                    var query = System.Web.HttpUtility.ParseQueryString(uriBuilder.Query);
                    query["contentHolder"] = contentHolder;
                    uriBuilder.Query = query.ToString();
                }

                string requestString = $"Sending HTTP GET request to: {uriBuilder.Uri}";
                LogWriter.Write(requestString, false, string.Empty,
                    LogWriter.LogTarget.LOGFILE, "ApiResult.ApiGetRequest", "", 90);
                HttpResponseMessage response = await httpClient.GetAsync(uriBuilder.Uri);
                // The body is read before the status is checked, so error responses still carry
                // the server's text.
                string content = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    return new ApiResult(true, content, string.Empty);
                }
                else
                {
                    string errorMessage = $"API call to {uriBuilder.Uri} failed with status {(int)response.StatusCode} ({response.ReasonPhrase}). Response: {content}";
                    LogWriter.Write(errorMessage, false, string.Empty,
                        LogWriter.LogTarget.LOGFILE, "ApiResult.ApiGetRequest", "", 102);

                    // A non-2xx status still returns the body in Response so callers can read
                    // server error details.
                    return new ApiResult(false, content, errorMessage);
                }
            }
            catch (TaskCanceledException tcex)
            {
                // Covers the 15-second client timeout, which surfaces as a cancellation rather
                // than an HttpRequestException.
                LogWriter.Write("Request timed out: " + tcex.Message, tcex, LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiGetRequest", "", 108);

                return new ApiResult(false, string.Empty, "Request timed out: " + tcex.Message);
            }
            catch (HttpRequestException hrex)
            {
                // Raised for transport failures such as an unreachable host or a failed
                // connection.
                LogWriter.Write("HTTP request exception: " + hrex.Message, hrex, LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiGetRequest", "", 113);

                return new ApiResult(false, string.Empty, "HTTP request exception: " + hrex.Message);
            }
            catch (Exception ex)
            {
                LogWriter.Write(string.Format("Error calling API: {0}", ex), ex, LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiGetRequest", "", 118);

                // Catches everything else, including URI errors. ErrorMessage gets the full
                // exception text, stack trace included.
                return new ApiResult(false, string.Empty, string.Format("Error calling API: {0}", ex));
            }
        }

        // POST with contentHolder in body
        public static async Task<ApiResult> ApiPostRequest(string baseURL, string api, string contentHolder)
        {
            // Validate parameters
            if (String.IsNullOrWhiteSpace(baseURL) || String.IsNullOrWhiteSpace(api))
            {
                LogWriter.Write(
                    "baseURL and api are required",
                    false,
                    string.Empty,
                    LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiPostRequest",
                    "",
                    136);
                return new ApiResult(false, string.Empty, "baseURL and api are required");
            }
            if (!NORDABEX.Common.Constants.InternetConnected)
            {
                LogWriter.Write(
                    "No Internet connection" + baseURL,
                    false,
                    string.Empty,
                    LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiPostRequest",
                    "",
                    142);
                return new ApiResult(false, string.Empty, "No Internet connection" + baseURL);
            }

            try
            {
                // Ensure baseURL ends with a slash
                if (!baseURL.EndsWith("/"))
                {
                    baseURL = baseURL + "/";
                }
                Uri baseUri = new Uri(baseURL);
                Uri apiUri = new Uri(baseUri, api.TrimStart('/'));
                // A null contentHolder is sent as an empty body. The string is sent unchanged,
                // labelled as UTF-8 application/json, so the caller must pass JSON that is already
                // serialised. Both using blocks dispose the content and response once the body has
                // been read.
                using (StringContent content = new StringContent(contentHolder ?? string.Empty, Encoding.UTF8, "application/json"))
                using (HttpResponseMessage response = await httpClient.PostAsync(apiUri, content).ConfigureAwait(false))
                {
                    // ConfigureAwait(false) lets continuations run without returning to the
                    // caller's synchronization context. The GET method does not do this.
                    string resultContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (response.IsSuccessStatusCode)
                    {
                        return new ApiResult(true, resultContent, string.Empty);
                    }
                    else
                    {
                        // Unlike GET, this logs the plain joined URI, because the POST path adds
                        // no query string.
                        string errorMessage = $"API call to {apiUri} failed with status {(int)response.StatusCode} ({response.ReasonPhrase}). Response: {resultContent}";
                        LogWriter.Write(errorMessage, false, string.Empty,
                            LogWriter.LogTarget.LOGFILE, "ApiResult.ApiPostRequest", "", 164);

                        return new ApiResult(false, resultContent, errorMessage);
                    }
                }
            }
            catch (TaskCanceledException tcex)
            {
                LogWriter.Write("Request timed out: " + tcex.Message, tcex, LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiPostRequest", "", 172);

                return new ApiResult(false, string.Empty, "Request timed out: " + tcex.Message);
            }
            catch (HttpRequestException hrex)
            {
                LogWriter.Write("HTTP request exception: " + hrex.Message, hrex, LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiPostRequest", "", 177);

                return new ApiResult(false, string.Empty, "HTTP request exception: " + hrex.Message);
            }
            catch (Exception ex)
            {
                LogWriter.Write(string.Format("Error calling API: {0}", ex), ex, LogWriter.LogTarget.LOGFILE,
                    "ApiResult.ApiPostRequest", "", 182);

                return new ApiResult(false, string.Empty, string.Format("Error calling API: {0}", ex));
            }
        }
    }
}
