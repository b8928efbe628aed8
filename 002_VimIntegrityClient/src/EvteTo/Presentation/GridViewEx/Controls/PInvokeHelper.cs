/*
 * Wraps three user32 window calls. On Win32NT each call goes to the native function. On other
 * platforms the same effect is imitated through the Windows Forms control found by
 * Control.FromHandle. In that fallback, the control holding the capture is tracked in one static
 * field, so SetCapture and ReleaseCapture share that state and are meant to be called in pairs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// The few user32 calls the drop-down popup needs. Where user32 is not available (not on
    /// Windows) the same effect is had through the Windows Forms control of the handle.
    /// </summary>
    internal static class PInvokeHelper
    {
        [Flags]
        public enum ClassStyles
        {
            CS_GLOBALCLASS = 0x4000,
            CS_DROPSHADOW = 0x20000
        }

        public const int SW_SHOW = 5;
        public const int SW_SHOWNOACTIVATE = 4;
        public const int WM_MOUSEACTIVATE = 0x0021;
        public const int MA_NOACTIVATE = 3;

        /// <summary>
        /// Evaluated once, when the type is initialised.
        /// </summary>
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        /// <summary>
        /// Used only by the fallback path.
        /// </summary>
        private static Control mCaptureControl;

        public static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            if (IsWindows)
            {
                return NativeShowWindow(hWnd, nCmdShow);
            }
            Control control = Control.FromHandle(hWnd);
            if (control == null)
            {
                return false;
            }
            // Returns the earlier visibility, as the native call does. nCmdShow is ignored, so
            // SW_SHOWNOACTIVATE acts like SW_SHOW here.
            bool wasVisible = control.Visible;
            control.Visible = true;
            return wasVisible;
        }

        public static IntPtr SetCapture(IntPtr hWnd)
        {
            if (IsWindows)
            {
                return NativeSetCapture(hWnd);
            }
            Control control = Control.FromHandle(hWnd);
            // Returns the previous capture holder's handle, or zero if there was none or its
            // handle no longer exists. An unknown hWnd leaves the capture unchanged.
            IntPtr previous = mCaptureControl != null && mCaptureControl.IsHandleCreated ? mCaptureControl.Handle : IntPtr.Zero;
            if (control != null)
            {
                control.Capture = true;
                mCaptureControl = control;
            }
            return previous;
        }

        public static bool ReleaseCapture()
        {
            if (IsWindows)
            {
                return NativeReleaseCapture();
            }
            if (mCaptureControl != null)
            {
                mCaptureControl.Capture = false;
                mCaptureControl = null;
            }
            // Always reports success in the fallback, even when nothing held the capture.
            return true;
        }

        /// <summary>
        /// The EntryPoint names let the private imports sit beside public wrappers that share their
        /// names.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool NativeShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "SetCapture")]
        private static extern IntPtr NativeSetCapture(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool NativeReleaseCapture();
    }
}
