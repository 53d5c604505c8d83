/*
 * Wires IMAPI2 events into C# events: when code adds a handler to Update on one of the COM
 * objects, the runtime, led by ComEventInterface, creates the matching provider around that
 * object, and the provider's add wraps the handler in a COM-visible Sink advised on the connection
 * point found by the source interface's GUID. The COM object then calls the sink's Update by
 * DispId, and the sink passes the arguments unchanged to the handler; removing the handler
 * unadvises the cookie stored for it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

// The IMAPI2 events the backup window handles: the source interfaces the COM objects call, and the
// providers that advise a sink on the object's connection point for each handler.
namespace IxnoLin.LocalAgent.Backup.Interop
{
    /// <summary>
    /// progress is an IDispatch that can be cast to IDiscFormat2DataEventArgs to read the burn's
    /// position and times.
    /// </summary>
    public delegate void DiscFormat2Data_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);

    /// <summary>
    /// Both counts are seconds: time since the erase began and its estimated total.
    /// </summary>
    public delegate void DiscFormat2Erase_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, int elapsedSeconds, int estimatedTotalSeconds);

    /// <summary>
    /// copiedSectors over totalSectors gives the share done, e.g. 512 of 2048 is a quarter.
    /// </summary>
    public delegate void DFileSystemImage_EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.BStr)] string currentFile, int copiedSectors, int totalSectors);

    /// <summary>
    /// The COM object invokes Update by the DispId given here, so it must stay as declared.
    /// </summary>
    [ComImport, Guid("2735413C-7F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DDiscFormat2DataEvents
    {
        [DispId(0x200)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport, Guid("2735413A-7F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DDiscFormat2EraseEvents
    {
        [DispId(0x200)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, int elapsedSeconds, int estimatedTotalSeconds);
    }

    [ComImport, Guid("2C941FDF-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DFileSystemImageEvents
    {
        [DispId(0x100)]
        void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.BStr)] string currentFile, int copiedSectors, int totalSectors);
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider the runtime builds when Update
    /// is first used on the object.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(DDiscFormat2DataEvents), typeof(DiscFormat2Data_EventProvider))]
    public interface DiscFormat2Data_Event
    {
        event DiscFormat2Data_EventHandler Update;
    }

    [ComVisible(false), ComEventInterface(typeof(DDiscFormat2EraseEvents), typeof(DiscFormat2Erase_EventProvider))]
    public interface DiscFormat2Erase_Event
    {
        event DiscFormat2Erase_EventHandler Update;
    }

    [ComVisible(false), ComEventInterface(typeof(DFileSystemImageEvents), typeof(DFileSystemImage_EventProvider))]
    public interface DFileSystemImage_Event
    {
        event DFileSystemImage_EventHandler Update;
    }

    /// <summary>
    /// One connection point of a COM object: a sink advised for each handler added.
    /// </summary>
    internal class ConnectionPoint
    {
        private readonly IConnectionPoint _point;
        /// <summary>
        /// One cookie per delegate: adding the same delegate twice advises two sinks but keeps only
        /// the second cookie, so one remove leaves the first sink connected.
        /// </summary>
        private readonly Dictionary<Delegate, int> _cookies = new Dictionary<Delegate, int>();

        /// <summary>
        /// The container must implement IConnectionPointContainer and offer the given source
        /// interface; otherwise the cast or FindConnectionPoint throws.
        /// </summary>
        public ConnectionPoint(object container, Guid events)
        {
            ((IConnectionPointContainer)container).FindConnectionPoint(ref events, out _point);
        }

        public void Advise(Delegate handler, object sink)
        {
            // The lock keeps concurrent adds and removes from corrupting the dictionary, and each
            // Advise is stored together with its cookie.
            lock (_cookies)
            {
                int cookie;
                // The cookie identifies this sink for the later Unadvise.
                _point.Advise(sink, out cookie);
                _cookies[handler] = cookie;
            }
        }

        public void Unadvise(Delegate handler)
        {
            lock (_cookies)
            {
                int cookie;
                // Removing a handler that was never added does nothing.
                if (_cookies.TryGetValue(handler, out cookie))
                {
                    _point.Unadvise(cookie);
                    _cookies.Remove(handler);
                }
            }
        }
    }

    internal sealed class DiscFormat2Data_EventProvider : DiscFormat2Data_Event
    {
        private readonly ConnectionPoint _point;

        public DiscFormat2Data_EventProvider(object container)
        {
            _point = new ConnectionPoint(container, typeof(DDiscFormat2DataEvents).GUID);
        }

        public event DiscFormat2Data_EventHandler Update
        {
            // A new Sink per handler, so each handler gets its own advise and cookie.
            add { _point.Advise(value, new Sink(value)); }
            remove { _point.Unadvise(value); }
        }

        /// <summary>
        /// COM-visible with no class interface, so the COM object reaches Update only through
        /// DDiscFormat2DataEvents and its DispId.
        /// </summary>
        [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
        public sealed class Sink : DDiscFormat2DataEvents
        {
            private readonly DiscFormat2Data_EventHandler _handler;

            public Sink(DiscFormat2Data_EventHandler handler)
            {
                _handler = handler;
            }

            public void Update(object sender, object progress)
            {
                _handler(sender, progress);
            }
        }
    }

    /// <summary>
    /// Same pattern as the data provider, for the eraser's elapsed and estimated seconds.
    /// </summary>
    internal sealed class DiscFormat2Erase_EventProvider : DiscFormat2Erase_Event
    {
        private readonly ConnectionPoint _point;

        public DiscFormat2Erase_EventProvider(object container)
        {
            _point = new ConnectionPoint(container, typeof(DDiscFormat2EraseEvents).GUID);
        }

        public event DiscFormat2Erase_EventHandler Update
        {
            add { _point.Advise(value, new Sink(value)); }
            remove { _point.Unadvise(value); }
        }

        [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
        public sealed class Sink : DDiscFormat2EraseEvents
        {
            private readonly DiscFormat2Erase_EventHandler _handler;

            public Sink(DiscFormat2Erase_EventHandler handler)
            {
                _handler = handler;
            }

            public void Update(object sender, int elapsedSeconds, int estimatedTotalSeconds)
            {
                _handler(sender, elapsedSeconds, estimatedTotalSeconds);
            }
        }
    }

    /// <summary>
    /// Same pattern again, for the file system image's file and sector counts.
    /// </summary>
    internal sealed class DFileSystemImage_EventProvider : DFileSystemImage_Event
    {
        private readonly ConnectionPoint _point;

        public DFileSystemImage_EventProvider(object container)
        {
            _point = new ConnectionPoint(container, typeof(DFileSystemImageEvents).GUID);
        }

        public event DFileSystemImage_EventHandler Update
        {
            add { _point.Advise(value, new Sink(value)); }
            remove { _point.Unadvise(value); }
        }

        [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
        public sealed class Sink : DFileSystemImageEvents
        {
            private readonly DFileSystemImage_EventHandler _handler;

            public Sink(DFileSystemImage_EventHandler handler)
            {
                _handler = handler;
            }

            public void Update(object sender, string currentFile, int copiedSectors, int totalSectors)
            {
                _handler(sender, currentFile, copiedSectors, totalSectors);
            }
        }
    }
}
