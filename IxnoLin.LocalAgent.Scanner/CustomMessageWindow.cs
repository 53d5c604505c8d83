using System;
using System.Windows.Interop;

namespace IxnoLin.LocalAgent.Scanner
{
    /// <summary>
    /// An invisible message-only window: every message it receives is raised through
    /// MessageHandler, on the thread that created it.
    /// </summary>
    public class CustomMessageWindow
    {
        private const int HWND_MESSAGE = -3;
        private readonly HwndSource _source;

        public static event Action<uint, IntPtr, IntPtr> MessageHandler;

        public CustomMessageWindow()
        {
            _source = new HwndSource(new HwndSourceParameters("IxnoLinScanMessages") { ParentWindow = (IntPtr)HWND_MESSAGE });
            _source.AddHook(Hook);
        }

        public IntPtr Handle
        {
            get { return _source.Handle; }
        }

        private static IntPtr Hook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            var handler = MessageHandler;
            if (handler != null)
                handler((uint)msg, wParam, lParam);
            return IntPtr.Zero;
        }
    }
}
