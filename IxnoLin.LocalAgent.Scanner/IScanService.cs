using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace IxnoLin.LocalAgent.Scanner
{
    /// <summary>
    /// Scanning as the web server and the tray use it: start a scan task, ask its state, stop.
    /// </summary>
    public interface IScanService
    {
        Twain Twain { get; }

        int? RunScanDocument(TaskRequest request);

        ScanState GetState(TaskRequest request);

        void Stop();
    }

    public class ScanState
    {
        public int Id { get; set; }
        public string State { get; set; }
        public Dictionary<string, string> Params { get; set; }
    }

    /// <summary>
    /// One scanned page and the QR text read from it, when asked.
    /// </summary>
    public class ImageScanData
    {
        public BitmapFrame Image { get; set; }
        public string QRData { get; set; }
    }
}
