/*
 * Wraps user32 calls so a window can be dragged from its client area, and adds conversion helpers
 * that return zero instead of throwing. EnableClientAreaMoveable releases the mouse capture and
 * then sends the window a system move command combined with the caption hit-test code, so Windows
 * starts a move as if the title bar were dragged.
 */
using System;

namespace PeldaLin.GARVODOR
{
    /// <summary>
    /// Utility 的摘要说明。
    /// </summary>
    public class Utility
    {
        public Utility()
        {
        }

        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// LPStr marshals both names as ANSI strings; in Win32 a null argument matches any class or
        /// title.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern IntPtr FindWindow(
           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] String classname,
           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]String windowname);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        public static void EnableClientAreaMoveable(IntPtr hWnd)
        {
            ReleaseCapture();
            // wParam is 0xF010 + 0x0002 = 0xF012, the move command joined with the caption
            // hit-test code.
            SendMessage(hWnd, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        public static decimal ToDecimal(object val)
        {
            try
            {
                return Convert.ToDecimal(val);
            }
            catch
            {
                // Any failure, such as unparsable text, an unsupported type or overflow, yields 0,
                // and null also gives 0, so callers cannot tell a failure from a real zero.
                return 0.0m;
            }
        }

        public static int ToInt32(object val)
        {
            try
            {
                // Convert rounds doubles to the nearest even integer, so 2.5 gives 2. The string
                // "2.5" does not parse and falls to 0.
                return Convert.ToInt32(val);
            }
            catch
            {
                return 0;
            }
        }

    }
}
