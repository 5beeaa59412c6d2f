/*
 * An about window that turns off its close button after it loads. It does this by clearing the
 * system-menu bit in its native window style through two user32 calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MahApps.Metro.Controls;
using Microsoft.Practices.Prism.Events;
using System.IO.Ports;
using Unity;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace ContactManager.View
{
	/// <summary>
	/// Interaction logic for AboutDialogView.xaml
	/// </summary>
    public partial class AboutDialogView : MetroWindow
    {
        /// <summary>
        /// GWL_STYLE is the index that makes Get/SetWindowLong read or write the window's basic
        /// style bits.
        /// </summary>
        private const int GWL_STYLE = -16; //Window Style
        private const int WS_SYSMENU = 0x80000; //Windows systemmenu's value


        public AboutDialogView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The native handle exists only once the window is shown, so this runs on Loaded. ANDing
        /// with ~0x80000 clears only WS_SYSMENU and keeps every other style bit.
        /// </summary>
        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Disable close Button in a WPF windows	
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            int value = GetWindowLong(hwnd, GWL_STYLE);
            SetWindowLong(hwnd, GWL_STYLE, value & ~WS_SYSMENU);
        }

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report why a call failed.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex); //Recovers the Windows Long Pointer
        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    }
}
