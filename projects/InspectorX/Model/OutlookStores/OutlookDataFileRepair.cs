using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace InspectorX.Model.OutlookStores
{
	internal class OutlookDataFileRepair
	{
		private const string k_scanPst = "scanpst.exe";
		private const string k_scanOst = "scanost.exe";

		public delegate void ScanCompleted();
		public event ScanCompleted ScanCompletedEvent;

		private RegistryChecks m_registryChecks = new RegistryChecks(null);
		private Process m_scanPst;
		private System.Windows.Forms.Timer m_scanTimer;
		private bool m_needMoreFixes;

		/// <summary>
		/// True when the last ScanPst pass ended with a non-zero exit code: it found errors, so
		/// another pass is wanted.
		/// </summary>
		internal bool NeedMoreFixes
		{
			get { return m_needMoreFixes; }
		}

		internal List<string> GetProfileNames()
		{
			return m_registryChecks.GetOutlookProfileNames();
		}

		internal List<StoreInfo> GetStores(string profileName)
		{
			return m_registryChecks.GetProfileStore(profileName);
		}

		/// <summary>
		/// scanpst.exe and scanost.exe sit in Outlook's folder (from its registered LocalServer32),
		/// else in {COMMON PROGRAM FILES}\system\msmapi\{LCID}.
		/// </summary>
		private string GetScanUtilityDirectory()
		{
			string outlookExe = m_registryChecks.GetOutlookExePath();
			if (!string.IsNullOrEmpty(outlookExe))
			{
				string outlookDirectory = new FileInfo(outlookExe).DirectoryName;
				if (File.Exists(Path.Combine(outlookDirectory, k_scanPst)))
					return outlookDirectory;
			}
			string commonProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
			return Path.Combine(commonProgramFiles, "system\\msmapi\\" + Thread.CurrentThread.CurrentCulture.LCID);
		}

		/// <summary>
		/// Starts ScanPst on the data file, noting each step in log. Returns false when it
		/// couldn't be started.
		/// </summary>
		internal bool LaunchScanPstApplication(string fileName, StringBuilder log)
		{
			try
			{
				string scanPst = Path.Combine(GetScanUtilityDirectory(), k_scanPst);
				log.AppendLine(string.Format("Starting {0} on {1}", scanPst, fileName));
				m_scanPst = Process.Start(scanPst, "\"" + fileName + "\"");
				log.AppendLine("ScanPst started.");
				return true;
			}
			catch (Exception ex)
			{
				log.AppendLine(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Watches the ScanPst pass started by LaunchScanPstApplication without holding up the
		/// window; when it ends, sets NeedMoreFixes and raises ScanCompletedEvent.
		/// </summary>
		internal void RunScanPstChecks()
		{
			m_scanTimer = new System.Windows.Forms.Timer();
			m_scanTimer.Interval = 500;
			m_scanTimer.Tick += delegate
			{
				if (!m_scanPst.HasExited)
					return;
				m_scanTimer.Stop();
				m_needMoreFixes = m_scanPst.ExitCode != 0;
				if (ScanCompletedEvent != null)
					ScanCompletedEvent();
			};
			m_scanTimer.Start();
		}

		internal void RunScanOst(string fileName)
		{
			Process.Start(Path.Combine(GetScanUtilityDirectory(), k_scanOst), "\"" + fileName + "\"");
		}
	}
}
