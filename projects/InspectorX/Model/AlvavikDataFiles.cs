using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace InspectorX.Model
{
	internal class AlvavikDataFiles
	{
		/// <summary>
		/// Removes the Alvavik data files directory (the DataFiles registry setting) with all it
		/// holds. A backup is a zip of it beside the directory, named with the date and time.
		/// </summary>
		internal bool DeleteAlvavikDataFiles(bool createBackup)
		{
			try
			{
				string alvavikDataFilesDirectory = new RegistryChecks(null).GetAlvavikDataFilesDirectory().TrimEnd('\\', '/');
				if (createBackup)
				{
					new FastZip().CreateZip(alvavikDataFilesDirectory + DateTime.Now.ToString(" 'backup' yyyy-MM-dd HH-mm-ss'.zip'"), alvavikDataFilesDirectory, true, null);
				}

				Directory.Delete(alvavikDataFilesDirectory, true);

				return !Directory.Exists(alvavikDataFilesDirectory);
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
