using System;
using System.Windows;
using System.Windows.Interop;

namespace RbmCommon.Helpers
{
    /// <summary>
    /// This class sets the owner window handle of a passed object of type Window.
    /// </summary>
    public class WindowInteropHandler
    {
        /// <summary>
        /// This method sets the parent of a child Wpf window.
        /// </summary>
        /// <param name="childWindow">window which needs a parent.</param>
        /// <param name="parentHandle">Window handle of type IntPtr which will be the parent of child window.</param>
        public static void SetParetOfWpfWindow(System.Windows.Window childWindow, System.IntPtr parentHandle)
        {
            var interopHelper = new System.Windows.Interop.WindowInteropHelper(childWindow);
            // Setting Owner keeps the WPF window above the native parent window, and it has to be
            // done before the window is shown.
            interopHelper.Owner = parentHandle;
        }
    }
}
