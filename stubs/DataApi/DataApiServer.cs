// Stand-in for the radiology system's data API, which can't be had here: a small working replacement
// that serves exactly the routes LocalAgent.ClientService.IService calls, from files held in a folder:
//   <folder>/<encounterId>/files/<id>_<name>        the encounter's files
//   <folder>/<encounterId>/documents/<id>_<name>    its electronic documents
//   <folder>/<encounterId>/annotations/<id>_<name>  its annotations
//   <folder>/anonymized/<id>                        the anonymised content of file <id>
// Uploaded scans become files of the encounter named by their "encounterId" parameter (else of
// "scans"); log entries are appended to <folder>/log.txt. A request without the ZalvovelWebAPIAuth
// authorization answers 401, an unknown route or id 404.
// Start: mono DataApi.exe http://localhost:12090/ <folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using ApplicationDataService.Entities;
using Newtonsoft.Json;

namespace DataApi
{
    public sealed class DataApiServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _folder;
        private readonly string _root;
        private readonly object _sync = new object();

        public DataApiServer(string url, string folder)
        {
            _folder = folder;
            _root = new Uri(url).AbsolutePath;
            _listener.Prefixes.Add(url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            using (new DataApiServer(args[0], args[1]))
            {
                Console.WriteLine("Data API stand-in on {0}, files in {1}. Enter stops it.", args[0], args[1]);
                Console.ReadLine();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var auth = context.Request.Headers["Authorization"];
                if (auth == null || !auth.StartsWith("ZalvovelWebAPIAuth "))
                    response.StatusCode = 401;
                else
                    Route(context.Request, response);
            }
            catch (FileNotFoundException)
            {
                response.StatusCode = 404;
            }
            catch (Exception)
            {
                response.StatusCode = 500;
            }
            response.Close();
        }

        private void Route(HttpListenerRequest request, HttpListenerResponse response)
        {
            var id = request.QueryString["id"];
            var encounterId = request.QueryString["encounterId"];
            var path = request.Url.AbsolutePath;
            switch (path.StartsWith(_root) ? path.Substring(_root.Length) : path)
            {
                case "api/DataService/GetFileSpecListByEncounters":
                    Json(response, Read<int[]>(request).SelectMany(e => Held(e.ToString(), "files")).Select(f => new FileSpec2
                    {
                        Id = IdOf(f), CreateDate = File.GetLastWriteTime(f), Name = NameOf(f), Filename = NameOf(f)
                    }).ToArray());
                    break;
                case "api/DataService/GetElectronicDocumentListByEncounter":
                    Json(response, Held(encounterId, "documents").Select(f => new ElectronicDocumentSpec { DocumentId = IdOf(f) }).ToArray());
                    break;
                case "api/DataService/GetFileSpecAnnotationListByEncounter":
                    Json(response, Held(encounterId, "annotations").Select(f => new FileSpec
                    {
                        Id = IdOf(f), CreateDate = File.GetLastWriteTime(f), Name = NameOf(f), Filename = NameOf(f)
                    }).ToArray());
                    break;
                case "api/DataService/PutLog":
                    var log = Read<AdditionalLog>(request);
                    lock (_sync)
                        File.AppendAllText(Path.Combine(_folder, "log.txt"), JsonConvert.SerializeObject(log) + Environment.NewLine);
                    Json(response, true);
                    break;
                case "api/FileService/GetFile":
                    Send(response, Find("files", id));
                    break;
                case "api/FileService/GetFileAnonymaize":
                    Send(response, Path.Combine(_folder, "anonymized", long.Parse(id).ToString()));
                    break;
                case "api/FileService/GetFileAnnotation":
                    Send(response, Find("annotations", id));
                    break;
                case "api/FileService/GetDocument":
                    Send(response, Find("documents", id));
                    break;
                case "api/FileService/PutScanFiles":
                    Json(response, Store(Read<PutScan>(request)));
                    break;
                default:
                    throw new FileNotFoundException(path);
            }
        }

        private long[] Store(PutScan scan)
        {
            var encounter = scan.fileParams.Where(p => p.ParamName == "encounterId").Select(p => p.ParamValue).FirstOrDefault() ?? "scans";
            var folder = Directory.CreateDirectory(Path.Combine(_folder, encounter, "files")).FullName;
            lock (_sync)
            {
                var next = Directory.GetDirectories(_folder).SelectMany(d => Held(d, "files").Concat(Held(d, "documents")).Concat(Held(d, "annotations")))
                    .Select(IdOf).DefaultIfEmpty(0).Max();
                return scan.fileContent.Select((page, i) =>
                {
                    File.WriteAllBytes(Path.Combine(folder, string.Format("{0}_scan{1}_{2}.jpg", ++next, scan.Id, i + 1)), page);
                    return next;
                }).ToArray();
            }
        }

        private string[] Held(string encounter, string kind)
        {
            var folder = Path.Combine(_folder, encounter, kind);
            return Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
        }

        private string Find(string kind, string id)
        {
            var file = Directory.GetDirectories(_folder).SelectMany(d => Held(d, kind)).FirstOrDefault(f => IdOf(f) == long.Parse(id));
            if (file == null)
                throw new FileNotFoundException(id);
            return file;
        }

        private static long IdOf(string file)
        {
            return long.Parse(Path.GetFileName(file).Split('_')[0]);
        }

        private static string NameOf(string file)
        {
            var name = Path.GetFileName(file);
            return name.Substring(name.IndexOf('_') + 1);
        }

        private static T Read<T>(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream))
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
        }

        private static void Json(HttpListenerResponse response, object value)
        {
            response.ContentType = "application/json";
            var body = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            response.OutputStream.Write(body, 0, body.Length);
        }

        private static void Send(HttpListenerResponse response, string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException(file);
            response.ContentType = "application/octet-stream";
            var body = File.ReadAllBytes(file);
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
