// Stand-in for the user32 calls (RECT, GetClientRect) of the EPIWinAPI library.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EPIWinAPI
{
    public static class DLLUser32
    {
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public Size Size
            {
                get { return new Size(Right - Left, Bottom - Top); }
            }
        }

        /// <summary>
        /// Fills lpRect with the client area of the window; false when the handle is no
        /// WinForms window of this process.
        /// </summary>
        public static bool GetClientRect(IntPtr hWnd, ref RECT lpRect)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
            {
                return false;
            }
            Rectangle rc = control.ClientRectangle;
            lpRect.Left = rc.Left;
            lpRect.Top = rc.Top;
            lpRect.Right = rc.Right;
            lpRect.Bottom = rc.Bottom;
            return true;
        }
    }
}
