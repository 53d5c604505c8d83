/*
 * Declares the native calls the scanner code uses to register and post window messages, to lock
 * and free global memory handles such as the DIBs a TWAIN transfer returns, and to draw a DIB,
 * with the header layout that opens a DIB.
 */
using System;
using System.Runtime.InteropServices;

namespace IxnoLin.LocalAgent.Scanner
{
    /// <summary>
    /// The Win32 calls the scanner uses: window messages, global memory and DIB drawing.
    /// </summary>
    public static class Win32
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern uint RegisterWindowMessage(string message);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns a pointer to the block's bytes; each lock needs a matching GlobalUnlock before
        /// GlobalFree releases the handle.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr handle);

        [DllImport("kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr handle);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr handle);

        [DllImport("gdi32.dll")]
        public static extern int SetDIBitsToDevice(IntPtr hdc, int xdst, int ydst, int width, int height, int xsrc, int ysrc,
            int start, int lines, IntPtr bitsptr, IntPtr bmiptr, uint color);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr handle);

        /// <summary>
        /// 40 bytes in all, the value biSize holds; a positive biHeight means the rows run
        /// bottom-up.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public class BITMAPINFOHEADER
        {
            public uint biSize;
            public int biWidth;
            public int biHeight;
            public short biPlanes;
            public short biBitCount;
            public uint biCompression;
            public uint biSizeImage;
            public int biXPelsPerMeter;
            public int biYPelsPerMeter;
            public uint biClrUsed;
            public uint biClrImportant;
        }
    }
}
