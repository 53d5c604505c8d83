using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading;
using DataApi;

namespace Backend.Tests
{
    /// <summary>
    /// The data API stand-in on the address the program's settings name (UrlApi), with one
    /// encounter (7) whose file 1 has an anonymised copy, a document and an annotation.
    /// </summary>
    public sealed class DataApiFixture : IDisposable
    {
        public static readonly string Url = ConfigurationManager.AppSettings["UrlApi"];
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dataapi-" + Guid.NewGuid());
        private readonly DataApiServer _server;

        public DataApiFixture()
        {
            Hold("7/files/1_study.dcm", "study");
            Hold("anonymized/1", "anonymous study");
            Hold("7/documents/2_report.pdf", "report");
            Hold("7/annotations/3_note.xml", "note");
            _server = new DataApiServer(Url, Folder);
        }

        public void Hold(string file, string content)
        {
            var path = Path.Combine(Folder, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// A server on a free loopback port that answers every request with one status (and
        /// Location), counting the requests; returns its address.
        /// </summary>
        public static string Answering(HttpStatusCode status, string location, Action<int> counted)
        {
            var url = "http://localhost:" + Program.FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            var hits = 0;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    var context = listener.GetContext();
                    counted(++hits);
                    context.Response.StatusCode = (int)status;
                    if (location != null)
                        context.Response.RedirectLocation = location;
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return url;
        }
    }
}
