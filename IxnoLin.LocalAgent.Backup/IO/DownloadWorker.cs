/*
 * Downloads a backup on a BackgroundWorker thread in two passes: OnDoWork first asks the
 * ServiceContext, encounter by encounter, what there is to fetch and queues a folder, name and
 * deferred fetch for each item, then runs the queue, writing each stream to disk, reporting
 * progress and recording a FileInfo, and finally logs the backup. The count, the file list and the
 * folder live in fields so OnRunWorkerCompleted can hand them on in a
 * DownloadWorkerCompletedEventArgs, also after a failure. Cancellation is checked only between
 * files and ends the work with an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using ApplicationDataService.Entities;
using LocalAgent.ClientService;

namespace IxnoLin.LocalAgent.Backup.IO
{
    /// <summary>
    /// OnDoWork casts RunWorkerAsync's argument to this type, so any other argument fails there
    /// with an InvalidCastException.
    /// </summary>
    public class DownloadWorkerInitData
    {
        public int ClientId { get; set; }
        public int UserId { get; set; }
        public string authString { get; set; }
        public string dataUrl { get; set; }
        /// <summary>
        /// Each of these three may be null and then adds no group; any group given must have
        /// non-null EncounterIds, since OnDoWork iterates them.
        /// </summary>
        public int[] EncounterIds { get; set; }
        public PatientInfoInput[] PatientsInf { get; set; }
        public PatientContentInfo[] PatientsContentInfo { get; set; }
        /// <summary>
        /// FileRelativePath is cut from each full path by this string's length.
        /// </summary>
        public string FolderPath { get; set; }
        public string StorageFolder { get; set; }
        public bool IsAnonymize { get; set; }
    }

    public class DownloadWorkerProgressState
    {
        public string Message { get; set; }
    }

    public class DownloadWorkerCompletedEventArgs : RunWorkerCompletedEventArgs
    {
        public DownloadWorkerCompletedEventArgs(Exception error, bool cancelled) : base(null, error, cancelled)
        {
        }

        /// <summary>
        /// Downloads queued; compared with Files.Count it shows whether all of them arrived.
        /// </summary>
        public int FilesToDownload { get; set; }
        public List<FileInfo> Files { get; set; }
        public string Path { get; set; }
    }

    /// <summary>
    /// Downloads the encounters' files, electronic documents and annotations into the folder
    /// (a folder per patient, in it one per encounter), anonymised files only when asked, and logs
    /// the backup with the data API.
    /// </summary>
    public class DownloadWorker : BackgroundWorker
    {
        private int _filesToDownload;
        private readonly List<FileInfo> _files = new List<FileInfo>();
        private string _path;

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var init = (DownloadWorkerInitData)e.Argument;
            _path = init.FolderPath;
            _files.Clear();
            var context = new ServiceContext(new DataInit { dataUrl = init.dataUrl, UserId = init.UserId, ClientId = init.ClientId, authString = init.authString });

            // Each download: the folder it goes to, the file name and how to fetch it.
            var downloads = new List<Tuple<string, string, Func<Stream>>>();
            // Order: content groups, then patients (FileIds null, so all their files), then loose
            // encounters. E.g. content for patient 7, patient 9 and EncounterIds {3} give the
            // folders FolderPath\7, FolderPath\9 and FolderPath itself.
            var groups = (init.PatientsContentInfo ?? new PatientContentInfo[0])
                .Concat((init.PatientsInf ?? new PatientInfoInput[0]).Select(p => new PatientContentInfo { PatientId = p.PatientId, EncounterIds = p.EncounterIds }))
                .Select(p => Tuple.Create(System.IO.Path.Combine(init.FolderPath, p.PatientId.ToString()), p))
                .Concat(init.EncounterIds == null ? new Tuple<string, PatientContentInfo>[0]
                    : new[] { Tuple.Create(init.FolderPath, new PatientContentInfo { EncounterIds = init.EncounterIds }) })
                .ToList();
            foreach (var group in groups)
                foreach (var encounterId in group.Item2.EncounterIds)
                {
                    var folder = System.IO.Path.Combine(group.Item1, encounterId.ToString());
                    // FileIds null keeps every file; an empty array keeps none.
                    foreach (var file in context.GetFileSpecListByEncountersAsync(new[] { encounterId })
                                 .Where(f => group.Item2.FileIds == null || group.Item2.FileIds.Contains(f.Id)))
                    {
                        // Only the id is captured; nothing is fetched until the second loop calls
                        // the Func.
                        var id = file.Id;
                        downloads.Add(Tuple.Create(folder, file.Filename, (Func<Stream>)(() => context.GetFileDataAsync(id, init.IsAnonymize))));
                    }
                    // Documents and annotations name the patient: an anonymised backup leaves them out.
                    if (init.IsAnonymize)
                        continue;
                    foreach (var document in context.GetElectronicDocumentListByEncounterAsync(encounterId))
                    {
                        var id = document.DocumentId;
                        downloads.Add(Tuple.Create(folder, "Document_" + id + ".pdf", (Func<Stream>)(() => context.GetDocumentAsync(id))));
                    }
                    foreach (var annotation in context.GetFileSpecAnnotationListByEncounterAsync(encounterId))
                    {
                        var id = annotation.Id;
                        // The prefix keeps an annotation apart from a file of the same name in the
                        // same folder.
                        downloads.Add(Tuple.Create(folder, "Annotation_" + annotation.Filename, (Func<Stream>)(() => context.GetFileAnnotationAsync(id))));
                    }
                }
            // With no downloads the loop below never runs, so its division never sees zero.
            _filesToDownload = downloads.Count;

            foreach (var download in downloads)
            {
                // Thrown rather than set through e.Cancel, so the completed event reports it as
                // Error with Cancelled false.
                if (CancellationPending)
                    throw new OperationCanceledException("The backup was cancelled.");
                var filepath = System.IO.Path.Combine(download.Item1, download.Item2);
                // Multiplied first to keep integer precision: 3 done of 8 gives 300 / 8 = 37.
                ReportProgress(100 * _files.Count / _filesToDownload, new DownloadWorkerProgressState { Message = "Downloading " + download.Item2 + "..." });
                Directory.CreateDirectory(download.Item1);
                long length;
                // File.Create overwrites, so a second download with the same folder and name
                // replaces the first on disk.
                using (var content = download.Item3())
                using (var target = File.Create(filepath))
                {
                    content.CopyTo(target);
                    // Read after the copy; the stream must report a Length, and VerifyBackUpFiles
                    // later compares it with the size on disk.
                    length = content.Length;
                }
                // E.g. FolderPath C:\b and filepath C:\b\7\12\x.dcm give 7\12\x.dcm.
                _files.Add(new FileInfo { Filename = download.Item2, Filepath = filepath, FileRelativePath = filepath.Substring(init.FolderPath.Length).TrimStart('\\', '/'), Length = length });
            }
            ReportProgress(100, new DownloadWorkerProgressState { Message = "Downloaded " + _files.Count + " files." });

            // Reached only when every file was written; lists each queued encounter, also those
            // that gave no file.
            context.PutLogAsync(new AdditionalLog
            {
                Id_User = init.UserId,
                Id_Encounter = groups.SelectMany(g => g.Item2.EncounterIds).ToArray(),
                Sender = "LocalAgent",
                Event = init.IsAnonymize ? "AnonymizedBackup" : "Backup",
                Message = _files.Count + " files"
            });
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            // ToList hands out a copy, so a later run clearing _files does not change it.
            base.OnRunWorkerCompleted(new DownloadWorkerCompletedEventArgs(e.Error, e.Cancelled)
            {
                FilesToDownload = _filesToDownload,
                Files = _files.ToList(),
                Path = _path
            });
        }
    }
}
