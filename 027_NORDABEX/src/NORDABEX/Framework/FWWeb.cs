using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

using Newtonsoft.Json;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>
    /// Web helpers over HttpClient (and FtpWebRequest for FTP): downloads to files, text, XML and
    /// images, and form, JSON and file posts. Failures are logged and reported as false, null or
    /// an empty text, as the callers expect.
    /// </summary>
    public static class FWWeb
    {
        private static HttpClient CreateClient(int timeoutSeconds, bool enableCookies = true)
        {
            var handler = new HttpClientHandler { UseCookies = enableCookies, AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate };
            var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(timeoutSeconds > 0 ? timeoutSeconds : 100) };
            client.DefaultRequestHeaders.UserAgent.ParseAdd("NORDABEX");
            return client;
        }

        /// <summary>Ok when url answers within five seconds.</summary>
        public static bool CheckInternetConnection(string url)
        {
            try
            {
                using (var client = CreateClient(5))
                using (var response = client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>Saves url to fileName; without overwrite an existing file is kept.</summary>
        public static Task<bool> DownloadFileFromUrlAsync(string url, string fileName, bool overwrite = true)
        {
            if (!overwrite && File.Exists(fileName)) return Task.FromResult(true);
            return DownloadFileFromUrlAsync(url, fileName, 100);
        }

        public static async Task<bool> DownloadFileFromUrlAsync(string url, string fileName, int timeoutSeconds)
        {
            try
            {
                using (var client = CreateClient(timeoutSeconds))
                {
                    byte[] data = await client.GetByteArrayAsync(url).ConfigureAwait(false);
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                    File.WriteAllBytes(fileName, data);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        public static async Task<bool> DownloadFileFromFtpAsync(string url, string fileName, string user, string password)
        {
            try
            {
                var request = (FtpWebRequest)WebRequest.Create(url);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(user, password);
                using (var response = await request.GetResponseAsync().ConfigureAwait(false))
                using (var stream = response.GetResponseStream())
                using (var file = File.Create(fileName))
                {
                    await stream.CopyToAsync(file).ConfigureAwait(false);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        public static async Task<string> GetStringFromUrlAsync(string url, int myTimeout = 30, bool pEnableCookies = true)
        {
            try
            {
                using (var client = CreateClient(myTimeout, pEnableCookies))
                {
                    return await client.GetStringAsync(url).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }
        }

        public static async Task<string> GetEncodedStringFromUrlAsync(string url, Encoding encoding)
        {
            try
            {
                using (var client = CreateClient(30))
                {
                    return encoding.GetString(await client.GetByteArrayAsync(url).ConfigureAwait(false));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }
        }

        /// <summary>The XML document at url; an empty document when it cannot be read.</summary>
        public static async Task<XmlDocument> GetXmlDataFromUrlAsync(string url, int timeoutSeconds = 30)
        {
            var document = new XmlDocument();
            string text = await GetStringFromUrlAsync(url, timeoutSeconds).ConfigureAwait(false);
            try
            {
                if (!string.IsNullOrEmpty(text)) document.LoadXml(text);
            }
            catch (XmlException ex)
            {
                LogWriter.Write(ex);
            }
            return document;
        }

        /// <summary>The image at url, or null. With a cache file name it is also saved, in format,
        /// to the temporary folder (or the given path).</summary>
        public static async Task<Image> DownloadImageAsync(string url, CancellationToken cancellationToken = default, string cacheFileName = null, ImageFormat format = null)
        {
            try
            {
                using (var client = CreateClient(30))
                using (var response = await client.GetAsync(url, cancellationToken).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                    byte[] data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    Image image;
                    using (var stream = new MemoryStream(data))
                    {
                        image = new Bitmap(Image.FromStream(stream));
                    }
                    if (!string.IsNullOrEmpty(cacheFileName))
                    {
                        string path = Path.IsPathRooted(cacheFileName) ? cacheFileName : Path.Combine(Constants.Log4OM2TempFolder, cacheFileName);
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        image.Save(path, format ?? ImageFormat.Png);
                    }
                    return image;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>Posts the fields as a url-encoded form (encoded) or as multipart form data, and
        /// returns the answer's text (the error message on failure).</summary>
        public static Task<string> PostDataAsync(string url, IDictionary<string, string> data, bool encoded = false)
        {
            HttpContent content;
            if (encoded)
            {
                content = new FormUrlEncodedContent(data);
            }
            else
            {
                var form = new MultipartFormDataContent();
                foreach (var item in data) form.Add(new StringContent(item.Value ?? string.Empty), item.Key);
                content = form;
            }
            return PostAsync(url, content);
        }

        /// <summary>Posts an already url-encoded body ("a=1&amp;b=2").</summary>
        public static Task<string> PostDataAsync(string url, string data)
        {
            return PostAsync(url, new StringContent(data ?? string.Empty, Encoding.UTF8, "application/x-www-form-urlencoded"));
        }

        public static Task<string> PostJsonDataAsync(string url, object data)
        {
            return PostAsync(url, new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json"));
        }

        /// <summary>Posts the fields and the file (form part fileParameter, "file" when null) as
        /// multipart form data.</summary>
        public static async Task<string> PostFileAsync(Uri url, NameValueCollection data, string filePath, string fileParameter = null, string contentType = null, string fileName = null, CookieContainer cookies = null)
        {
            var form = new MultipartFormDataContent();
            if (data != null)
            {
                foreach (string key in data.AllKeys) form.Add(new StringContent(data[key] ?? string.Empty), key);
            }
            var file = new ByteArrayContent(File.ReadAllBytes(filePath));
            file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(string.IsNullOrEmpty(contentType) || !contentType.Contains("/") ? "application/octet-stream" : contentType);
            form.Add(file, fileParameter ?? "file", fileName ?? Path.GetFileName(filePath));
            return await PostAsync(url.ToString(), form, cookies).ConfigureAwait(false);
        }

        public static Task<string> PostFileAsync(Uri url, IDictionary<string, string> data, string filePath, string fileParameter = null, string contentType = null, string fileName = null, CookieContainer cookies = null)
        {
            var collection = new NameValueCollection();
            if (data != null) foreach (var item in data) collection.Add(item.Key, item.Value);
            return PostFileAsync(url, collection, filePath, fileParameter, contentType, fileName, cookies);
        }

        private static async Task<string> PostAsync(string url, HttpContent content, CookieContainer cookies = null)
        {
            try
            {
                var handler = new HttpClientHandler();
                if (cookies != null) handler.CookieContainer = cookies;
                using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(100) })
                using (content)
                using (var response = await client.PostAsync(url, content).ConfigureAwait(false))
                {
                    return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return ex.Message;
            }
        }
    }
}
