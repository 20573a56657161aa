/*
 * Wraps user32 and kernel32 calls for WinForms code: opening and closing a console for the
 * process, and dragging a window from any point of its client area.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Helper
{
    /// <summary>
    /// Win32 API 调用
    /// </summary>
    public static class Win32Helper
    {
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;

        [DllImport("user32")]
        private static extern bool ReleaseCapture();

        [DllImport("user32")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// 打开控制台
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool AllocConsole();

        /// <summary>
        /// 关闭控制台
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool FreeConsole();

        /// <summary>
        /// 拖动窗体(在MouseDown中调用)
        /// </summary>
        public static void MoveWindow(IWin32Window w)
        {
            ReleaseCapture();
            // Releasing the mouse capture taken on MouseDown lets the system move command,
            // combined with the caption hit-test code, run the same drag as grabbing the title
            // bar.
            SendMessage(w.Handle, WM_SYSCOMMAND, (IntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
        }
    }
}
