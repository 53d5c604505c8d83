/*
 * Describes what goes on a disc and its cost in space: FileItem rounds a file's length up to whole
 * 2048-byte sectors and adds it to the image as a shell stream, DirectoryItem sums those rounded
 * sizes over every file below it and adds the whole tree. Sizes are taken once, in the
 * constructors.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using IxnoLin.LocalAgent.Backup.Interop;

namespace IxnoLin.LocalAgent.Backup.MediaItem
{
    /// <summary>
    /// A file or folder to burn: its size on the disc and how it is added to the disc's image.
    /// </summary>
    public interface IMediaItem
    {
        long SizeOnDisc { get; }

        void AddToFileSystem(IFsiDirectoryItem rootItem);
    }

    public class FileItem : IMediaItem
    {
        private const long SectorSize = 2048;
        private readonly string _path;

        public FileItem(string path)
        {
            _path = path;
            // Whole sectors: a file of 1 byte takes 2048 on the disc.
            SizeOnDisc = (new System.IO.FileInfo(path).Length + SectorSize - 1) / SectorSize * SectorSize;
        }

        public long SizeOnDisc { get; private set; }

        public void AddToFileSystem(IFsiDirectoryItem rootItem)
        {
            IStream stream;
            // PreserveSig = false turns a failing result into an exception, so a missing or
            // write-locked file throws here.
            SHCreateStreamOnFile(_path, 0x20 /* STGM_READ | STGM_SHARE_DENY_WRITE */, out stream);
            // Only the file name is used, so the file lands directly under the given directory
            // item.
            rootItem.AddFile(Path.GetFileName(_path), stream);
        }

        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void SHCreateStreamOnFile(string file, uint mode, out IStream stream);
    }

    public class DirectoryItem : IMediaItem
    {
        private readonly string _path;

        public DirectoryItem(string path)
        {
            _path = path;
            // An empty folder sizes to 0; folder entries themselves add nothing.
            SizeOnDisc = Directory.GetFiles(path, "*", SearchOption.AllDirectories).Select(f => new FileItem(f).SizeOnDisc).Sum();
        }

        public long SizeOnDisc { get; private set; }

        public void AddToFileSystem(IFsiDirectoryItem rootItem)
        {
            rootItem.AddTree(_path, true);
        }
    }
}
