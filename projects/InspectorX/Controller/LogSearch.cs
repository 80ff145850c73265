using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using InspectorX.Model;

namespace InspectorX.Controller
{
	/// <summary>
	/// Searches the Alvavik log files for a text or a regular expression, ignoring case, and
	/// reports each matching line with its file and line number.
	/// </summary>
	internal class LogSearch : ControllerBase
	{
		private readonly string m_searchText;
		private readonly bool m_isRegex;
		private Regex m_regex;
		private int m_matchCount;

		public LogSearch(string searchText, bool isRegex)
		{
			m_searchText = searchText;
			m_isRegex = isRegex;
		}

		public void GenerateReport()
		{
			DoWorkInBackground(new MethodInvoker(SearchLogFiles));
		}

		/// <summary>
		/// A bad regular expression is written to the report as an error.
		/// </summary>
		private void SearchLogFiles()
		{
			try
			{
				ShowReportHeader();
				AddLineToReport(string.Format("Searching for {0}: {1}", m_isRegex ? "regular expression" : "text", m_searchText));
				if (m_isRegex)
				{
					m_regex = new Regex(m_searchText, RegexOptions.IgnoreCase);
				}
				UpdateProgress(10);
				CheckAlvavikLogFiles(new RegistryChecks(this).GetAlvavikDataFilesDirectory());
				AddLineToReport(string.Format("{0} matching lines found.", m_matchCount));
				UpdateProgress(100);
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

		protected override void RecurseLogFiles(string path, StringBuilder report, int depth)
		{
			string[] logFiles = Directory.GetFiles(path, "Alvavik*.log");
			Array.Sort(logFiles);
			foreach (string logFile in logFiles)
			{
				// The logger writes UTF-16 LE without a byte order mark.
				string[] lines = File.ReadAllLines(logFile, Encoding.Unicode);
				for (int i = 0; i < lines.Length; i++)
				{
					if (IsMatch(lines[i]))
					{
						report.AppendLine(string.Format("{0}({1}): {2}", logFile, i + 1, lines[i]));
						m_matchCount++;
					}
				}
			}
			foreach (string directory in Directory.GetDirectories(path))
			{
				RecurseLogFiles(directory, report, depth + 1);
			}
		}

		private bool IsMatch(string line)
		{
			if (m_regex != null)
			{
				return m_regex.IsMatch(line);
			}
			return line.IndexOf(m_searchText, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}
}
