using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Renci.SshNet;

namespace NORDABEX.Webpage
{
    /// <summary>
    /// Writes the web pages that the profile's settings describe (RunningConfig.WebPages): the last
    /// ExportRange QSOs of the logbook with the chosen fields, as an HTML table (inside the template
    /// SourceFile, before its closing body tag, when one is given) or as CSV, into OutputFolder; then
    /// sends the file to the FTP or SFTP server when EnableFtp is set.
    /// </summary>
    public class WebpageManagement
    {
        public async Task GeneratePageAsync()
        {
            foreach (WebpageConfiguration page in ProgramStorage.RunningConfig.WebPages.Where(p => p.Enabled))
            {
                try
                {
                    string file = Path.Combine(page.OutputFolder, page.OutputFileName);
                    File.WriteAllText(file, BuildPage(page, LastContacts(page.ExportRange)), Encoding.UTF8);
                    if (page.EnableFtp)
                        await Task.Run(() => Upload(page, file));
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }

        private static List<QSO> LastContacts(int count)
        {
            // GetLog(limit) reads the newest QSOs first, with the limit in the query.
            return count > 0 ? DatabaseManagement.CurrentDatabase.GetLog(count).ToList() : new List<QSO>();
        }

        private static string BuildPage(WebpageConfiguration page, List<QSO> contacts)
        {
            List<PropertyInfo> fields = page.ExportFields.Select(f => typeof(QSO).GetProperty(f)).Where(p => p != null).ToList();
            Func<QSO, PropertyInfo, string> value = (q, p) => p.Name == nameof(QSO.QsoDate) && page.NoTimeDisplay
                ? q.QsoDate.ToString("yyyy-MM-dd") : Convert.ToString(p.GetValue(q)) ?? string.Empty;

            var text = new StringBuilder();
            if (page.ExportAsCSV)
            {
                text.AppendLine(string.Join(",", fields.Select(f => f.Name)));
                foreach (QSO q in contacts)
                    text.AppendLine(string.Join(",", fields.Select(f => "\"" + value(q, f).Replace("\"", "\"\"") + "\"")));
                return text.ToString();
            }

            text.AppendLine("<table>");
            text.AppendLine("<tr>" + string.Concat(fields.Select(f => "<th>" + WebUtility.HtmlEncode(f.Name) + "</th>")) + "</tr>");
            foreach (QSO q in contacts)
                text.AppendLine("<tr>" + string.Concat(fields.Select(f => "<td>" + WebUtility.HtmlEncode(value(q, f)) + "</td>")) + "</tr>");
            text.AppendLine("</table>");

            string template = File.Exists(page.SourceFile) ? File.ReadAllText(page.SourceFile) : "<html><body>\n</body></html>";
            int end = template.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            return end < 0 ? template + text : template.Insert(end, text.ToString());
        }

        private static void Upload(WebpageConfiguration page, string file)
        {
            string remoteName = string.IsNullOrWhiteSpace(page.RemoteFileName) ? page.OutputFileName : page.RemoteFileName;
            string remotePath = page.RemoteFolder.TrimEnd('/') + "/" + remoteName;
            if (page.UseSFTP)
            {
                using (var client = new SftpClient(page.FtpServer, page.FtpPort, page.FtpUserName, page.FtpPassword))
                using (Stream source = File.OpenRead(file))
                {
                    client.Connect();
                    client.UploadFile(source, remotePath, true);
                    client.Disconnect();
                }
                return;
            }

            var request = (FtpWebRequest)WebRequest.Create("ftp://" + page.FtpServer + ":" + page.FtpPort + "/" + remotePath.TrimStart('/'));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(page.FtpUserName, page.FtpPassword);
            byte[] content = File.ReadAllBytes(file);
            using (Stream target = request.GetRequestStream())
                target.Write(content, 0, content.Length);
            using (request.GetResponse()) { }
        }
    }
}
