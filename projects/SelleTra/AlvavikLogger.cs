/*
 * Writes log messages to a size-capped Alvavik.log file and to the debugger output. Write labels
 * Exception and DebugToLog messages with a UTC timestamp plus the executing assembly's name and
 * version, and appends them to the file. It then passes every message to
 * OutputDebugStringIfAppropriate, which prints only when the ConnectorOutputDebug registry setting
 * exists. WriteException first turns the exception into an XML fragment through DescribeException
 * and SerializeDictionary. GetSettingsDirPath chooses the log directory, and failures inside Write
 * are swallowed after one attempt to report them to the debugger.
 */
namespace SelleTra {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;

	using System.Reflection;
	using System.Text;
	using System.Xml;

	public static class AlvavikLogger {
		const int k_maxCharsPerDebugLine = 200;
		/// <summary>
		/// The size check runs before each write, so the file stops growing once it first passes
		/// 500000 bytes and can end one entry over that limit.
		/// </summary>
		const int k_maxBytesInAlvavikLogFile = 500000;
		const string k_registryPathSettings = "Software\\Alvavik\\Settings";

		/// <summary>
		/// Read from the registry on first use and kept for the life of the process, so changing
		/// the setting later has no effect until restart.
		/// </summary>
		static bool? m_printDebug = null;
		/// <summary>
		/// UTF-16 in the machine's native byte order without a byte order mark, so appended entries
		/// never insert marks in the middle of the file.
		/// </summary>
		static readonly UnicodeEncoding s_diskStringEncoding = new UnicodeEncoding(!BitConverter.IsLittleEndian, false, false);
		const int k_maxXmlKeyValueLength = 200000;
		const int k_maxXmlTotalLength = 1000000;

		public static void WriteException(Level level, string message, Exception e) {
			string exceptionString = DescribeException(message, e, level);
			Write(level, exceptionString);
		}

		public static void Write(Level level, string message) {
			try {
				// Thrown only to reach the catch below, which sends the exception text to the
				// debugger output; nothing is written to the file.
				if (message == null)
					throw new ArgumentNullException("message");
				// Exception and DebugToLog are written to the file; Debug goes only to the
				// debugger output.
				if (level == Level.Exception || level == Level.DebugToLog)
					WriteRawStringToLogFile(LabelVersionAndTime(message));
				OutputDebugStringIfAppropriate(message);
			} catch (Exception ex) {
				try {
					OutputDebugStringIfAppropriate(ex.ToString());
				} catch {
				}
			}
		}

		/// <summary>
		/// Expects an already labelled line; it appends a newline, encodes the text and opens the
		/// file in append mode, which creates the file if missing.
		/// </summary>
		internal static void WriteRawStringToLogFile(string dataToWrite) {
			string outLine = dataToWrite + Environment.NewLine;
			byte[] outData = s_diskStringEncoding.GetBytes(outLine);
			string settingsDirPath = GetSettingsDirPath();
			string logFile = Path.Combine(settingsDirPath, "Alvavik.log");
			// stop writing once the file is too big.
			if (File.Exists(logFile) && (new FileInfo(logFile)).Length > k_maxBytesInAlvavikLogFile)
				return;

			using (FileStream outFileStream = new FileStream(logFile, FileMode.Append, FileAccess.Write, FileShare.Write)) {
				outFileStream.Write(outData, 0, outData.Length);
			}
		}

