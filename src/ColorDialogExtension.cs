using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// A colour dialog that opens at a given screen point and with a given title, for example
    /// beside the form that called it.
    /// </summary>
    public class ColorDialogExtension : ColorDialog
    {
        private const int WM_INITDIALOG = 0x0110;
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOZORDER = 0x0004;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool SetWindowText(IntPtr hWnd, string lpString);

        /// <summary>
        /// Top-left corner of the dialog in screen coordinates.
        /// </summary>
        public Point Location { get; set; }
        /// <summary>
        /// An empty title keeps the system's own caption.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// On Windows the system dialog calls this hook; the base one centres the window on
        /// WM_INITDIALOG, so it is moved and renamed after that. Under Mono the dialog is a
        /// managed form that never calls the hook, so there it opens where Mono places it.
        /// </summary>
        protected override IntPtr HookProc(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            IntPtr result = base.HookProc(hWnd, msg, wparam, lparam);

            if (msg == WM_INITDIALOG)
            {
                SetWindowPos(hWnd, IntPtr.Zero, Location.X, Location.Y, 0, 0, SWP_NOSIZE | SWP_NOZORDER);
                if (!string.IsNullOrEmpty(Title))
                    SetWindowText(hWnd, Title);
            }

            return result;
        }
    }
}
