/*
 * Runs DownloadWorker backups against the data API server of the shared DataApiFixture and checks
 * the files written, the result reported and the line the server appends to its log. Each test
 * instance gets its own temporary folder, which Dispose removes. Download fills the fields every
 * backup shares, starts the worker and blocks the test thread until the completion event hands
 * back the result. VerificationUtils is checked on a real backup and on a file written by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using IxnoLin.LocalAgent.Backup;
using IxnoLin.LocalAgent.Backup.IO;
using Xunit;
using FileInfo = IxnoLin.LocalAgent.Backup.IO.FileInfo;

namespace Backend.Tests
{
    public class BackupTests : IClassFixture<DataApiFixture>, IDisposable
    {
        private readonly DataApiFixture _api;
        /// <summary>
        /// The Guid gives each test instance a folder of its own, so runs never see each other's
        /// files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid());

        public BackupTests(DataApiFixture api)
        {
            _api = api;
            // Adds file 4 of encounter 9 for the second patient; WriteAllText overwrites, so
            // holding it again for every test is harmless.
            _api.Hold("9/files/4_chest.dcm", "chest");
        }

        public void Dispose()
        {
            // A test that never writes anything leaves no folder, hence the check.
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        private DownloadWorkerCompletedEventArgs Download(DownloadWorkerInitData init)
        {
            init.FolderPath = _folder;
            init.dataUrl = DataApiFixture.Url;
            init.UserId = 5;
            // The worker completes on another thread; this event lets the test thread wait for it.
            var done = new ManualResetEvent(false);
            DownloadWorkerCompletedEventArgs result = null;
            var worker = new DownloadWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                result = (DownloadWorkerCompletedEventArgs)e;
                done.Set();
            };
            worker.RunWorkerAsync(init);
            // Caps the wait at 30 seconds, so a completion that never fires fails the test here
            // instead of hanging it.
            Assert.True(done.WaitOne(30000));
            return result;
        }

        private string Log()
        {
            // The server appends each log call to log.txt, so the last line is the entry of the
            // newest backup.
            return File.ReadAllLines(Path.Combine(_api.Folder, "log.txt")).Last();
        }

        [Fact]
        public void Patients_encounters_are_downloaded_into_a_folder_per_patient_and_the_backup_is_logged()
        {
            var result = Download(new DownloadWorkerInitData
            {
                authString = "token",
                PatientsInf = new[] { new PatientInfoInput { PatientId = 1, EncounterIds = new[] { 7 } }, new PatientInfoInput { PatientId = 2, EncounterIds = new[] { 9 } } }
            });

            Assert.Null(result.Error);
            Assert.Equal(_folder, result.Path);
            // Four files: the study, document and annotation of encounter 7 and the chest file of
            // encounter 9.
            Assert.Equal(4, result.FilesToDownload);
            // Separators are normalised and the paths sorted, so neither the platform nor the
            // download order matters. For example, 7/files/1_study.dcm lands as study.dcm and
            // document 2 as Document_2.pdf, under patient and encounter folders.
            Assert.Equal(new[] { "1/7/Annotation_note.xml", "1/7/Document_2.pdf", "1/7/study.dcm", "2/9/chest.dcm" },
                result.Files.Select(f => f.FileRelativePath.Replace('\\', '/')).OrderBy(f => f));
            Assert.Equal("study", File.ReadAllText(Path.Combine(_folder, "1", "7", "study.dcm")));
            Assert.Equal("chest", File.ReadAllText(Path.Combine(_folder, "2", "9", "chest.dcm")));
            Assert.True(VerificationUtils.VerifyBackUpFiles(result.FilesToDownload, result.Files));
            // User 5 comes from Download, and both encounters appear in one entry, in order.
            Assert.Contains("\"Id_User\":5,\"Id_Encounter\":[7,9],\"Sender\":\"LocalAgent\",\"Event\":\"Backup\"", Log());
        }

        [Fact]
        public void An_anonymized_backup_takes_the_anonymized_files_and_leaves_out_documents_and_annotations()
        {
            var result = Download(new DownloadWorkerInitData
            {
                authString = "token",
                IsAnonymize = true,
                PatientsContentInfo = new[] { new PatientContentInfo { PatientId = 1, EncounterIds = new[] { 7 } } }
            });

            Assert.Null(result.Error);
            // Single proves exactly one file came back: the anonymized copy of file 1, without the
            // document or the annotation.
            Assert.Equal("anonymous study", File.ReadAllText(result.Files.Single().Filepath));
            Assert.Contains("\"Event\":\"AnonymizedBackup\"", Log());
        }

        [Fact]
        public void A_failed_download_completes_with_the_error()
        {
            // Without authString the server refuses the request, and the worker reports the
            // WebException through Error instead of throwing it.
            var result = Download(new DownloadWorkerInitData { EncounterIds = new[] { 7 } });

            Assert.IsType<WebException>(result.Error);
            // Files is empty, not null, after a failure.
            Assert.Empty(result.Files);
        }

        [Fact]
        public void Verification_finds_a_missing_or_short_file()
        {
            Directory.CreateDirectory(_folder);
            var file = new FileInfo { Filepath = Path.Combine(_folder, "a.dcm"), Length = 3 };
            File.WriteAllText(file.Filepath, "abc");
            // One expected file with its recorded Length of 3 bytes passes; an expected count of 2
            // against a list of one fails.
            Assert.True(VerificationUtils.VerifyBackUpFiles(1, new List<FileInfo> { file }));
            Assert.False(VerificationUtils.VerifyBackUpFiles(2, new List<FileInfo> { file }));
            Assert.True(VerificationUtils.VerifyRecordedFiles(_folder));

            File.WriteAllText(file.Filepath, "ab");
            // Two bytes on disk against a recorded Length of 3 fail, so the size is compared, not
            // just existence.
            Assert.False(VerificationUtils.VerifyBackUpFiles(1, new List<FileInfo> { file }));
            File.Delete(file.Filepath);
            Assert.False(VerificationUtils.VerifyBackUpFiles(1, new List<FileInfo> { file }));

            // The same folder that passed the recorded-files check fails it once the file is gone.
            Assert.False(VerificationUtils.VerifyRecordedFiles(_folder));
        }
    }
}
