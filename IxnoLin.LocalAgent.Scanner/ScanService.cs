/*
 * Runs TWAIN scanning and background upload. RunScanDocument picks a scanner, creates the single
 * active ScanTask and wakes the scan thread, which posts a registered message to a private message
 * window; its handler starts the TWAIN acquire. OnTwainTransferReady turns the delivered DIBs into
 * JPEG bytes, can read a QR code, and moves the task to the upload list, waking the upload thread.
 * RunUploader drains that list through ServiceContext and requeues failures after a delay. The
 * static _sync lock guards the active task and the list, which GetState reads to report progress.
 */
using ApplicationDataService.Entities;
using LocalAgent.ClientService;
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using ZXing;
using ZXing.Common;

namespace IxnoLin.LocalAgent.Scanner
{
    /// <summary>
    /// Holds one scan from creation through upload. Id is matched against Twain.TaskId to tie a
    /// transfer to this task. FileParams is the caller's Data dictionary itself, not a copy, and
    /// later gains taskId, QRData and userId entries. Images holds one JPEG byte array per scanned
    /// page.
    /// </summary>
    public class ScanTask
    {
        public int Id;

        public int userId { get; set; }
        public int clientId { get; set; }
        public string dataUrl { get; set; }
        public string authString { get; set; }
        public Dictionary<string, string> FileParams;
        public byte[][] Images;
        public ScanTaskType TaskType;
        public bool ReadQRCode;

        public ScanTask()
        {
            FileParams = new Dictionary<string, string>();
        }
    }

    /// <summary>
    /// Data is used both as the parameters of a new task and as the key/value filter that GetState
    /// matches against.
    /// </summary>
    public class TaskRequest
    {
        public int userId { get; set; }
        public int clientId { get; set; }
        public string authString { get; set; }
        public bool ReadQRCode;
        public string dataUrl { get; set; }
        public Dictionary<string, string> Data;
    }

    public class ScanService : IScanService
    {
        Thread scanThread;
        Thread uploadThread;
        /// <summary>
        /// Both events are auto-reset, so each Set wakes its worker for one pass. Several Sets made
        /// before the worker waits again collapse into a single pass.
        /// </summary>
        AutoResetEvent scanEvent, uploadEvent;
        Twain _twain;
        CustomMessageWindow _messageWindow;

        /// <summary>
        /// RegisterWindowMessage returns the same id for the same name. RunScanner posts this id
        /// and MessageWindowOnMessageHandler checks for it.
        /// </summary>
        public uint WM_APP_ACQUIRE = Win32.RegisterWindowMessage("IBN_WfpTwain_Acquire");
        int taskIdGenerator;
        /// <summary>
        /// Tasks whose scan produced at least one image, waiting for upload or for a retry; access
        /// this list only under _sync.
        /// </summary>
        List<ScanTask> uploadTasks;
        /// <summary>
        /// The one scan in progress. While it is non-null, RunScanDocument refuses new scans; it is
        /// cleared when the transfer completes, TWAIN closes or acquiring fails.
        /// </summary>
        ScanTask scanTask;
        Logger _logger = LogManager.GetCurrentClassLogger();
        DefaultScannerUtil _defaultScannerUtil = new DefaultScannerUtil();

        public Twain Twain
        {
            get
            {
                return _twain;
            }
        }

        /// <summary>
        /// Reads TWAIN's current source, or an empty string when there is no TWAIN object. Setting
        /// a different name saves it through DefaultScannerUtil, switches the source and calls
        /// Finish; setting the same name does nothing.
        /// </summary>
        public string DefaultScanner
        {
            get
            {
                return _twain != null ? _twain.CurrentScanner : string.Empty;
            }

            set
            {
                if (_twain != null)
                {
                    if (value != _twain.CurrentScanner)
                    {
                        _defaultScannerUtil.SetDefaultScanner(value);
                        _twain.CurrentScanner = value;
                        _twain.Finish();
                    }
                }
            }
        }

        /// <summary>
        /// The caller's window is not needed: the acquire message goes to this service's own
        /// message window, whose messages reach MessageWindowOnMessageHandler and the TWAIN source.
        /// </summary>
        public ScanService(IntPtr handle) : this()
        {
        }

