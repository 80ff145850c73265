using System;
using System.Collections.Generic;
using System.IO;
using InspectorX.Controller;

namespace InspectorX.Model
{
	/// <summary>
	/// Finds files in the Alvavik data folder, the folder named by the "DataFiles" registry value.
	/// </summary>
	internal class FileSystem : ModelBase
	{
		private const string k_miniDumpFileName = "AlvavikMiniDump.dmp";
		private const string k_dataFilePattern = "*.da";

		public FileSystem(ControllerBase report)
			: base(report)
		{
		}

		/// <summary>
		/// The data folder, or null when the registry names none or it does not exist.
		/// </summary>
		private string GetAlvavikDataDirectory()
		{
			string dataDirectory = new RegistryChecks(m_report).GetAlvavikDataFilesDirectory();
			if (string.IsNullOrEmpty(dataDirectory) || !Directory.Exists(dataDirectory))
			{
				return null;
			}
			return dataDirectory;
		}

		/// <summary>
		/// The dump file in the data folder, or null when there is none.
		/// </summary>
		internal string GetAlvavikMiniDumpPath()
		{
			string dataDirectory = GetAlvavikDataDirectory();
			if (dataDirectory == null)
			{
				return null;
			}
			string miniDumpPath = Path.Combine(dataDirectory, k_miniDumpFileName);
			return File.Exists(miniDumpPath) ? miniDumpPath : null;
		}

		/// <summary>
		/// Full paths of the data files (*.da) in the data folder and its subfolders; empty when
		/// there is no data folder.
		/// </summary>
		internal List<string> GetAlvavikDataFiles()
		{
			List<string> dataFiles = new List<string>();
			string dataDirectory = GetAlvavikDataDirectory();
			if (dataDirectory != null)
			{
				dataFiles.AddRange(Directory.GetFiles(dataDirectory, k_dataFilePattern, SearchOption.AllDirectories));
			}
			return dataFiles;
		}
	}
}
