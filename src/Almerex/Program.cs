/*
 * Starts the WinForms message loop with AppForm2 as the main window.
 */
using System;
using System.Windows.Forms;

namespace Almerex
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new AppForm2());
		}
	}
}