        public ScanService()
        {
            _logger.Debug("ScanService initialization begin");
            _messageWindow = new CustomMessageWindow();
            // MessageHandler is accessed through the type, so it is static and this handler sees
            // every CustomMessageWindow message; the WM_APP_ACQUIRE check filters them.
            CustomMessageWindow.MessageHandler += MessageWindowOnMessageHandler;
            // TWAIN is bound to the same window handle that receives the acquire message, so
            // acquisition is started from that window's message handling.
            _twain = new Twain(_messageWindow.Handle);
            _twain.TwainClose += OnTwainClose;
            _twain.TwainTransferReady += OnTwainTransferReady;
            // Restores the saved scanner through the setter, so it writes back and calls Finish
            // only when the saved name differs from TWAIN's current source.
            DefaultScanner = _defaultScannerUtil.GetDefaultScanner();

            scanTask = null;
            uploadTasks = new List<ScanTask>();

            taskIdGenerator = 0;
            scanEvent = new AutoResetEvent(false);

            // Loops for the life of the process, running one RunScanner pass per scanEvent signal;
            // IsBackground lets the process exit without stopping this loop.
            scanThread = new Thread(() =>
            {
                var events = new WaitHandle[] { scanEvent };
                while (true)
                {
                    WaitHandle.WaitAny(events);
                    RunScanner();
                }
            });
            scanThread.IsBackground = true;
            scanThread.Start();

            uploadEvent = new AutoResetEvent(false);
            // A Set raised while RunUploader is running leaves the event signalled, so another
            // pass follows at once.
            uploadThread = new Thread(() =>
            {
                while (true)
                {
                    uploadEvent.WaitOne();
                    RunUploader();
                }
            });
            uploadThread.IsBackground = true;
            uploadThread.Start();
            _logger.Debug("ScanService initialization end");
        }

        private void MessageWindowOnMessageHandler(uint msg, IntPtr wParam, IntPtr lParam)
        {
            // RunScanner posts wParam 1, so Acquire receives true. lParam carries the task id,
            // stored in Twain.TaskId so that OnTwainTransferReady can match the transfer to
            // scanTask.
            if (_twain != null && msg == WM_APP_ACQUIRE)
            {
                _twain.TaskId = (int)lParam;
                var started = _twain.Acquire(wParam != IntPtr.Zero);
                // If acquisition cannot start, the active task is cleared so that a new
                // RunScanDocument call is accepted.
                if (!started)
                    FinishScanTask();
            }
        }

