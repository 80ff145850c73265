/*
 * Static helpers for the wizard: starting processes and URLs, toggling a startup-suppression
 * registry value, and asking a web service about a newer release. Network and browser work goes
 * through DoWorkInBackground, which gives a parameterless delegate to a BackgroundWorker whose
 * handler invokes it and logs any exception. The update check builds a query string from the
 * installed file version, an identifier, the OS and the mail client version. It then reads the
 * response, decodes it as JSON into an UpdateInfo and passes that to the caller's callback on the
 * worker thread. Registry and file lookups log failures and fall back to defaults.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;
using Procurios.Public;
using UninstallerWizard.Library;
using AlvavikResources;

namespace UninstallerWizard.Library
{
    class Utilities
    {
        #region Public Functions
        
        /// <summary>
        /// Runs uninstall.exe to uninstall Alvavik
        /// </summary>
        public static void RunAlvavikUninstall()
        {
            // The install folder comes from GetAlvavikDirectory, which falls back to this
            // assembly's folder; the process starts without waiting.
            String uninstallPath = Path.Combine(
                GetAlvavikDirectory(),
                "uninstall.exe");

            RunProcess(uninstallPath);
        }

        /// <summary>
        /// Receives the update result on the worker thread; the argument is null when fetching or
        /// parsing threw.
        /// </summary>
        public delegate void UpdateAlvavikDelegate(UpdateInfo info);

        /// <summary>
        /// Plain data holder filled by ParseReturnValues; every string starts empty rather than
        /// null.
        /// </summary>
        public class UpdateInfo
        {
            public string Result
            {
                get
                {
                    return m_result;
                }
                set
                {
                    m_result = value;
                }
            }

            public string OriginalVersion
            {
                get
                {
                    return m_originalVersion;
                }
                set
                {
                    m_originalVersion = value;
                }
            }

            public string LatestVersion
            {
                get 
                {
                    return m_latestVersion;
                }
                set
                {
                    m_latestVersion = value;
                }
            }

            public string DescriptionOfNewVersion
            {
                get
                {
                    return m_descriptionOfNewVersion;
                }
                set
                {
                    m_descriptionOfNewVersion = value;
                }
            }

            public string DescriptionOfOldVersion
            {
                get
                {
                    return m_descriptionOfOldVersion;
                }
                set
                {
                    m_descriptionOfOldVersion = value;
                }
            }

            public string DownloadUrl
            {
                get
                {
                    return m_downloadUrl;
                }
                set
                {
                    m_downloadUrl = value;
                }
            }

            public bool UserNeedsUpdate
            {
                get
                {
                    // if we don't get a version from the server 
                    // we always return false - meaning we don't need to update
                    if (String.IsNullOrEmpty(m_latestVersion))
                    {
                        return false;
                    }

                    // if we got a version from the server and the 
                    // original version is empty we always need to update
                    if (String.IsNullOrEmpty(m_originalVersion))
                    {
                        return true;
                    }

                    string originalVersion = m_originalVersion;
                    string latestVersion = m_latestVersion;

                    // A version with no dot is parsed whole, so 7 stays 7.
                    if (originalVersion.LastIndexOf(".") >= 0)
                    {
                        originalVersion = originalVersion.Substring( originalVersion.LastIndexOf(".") + 1 );
                    }

                    if (latestVersion.LastIndexOf(".") >= 0)
                    {
                        latestVersion = latestVersion.Substring( latestVersion.LastIndexOf(".") + 1 );
                    }

                    int orgOrder, latestOrder;

                    if (!Int32.TryParse(latestVersion, out latestOrder))
                    {
                        return false;
                    }

                    if (!Int32.TryParse(originalVersion, out orgOrder))
                    {
                        return true;
                    }
                    
                    return latestOrder > orgOrder;
                }
            }
            string m_originalVersion = string.Empty;
            string m_latestVersion = string.Empty;
            string m_downloadUrl = string.Empty;
            string m_descriptionOfNewVersion = string.Empty;
            string m_descriptionOfOldVersion = string.Empty;
            string m_result = string.Empty;
        }
        
        /// <summary>
        /// Returns at once; the launch runs on a worker thread, so failures are only logged and
        /// never reach the caller.
        /// </summary>
        public static void OpenWebUrl(string url)
        {
            DoWorkInBackground(
                new MethodInvoker(() =>
                    {
                        Internet_LaunchUrl(url);
                    }));
        }

        public static void DisableAlvavik()
        {
            // CreateSubKey opens the per-user settings key, creating it if absent; EnableAlvavik
            // undoes this by deleting the same value.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik\Settings"))
            {
                rk.SetValue("SuppressOnStartup", " ");
            }

        }

        public static void EnableAlvavik()
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik\Settings"))
            {
                if (rk != null)
                {
                    // throwOnMissingValue false keeps this from throwing when the value was never
                    // written.
                    rk.DeleteValue("SuppressOnStartup", false);
                }
            }
        }

        /// <summary>
        /// Returns immediately; the callback runs later on the worker thread, so UI code in it must
        /// marshal back to its own thread.
        /// </summary>
        public static void CheckForAlvavikUpdate(UpdateAlvavikDelegate callback)
        {
            DoWorkInBackground(
                new MethodInvoker(() =>
                    {
                        InternalCheckForAlvavikUpdate(callback);
                    }));
        }

        public static void NotifyAlvavikSidebarDisabled()
        {
            DoWorkInBackground(
                new MethodInvoker(() =>
                    {
                        InternalNotifyAlvavikDisabled();
                    }));
        }

        /// <summary>
        /// Each call creates a new BackgroundWorker with no completion handler. The delegate must
        /// take no parameters, because BackgroundWorker_DoWork invokes it with no arguments.
        /// </summary>
        public static void DoWorkInBackground(Delegate func)
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            bw.RunWorkerAsync(func);
        }

        public static bool IsOutlookRunning()
        {
            Process[] outlookProcesses = Process.GetProcessesByName("OUTLOOK");
            return outlookProcesses.Length > 0;
        }

        /// <summary>
        /// Starts the registered Open command exactly as stored. Returns false without starting
        /// anything when the key or value is missing or reading threw, and true once Process.Start
        /// was called.
        /// </summary>
        public static bool LaunchOutlook()
        {
            String command = string.Empty;
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\CLSID\{00020D75-0000-0000-C000-000000000046}\Shell\Open\Command"))
                {
                    if (rk == null)
                    {
                        Logging.LogError("No Outlook machine registry key.");
                    }
                    else
                    {
                        command = (String)rk.GetValue("");
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogException("Couldn't get Alvavik path from registry", e);
            }

            if (String.IsNullOrEmpty(command))
            {
                return false;
            }

            RunProcess(command);

            return true;
        }

        public static void OpenAlvavikSupportURL()
        {
            DoWorkInBackground(
                new MethodInvoker(() =>
                {
                    OpenAlvavikSupportURLPrivate();
                }));
        }

        private static void OpenAlvavikSupportURLPrivate()
        {
            try
            {
                // string.Format fills the {0} left at the end of the concatenated text with the
                // query from GetPhoneHomeArguments. The culture segment is lower-cased. This
                // already runs on a worker, and OpenWebUrl queues another one.
                string url = string.Format("http://www.updates.example/" + IntlUtils.WebSupportedCulture.ToString().ToLowerInvariant() + "/support/contact{0}", GetPhoneHomeArguments());

                OpenWebUrl(url);
            }
            catch(Exception e)
            {
                Logging.LogException("UninstallerWizard: Problem opening Support URL", e);
            }
        }

        public static void DownloadAlvavikLite()
        {
            DoWorkInBackground(
                new MethodInvoker(() =>
                {
                    DownloadAlvavikLitePrivate();
                }));
        }

        private static void DownloadAlvavikLitePrivate()
        {
            try
            {
                string url = "https://static.client.updates.example/static/lite/AlvavikSetup.exe";

                OpenWebUrl(url);
            }
            catch(Exception e)
            {
                Logging.LogException("UninstallerWizard: Problem opening AlvavikLite URL", e);
            }
        }

        #endregion

        #region Private Functions

        private static void RunProcess(String process)
        {
            System.Diagnostics.Process.Start(process);
        }

        public static void RunProcessWithWorkingDirectory(String process, String directory)
        {
            // Public so RepairMan can start the repair tools in a chosen folder; it does not wait
            // for exit.
            System.Diagnostics.Process.Start(new ProcessStartInfo(process) { WorkingDirectory = directory});
        }

        /// <summary>
        /// Runs on a thread-pool thread. DynamicInvoke wraps an exception thrown by the delegate in
        /// TargetInvocationException, which is logged here.
        /// </summary>
        private static void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Argument is the delegate.
                Delegate func = (Delegate)e.Argument;
                // Execute the function asynchronously.
                func.DynamicInvoke(null);
            }
            catch (Exception ex)
            {
                Logging.LogException("Problem Notification Feed: Problem Running user action", ex);
            }
        }

        private static String GetAlvavikDirectory()
        {
            String installDir = String.Empty;
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Alvavik"))
                {
                    if (rk == null)
                    {
                        Logging.LogError("No Alvavik local machine registry key.");
                    }
                    else
                    {
                        installDir = (String)rk.GetValue("InstallDir");
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogException("Couldn't get Alvavik path from registry", e);
            }

            if (String.IsNullOrEmpty(installDir))
            {
                installDir = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            }

            return installDir;
        }

        /// <summary>
        /// The first attempt goes through the shell. Only a Win32Exception triggers the rundll32
        /// url.dll FileProtocolHandler retry; other exception types propagate to the caller.
        /// </summary>
        private static void Internet_LaunchUrl(string url)
        {
            // HTTP references use Shell-Exec for compatibility
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception win32Exception)
            {
                //A Win32Exception will be thrown if there is no suitable default
                //program to launch the file.
                Logging.LogException("Unable to open url using Process.Start() - will try again:", win32Exception);
                try
                {
                    // The using disposes only the Process object after Start; the launched
                    // rundll32 keeps running.
                    using (Process launchProcess = new System.Diagnostics.Process())
                    {
                        ProcessStartInfo processStartInfo = new ProcessStartInfo("rundll32.exe");
                        processStartInfo.UseShellExecute = false;
                        processStartInfo.RedirectStandardOutput = true;

                        processStartInfo.Arguments =
                          string.Format("url.dll ,FileProtocolHandler {0}", url);
                        launchProcess.StartInfo = processStartInfo;
                        launchProcess.Start();
                    }
                }
                catch (Win32Exception win32ExceptionOther)
                {
                    Logging.LogException("Exception while trying to launch url", win32ExceptionOther);
                }
            }
        }
        
        private static String GetInstalledAlvavikVersion()
        {
            // Returned unchanged when the library's version cannot be read.
            string installedVersion = "1.0.0.0";

            try
            {
                string filePath = Path.Combine(GetAlvavikDirectory(), "AlvavikMain.dll");

                FileInfo fileInfo = new FileInfo(filePath);

                // The main library's ProductVersion becomes the version in the query string and
                // the OriginalVersion compared in UserNeedsUpdate.
                installedVersion =
                    FileVersionInfo.GetVersionInfo(fileInfo.FullName).ProductVersion;
            }
            catch (Exception e)
            {
                Logging.LogException("Exception while trying to get installed Alvavik version", e);
            }

            return installedVersion;
        }

        private static string GetAlvavikXmid()
        {
            try
            {
                return SelleTra.XmidLookup.XmidString;
            }
            catch (Exception e)
            {
                Logging.LogException("Exception while trying to get Alvavik xmid", e);
            }
           
            return Guid.Empty.ToString("N");
        }
        
        private static string ReadWebRequest(string url)
        {
            // Sets credentials on the process-wide default proxy, so later requests through it
            // also send the current user's credentials.
            WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;

            StringBuilder sb = new StringBuilder();

            using (WebClient webClient = new WebClient())
            {
                webClient.UseDefaultCredentials = true;
                webClient.Proxy = WebRequest.DefaultWebProxy;

                using (Stream stream = webClient.OpenRead(url))
                {
                    StreamReader sr = new StreamReader(stream);

                    String line;
                    // Reading line by line with AppendLine normalizes line endings to
                    // Environment.NewLine and adds one after the last line.
                    while ((line = sr.ReadLine()) != null)
                    {
                        sb.AppendLine(line);
                    }

                    stream.Close();
                }
            }

            return sb.ToString();
        }

        private static string GetOutlookVersion()
        {
            string outlookVersion = "0";

            try
            {
                outlookVersion =
                        Registry.GetValue(
                        "HKEY_CLASSES_ROOT\\Outlook.Application\\CurVer", "", null) as string ?? outlookVersion;

                // Keeps the text after the last dot, so Name.Application.14 becomes 14.
                if (outlookVersion.IndexOf('.') >= 0)
                {
                    outlookVersion = outlookVersion.Substring(
                                            outlookVersion.LastIndexOf('.') + 1);
                }
            }
            catch (Exception e)
            {
                Logging.LogException("Couldn't get Outlook Version", e);
            }

            return outlookVersion;
        }

        private static string GetPhoneHomeArguments()
        {
            string installedVersion = GetInstalledAlvavikVersion();
            string xmid = GetAlvavikXmid();
            string os = System.Environment.OSVersion.ToString();

            // Only the OS string is URL-encoded; the other three values are inserted as they are.
            string args = string.Format("?from=uninstaller&version={0}&xmid={1}&windows={2}&outlook={3}",
                installedVersion,
                xmid,
                HttpUtility.UrlEncode(os),
                GetOutlookVersion());

            return args;
        }

        private static void InternalCheckForAlvavikUpdate(UpdateAlvavikDelegate callback)
        {
            // Stays null if anything before parsing throws; the callback still runs with that
            // null.
            UpdateInfo res = null;
            try
            {
                string installedVersion = GetInstalledAlvavikVersion();

                string url = string.Format("http://client.updates.example/info/currentversion{0}",
                                                GetPhoneHomeArguments());

                string response = ReadWebRequest(url);

                res = ParseReturnValues(installedVersion, response);
            }
            catch (Exception e)
            {
                Logging.LogException("Exception while trying to get Alvavik update", e);
            }

            // Called outside the try, so an exception from the callback reaches
            // BackgroundWorker_DoWork, which logs it.
            callback(res);
        }

        private static void InternalNotifyAlvavikDisabled()
        {
            try
            {
                String url = string.Format("http://client.updates.example/info/reportDisabled{0}",
                                           GetPhoneHomeArguments());

                // The response body is read and ignored; only the request matters.
                ReadWebRequest(url);
            }
            catch (Exception e)
            {
                Logging.LogException("Exception while trying to notify that Alvavik is disabled", e);
            }
        }

        /// <summary>
        /// Missing keys and null values both give an empty string, so these fields never become
        /// null here.
        /// </summary>
        private static String GetStringValue(Hashtable table, string key)
        {
            if (table[key] == null)
            {
                return string.Empty;
            }

            return table[key].ToString();
        }

        private static UpdateInfo ParseReturnValues(string installedVersion, string response)
        {
            UpdateInfo info = new UpdateInfo();
            info.OriginalVersion = installedVersion;
            info.DescriptionOfOldVersion = string.Format(Intl.UninstallWizard_Utilities_CurrentBuild, installedVersion);

            object returnVal = JSON.JsonDecode(response);

            // If the decoded value is not a Hashtable, only the original-version fields are set;
            // LatestVersion stays empty and UserNeedsUpdate reports false.
            if (returnVal is Hashtable)
            {
                Hashtable result = (Hashtable)returnVal;

                info.LatestVersion = GetStringValue(result, "version");
                info.DescriptionOfNewVersion = GetStringValue(result, "description");
                info.DownloadUrl = GetStringValue(result, "url");
                info.Result = GetStringValue(result, "result");
            }

            return info;
        }   

        #endregion
    }

}
