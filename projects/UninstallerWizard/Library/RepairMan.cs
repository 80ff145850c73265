/*
 * Finds the mail client's install folder, its local and roaming data-file folders, a per-user
 * product data folder and the folder holding the scanpst/scanost repair tools, then lists the .pst
 * and .ost files it finds. Initialize must run first, because it fills the directory fields that
 * the listing step reads; before it runs, paths and lists are empty. The scan methods start a
 * repair tool with the local data folder as working directory, and the delete method removes the
 * per-user folder and everything in it. All of this state lives in instance fields shared by these
 * steps.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Web;

using Microsoft.Win32;

using UninstallerWizard.Library;
using UninstallerWizard.Properties;

namespace UninstallerWizard.Library
{
    public class RepairMan
    {
        private string m_outlookProgramDirectory = string.Empty;
        private string m_outlookLocalDataFilesDirectory = string.Empty;
        private string m_outlookRoamingDataFilesDirectory = string.Empty;
        private string m_alvavikDataFilesDirectory = string.Empty;
        /// <summary>
        /// These lists hold bare file names, not full paths. The local lists come from the local
        /// data folder and the remote lists from the roaming folder. Nothing clears them, so a
        /// second Initialize call appends the same names again.
        /// </summary>
        private List<string> m_localPstFiles = new List<string>();
        private List<string> m_localOstFiles = new List<string>();
        private List<string> m_remotePstFiles = new List<string>();
        private List<string> m_remoteOstFiles = new List<string>();
        /// <summary>
        /// Shared by both tool paths; stays empty if neither candidate folder holds scanpst.exe.
        /// </summary>
        private string m_scanUtilityDirectory = string.Empty;
        private const string k_scanPst = "scanpst.exe";
        private const string k_scanOst = "scanost.exe";

        /// <summary>
        /// Order matters: the listing step reads the data-folder fields set by the directory step,
        /// so swapping these calls would list nothing.
        /// </summary>
        public void Initialize()
        {
            // Get Outlook directories in the registry
            GetOutlookDirectories();
            // Get lists of local and remote Outlook data files
            GetListsOfOutlookDataFiles();
        }

        private void GetOutlookDirectories()
        {
            try
            {
                // Find the GUID for the EXE
                string clsidExe;
                // Two-step lookup: the default value of the CLSID key gives a GUID, and that
                // GUID's LocalServer32 default value gives the server executable path. Any
                // exception along the way, such as a missing key, skips every later assignment in
                // this method.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Classes\Outlook.Application\CLSID", false))
                {
                    clsidExe = rk.GetValue(string.Empty, null) as string;
                }
                if (String.IsNullOrEmpty(clsidExe))
                {
                    clsidExe = string.Empty;
                }

                // Using the GUID, find the path for the file.
                string keyStr = string.Format(@"Software\Classes\CLSID\{0}\LocalServer32", clsidExe);
                string exePath;
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(keyStr, false))
                {
                    exePath = rk.GetValue(string.Empty, null) as string;
                }

                // Get the directory that Outlook is installed in
                FileInfo fileInfo = new FileInfo(exePath);
                m_outlookProgramDirectory = fileInfo.DirectoryName;

                // Outlook data files can be kept in both the roaming and local application data
                // file folders
                string directory;
                // When the local and roaming roots coincide, both fields end up equal and the
                // listing step scans only once.
                directory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                m_outlookLocalDataFilesDirectory = Path.Combine(directory, @"Microsoft\Outlook");

                directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                m_outlookRoamingDataFilesDirectory = Path.Combine(directory, @"Microsoft\Outlook");

                m_alvavikDataFilesDirectory = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Alvavik");

                // Runs last because it needs m_outlookProgramDirectory; if an earlier step threw,
                // it is not reached and the tool folder stays empty.
                FindScanUtilityDirectories();
            }

            catch (Exception e)
            {
                Logging.LogException("GetOutlookDirectories", e);
            }
        }

         /// <summary>
         /// Picks one folder for both tools but tests only for scanpst.exe. The program folder
         /// wins; otherwise it tries the shared MAPI folder for the current thread culture, e.g.
         /// LCID 1033 gives {CommonProgramFiles}\system\msmapi\1033. If neither folder has the
         /// file, the field is left unchanged and an error is logged.
         /// </summary>
         private void FindScanUtilityDirectories()
        {
             // Check for Outlook.
             if (File.Exists(Path.Combine(m_outlookProgramDirectory, k_scanPst)))
                 {
                     m_scanUtilityDirectory = m_outlookProgramDirectory;
                     return;
             }

             //{COMMON PROGRAM FILES}\\system\\msmapi
             String commonProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
             String msMapiPath = Path.Combine(commonProgramFiles, "system\\msmapi\\" + Thread.CurrentThread.CurrentCulture.LCID);
             if (File.Exists(Path.Combine(msMapiPath, k_scanPst)))
             {
                 m_scanUtilityDirectory = msMapiPath;
                 return;
             }

             Logging.LogError("Couldn't figure out scanpst/scanost directory");
         }

         /// <summary>
         /// With an empty tool folder, Path.Combine returns just scanpst.exe, a bare relative name.
         /// </summary>
         public string ScanPstPath
        {
            get
            {
                 return Path.Combine(m_scanUtilityDirectory, k_scanPst);
            }
        }

        public string ScanOstPath
        {
            get
            {
                return Path.Combine(m_scanUtilityDirectory, k_scanOst);
            }
        }

        public string AlvavikDataFilesDirectory
        {
            get
            {
                return m_alvavikDataFilesDirectory;
            }
        }

        public List<String> LocalPstFileList
        {
            get
            {
                return m_localPstFiles;
            }
        }

        public List<String> LocalOstFileList
        {
            get
            {
                return m_localOstFiles;
            }
        }

        public List<String> RemotePstFileList
        {
            get
            {
                return m_remotePstFiles;
            }
        }

        public List<String> RemoteOstFileList
        {
            get
            {
                return m_remoteOstFiles;
            }
        }

        /// <summary>
        /// Returns once the process has started and does not wait for it to exit.
        /// </summary>
        public void RunScanPST()
        {
            Utilities.RunProcessWithWorkingDirectory(ScanPstPath, m_outlookLocalDataFilesDirectory);
        }

        public void RunScanOST()
        {
            Utilities.RunProcessWithWorkingDirectory(ScanOstPath, m_outlookLocalDataFilesDirectory);
        }

        /// <summary>
        /// Removes the Alvavik data files directory containing their data files
        /// </summary>
        public bool DeleteAlvavikDataFiles()
        {
            try
            {
                // Success is judged by the folder being gone afterwards. A missing folder or an
                // empty path makes Delete throw, which is logged and reported as false.
                Directory.Delete(AlvavikDataFilesDirectory, true);

                return !Directory.Exists(AlvavikDataFilesDirectory);
            }
            catch (Exception e)
            {
                Logging.LogException("Couldn't delete Alvavik data files", e);
                return false;
            }
        }

        private void GetListsOfOutlookDataFiles()
        {
            try
            {
                // If the local folder is absent the method returns before the roaming folder is
                // examined, so all four lists stay as they were.
                if (!Directory.Exists(m_outlookLocalDataFilesDirectory))
                {
                    return;
                }
                DirectoryInfo di = new DirectoryInfo(m_outlookLocalDataFilesDirectory);
                FileInfo[] files = di.GetFiles();

                foreach (FileInfo fileInfo in files)
                {
                    // Extensions are lower-cased first, so Inbox.PST counts as .pst, and any other
                    // extension is ignored. Only the top level of the folder is read.
                    if (fileInfo.Extension.ToLower().Equals(".pst"))
                    {
                        m_localPstFiles.Add(fileInfo.Name);
                    }
                    else if (fileInfo.Extension.ToLower().Equals(".ost"))
                    {
                        m_localOstFiles.Add(fileInfo.Name);
                    }
                }

                if (!m_outlookLocalDataFilesDirectory.ToLower().Equals(m_outlookRoamingDataFilesDirectory.ToLower()))
                {
                    // If both local and roaming are the same we don't need to search again.
                    di = new DirectoryInfo(m_outlookRoamingDataFilesDirectory);
                    // A missing roaming folder makes GetFiles throw; the catch logs it and keeps
                    // the local lists already filled.
                    files = di.GetFiles();
                    foreach (FileInfo fileInfo in files)
                    {
                        if (fileInfo.Extension.ToLower().Equals(".pst"))
                        {
                            m_remotePstFiles.Add(fileInfo.Name);
                        }
                        else if (fileInfo.Extension.ToLower().Equals(".ost"))
                        {
                            m_remoteOstFiles.Add(fileInfo.Name);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogException("Initialize OOB Panel", e);
            }
        }
    }
}
