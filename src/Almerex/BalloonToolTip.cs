using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Almerex
{
    /// <summary>
    /// Provides a Tooltip with a custom title area.
    /// </summary>
    public class BalloonToolTip : NativeWindow
    {
        #region Configuration Constants
        /// <summary>
        /// unchecked is needed because 0x80000000 is above int.MaxValue.
        /// </summary>
        public const int WS_POPUP = unchecked((int)0x80000000);
        public const int TTS_ALWAYSTIP = 1;
        public const int TTS_NOPREFIX = 2;
        public const int TTS_BALLOON = 64;
        public const int TTS_CLOSE = 128;

        public const int TTF_IDISHWND = 0x0001;
        public const int TTF_CENTERTIP = 0x0002;
        public const int TTF_RTLREADING = 0x0004;
        public const int TTF_SUBCLASS = 0x0010;
        public const int TTF_TRACK = 0x0020;
        public const int TTF_ABSOLUTE = 0x0080;
        public const int TTF_TRANSPARENT = 0x0100;
        public const int TTF_PARSELINKS = 0x1000;
        public const int TTF_DI_SETITEM = 0x8000; // valid only on the TTN_NEEDTEXT callback

        /// <summary>
        /// Tooltip messages are WM_USER (0x0400) plus an offset.
        /// </summary>
        public const int TTM_ADDTOOL = 0x0400 + 50;
        public const int TTM_GETTOOLINFO = (0x0400 + 53);
        public const int TTM_SETTOOLINFO = (0x0400 + 54);
        public const int TTM_UPDATETIPTEXT = (0x0400 + 57);
        public const int TTM_TRACKACTIVATE = (0x0400 + 17);
        public const int TTM_TRACKPOSITION = (0x0400 + 18);
        public const int TTM_SETMAXTIPWIDTH = (0x0400 + 24);
        public const int TTM_SETTITLE = (0x0400 + 33);
        public const int TTM_POPUP = (0x0400 + 34);
        public const int TTM_SETWINDOWTHEME = 0x200B;
        public static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);

        public const int SWP_NOSIZE = 1;
        public const int SWP_NOMOVE = 2;
        public const int SWP_NOACTIVATE = 16;

        public const int SW_HIDE = 0;
        #endregion

        #region Configuration Structs
        /// <summary>
        /// Field order must match the Win32 TOOLINFO. cbSize has to hold the marshalled size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TOOLINFO
        {
            public int cbSize;
            public int uFlags;
            public IntPtr hwnd;
            public IntPtr uId;
            public RECT rect;
            public IntPtr hinst;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszText;
            public uint lParam;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        #endregion

        [DllImport("User32", SetLastError = true)]
        public static extern int GetClientRect(IntPtr hWnd, ref RECT lpRect);

        [DllImport("User32", SetLastError = true)]
        public static extern bool SetWindowPos(
            IntPtr hWnd,             // handle to window
            IntPtr hWndInsertAfter,  // placement-order handle
            int X,                   // horizontal position
            int Y,                   // vertical position
            int cx,                  // width
            int cy,                  // height
            int uFlags               // window-positioning flags
            );

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out Point lpPoint);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        // So we can track updates if needed
        private TOOLINFO ti;

        // Without user32 (Mono on Linux) the managed balloon ToolTip stands in for the native one.
        private ToolTip managedTip;
        private Control managedTool;

        /// <summary>
        /// Creates a new Balloon ToolTip instance.
        /// </summary>
        /// <param name="owner">The control that owns the tooltip.</param>
        /// <param name="tool">The control that the balloon should popup for.</param>
        public BalloonToolTip(Control owner, Control tool)
        {
            // On Unix no native window is created. A non-null managedTip sends Show, Hide and
            // Close down the managed path.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                managedTip = new ToolTip();
                managedTip.IsBalloon = true;
                managedTool = tool;
                return;
            }

            // Get the handle of the control that we're doing the tool tip for.
            IntPtr toolHwnd = tool?.Handle ?? IntPtr.Zero;

            // Create our balloon tooltip window.
            CreateParams cp = new CreateParams();
            cp.ClassName = "tooltips_class32";
            // TTS_CLOSE adds a close button, and TTS_NOPREFIX keeps '&' in the text literal.
            cp.Style = WS_POPUP | TTS_ALWAYSTIP | TTS_NOPREFIX | TTS_BALLOON | TTS_CLOSE;
            cp.Parent = owner?.Handle ?? IntPtr.Zero;
            this.CreateHandle(cp);

            // Make sure the balloon always popups on TOPMOST
            SetWindowPos(this.Handle, BalloonToolTip.HWND_TOPMOST, 0, 0, 0, 0,
                BalloonToolTip.SWP_NOSIZE | BalloonToolTip.SWP_NOMOVE | BalloonToolTip.SWP_NOACTIVATE);

            ti = new TOOLINFO();
            ti.cbSize = Marshal.SizeOf(ti);
            // TTF_TRACK lets TTM_TRACKPOSITION place the tip instead of having it follow the
            // mouse.
            ti.uFlags = BalloonToolTip.TTF_TRACK | BalloonToolTip.TTF_IDISHWND | BalloonToolTip.TTF_PARSELINKS;
            ti.hwnd = toolHwnd;
            // Placeholder text; Show replaces it before the tip is displayed.
            ti.lpszText = " ";
            if (toolHwnd != IntPtr.Zero)
                GetClientRect(toolHwnd, ref ti.rect);

            // For TTM_SETTITLE, wParam selects the title icon.
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_SETTITLE, 1, Properties.Resources.appTitle);
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_ADDTOOL, 0, ref ti);
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_SETWINDOWTHEME, 0, "Olive Green");
            // wParam 0 deactivates tracking, so the tip starts hidden.
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_TRACKACTIVATE, 0, ref ti);

            if (tool != null)
                tool.Layout += tool_Layout;
        }

        /// <summary>
        /// Hides the tip whenever the tool relays out, so it does not linger at a stale position.
        /// </summary>
        private void tool_Layout(object sender, LayoutEventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Packs two 16-bit values: x=100, y=200 gives 0x00C80064. lo is masked to 16 bits, and a
        /// negative hi sign-extends.
        /// </summary>
        internal static IntPtr MakeLParam(int lo, int hi)
        {
            return new IntPtr((((short)(hi)) << 16) | ((ushort)(lo)));
        }

        /// <summary>
        /// Display the Ballon ToolTip
        /// </summary>
        /// <param name="x">x coordinate of upper left corner.</param>
        /// <param name="y">y corrdinate of the upper left corner.</param>
        /// <param name="message">Mesasge to display.</param>
        /// <param name="title">Title for balloon.</param>
        /// <param name="icon">Icon to display in balloon tip.</param>
        /// <remarks>It is key, that the BalloonToolTip is shown right away and not delayed,
        /// otherwise the ToolTip is not at the cursor position but in the Desktop window corner.</remarks>
        public void Show(int x, int y, string message, string title, BalloonToolTipIcon icon)
        {
            if (null != managedTip)
            {
                managedTip.ToolTipTitle = title;
                managedTip.ToolTipIcon = (ToolTipIcon)icon;
                // x and y are screen coordinates, converted here to tool client coordinates. The
                // cast relies on BalloonToolTipIcon values matching ToolTipIcon.
                managedTip.Show(message, managedTool, managedTool.PointToClient(new Point(x, y)));
                return;
            }
            ti.lpszText = message;
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_SETTOOLINFO, 0, ref ti);
            // wParam carries the icon, taken from the numeric value of icon.
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_SETTITLE, (int)icon, title);
            
            // The position is set before activation so the tip appears at it.
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_TRACKPOSITION, IntPtr.Zero, MakeLParam(x, y));
            
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_TRACKACTIVATE, 1, ref ti);
        }

        public void Hide()
        {
            if (null != managedTip)
            {
                managedTip.Hide(managedTool);
                return;
            }
            ToolTipAPI.SendMessage(this.Handle, BalloonToolTip.TTM_TRACKACTIVATE, 0, ref ti);
        }

        public void Close()
        {
            this.Hide();
            if (null != managedTip)
            {
                managedTip.Dispose();
                return;
            }
            // FromHandle returns null for a zero or non-WinForms handle, and the unhook is then
            // skipped.
            Control tool = Control.FromHandle(ti.hwnd);
            if (tool != null)
                tool.Layout -= tool_Layout;
            // The native window is destroyed last, after hiding and unhooking.
            this.DestroyHandle();
        }

        class ToolTipAPI
        {
            /// <summary>
            /// Pointer-to-TOOLINFO overload; a ref struct is marshalled by address.
            /// </summary>
            [DllImport("User32", EntryPoint = "SendMessage", SetLastError = true)]
            public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref TOOLINFO lParam);

            /// <summary>
            /// Overload for string payloads, marshalled as a UTF-16 pointer as the W messages
            /// expect.
            /// </summary>
            [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
            public static extern int SendMessage(IntPtr hWndControl, int Msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)]string pszTitle);

            [DllImport("User32", SetLastError = true)]
            public static extern int SendMessage(
            IntPtr hWnd, // handle to destination window 
            int Msg, // message
            IntPtr wParam, // first message parameter
            IntPtr lParam // second message parameter 
              );

            [DllImport("User32", SetLastError = true)]
            public static extern int SendMessage(
            IntPtr hWnd, // handle to destination window 
            int Msg, // message
            int wParam, // first message parameter
            int lParam // second message parameter 
              );
        }
    }
}