		/// <summary>
		/// Uses the HKCU DataFiles value when it is a non-empty string, otherwise the default under
		/// LocalApplicationData, and creates the directory if needed. If the chosen directory is
		/// read-only or can't be created, the default is returned without being created or checked.
		/// </summary>
		internal static string GetSettingsDirPath() {
			// Use the CurrentUser registry, otherwise the InspectorX x64 process can't find it
			Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
			string dataFilesDirPath = string.Empty;
			try {
				using (Microsoft.Win32.RegistryKey regKey = reg.OpenSubKey("Software\\Alvavik", false)) {
					if (regKey != null) {
						dataFilesDirPath = regKey.GetValue("DataFiles") as string;
					}
				}
			} catch (Exception) {
				OutputDebugStringIfAppropriate("Error getting location of directory from registry");
			}

			if (string.IsNullOrEmpty(dataFilesDirPath)) {
				dataFilesDirPath = GetDefaultSettingsDirPath();
			}

			if (!string.IsNullOrEmpty(dataFilesDirPath)) {
				try {
					if (!Directory.Exists(dataFilesDirPath)) {
						Directory.CreateDirectory(dataFilesDirPath);
					}

					DirectoryInfo di = new DirectoryInfo(dataFilesDirPath);
					if ((di.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
						OutputDebugStringIfAppropriate("Directory " + dataFilesDirPath + " is read-only, using default directory");
						dataFilesDirPath = GetDefaultSettingsDirPath();
					}
				} catch (Exception) {
					OutputDebugStringIfAppropriate("Error creating directory: " + dataFilesDirPath);
					OutputDebugStringIfAppropriate("Reverting to default data file directory");
					dataFilesDirPath = GetDefaultSettingsDirPath();
				}
			} else {
				dataFilesDirPath = GetDefaultSettingsDirPath();
			}
			return dataFilesDirPath;
		}

		static string GetDefaultSettingsDirPath() {
			return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Alvavik\";
		}

		/// <summary>
		/// Captures the exception and at most two levels of inner exceptions; deeper ones are
		/// dropped, and a null stack trace is written as NULL.
		/// </summary>
		static string DescribeException(string descriptionHint, Exception e, Level level) {
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("DescriptionHint", descriptionHint);
			dict.Add("Level", Enum.GetName(typeof(Level), level));
			dict.Add("Message", e.Message);
			dict.Add("Type", e.GetType().Name);
			dict.Add("StackTrace", e.StackTrace);
			if (e.InnerException != null) {
				dict.Add("InnerMessage", e.InnerException.Message);
				dict.Add("InnerStackTrace", e.InnerException.StackTrace);
				if (e.InnerException.InnerException != null) {
					dict.Add("InnerInnerMessage", e.InnerException.InnerException.Message);
					dict.Add("InnerInnerStackTrace", e.InnerException.InnerException.StackTrace);
				}
			}

			return SerializeDictionary(dict);
		}

		public static string SerializeDictionary(Dictionary<string, string> dictIn) {
			if (dictIn == null)
				return null;
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Exception");
			int bytecount = 0;
			foreach (KeyValuePair<string, string> kvp in dictIn) {
				int valueLength = kvp.Value != null ? kvp.Value.Length : 0;
				// Counts characters, not bytes, and includes pairs skipped below, so a skipped
				// value of 200001 characters still adds to the total that later pairs are checked
				// against.
				bytecount += kvp.Key.Length + valueLength;

				// security: a reported xml element name that's too large might be malicious.  No recognized keys should be this long.
				if (kvp.Key.Length > k_maxXmlKeyValueLength || valueLength > k_maxXmlKeyValueLength)
					continue;
				// safety: the output would be too large
				if (bytecount > k_maxXmlTotalLength)
					break;

				XmlElement node = doc.CreateElement(kvp.Key);
				// "NULL" just prints it more clearly as NULL.
				node.AppendChild(doc.CreateTextNode(kvp.Value ?? "NULL"));
				root.AppendChild(node);
			}
			doc.AppendChild(root);
			XmlWriterSettings settings = new XmlWriterSettings();
			// The result is only the element text, such as
			// <Exception><Message>...</Message></Exception>, with no XML declaration.
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.OmitXmlDeclaration = true;
			StringBuilder builder = new StringBuilder();
			using (XmlWriter xmlWriter = XmlWriter.Create(builder, settings)) {
				if (doc.DocumentElement != null)
					doc.DocumentElement.WriteTo(xmlWriter);
				xmlWriter.Flush();
				return builder.ToString();
			}
		}

		static string LabelVersionAndTime(string line) {
			AssemblyName name = Assembly.GetExecutingAssembly().GetName();

			string programName = name.Name;
			Version version = name.Version;

			return "[" + DateTime.UtcNow.ToString("dd/MMM/yyyy HH:mm:ss.ffff") + "] " + programName + "-" + version +
				": " + line;
		}

		internal static void OutputDebugStringIfAppropriate(string nonLabeledMessage) {
			if (m_printDebug == null) {
				// Any value of the setting, even 0, turns debugger output on; only its absence
				// turns it off.
				m_printDebug = GetRegSetting("ConnectorOutputDebug") != null;
			}

			string lineToDebug = LabelVersionAndTime(nonLabeledMessage);
			if (!m_printDebug.Value)
				return;

			// Splits the labelled line into 200-character pieces, for example 450 characters as
			// 200, 200 and 50, with no line breaks added between them.
			for (int i = 0; i < lineToDebug.Length;) {
				int chunkLength = Math.Min(k_maxCharsPerDebugLine, lineToDebug.Length - i);
				string messageChunk = lineToDebug.Substring(i, chunkLength);
				Debugger.Log(1, "", messageChunk);
				i += chunkLength;
			}

		}

		#region Registry Access 
		/// <summary>
		/// HKLM is checked first; if its key exists, its value is used even when the setting is
		/// absent there, and HKCU is not consulted.
		/// </summary>
		static string GetRegSetting(string settingName) {
			// Win7 HKLM settings are different for 32 and 64-bit, key name is same. 
			using (Microsoft.Win32.RegistryKey machineRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(k_registryPathSettings, writable: false)) {
				// if the machine registry key doesn't exist,
				if (machineRegKey == null) {
					// try on this user
					using (Microsoft.Win32.RegistryKey userRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(k_registryPathSettings, writable: false)) {
						if (userRegKey == null)
							return null;
						return userRegKey.GetValue(settingName, null)?.ToString();
					}
				} else {
					return machineRegKey.GetValue(settingName, null)?.ToString();
				}
			}
		}

		#endregion
	}
}
