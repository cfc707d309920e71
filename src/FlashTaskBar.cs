using System;
using System.Runtime.InteropServices;

namespace TALTENIA.MineCraftController
{
    /// <summary>
    /// Flashes a window's taskbar button until the window comes to the front, through user32's
    /// FlashWindowEx. Where there is no user32, as under Mono on Linux, Flash throws.
    /// </summary>
    public static class FlashTaskBar
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        private const uint FLASHW_ALL = 3;
        private const uint FLASHW_TIMERNOFG = 12;

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        public static bool Flash(IntPtr Handle)
        {
            FLASHWINFO TheInfo = new FLASHWINFO();
            TheInfo.cbSize = (uint)Marshal.SizeOf(TheInfo);
            TheInfo.hwnd = Handle;
            TheInfo.dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG;
            TheInfo.uCount = uint.MaxValue;
            TheInfo.dwTimeout = 0;
            return FlashWindowEx(ref TheInfo);
        }
    }
}
