using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace InspectorX.View
{
	static class Utilities
	{
		private const string k_outlookProcessName = "OUTLOOK";
		private const string k_scanPstProcessName = "SCANPST";

		internal static bool CheckToSeeIfOutlookIsRunning()
		{
			return CheckToSeeIfProcessIsRunning(k_outlookProcessName, "Outlook");
		}

		internal static bool CheckToSeeIfScanPstIsRunning()
		{
			return CheckToSeeIfProcessIsRunning(k_scanPstProcessName, "ScanPst");
		}

		/// <summary>
		/// Returns false when the user cancels or aborts. Returns true when no such process is
		/// found, or when the user chooses Ignore while one is still running. The process name has
		/// no ".exe", as GetProcessesByName expects.
		/// </summary>
		private static bool CheckToSeeIfProcessIsRunning(string processName, string appName)
		{
			Process[] processes = Process.GetProcessesByName(processName);
			if (processes.Length > 0)
			{
				DialogResult result = MessageBox.Show(String.Format("Please close {0} before continuing.  After you have closed {0}, press OK to continue.", appName), "Close " + appName, MessageBoxButtons.OKCancel);
				if (result == DialogResult.Cancel)
				{
					return false;
				}
				// Gives the program a second to exit before the process list is checked again.
				// This blocks the calling thread.
				System.Threading.Thread.Sleep(1000);
				processes = Process.GetProcessesByName(processName);
				while (processes.Length > 0)
				{
					result = MessageBox.Show(String.Format("{0} is still running.  Please check Task Manager to make sure it is not running 'silently'.", appName), "Close " + appName, MessageBoxButtons.AbortRetryIgnore);
					if (result == DialogResult.Abort)
					{
						return false;
					}
					if (result == DialogResult.Ignore)
					{
						return true;
					}
					System.Threading.Thread.Sleep(1000);
					processes = Process.GetProcessesByName(processName);
				}
			}
			return true;
		}
	}
}
