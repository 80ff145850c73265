using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using InspectorX.Model;
using InspectorX.Model.OutlookStores;

namespace InspectorX.Controller
{
	/// <summary>
	/// The machine report and the performance report. Both run in the background and raise
	/// FinishReport when done, also after an error.
	/// </summary>
	internal class Report : ControllerBase
	{
		// Go To looks for "--------BEGIN FILE--", Find Log Start/End for "---BEGIN FILE---" and
		// "---END FILE---". Mono's RichTextBox.Find misses a match inside a longer run of dashes
		// unless the run is 3, 7, 11, ... long, hence eleven.
		const string k_beginFileMarker = "-----------BEGIN FILE-----------";
		const string k_endFileMarker = "-----------END FILE-----------";
		const string k_logFilePattern = "Alvavik*.log";

		public void GenerateReport(bool withRedemptionChecks)
		{
			DoWorkInBackground(new MethodInvoker(delegate() { CreateReport(withRedemptionChecks); }));
		}

		public void GeneratePerformanceReport()
		{
			DoWorkInBackground(new MethodInvoker(CreatePerformanceReport));
		}

		/// <summary>
		/// The folder of Outlook's own data files (extend.dat, .ost and .pst files).
		/// </summary>
		public string GetOutlookDataPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook");
		}

		/// <summary>
		/// The sections come in the order the Go To menu looks for their headings. A section that
		/// throws is written as an error and the next one runs.
		/// </summary>
		private void CreateReport(bool withRedemptionChecks)
		{
			try
			{
				RegistryChecks registryChecks = new RegistryChecks(this);
				List<MethodInvoker> sections = new List<MethodInvoker>();
				sections.Add(ShowReportHeader);
				sections.Add(registryChecks.GetOutlookBitness);
				sections.Add(delegate() { AddLineToReport(string.Format("Outlook program: {0}", registryChecks.GetOutlookExePath())); });
				sections.Add(registryChecks.CheckForUACEnabledInRegistry);
				sections.Add(registryChecks.CheckForOutlookCacheReload);
				sections.Add(registryChecks.CheckResiliencyKeys);
				sections.Add(registryChecks.FindAlvavikRegistryEntries);
				sections.Add(registryChecks.FindAddinsInRegistry);
				sections.Add(registryChecks.FindApplicationCompatibility);
				sections.Add(delegate() { ShowAlvavikProgramFiles(registryChecks); });
				sections.Add(ShowAlvavikDataFiles);
				sections.Add(ShowOutlookDataFiles);
				sections.Add(delegate() { ShowOutlookStores(registryChecks); });
				sections.Add(registryChecks.CheckAlvavikMainConnectorShimInRegistry);
				sections.Add(registryChecks.CheckForOtherRedemptions);
				if (withRedemptionChecks)
				{
					// These checks write hundreds of errors on a machine without the library, and each
					// error redraws the whole display; they write into a buffer added when they end.
					sections.Add(delegate()
					{
						ControllerBase buffer = new ControllerBase();
						new RegistryChecks(buffer).CheckRedemptionInRegistry();
						m_report.Append(buffer.ToString());
					});
				}
				sections.Add(delegate() { AddLineToReport("Sqlite"); AddLineToReport(new SqliteTest(this).DoTest()); });
				sections.Add(registryChecks.FindInstalledSoftware);
				sections.Add(delegate() { CheckAlvavikLogFiles(registryChecks.GetAlvavikDataFilesDirectory()); });

				for (int i = 0; i < sections.Count; i++)
				{
					try
					{
						sections[i]();
					}
					catch (Exception ex)
					{
						AddErrorToReport(ex);
					}
					AddBlankLineToReport();
					UpdateReportDisplay();
					UpdateProgress((i + 1) * 100 / sections.Count);
				}
			}
			catch (Exception ex)
			{
				AddErrorToReport(ex);
			}
			finally
			{
				FinishedReport();
			}
		}

		private void ShowAlvavikProgramFiles(RegistryChecks registryChecks)
		{
			string installDirectory = registryChecks.GetAlvavikSoftwareRegistrySetting("HKCU", "InstallDir");
			if (string.IsNullOrEmpty(installDirectory))
			{
				installDirectory = registryChecks.GetAlvavikSoftwareRegistrySetting("HKLM", "InstallDir");
			}
			AddLineToReport(string.Format("Alvavik is installed in {0}", installDirectory));
			if (string.IsNullOrEmpty(installDirectory) || !Directory.Exists(installDirectory))
			{
				AddErrorToReport("Alvavik install directory doesn't exist.");
				return;
			}
			AddFilesToReport(Directory.GetFiles(installDirectory));
		}

