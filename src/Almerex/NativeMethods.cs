/*
 * Lets callers post a window message on any platform: Windows NT forwards it to user32, and
 * elsewhere only an Enter key-down to a window that WinForms knows is handled; any other message
 * returns false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Almerex
{
	internal static class NativeMethods
	{
		public const int WM_KEYDOWN = 0x0100;
		public const int VK_RETURN = 0x0D;

		[DllImport("user32.dll", EntryPoint = "PostMessage")]
		private static extern bool PostMessageUser32(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		public static bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				return PostMessageUser32(hWnd, msg, wParam, lParam);
			}

			// No user32 here (Mono): a posted Enter key reaches the topmost modal dialog as a click of its accept button.
			Control window = Control.FromHandle(hWnd);
			if (null == window || WM_KEYDOWN != msg || VK_RETURN != (int)wParam)
			{
				return false;
			}
			window.BeginInvoke((MethodInvoker)delegate
			{
				for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				{
					Form form = Application.OpenForms[i];
					if (form.Modal)
					{
						if (null != form.AcceptButton)
						{
							form.AcceptButton.PerformClick();
						}
						// Only the most recently opened modal form is tried, even when it has no
						// accept button.
						break;
					}
				}
			});
			// True means the click was queued, not that it has run.
			return true;
		}
	}
}
