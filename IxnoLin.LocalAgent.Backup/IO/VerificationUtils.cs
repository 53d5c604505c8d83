using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IxnoLin.LocalAgent.Backup.IO
{
    public static class VerificationUtils
    {
        /// <summary>
        /// True when every file to download was downloaded and holds on disk all the bytes that
        /// were received.
        /// </summary>
        public static bool VerifyBackUpFiles(int filesToDownload, List<FileInfo> files)
        {
            return files.Count == filesToDownload &&
                   files.All(f => File.Exists(f.Filepath) && new System.IO.FileInfo(f.Filepath).Length == f.Length);
        }

        /// <summary>
        /// True when the recorded disc holds files and each of them reads to its end.
        /// </summary>
        public static bool VerifyRecordedFiles(string path)
        {
            try
            {
                var files = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
                var buffer = new byte[81920];
                foreach (var file in files)
                    using (var stream = File.OpenRead(file))
                        while (stream.Read(buffer, 0, buffer.Length) > 0)
                        {
                        }
                return files.Any();
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex);
                return false;
            }
        }
    }
}
