using System;
using System.Windows;
using System.Windows.Interop;

namespace ZenreTix.SuperId.WinClient.Controls.WPF
{
    internal class DialogHelper
    {
        /// <summary>
        /// Shows this instance as a modeless, child window (so it actually appears in front of the host window)
        /// </summary>
        /// <param name="window">The window to show.</param>
        /// <returns>A value indicating the result of the window. Returns default(bool?) if closed without a specific result.</returns>
        public static bool? ShowAsModalChild(Window window)
        {
            // The host's main window handle is zero when the process has no visible main window;
            // the dialog then has no owner.
            IntPtr hWnd = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
            if (hWnd != IntPtr.Zero)
            {
                WindowInteropHelper parentHandle = new WindowInteropHelper(window);
                parentHandle.Owner = hWnd;
            }

            // CenterOwner with no owner set falls back to WPF's default placement.
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            return window.ShowDialog();
        }
    }
}