		private void ShowAlvavikDataFiles()
		{
			AddLineToReport("Alvavik Data Files");
			AddFilesToReport(new FileSystem(this).GetAlvavikDataFiles());
		}

		private void ShowOutlookDataFiles()
		{
			string outlookDataPath = GetOutlookDataPath();
			AddLineToReport(string.Format("Outlook Data Files in {0}", outlookDataPath));
			if (!Directory.Exists(outlookDataPath))
			{
				AddErrorToReport("Outlook data directory doesn't exist.");
				return;
			}
			List<string> dataFiles = new List<string>();
			foreach (string fileName in Directory.GetFiles(outlookDataPath))
			{
				string extension = Path.GetExtension(fileName).ToLower();
				if (extension == ".pst" || extension == ".ost")
				{
					dataFiles.Add(fileName);
				}
			}
			AddFilesToReport(dataFiles);
		}

		private void ShowOutlookStores(RegistryChecks registryChecks)
		{
			AddLineToReport("Outlook Stores");
			foreach (string profileName in registryChecks.GetOutlookProfileNames())
			{
				AddLineToReport(string.Format("Profile: {0}", profileName));
				foreach (StoreInfo store in registryChecks.GetProfileStore(profileName))
				{
					AddLineToReport(string.Format("\t{0}\t{1}\t{2}", store.IsPST ? "PST" : "OST", store.Filename, DescribeFile(store.Filename)));
				}
			}
		}

		private void AddFilesToReport(IEnumerable<string> fileNames)
		{
			List<string> sortedFileNames = new List<string>(fileNames);
			sortedFileNames.Sort();
			foreach (string fileName in sortedFileNames)
			{
				AddLineToReport(string.Format("\t{0}\t{1}", fileName, DescribeFile(fileName)));
			}
		}

		private static string DescribeFile(string fileName)
		{
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
			{
				return "***MISSING***";
			}
			FileInfo fileInfo = new FileInfo(fileName);
			return string.Format("{0} bytes\t{1}", fileInfo.Length, fileInfo.LastWriteTime);
		}

		/// <summary>
		/// Each Alvavik log file in the folder and its subfolders, whole, between begin and end
		/// markers. The logger writes UTF-16 LE without a byte order mark.
		/// </summary>
		protected override void RecurseLogFiles(string path, StringBuilder report, int depth)
		{
			string[] logFiles = Directory.GetFiles(path, k_logFilePattern);
			Array.Sort(logFiles);
			foreach (string logFile in logFiles)
			{
				report.AppendLine(string.Format("{0} {1}", k_beginFileMarker, logFile));
				report.AppendLine(File.ReadAllText(logFile, Encoding.Unicode));
				report.AppendLine(string.Format("{0} {1}", k_endFileMarker, logFile));
			}
			foreach (string directory in Directory.GetDirectories(path))
			{
				RecurseLogFiles(directory, report, depth + 1);
			}
		}

		private void CreatePerformanceReport()
		{
			try
			{
				ShowReportHeader();
				AddLineToReport("Outlook Performance");
				Process[] processes = Process.GetProcessesByName("OUTLOOK");
				if (processes.Length == 0)
				{
					AddErrorToReport("Outlook is not running.");
				}
				for (int i = 0; i < processes.Length; i++)
				{
					Process process = processes[i];
					try
					{
						AddLineToReport(string.Format("Process {0} (Id {1})", process.ProcessName, process.Id));
						AddLineToReport(string.Format("\tStarted:\t{0}", process.StartTime));
						AddLineToReport(string.Format("\tTotal processor time:\t{0}", process.TotalProcessorTime));
						AddLineToReport(string.Format("\tUser processor time:\t{0}", process.UserProcessorTime));
						AddLineToReport(string.Format("\tWorking set:\t{0} bytes (peak {1} bytes)", process.WorkingSet64, process.PeakWorkingSet64));
						AddLineToReport(string.Format("\tPrivate memory:\t{0} bytes", process.PrivateMemorySize64));
						AddLineToReport(string.Format("\tVirtual memory:\t{0} bytes", process.VirtualMemorySize64));
						AddLineToReport(string.Format("\tThreads:\t{0}", process.Threads.Count));
						AddLineToReport(string.Format("\tHandles:\t{0}", process.HandleCount));
					}
					catch (Exception ex)
					{
						AddErrorToReport(ex);
					}
					UpdateReportDisplay();
					UpdateProgress((i + 1) * 100 / processes.Length);
				}
			}
			catch (Exception ex)
			{
				AddErrorToReport(ex);
			}
			finally
			{
				FinishedReport();
			}
		}
	}
}
