namespace IxnoLin.LocalAgent.Backup.IO
{
    /// <summary>
    /// A file of the backup: its name, where it is, where it sits in the backup and, once
    /// downloaded, how many bytes it holds.
    /// </summary>
    public class FileInfo
    {
        public string Filename { get; set; }
        public string Filepath { get; set; }
        public string FileRelativePath { get; set; }
        public long Length { get; set; }
    }
}
