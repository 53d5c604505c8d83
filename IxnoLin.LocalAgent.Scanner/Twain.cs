/*
 * Drives the TWAIN source manager through its one entry point, DSM_Entry, which is declared once
 * for each argument type it is called with. The constructor opens the manager for a window;
 * GetScannerList walks the sources the manager knows, and Acquire opens and enables the one named
 * by CurrentScanner. While a source is open, each message CustomMessageWindow raises goes to it.
 * On transfer-ready, all pending pages are pulled as native DIB handles, the source is closed and
 * TwainTransferReady gets them; on a close request, the source is closed and TwainClose is raised.
 * _source is the state these paths share, and only Finish clears it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IxnoLin.LocalAgent.Scanner
{
    /// <summary>
    /// The TWAIN data source manager (twain_32.dll) for one window: lists the sources, opens the
    /// current one, enables it, passes it the window's messages and transfers its pages natively
    /// (one DIB handle a page, freed by the receiver).
    /// </summary>
    public class Twain
    {
        public class Source
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// TWAIN data groups, data argument types, messages and return codes; they are only passed
        /// to DSM_Entry or compared with its results.
        /// </summary>
        private const uint DG_CONTROL = 1, DG_IMAGE = 2;
        private const ushort DAT_EVENT = 2, DAT_IDENTITY = 3, DAT_PARENT = 4, DAT_PENDINGXFERS = 5, DAT_USERINTERFACE = 9, DAT_IMAGENATIVEXFER = 0x104;
        private const ushort MSG_GET = 1, MSG_GETFIRST = 4, MSG_GETNEXT = 5, MSG_RESET = 7, MSG_XFERREADY = 0x101, MSG_CLOSEDSREQ = 0x102,
            MSG_CLOSEDSOK = 0x103, MSG_OPENDSM = 0x301, MSG_OPENDS = 0x401, MSG_CLOSEDS = 0x402, MSG_DISABLEDS = 0x501,
            MSG_ENABLEDS = 0x502, MSG_PROCESSEVENT = 0x601, MSG_ENDXFER = 0x701;
        private const short TWRC_SUCCESS = 0, TWRC_CANCEL = 3, TWRC_DSEVENT = 4, TWRC_XFERDONE = 6;

        private readonly IntPtr _hwnd;
        private readonly bool _managerOpen;
        /// <summary>
        /// The origin of every DSM_Entry call; being a class marshalled in and out, it gets back
        /// the Id the manager assigns when it opens, and sends it on each later call.
        /// </summary>
        private readonly Identity _application = new Identity
        {
            Version = new TwainVersion { MajorNum = 1, Language = 13, Country = 1, Info = "1.0" },
            ProtocolMajor = 1, ProtocolMinor = 9, SupportedGroups = DG_CONTROL | DG_IMAGE,
            Manufacturer = "IxnoLin", ProductFamily = "LocalAgent", ProductName = "LocalAgent Scanner"
        };
        /// <summary>
        /// Identity of the opened source, or null when none is open; while it is null, OnMessage
        /// ignores messages and Finish does nothing.
        /// </summary>
        private Identity _source;

        public event Action<Twain, List<IntPtr>> TwainTransferReady;
        public event Action<Twain> TwainClose;

        public Twain(IntPtr hwnd)
        {
            _hwnd = hwnd;
            try
            {
                // DAT_PARENT takes a pointer to the window handle, hence ref. A non-success code
                // or any exception, such as a missing twain_32.dll, leaves _managerOpen false, so
                // GetScannerList returns an empty list and Acquire returns false.
                _managerOpen = DSM_Entry(_application, IntPtr.Zero, DG_CONTROL, DAT_PARENT, MSG_OPENDSM, ref hwnd) == TWRC_SUCCESS;
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex);
            }
            // MessageHandler is static, so every Twain instance receives every message; OnMessage
            // filters them on _source.
            CustomMessageWindow.MessageHandler += OnMessage;
        }

        public int TaskId { get; set; }

        public string CurrentScanner { get; set; }

        public List<Source> GetScannerList()
        {
            var result = new List<Source>();
            var source = new Identity();
            // MSG_GETFIRST, then MSG_GETNEXT until the manager answers other than success; the
            // same Identity is refilled each time, so only its name is copied out. With two
            // sources, GETFIRST and one GETNEXT succeed and the next GETNEXT ends the loop: two
            // entries.
            for (var msg = MSG_GETFIRST; _managerOpen && DSM_Entry(_application, IntPtr.Zero, DG_CONTROL, DAT_IDENTITY, msg, source) == TWRC_SUCCESS; msg = MSG_GETNEXT)
                result.Add(new Source { Name = source.ProductName });
            return result;
        }

        /// <summary>
        /// Opens the current source unless it is open and enables it, with its own UI when asked;
        /// false when it could not start.
        /// </summary>
        public bool Acquire(bool showUI)
        {
            if (!_managerOpen || string.IsNullOrEmpty(CurrentScanner))
                return false;
            // An open source is reused, so a changed CurrentScanner takes effect only after Finish
            // has closed it.
            if (_source == null)
            {
                // The manager opens the source whose product name matches; ProductName is a fixed
                // 34-character ANSI field, so a longer name is cut when marshalled.
                var source = new Identity { ProductName = CurrentScanner };
                if (DSM_Entry(_application, IntPtr.Zero, DG_CONTROL, DAT_IDENTITY, MSG_OPENDS, source) != TWRC_SUCCESS)
                    return false;
                _source = source;
            }
            // ModalUI stays 0; ShowUI 0 asks the source to scan without its own dialog.
            var ui = new UserInterface { ShowUI = (ushort)(showUI ? 1 : 0), ParentWindow = _hwnd };
            if (DSM_Entry(_application, _source, DG_CONTROL, DAT_USERINTERFACE, MSG_ENABLEDS, ui) == TWRC_SUCCESS)
                return true;
            // Enabling failed: the source is closed again, so _source never holds a source left
            // unenabled and the next Acquire opens it afresh.
            Finish();
            return false;
        }

        /// <summary>
        /// Disables and closes the open source, so the next acquire opens the current one.
        /// </summary>
        public void Finish()
        {
            if (_source == null)
                return;
            // Disable comes before close, as TWAIN closes only a disabled source; both return
            // codes are ignored, and _source is cleared even if they fail.
            DSM_Entry(_application, _source, DG_CONTROL, DAT_USERINTERFACE, MSG_DISABLEDS, new UserInterface { ParentWindow = _hwnd });
            DSM_Entry(_application, IntPtr.Zero, DG_CONTROL, DAT_IDENTITY, MSG_CLOSEDS, _source);
            _source = null;
        }

        private void OnMessage(uint message, IntPtr wParam, IntPtr lParam)
        {
            if (_source == null)
                return;
            var msg = new WindowMessage { hwnd = _hwnd, message = message, wParam = wParam, lParam = lParam };
            // The manager reads the message through EventPtr during the call, so the boxed struct
            // is pinned to keep its address fixed; the finally frees the pin on every path, early
            // returns included.
            var pinned = GCHandle.Alloc(msg, GCHandleType.Pinned);
            try
            {
                var twainEvent = new TwainEvent { EventPtr = pinned.AddrOfPinnedObject() };
                // Any other code means the message was not the source's, and nothing more is done
                // with it.
                if (DSM_Entry(_application, _source, DG_CONTROL, DAT_EVENT, MSG_PROCESSEVENT, ref twainEvent) != TWRC_DSEVENT)
                    return;
                switch (twainEvent.Message)
                {
                    case MSG_XFERREADY:
                        // Pages are pulled before Finish because the transfer needs the enabled
                        // source; handlers get the handles only after the source is closed, and an
                        // empty list when the first transfer failed.
                        var images = Transfer();
                        Finish();
                        if (TwainTransferReady != null)
                            TwainTransferReady(this, images);
                        break;
                    case MSG_CLOSEDSREQ:
                    case MSG_CLOSEDSOK:
                        Finish();
                        if (TwainClose != null)
                            TwainClose(this);
                        break;
                }
            }
            finally
            {
                pinned.Free();
            }
        }

        /// <summary>
        /// Pulls pages while the source reports more pending: each MSG_GET ending in XFERDONE adds
        /// its handle, and MSG_ENDXFER then updates pending.Count. For three pages Count goes 2, 1,
        /// 0, and three handles return. Any other result resets the pending transfers and returns
        /// the pages gathered so far.
        /// </summary>
        private List<IntPtr> Transfer()
        {
            var images = new List<IntPtr>();
            var pending = new PendingTransfers();
            do
            {
                var dib = IntPtr.Zero;
                var result = DSM_Entry(_application, _source, DG_IMAGE, DAT_IMAGENATIVEXFER, MSG_GET, ref dib);
                if (result != TWRC_XFERDONE)
                {
                    // A cancel leaves the source in state 7, where only MSG_ENDXFER is allowed.
                    if (result == TWRC_CANCEL)
                        DSM_Entry(_application, _source, DG_CONTROL, DAT_PENDINGXFERS, MSG_ENDXFER, pending);
                    // MSG_RESET drops the transfers still pending, so the source leaves the
                    // transfer state before Finish disables it.
                    DSM_Entry(_application, _source, DG_CONTROL, DAT_PENDINGXFERS, MSG_RESET, pending);
                    break;
                }
                images.Add(dib);
                DSM_Entry(_application, _source, DG_CONTROL, DAT_PENDINGXFERS, MSG_ENDXFER, pending);
            } while (pending.Count != 0);
            return images;
        }

        /// <summary>
        /// Pack = 2 matches TWAIN's two-byte structure packing, and 34 characters is the size of
        /// its TW_STR32 strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi)]
        private struct TwainVersion
        {
            public ushort MajorNum, MinorNum, Language, Country;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 34)]
            public string Info;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi)]
        private class Identity
        {
            public uint Id;
            public TwainVersion Version;
            public ushort ProtocolMajor, ProtocolMinor;
            public uint SupportedGroups;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 34)]
            public string Manufacturer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 34)]
            public string ProductFamily;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 34)]
            public string ProductName;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        private class UserInterface
        {
            public ushort ShowUI, ModalUI;
            public IntPtr ParentWindow;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        private struct TwainEvent
        {
            /// <summary>
            /// EventPtr points to the pinned message; the source fills in Message when the call
            /// returns TWRC_DSEVENT.
            /// </summary>
            public IntPtr EventPtr;
            public ushort Message;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        private class PendingTransfers
        {
            /// <summary>
            /// Transfers still waiting after MSG_ENDXFER; Transfer stops at zero.
            /// </summary>
            public ushort Count;
            public uint EndOfJob;
        }

        /// <summary>
        /// The Win32 MSG layout with default packing, as the manager reads it through EventPtr.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct WindowMessage
        {
            public IntPtr hwnd;
            public uint message;
            public IntPtr wParam, lParam;
            public uint time;
            public int x, y;
        }

        /// <summary>
        /// Each overload binds the manager's ordinal-1 export; they differ only in the types of the
        /// destination and last arguments, which choose how each call is marshalled.
        /// </summary>
        [DllImport("twain_32.dll", EntryPoint = "#1")]
        private static extern short DSM_Entry([In, Out] Identity origin, IntPtr destination, uint group, ushort data, ushort message, ref IntPtr hwnd);

        [DllImport("twain_32.dll", EntryPoint = "#1")]
        private static extern short DSM_Entry([In, Out] Identity origin, IntPtr destination, uint group, ushort data, ushort message, [In, Out] Identity source);

        [DllImport("twain_32.dll", EntryPoint = "#1")]
        private static extern short DSM_Entry([In, Out] Identity origin, [In, Out] Identity source, uint group, ushort data, ushort message, [In, Out] UserInterface ui);

        [DllImport("twain_32.dll", EntryPoint = "#1")]
        private static extern short DSM_Entry([In, Out] Identity origin, [In, Out] Identity source, uint group, ushort data, ushort message, ref TwainEvent twainEvent);

        [DllImport("twain_32.dll", EntryPoint = "#1")]
        private static extern short DSM_Entry([In, Out] Identity origin, [In, Out] Identity source, uint group, ushort data, ushort message, ref IntPtr dib);

        [DllImport("twain_32.dll", EntryPoint = "#1")]
        private static extern short DSM_Entry([In, Out] Identity origin, [In, Out] Identity source, uint group, ushort data, ushort message, [In, Out] PendingTransfers pending);
    }
}