        /// <summary>
        /// Returns true once a scanner is set. With one source it is chosen without asking; with
        /// several, a ScannerSelector dialog opens on the WPF dispatcher thread and cancelling it
        /// gives false. With none it throws, and the exception leaves through RunScanDocument.
        /// </summary>
        private bool SelectScanner()
        {
            var result = false;
            var scanners = _twain.GetScannerList();
            var sourceNames = scanners.Select(x => x.Name).ToList();
            if (sourceNames.Count == 1)
            {
                DefaultScanner = sourceNames[0];
                result = true;
            }
            else if (sourceNames.Count > 1)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ScannerSelector selector = new ScannerSelector();
                    selector.ManualSource.ItemsSource = sourceNames;
                    // Preselects the saved default only if it is still listed; otherwise the first
                    // source is preselected.
                    if (DefaultScanner != null && sourceNames.Contains(DefaultScanner))
                    {
                        selector.SelectedScanner = DefaultScanner;
                    }
                    else
                    {
                        selector.SelectedScanner = sourceNames[0];
                    }

                    result = selector.ShowDialog() ?? false;
                    if (result)
                        DefaultScanner = selector.SelectedScanner;
                }));
            }
            else
            {
                throw new Exception("No scanners were detected");
            }

            return result;
        }

        /// <summary>
        /// Clears the active task under the lock so that RunScanDocument accepts a new scan. Called
        /// when TWAIN closes, when acquisition fails to start, and when RunScanner gives up.
        /// </summary>
        private void FinishScanTask()
        {
            lock (_sync)
            {
                scanTask = null;
            }
        }

        protected void OnTwainClose(Twain twain)
        {
            FinishScanTask();
        }

        /// <summary>
        /// Each DIB handle is converted, encoded as JPEG at quality 90, and freed with GlobalFree
        /// even if conversion failed. The task is queued for upload only if it is still active
        /// under this transfer's id and produced at least one image; otherwise the images are
        /// dropped. In both cases the matching active task is cleared.
        /// </summary>
        protected void OnTwainTransferReady(Twain twain, List<IntPtr> images)
        {
            var src = new List<byte[]>();
            // QR reading is attempted only for the matching active task when its ReadQRCode flag
            // is set.
            var isReadQR = scanTask != null && scanTask.Id == _twain.TaskId && scanTask.ReadQRCode;
            for (var i = 0; i < images.Count; i++)
            {
                var encoder = new JpegBitmapEncoder();
                encoder.QualityLevel = 90;
                var dibHandle = images[i];
                var data = GetImageSource(dibHandle, isReadQR);
                if (data != null && data.Image != null)
                {
                    encoder.Frames.Add(data.Image);
                    var ms = new MemoryStream();
                    encoder.Save(ms);
                    encoder.Frames.Clear();
                    src.Add(ms.ToArray());
                    ms.Dispose();
                    // ReadQRCode returns "None" rather than null when no code is found. So the
                    // first page converted while reading is on always adds QRData and turns
                    // reading off for later pages, which also keeps Add from meeting a duplicate
                    // key.
                    if (!string.IsNullOrEmpty(data.QRData))
                    {
                        isReadQR = false;
                        if (scanTask.FileParams == null)
                            scanTask.FileParams = new Dictionary<string, string>();
                        scanTask.FileParams.Add("QRData", data.QRData);
                    }
                }

                Win32.GlobalFree(dibHandle);
            }

            lock (_sync)
            {
                if (scanTask != null && scanTask.Id == _twain.TaskId)
                {
                    if (src.Any())
                    {
                        scanTask.Images = src.ToArray();
                        scanTask.TaskType = ScanTaskType.Uploading;
                        uploadTasks.Add(scanTask);
                        uploadEvent.Set();
                        src.Clear();
                    }
                    scanTask = null;
                }
            }
        }

        /// <summary>
        /// Copies a locked packed DIB (header, palette, pixels) into a GDI+ bitmap with
        /// SetDIBitsToDevice, then wraps it as a WPF BitmapFrame at the DIB's resolution. Returns
        /// null on any exception. The finally block releases the DIB lock, the HBITMAP and the
        /// Bitmap; freeing the DIB itself is left to the caller.
        /// </summary>
        public ImageScanData GetImageSource(IntPtr dibHandle, bool readQR)
        {
            ImageScanData result = null;
            var hDIB = IntPtr.Zero;
            var hbitmap = IntPtr.Zero;
            Bitmap bmp = null;
            try
            {
                hDIB = Win32.GlobalLock(dibHandle);
                var header = new Win32.BITMAPINFOHEADER();
                // The DIB memory starts with a BITMAPINFOHEADER, which supplies the size, bit
                // depth and palette count.
                Marshal.PtrToStructure(hDIB, header);

                if (header.biSizeImage == 0)
                    header.biSizeImage = (uint)(((((header.biWidth * header.biBitCount) + 31) & ~31) >> 3) * header.biHeight);

                // calculation pallette size
                var nColors = header.biClrUsed;
                // A biClrUsed of 0 means a full palette for depths up to 8 bits; for example, 8
                // bits gives 1 << 8 = 256 entries. Deeper images keep 0.
                if (nColors == 0 && header.biBitCount <= 8)
                    nColors = 1u << header.biBitCount;
                // The pixel bits follow the header and the 4-byte palette entries, so nColors
                // becomes their address. With a 40-byte header and 256 colours the offset is 256 *
                // 4 + 40 = 1064; for 24 bits with no palette it is 40.
                nColors = nColors * 4 + header.biSize + (uint)hDIB.ToInt32();

                bmp = new Bitmap(header.biWidth, header.biHeight);
                using (var g = Graphics.FromImage(bmp))
                {
                    var hDC = g.GetHdc();
                    try
                    {
                        // Draws all bmp.Height scan lines from the pixel address above, using hDIB
                        // as the BITMAPINFO; the final 0 selects RGB palette entries.
                        Win32.SetDIBitsToDevice(hDC, 0, 0, bmp.Width, bmp.Height, 0, 0, 0, bmp.Height, new IntPtr(nColors), hDIB, 0);
                    }
                    finally
                    {
                        g.ReleaseHdc(hDC);
                    }
                }

                // Converts pixels per metre to dots per inch: 11811 * 2.54 / 100 = 299.99, which
                // rounds to 300.
                bmp.SetResolution(
                    (int)Math.Round((header.biXPelsPerMeter * 2.54) / 100),
                    (int)Math.Round((header.biYPelsPerMeter * 2.54) / 100));
                hbitmap = bmp.GetHbitmap();
                result = new ImageScanData
                {
                    Image = BitmapFrame.Create(Imaging.CreateBitmapSourceFromHBitmap(hbitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions())),
                    QRData = readQR ? ReadQRCode(bmp) : null
                };
            }
            catch (Exception ex)
            {
                _logger.Error("ScanService GetImageSource", ex);
                result = null;
            }
            finally
            {
                if (hDIB != IntPtr.Zero) Win32.GlobalUnlock(dibHandle);
                if (hbitmap != IntPtr.Zero) Win32.DeleteObject(hbitmap);
                if (bmp != null) bmp.Dispose();
            }

            return result;
        }

        /// <summary>
        /// First looks for the active scan that matches user, client, auth string and every Data
        /// pair. Failing that, it takes the first queued upload that matches only the auth string
        /// and the Data pairs. An empty Data matches on the other fields alone. Returns null when
        /// no task matches, for example after an upload succeeds and leaves the list.
        /// </summary>
        public ScanState GetState(TaskRequest request)
        {
            ScanTask task = null;
            lock (_sync)
            { 
                if (scanTask != null && scanTask.userId == request.userId && scanTask.clientId == request.clientId 
                    && scanTask.authString == request.authString && 
                    request.Data.All(param => scanTask.FileParams.ContainsKey(param.Key) && scanTask.FileParams[param.Key] == param.Value))
                    task = scanTask;

                if (task == null)
                    foreach (var item in uploadTasks)
                        if (item.authString == request.authString && request.Data.All(param =>
                            item.FileParams.ContainsKey(param.Key) && item.FileParams[param.Key] == param.Value))
                        {
                            task = item;
                            break;
                        }
            }

            // State is the enum member name, such as "Scanning" or "Uploading".
            return task != null ? new ScanState { Id = task.Id, State = task.TaskType.ToString(), Params = task.FileParams } : null;
        }

        /// <summary>
        /// Returns null when TWAIN is unavailable or a scan is already active, and 0 when the user
        /// cancels scanner selection. Otherwise it wakes the scan thread and returns the new task
        /// id.
        /// </summary>
        public int? RunScanDocument(TaskRequest request)
        {
            _logger.Info("RunScanDocument - start - Scan Service");
            if (_twain == null)
                return null;

            _logger.Debug("RunScanDocument: " + String.Join(";", request.Data.Select(x => x.Key + "=" + x.Value).ToArray()));
            if (scanTask == null)
            {
                var result = SelectScanner();
                if (!result)
                    return 0;

                // Ids start at 1 and only grow, so 0 never names a task. The id is also written
                // into the caller's Data, which becomes FileParams, so a later GetState call that
                // includes taskId matches this task.
                taskIdGenerator++;
                request.Data.Add("taskId", "" + taskIdGenerator);
                scanTask = new ScanTask
                {
                    Id = taskIdGenerator,
                    authString = request.authString,
                    FileParams = request.Data,
                    dataUrl = request.dataUrl,
                    userId = request.userId,
                    clientId = request.clientId,
                    TaskType = ScanTaskType.Scanning,
                    ReadQRCode = request.ReadQRCode
                };
                _logger.Debug("ScanService: RunScanDocument start");
                scanEvent.Set();
                _logger.Debug("ScanService: RunScanDocument done");
                return scanTask.Id;
            }

            _logger.Info("RunScanDocument - end - Scan Service");
            return null;
        }

        /// <summary>
        /// Looks only for QR codes, trying rotations and inverted images in the slower, more
        /// thorough mode.
        /// </summary>
        private string ReadQRCode(Bitmap bitmap)
        {
            var reader = new BarcodeReader
            {
                AutoRotate = true,
                TryInverted = true,
                Options = new DecodingOptions
                {
                    TryHarder = true,
                    PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE }
                }
            };
            var result = reader.Decode(bitmap);
            return result != null ? result.Text : "None";
        }

        /// <summary>
        /// Runs on the scan thread. Instead of acquiring here, it posts WM_APP_ACQUIRE with wParam
        /// 1 and the task id to the message window, whose handler calls Twain.Acquire. With no
        /// scanner name, or on an exception, it clears the task and shows a message box.
        /// </summary>
        void RunScanner()
        {
            _logger.Debug("ScanService: RunScanner begin", "Debug");
            try
            {
                if (string.IsNullOrEmpty(DefaultScanner))
                {
                    FinishScanTask();
                    MessageBox.Show("There are no scanners installed on this system. Please use Control Panel to add a scanner to your computer", "Scanner", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    _logger.Debug("ScanService: No scanners found.");
                    return;
                }
                else
                {
                    _logger.Debug("ScanService: Selected scanner:  {0}", DefaultScanner);

                    lock (_sync)
                    {
                        // The task may have been cleared since scanEvent was set; in that case
                        // nothing is posted.
                        if (scanTask != null)
                            Win32.PostMessage(_messageWindow.Handle, WM_APP_ACQUIRE, (IntPtr)1, (IntPtr)scanTask.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                FinishScanTask();
                _logger.Error("ScanService: RunScanner failed. Exception = {0}", ex.Message + System.Environment.NewLine + ex.InnerException + System.Environment.NewLine + ex.StackTrace);
                MessageBox.Show("Start scanning fail with error:\n" + ex.Message + "!", "Scanner", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            _logger.Debug("ScanService: RunScanner end");
        }

        /// <summary>
        /// Static, so one lock is shared by every ScanService instance; it guards scanTask and
        /// uploadTasks.
        /// </summary>
        private static object _sync = new object();

        /// <summary>
        /// Works through the upload list until it is empty. A task with no auth string or no images
        /// counts as done and is dropped. When an upload throws, the loop waits UploadFailDelayMs
        /// (5000 when missing or unparsable, no wait when 0 or less) and moves the task to the end
        /// of the list to retry.
        /// </summary>
        void RunUploader()
        {
            _logger.Debug("Start Upload");
            ScanTask uploadTask = null;
            lock (_sync)
            {
                uploadTask = uploadTasks.FirstOrDefault(t => t.TaskType == ScanTaskType.Uploading);
            }
            while (uploadTask != null)
            {
                // userId is added only once, because a retried task already carries it.
                if (!uploadTask.FileParams.ContainsKey("userId"))
                {
                    uploadTask.FileParams.Add("userId", uploadTask.userId.ToString());
                }
                _logger.Debug("Upload file: " + String.Join(";", uploadTask.FileParams.Select(x => x.Key + "=" + x.Value).ToArray()));
                if (uploadTask.authString == null)
                {
                    _logger.Info("Not Enough Data authString: " + uploadTask.authString);
                }
                var done = false;
                if (uploadTask.authString != null && uploadTask.Images != null && uploadTask.Images.Any())
                {
                    try
                    {
                        var files = new List<FileParam>();
                        foreach (var p in uploadTask.FileParams)
                        {
                            files.Add(new FileParam { ParamName = p.Key, ParamValue = p.Value });
                        }
                        // A multi-page scan is sent with a documentSeriesId made of client id,
                        // user id and the current tick count in hex, for example 7_42_ followed by
                        // the hex ticks.
                        if (uploadTask.Images.Length > 1)
                            files.Add(new FileParam { ParamName = "documentSeriesId", ParamValue = uploadTask.clientId + "_" + uploadTask.userId + "_" + DateTime.Now.Ticks.ToString("X") });
                        var fileParams = new NameValueCollection();
                        files.ForEach((t) => { fileParams.Add(t.ParamName, t.ParamValue); });
                        var initContext = new DataInit { dataUrl = uploadTask.dataUrl, UserId = uploadTask.userId, ClientId = uploadTask.clientId, authString = uploadTask.authString };
                        var serviceContext = new ServiceContext(initContext);
                        var result = serviceContext.RunUploaderAsync(new PutScan
                        {
                            Id = uploadTask.Id,
                            fileContent = uploadTask.Images.ToArray(),
                            fileParams = files.ToArray()
                        }).ToArray();
                        uploadTask.dataUrl = initContext.dataUrl;
                        _logger.Info("Upload result = " + (result == null || result.Length == 0 ? "Empty" : string.Join(",", result)));
                        done = true;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error("UploadFile failed.", ex.Message);
                        var configuration = new ConfigUtility.PatchConfigUtility.ConfigManagerHelper().GetConfigurationSections();
                        var delay = configuration["commonConfiguration"]["UploadFailDelayMs"];
                        int ms;
                        if (string.IsNullOrEmpty(delay) || !int.TryParse(delay, out ms))
                            ms = 5000;

                        if (ms > 0)
                            Thread.Sleep(ms);
                    }
                }
                else
                {
                    //Mark file as "uploaded" if there would be not enough of data to upload
                    done = true;
                }
                // Removing the task and re-adding it only on failure moves a failed task to the
                // end, so other queued tasks are tried before it again.
                lock (_sync)
                {
                    uploadTasks.Remove(uploadTask);
                    if (!done)
                        uploadTasks.Add(uploadTask);

                    uploadTask = uploadTasks.FirstOrDefault();
                }
            }
            _logger.Debug("Upload queue is empty");
        }

        /// <summary>
        /// Aborts both worker threads, ending their wait loops.
        /// </summary>
        public void Stop()
        {
            scanThread.Abort();
            uploadThread.Abort();
        }
    }
}
