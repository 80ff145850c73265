/*
 * Reads registry values under HKLM, HKCR and HKCU and turns the results into report lines and
 * errors through AddLineToReport and AddErrorToReport. GetRegistryStringValue and
 * GetRegistryDwordValue are the low-level readers. The Check methods compare what those readers
 * return with an expected value, and the string check retries a miss under Wow6432Node. The Find
 * and Walk methods either enumerate subkeys or recurse depth-first through a key tree, indenting
 * one tab per level. GetProfileStore chains the private profile helpers: it slices a binary value
 * into 16-byte store IDs, hex-encodes each one, follows it to a location subkey and then decodes a
 * file name. Most entry points catch exceptions themselves, so a failing check adds an error and
 * the caller can go on to the next check.
 */
using System;
using System.Collections.Generic;
using InspectorX.Controller;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;
using System.Text;
using System.IO;

namespace InspectorX.Model
{
    partial class RegistryChecks : ModelBase 
    {
        /// <summary>
        /// Only forwards the controller to ModelBase; this class sets up no state of its own.
        /// </summary>
        public RegistryChecks(ControllerBase report)
            : base(report)
        {
            // do nothing else
        }

        /// <summary>
        /// Gets a string value from the registry, or an empty string if something went wrong
        /// </summary>
        /// <param name="regHive">the Registry Hive</param>
        /// <param name="keyPath">the path to registry hive</param>
        /// <param name="valueName">the name of the key in the registry</param>
        /// <returns>the value of the registry key, if found</returns>
        internal string GetRegistryStringValue(string regHive, string keyPath, string valueName)
        {
            // Any exception in here, including the one thrown for an unknown hive, is caught below
            // and becomes an empty string. A missing key yields null instead, so callers test with
            // string.IsNullOrEmpty to cover both cases.
            try
            {
                // The hive match is exact and case-sensitive, so "hklm" or "HKEY_LOCAL_MACHINE"
                // matches no case and falls through to the throw.
                switch (regHive)
                {
                    case "HKLM":
                        // OpenSubKey opens the key read-only, and the using block disposes the
                        // handle on every return path.
                        using (var key = Registry.LocalMachine.OpenSubKey(keyPath))
                        {
                            if (key == null)
                            {
                                return null;
                            }
                            else
                            {
                                // The as cast gives null instead of throwing when the stored value
                                // is not a string, such as a DWORD, binary or multi-string value.
                                // A missing value also gives null. An empty valueName reads the
                                // key's default value.
                                return key.GetValue(valueName) as string;
                            }
                        }
                    case "HKCR":
                        // Paths for this hive start at the classes root itself, for example
                        // "CLSID\{...}\ProgID\", with no Software\Classes prefix.
                        using (var key = Registry.ClassesRoot.OpenSubKey(keyPath))
                        {
                            if (key == null)
                            {
                                return null;
                            }
                            else
                            {
                                return key.GetValue(valueName) as string;
                            }
                        }
                    case "HKCU":
                        // HKCU resolves to the profile of the user the process runs as.
                        using (var key = Registry.CurrentUser.OpenSubKey(keyPath))
                        {
                            if (key == null)
                            {
                                return null;
                            }
                            else
                            {
                                return key.GetValue(valueName) as string;
                            }
                        }

                }
                // Reached only when regHive matched no case. The catch below reports it like any
                // other failure.
                throw new ApplicationException("Unsupported Registry Hive");

            }
            catch (Exception ex)
            {
                // Both a summary naming the hive, path and value and the exception itself go to
                // the report, so the empty string returned below still leaves a trace.
                this.AddErrorToReport(string.Format("Couldn't get {0} registry value for {1} {2}", regHive, keyPath, valueName));
                this.AddErrorToReport(ex);
                return string.Empty;
            }
       }

        /// <summary>
        /// Gets a DWORD value from the registry, or null if something went wrong
        /// </summary>
        /// <param name="regHive">the Registry Hive</param>
        /// <param name="keyPath">the path to registry hive</param>
        /// <param name="valueName">the name of the key in the registry</param>
        /// <returns>the value of the registry key, if found</returns>
        internal int? GetRegistryDwordValue(string regHive, string keyPath, string valueName)
        {
            // Same hive switch as GetRegistryStringValue, but here a missing key, a missing value
            // and any exception all come back as null.
            try
            {
                switch (regHive)
                {
                    case "HKLM":
                        using (var key = Registry.LocalMachine.OpenSubKey(keyPath))
                        {
                            if (key == null)
                            {
                                return null;
                            }
                            else
                            {
                                // The cast unboxes the stored object. A DWORD comes back as an int
                                // and a missing value as null. Any other type, such as a QWORD's
                                // long or a string, throws InvalidCastException, which the catch
                                // turns into null plus a report entry.
                                return (int?)key.GetValue(valueName);
                            }
                        }
                    case "HKCR":
                        using (var key = Registry.ClassesRoot.OpenSubKey(keyPath))
                        {
                            if (key == null)
                            {
                                return null;
                            }
                            else
                            {
                                return (int?)key.GetValue(valueName);
                            }
                        }
                    case "HKCU":
                        using (var key = Registry.CurrentUser.OpenSubKey(keyPath))
                        {
                            if (key == null)
                            {
                                return null;
                            }
                            else
                            {
                                return (int?)key.GetValue(valueName);
                            }
                        }

                }
                throw new ApplicationException("Unsupported Registry Hive");
            }
            catch (Exception ex)
            {
                this.AddErrorToReport(string.Format("Couldn't get Local Machine registry value for {0}",valueName));
                this.AddErrorToReport(ex);
                // Callers cannot tell a read error from an absent key, because both arrive as
                // null.
                return null;
            }
        }

        /// <summary>
        /// Gets a registry String value and checks to see if we found the expected result
        /// </summary>
        internal void CheckRegistryStringValue(string regHive, string regPath, string regValueName, string expectedValue, bool alwaysReport)
        {
            // A null or empty first result triggers the Wow6432Node retries below, so an existing
            // but empty value is treated the same as a missing one.
            string foundValue = GetRegistryStringValue(regHive, regPath, regValueName);
            if (string.IsNullOrEmpty(foundValue))
            {
                // At most one of the four prefix tests can match a given path, so at most one
                // retry runs. Its result replaces foundValue even when the retry also finds
                // nothing.
                if (regPath.StartsWith("CLSID", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Example: "CLSID\{79a3...}\ProgID\" becomes
                    // "Wow6432Node\CLSID\{79a3...}\progid\". Registry key lookups ignore case, so
                    // lowercasing the path does not change which key is opened.
                    foundValue = GetRegistryStringValue(regHive, regPath.ToLower().Replace("clsid", "Wow6432Node\\CLSID"), regValueName);
                }
                if (regPath.StartsWith("Software", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Example: "Software\Alvavik" becomes "Software\Wow6432Node\alvavik".
                    // Replace swaps every "software" in the path, not only the leading one.
                    foundValue = GetRegistryStringValue(regHive, regPath.ToLower().Replace("software", "Software\\Wow6432Node"), regValueName);
                }
                if (regPath.StartsWith("TypeLib", StringComparison.InvariantCultureIgnoreCase))
                {
                    foundValue = GetRegistryStringValue(regHive, regPath.ToLower().Replace("typelib", "Wow6432Node\\TypeLib"), regValueName);
                }
                if (regPath.StartsWith("Interface", StringComparison.InvariantCultureIgnoreCase))
                {
                    foundValue = GetRegistryStringValue(regHive, regPath.ToLower().Replace("interface", "Wow6432Node\\Interface"), regValueName);
                }
            }
            // A missing value counts as an error only when something non-empty was expected. When
            // expectedValue is null or empty, the method falls through to the checks below.
            if (string.IsNullOrEmpty(foundValue) && !string.IsNullOrEmpty(expectedValue))
            {
                this.AddErrorToReport(string.Format("Couldn't find registry key {0} {1} {2}", regHive, regPath, regValueName));
                return;
            }
            // A null expectedValue means "list whatever is there", as the InprocServer32
            // default-value check uses it. That line is written whether or not alwaysReport is
            // set.
            if (expectedValue == null)
            {
                this.AddLineToReport(string.Format("Registry key {0} {1} {2} has value: {3}", regHive, regPath, regValueName, foundValue));
                return;
            }
            // Reached only with a non-null expectedValue. The ?? lets an expected empty string
            // match a missing value, which is how the resiliency checks read "correct" when the
            // key is absent. The comparison is ordinal and case-sensitive.
            if (!expectedValue.Equals(foundValue ?? string.Empty))
            {
                this.AddErrorToReport(string.Format("Registry key {0} {1} {2} has wrong value: {3}", regHive, regPath, regValueName, foundValue));
                return;
            }
            // A match produces output only when alwaysReport is true, and every call in this class
            // passes true.
            if (alwaysReport)
            {
                this.AddLineToReport(string.Format("Registry key {0} {1} {2} has correct value: {3}", regHive, regPath, regValueName, foundValue));
            }
        }

        /// <summary>
        /// Gets a registry DWORD value and checks to see if we found the expected result
        /// </summary>
        private void CheckRegistryDwordValue(string regHive, string regPath, string regValueName, int? expectedValue, bool alwaysReport)
        {
            // Unlike the string check there is no Wow6432Node retry here. A missing value is
            // always reported as an error, even when expectedValue is null.
            int? foundValue = this.GetRegistryDwordValue(regHive, regPath, regValueName);
            if (!foundValue.HasValue)
            {
                this.AddErrorToReport(string.Format("Couldn't find registry key {0} {1} {2}", regHive, regPath, regValueName));
                return;
            }
            if (!expectedValue.HasValue)
            {
                this.AddLineToReport(string.Format("Registry key {0} {1} {2} has value: {3}", regHive, regPath, regValueName, foundValue.Value));
                return;
            }
            // int.Equals(object) boxes foundValue, and an int? that has a value boxes as a plain
            // int, so an expected 3 against a stored 3 compares equal.
            if (!expectedValue.Value.Equals(foundValue))
            {
                this.AddErrorToReport(string.Format("Registry key {0} {1} {2} has wrong value: {3}", regHive, regPath, regValueName, foundValue.Value));
                return;
            }
            if (alwaysReport)
            {
                this.AddLineToReport(string.Format("Registry key {0} {1} {2} has correct value: {3}", regHive, regPath, regValueName, foundValue));
            }
        }

        /// <summary>
        /// Turns a missing value into "" so a DWORD such as LoadBehavior can be matched as text in
        /// GetLoadBehaviourDescription, where "" maps to "N/A".
        /// </summary>
        private string SafeConvertObjectToString(object input)
        {
            if (input == null)
            {
                return string.Empty;
            }
            return input.ToString();
        }


        /// <summary>
        /// Recursively walks the Registry
        /// </summary>
        internal void FindAlvavikRegistryEntries(RegistryKey parentKey, int depth)
        {
            // The try sits inside each recursive call, so an exception ends only the walk of the
            // current key. The caller one level up then carries on with its next subkey.
            try
            {
                StringBuilder tabs = new StringBuilder();
                // Indentation is one tab per depth level. The parameterless overload starts at
                // depth 2, so entries sit below its "\tHKLM" and "\tHKCU" headings.
                for (int i = 0; i < depth; i++)
                {
                    tabs.Append("\t");
                }

                foreach (string valueName in parentKey.GetValueNames())
                {
                    object val = parentKey.GetValue(valueName);
                    // val is formatted through its ToString, so a binary or multi-string value
                    // prints its type name rather than its contents.
                    this.AddLineToReport(string.Format("{0}{1} = {2}", tabs, valueName, val));
                }

                // All values of a key are listed before any of its subkeys, which gives a
                // depth-first listing with each parent shown before its children.
                foreach (string keyName in parentKey.GetSubKeyNames())
                {
                    using (RegistryKey subKey = parentKey.OpenSubKey(keyName, false))
                    {
                        this.AddLineToReport(string.Format("{0}Key: {1}", tabs, keyName));
                        // subKey stays open until the whole subtree below it has been walked, and
                        // is disposed when the using block ends.
                        this.FindAlvavikRegistryEntries(subKey, depth + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Find Alvavik Registry Entries (2)");
                this.AddErrorToReport(ex);
            }
        }

        /// <summary>
        /// Walks four roots in a fixed order: HKLM Software\Alvavik, then its Wow6432Node copy,
        /// then the same two paths under HKCU.
        /// </summary>
        internal void FindAlvavikRegistryEntries()
        {
            try
            {
                this.AddLineToReport("Alvavik Registry Entries");
                string keyPath32 = @"Software\Alvavik";
                string keyPath64 = @"Software\Wow6432Node\Alvavik";

                // The hive heading is written even when neither key exists, while the "\tWow6432"
                // heading appears only when that key opens.
                this.AddLineToReport("\tHKLM");
                using (RegistryKey hklmKey = Registry.LocalMachine.OpenSubKey(keyPath32))
                {
                    if (hklmKey != null)
                    {
                        FindAlvavikRegistryEntries(hklmKey, 2);
                    }
                }
                using (RegistryKey hklmKey = Registry.LocalMachine.OpenSubKey(keyPath64))
                {
                    if (hklmKey != null)
                    {
                        this.AddLineToReport("\tWow6432");
                        FindAlvavikRegistryEntries(hklmKey, 2);
                    }
                }

                this.AddLineToReport("\tHKCU");
                using (RegistryKey hkcuKey = Registry.CurrentUser.OpenSubKey(keyPath32))
                {
                    if (hkcuKey != null)
                    {
                        FindAlvavikRegistryEntries(hkcuKey, 2);
                    }
                }
                using (RegistryKey hkcuKey = Registry.CurrentUser.OpenSubKey(keyPath64))
                {
                    if (hkcuKey != null)
                    {
                        this.AddLineToReport("\tWow6432");
                        FindAlvavikRegistryEntries(hkcuKey, 2);
                    }
                }

            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Find Alvavik Registry Entries");
                this.AddErrorToReport(ex);
            }
        }

        /// <summary>
        /// Tries the native Software path first and falls back to the Wow6432Node path only when
        /// that yields null or empty. The result can be null, empty or the stored value, and an
        /// unsupported hive string makes both attempts report an error.
        /// </summary>
        internal string GetAlvavikSoftwareRegistrySetting(string hive, string valueName)
        {
            string foundValue = string.Empty;

            foundValue = GetRegistryStringValue(hive, @"Software\Alvavik", valueName);
            if (string.IsNullOrEmpty(foundValue))
            {
                foundValue = GetRegistryStringValue(hive, @"Software\Wow6432Node\Alvavik", valueName);
            }
            return foundValue;
        }

        /// <summary>
        /// Checks for the presence of standard Alvavik registry entries in HKLM and HKCU
        /// </summary>
        internal void CheckAlvavikMainConnectorShimInRegistry()
        {
            try
            {
                // The HKCR checks pass string.Empty as the value name, so each one reads a key's
                // default value. For CLSID paths, a miss retries under Wow6432Node\CLSID inside
                // CheckRegistryStringValue.
                this.AddLineToReport("Checking AlvavikMainConnectorShim in Registry");

                this.CheckRegistryStringValue("HKCR", @"AlvavikMainConnectorShim.Connect\", string.Empty, "Connect Class", true);
                this.CheckRegistryStringValue("HKCR", @"AlvavikMainConnectorShim.Connect\CLSID\", string.Empty, "{79a399f3-daa1-46c8-ab92-27c7cbe43251}", true);
                this.CheckRegistryStringValue("HKCR", @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\", string.Empty, "AlvavikMainConnectorShim.Connect", true);
                this.CheckRegistryStringValue("HKCR", @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\ProgID\", string.Empty, "AlvavikMainConnectorShim.Connect", true);
                // A null expectedValue only lists the InprocServer32 default value without judging
                // it. The next line checks the ThreadingModel value of the same key.
                this.CheckRegistryStringValue("HKCR", @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\InprocServer32\", string.Empty, null, true);
                this.CheckRegistryStringValue("HKCR", @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\InprocServer32\", "ThreadingModel", "Apartment", true);

                // The HKLM and HKCU checks below all run regardless of each other's outcome. These
                // paths start with "SOFTWARE", so each string check that misses also retries under
                // Software\Wow6432Node.
                this.AddLineToReport("Expect to see errors here, but we need to see values in either HKCU or HKLM");
                this.CheckRegistryStringValue("HKLM", @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect\", "Description", "Alvavik", true);
                this.CheckRegistryStringValue("HKLM", @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect\", "FriendlyName", "Alvavik", true);
                // Only the given path is read, because CheckRegistryDwordValue has no Wow6432Node
                // retry. A missing LoadBehavior is reported as "Couldn't find".
                this.CheckRegistryDwordValue("HKLM", @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect", "LoadBehavior", 3, true);
                this.CheckRegistryStringValue("HKCU", @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect\", "Description", "Alvavik", true);
                this.CheckRegistryStringValue("HKCU", @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect\", "FriendlyName", "Alvavik", true);
                this.CheckRegistryDwordValue("HKCU", @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect", "LoadBehavior", 3, true);
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("There was a problem getting Alvavik Main Connector Shim settings from Registry");
                this.AddErrorToReport(ex);
            }
        }

        internal void FindAddinsInRegistry()
        {
            try
            {
                // LocalMachine is listed before CurrentUser, and each hive gets its own heading
                // line before its entries.
                this.AddLineToReport("Outlook Add-ins found in Registry");
                this.AddLineToReport("Local Machine");
                this.FindAddinsInRegistry(Registry.LocalMachine);
                this.AddLineToReport("Current User");
                this.FindAddinsInRegistry(Registry.CurrentUser);
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Find Add-ins in Registry");
                this.AddErrorToReport(ex);
            }
        }

        /// <summary>
        /// Given a root such as Registry.LocalMachine, lists one line per subkey of the Addins key.
        /// Each line shows the subkey's name, FriendlyName, Description and LoadBehavior.
        /// </summary>
        private void FindAddinsInRegistry(RegistryKey parentKey)
        {
            try
            {
                string outlookAddinKeyPath = @"Software\Microsoft\Office\Outlook\Addins";
                using (RegistryKey outlookAddinKey = parentKey.OpenSubKey(outlookAddinKeyPath))
                {
                    if (outlookAddinKey == null)
                    {
                        // A missing Addins key is written as a normal line, not as an error.
                        // parentKey.ToString() gives the root's full name, for example
                        // HKEY_LOCAL_MACHINE.
                        this.AddLineToReport(string.Format("Couldn't find Registry Key {0} {1}", parentKey.ToString(), outlookAddinKeyPath));
                        return;
                    }
                    foreach (string keyName in outlookAddinKey.GetSubKeyNames())
                    {
                        // The per-subkey try keeps one unreadable entry from hiding the rest of
                        // the list.
                        try
                        {
                            using (RegistryKey addinKey = outlookAddinKey.OpenSubKey(keyName, false))
                            {
                                string noSuchValue = "N/A";
                                // The "N/A" default applies only when the value is absent. A value
                                // of another type makes the cast throw, and the inner catch
                                // reports that for this entry.
                                string friendlyName = (string)addinKey.GetValue("FriendlyName", noSuchValue);
                                string description = (string)addinKey.GetValue("Description", noSuchValue);
                                // LoadBehavior is a DWORD, so it is turned into text before the
                                // lookup. A stored 3 becomes "3" and is described as "Load at
                                // startup | Loaded", while an absent value becomes "" and is
                                // described as "N/A".
                                string loadBehavior = this.SafeConvertObjectToString(addinKey.GetValue("LoadBehavior"));
                                string line = string.Format("\t{0}\tFriendly Name: {1}\tDescription: {2}\tLoad Behavior: {3} ({4})"
                                    , keyName, friendlyName, description, loadBehavior, GetLoadBehaviourDescription(loadBehavior));
                                this.AddLineToReport(line);
                            }
                        }
                        catch (Exception ex)
                        {
                            this.AddErrorToReport(string.Format("Couldn't get Outlook Add-in info from Registry for {0}", keyName));
                            this.AddErrorToReport(ex);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't get Outlook Add-ins from Registry");
                this.AddErrorToReport(ex);
            }
        }

        internal void FindApplicationCompatibility()
        {
            try
            {
                this.AddLineToReport("Program Compatilibity Settings");
                // Each value name under this key is treated as a program entry, and its data is
                // shown beside it.
                string appCompatibilityKeyPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers";
                using (RegistryKey appCompatibilityKey = Registry.LocalMachine.OpenSubKey(appCompatibilityKeyPath))
                {
                    if (appCompatibilityKey == null)
                    {
                        this.AddLineToReport(string.Format("Couldn't find Registry Key {0}", appCompatibilityKeyPath));
                        return;
                    }
                    foreach (string valueName in appCompatibilityKey.GetValueNames())
                    {
                        try
                        {
                            string noSuchValue = "N/A";
                            // As with the add-in values, only an absent value gets "N/A". A
                            // non-string value throws, and the catch below reports it for that
                            // name.
                            string val = (string)appCompatibilityKey.GetValue(valueName, noSuchValue);
                            string line = string.Format("\t{0} :\t{1}", valueName, val);
                            // An empty name is the key's default value; it skips the test but is
                            // still listed. The test itself is a case-insensitive substring match
                            // on the name, so any path containing outlook.exe, in any folder,
                            // raises the error before its line is added.
                            if (!string.IsNullOrEmpty(valueName))
                            {
                                if (valueName.ToLower().Contains("outlook.exe"))
                                {
                                    this.AddErrorToReport("OUTLOOK IS RUNNING IN COMPATIBILITY MODE -- THIS IS VERY BAD!!!");
                                }
                            }
                            this.AddLineToReport(line);
                        }
                        catch (Exception ex)
                        {
                            this.AddErrorToReport(string.Format("Couldn't get Compatibility {0}", valueName));
                            this.AddErrorToReport(ex);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't get Compatibility from Registry");
                this.AddErrorToReport(ex);
            }
        }

        /// <summary>
        /// Up to four lookups, in this order: HKCU Software\Alvavik, HKCU Wow6432Node, HKLM
        /// Software\Alvavik, HKLM Wow6432Node. The first non-empty DataFiles value wins; if none is
        /// found the result is null or empty.
        /// </summary>
        internal string GetAlvavikDataFilesDirectory()
        {
            string dataDirectory = this.GetAlvavikSoftwareRegistrySetting("HKCU", @"DataFiles");
            if (string.IsNullOrEmpty(dataDirectory))
            {
                dataDirectory = this.GetAlvavikSoftwareRegistrySetting("HKLM", @"DataFiles");
            }

            return dataDirectory;
        }

        internal void GetOutlookBitness()
        {
            try
            {
                // Reads one fixed HKLM path with no Wow6432Node retry. A null value, an empty
                // value and a read error all end in the N/A line, and a blank line follows in
                // every case.
                string bitness = this.GetRegistryStringValue("HKLM", @"Software\Microsoft\Office\14.0\Outlook", "Bitness");
                if (!string.IsNullOrEmpty(bitness))
                {
                    this.AddLineToReport(string.Format("Outlook Bitness : {0}", bitness));
                }
                else
                {
                    this.AddLineToReport("Outlook Bitness : N/A -- nothing found in registry");
                }
                this.AddBlankLineToReport();
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't determine Outlook's Bitness.");
                this.AddErrorToReport(ex);
            }
        }


        internal string GetOutlookExePath()
        {

            // Two-step lookup. The default value of the ProgID's CLSID key gives a class ID, which
            // is spliced into a LocalServer32 path whose default value is returned.
            string outlookClsid = this.GetRegistryStringValue("HKLM", @"Software\Classes\Outlook.Application\CLSID", string.Empty);
            string outlookclsidkeypath = string.Format(@"Software\Classes\CLSID\{0}\LocalServer32", outlookClsid);
            string outlookexeval = this.GetRegistryStringValue("HKLM", outlookclsidkeypath, string.Empty);
            // Falls back to the Wow6432Node CLSID path when the native one has nothing. The
            // returned string can be null, empty or the stored value.
            if (string.IsNullOrEmpty(outlookexeval))
            {
                outlookclsidkeypath = string.Format(@"Software\Classes\Wow6432Node\CLSID\{0}\LocalServer32", outlookClsid);
                outlookexeval = this.GetRegistryStringValue("HKLM", outlookclsidkeypath, string.Empty);
            }
            return outlookexeval;
        }

        /// <summary>
        /// Maps only the exact decimal strings listed. Other numbers, such as 4 or 17, and the
        /// empty string from a missing value give "N/A". Matching is on text, so "03" would not
        /// match "3".
        /// </summary>
        private string GetLoadBehaviourDescription(string loadBehaviour)
        {
            switch (loadBehaviour)
            {
                case "0":
                    return "Disconnected";
                case "1":
                    return "Connected";
                case "2":
                    return "Load at startup";
                case "3":
                    return "Load at startup | Loaded";
                case "8":
                    return "Load on demand";
                case "9":
                    return "Load on demand | Loaded";
                case "16":
                    return "Load at first startup";
                default:
                    return "N/A";
            }
        }

        internal void CheckForOutlookCacheReload()
        {
            try
            {
                // Only presence matters: any non-empty value of this name produces the error
                // whatever its content, while a missing key or value stays silent.
                string setupExtension = this.GetRegistryStringValue("HKLM", @"SOFTWARE\MICROSOFT\Exchange\Client\Extensions", "Outlook Setup Extension");
                if (!string.IsNullOrEmpty(setupExtension))
                {
                    this.AddErrorToReport("Registry is telling Outlook to reload cache -- ask user to restart Outlook and if they just installed another plug-in.");
                    this.AddBlankLineToReport();
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't check for Outlook Cache Reload.");
                this.AddErrorToReport(ex);
            }
        }

        internal void CheckResiliencyKeys()
        {
            try
            {
                this.AddLineToReport("Checking Resiliency Keys; We _want_ to see errors here");
                // Each check expects an empty default value under HKCR, and because the path
                // starts with "Software", a miss also retries under Software\Wow6432Node. If
                // nothing is found the check writes "has correct value" with an empty value; if
                // anything is stored it writes "has wrong value".
                this.CheckRegistryStringValue("HKCR", @"Software\Microsoft\Office\10.0\Outlook\Resiliency\StartupItems", string.Empty, string.Empty, true);
                this.CheckRegistryStringValue("HKCR", @"Software\Microsoft\Office\11.0\Outlook\Resiliency\StartupItems", string.Empty, string.Empty, true);
                this.CheckRegistryStringValue("HKCR", @"Software\Microsoft\Office\12.0\Outlook\Resiliency\StartupItems", string.Empty, string.Empty, true);
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("There was a problem Checking Outlook Interop");
                this.AddErrorToReport(ex);
            }
        }

        internal List<String> GetOutlookProfileNames()
        {
            // The list is created before the try, so callers always get a list and never null. It
            // is empty when the Profiles key is missing or the read fails.
            List<String> profileNames = new List<string>();
            try
            {
                string outlookProfileKeyPath = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
                using (RegistryKey profileParentKey = Registry.CurrentUser.OpenSubKey(outlookProfileKeyPath))
                {
                    if (profileParentKey == null)
                    {
                        this.AddLineToReport(string.Format("Couldn't find Registry Key {0} {1}", "HKCU", outlookProfileKeyPath));
                        return profileNames;
                    }
                    // Only subkey names are collected; each one can be passed to GetProfileStore
                    // as profileName.
                    foreach (string profileKeyName in profileParentKey.GetSubKeyNames())
                    {
                        try
                        {
                            profileNames.Add(profileKeyName);
                        }
                        catch (Exception ex)
                        {
                            this.AddErrorToReport(string.Format("Couldn't get Outlook Profile info from Registry for {0}", profileKeyName));
                            this.AddErrorToReport(ex);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't get Outlook Add-ins from Registry");
                this.AddErrorToReport(ex);
            }
            return profileNames;
        }

        /// <summary>
        /// Encodes bytes as uppercase hex with two digits per byte, for example {0x0A, 0xFF}
        /// becomes "0AFF". The padding loop adds the leading zero that ToString("X") drops for
        /// values below 16, and an empty array yields "".
        /// </summary>
        private string ReadHexString(byte[] bytes)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                StringBuilder tmp = new StringBuilder(bytes[i].ToString("X"));
                while (tmp.Length < 2)
                {
                    tmp.Insert(0, "0");
                }

                stringBuilder.Append(tmp.ToString());
            }

            return stringBuilder.ToString();

        }

        /// <summary>
        /// Opens a store's subkey under the profile and hex-encodes one of its binary values into
        /// the name of another subkey, which GetPstFileName then opens. If the value exists but is
        /// not binary, the cast throws, and the exception reaches GetProfileStore's catch.
        /// </summary>
        private string GetPstLocationName(string profileName, string pstGuid)
        {
            string outlookPstKeyPath = string.Format(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\{0}\{1}", profileName, pstGuid);
            using (RegistryKey storeKey = Registry.CurrentUser.OpenSubKey(outlookPstKeyPath))
            {
                // A store ID without its subkey gives no location, so the caller skips it.
                byte[] pstIdHex = storeKey == null ? null : (byte[])storeKey.GetValue("01023d00");
                if (pstIdHex != null)
                {
                    return this.ReadHexString(pstIdHex);
                }
            }
            return null;
        }

        /// <summary>
        /// Same shape as GetPstLocationName, but it reads a different binary value and does not
        /// null-test storeKey. It depends on GetProfileStore calling it only after
        /// GetPstLocationName returned non-null for the same path, which means the key exists.
        /// </summary>
        private string GetOstLocationName(string profileName, string pstGuid)
        {
            string outlookPstKeyPath = string.Format(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\{0}\{1}", profileName, pstGuid);
            using (RegistryKey storeKey = Registry.CurrentUser.OpenSubKey(outlookPstKeyPath))
            {
                byte[] pstIdHex = (byte[])storeKey.GetValue("01023d0d");
                if (pstIdHex != null)
                {
                    return this.ReadHexString(pstIdHex);
                }
            }
            return null;
        }

        private string GetPstFileName(string profileName, string pstGuid, string location)
        {
            // The path is built from the profile and the location string, so this opens the subkey
            // that GetPstLocationName pointed to.
            string outlookPstKeyPath = string.Format(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\{0}\{1}", profileName, location);
            using (RegistryKey storeKey = Registry.CurrentUser.OpenSubKey(outlookPstKeyPath))
            {
                if (storeKey != null)
                {
                    byte[] pstFilenameBinary = (byte[])storeKey.GetValue("001f6700");
                    if (pstFilenameBinary != null)
                    {
                        // UnicodeEncoding with no arguments decodes the bytes as little-endian
                        // UTF-16.
                        UnicodeEncoding encoding = new UnicodeEncoding();
                        string fileName = encoding.GetString(pstFilenameBinary);
                        int pstFileLength = 0;
                        // Cuts at the first NUL character, dropping the terminator and anything
                        // after it, so "C:\a.pst\0" gives "C:\a.pst". With no NUL, the whole
                        // decoded string is kept.
                        for (int i = 0; i < fileName.Length; i++)
                        {
                            if (fileName[i] == 0) { break; }
                            pstFileLength++;
                        }
                        return fileName.Substring(0, pstFileLength);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Decodes the same way as GetPstFileName, reading a different binary value from the
        /// location subkey. Returns null when the key or the value is missing.
        /// </summary>
        private string GetOstFileName(string profileName, string pstGuid, string location)
        {
            string outlookPstKeyPath = string.Format(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\{0}\{1}", profileName, location);
            using (RegistryKey storeKey = Registry.CurrentUser.OpenSubKey(outlookPstKeyPath))
            {
                if (storeKey != null)
                {
                    byte[] pstFilenameBinary = (byte[])storeKey.GetValue("001f6610");
                    if (pstFilenameBinary != null)
                    {
                        UnicodeEncoding encoding = new UnicodeEncoding();
                        string fileName = encoding.GetString(pstFilenameBinary);
                        int pstFileLength = 0;
                        for (int i = 0; i < fileName.Length; i++)
                        {
                            if (fileName[i] == 0) { break; }
                            pstFileLength++;
                        }
                        return fileName.Substring(0, pstFileLength);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads one binary value listing store IDs and cuts it into 16-byte chunks, hex-encoding
        /// each chunk into a subkey name. Each store becomes a PST entry when its location yields a
        /// non-empty PST file name, otherwise an OST entry when an OST location exists; stores with
        /// neither are skipped.
        /// </summary>
        internal List<OutlookStores.StoreInfo> GetProfileStore(string profileName)
        {
            // The list is returned even after an exception, and entries added before the failure
            // are kept.
            List<OutlookStores.StoreInfo> dataFileNames = new List<OutlookStores.StoreInfo>();
            try
            {
                byte[] mailProfileGuidHex = null;
                string outlookPstGuidKeyPath = string.Format(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\{0}\{1}", profileName, "9207f3e0a3b11019908b08002b2a56c2");
                using (RegistryKey pstGuidKey = Registry.CurrentUser.OpenSubKey(outlookPstGuidKeyPath))
                {
                    if (pstGuidKey == null)
                    {
                        // A missing key is written as a report line, and the empty list is
                        // returned.
                        this.AddLineToReport(string.Format("Couldn't find Registry Key {0} {1}", "HKCU", outlookPstGuidKeyPath));
                    }
                    else
                    {
                        mailProfileGuidHex = (byte[])pstGuidKey.GetValue("01023d0e");
                        int ctr = 0;
                        StringBuilder stringBuilder = new StringBuilder();
                        // Hex-encodes byte by byte like ReadHexString but flushes after every 16
                        // bytes. A 32-byte value gives two 32-character names, one per store, and
                        // trailing bytes that do not fill a group of 16 are never used.
                        for (int i = 0; i < mailProfileGuidHex.Length; i++)
                        {

                            StringBuilder tmp = new StringBuilder(mailProfileGuidHex[i].ToString("X"));
                            while (tmp.Length < 2)
                            {
                                tmp.Insert(0, "0");
                            }
                            stringBuilder.Append(tmp.ToString());
                            ctr++;
                            if (ctr == 16)
                            {
                                string mailboxProfileGuidString = stringBuilder.ToString();

                                string pstLocation = GetPstLocationName(profileName, mailboxProfileGuidString);
                                // PST is tried first. The OST path below runs only when a PST
                                // location exists but its file name comes back null or empty.
                                if (pstLocation != null)
                                {
                                    string pstFileName = GetPstFileName(profileName, mailboxProfileGuidString, pstLocation);
                                    if (!string.IsNullOrEmpty(pstFileName))
                                    {
                                        OutlookStores.StoreInfo store = new OutlookStores.StoreInfo();
                                        store.Filename = pstFileName;
                                        store.IsPST = true;
                                        store.IsOST = false;
                                        dataFileNames.Add(store);
                                    }
                                    else
                                    {
                                        string ostLocation = GetOstLocationName(profileName, mailboxProfileGuidString);
                                        if (ostLocation != null)
                                        {
                                            // The OST entry is added even when its file name comes
                                            // back null.
                                            string ostFileName = GetOstFileName(profileName, mailboxProfileGuidString, ostLocation);
                                            OutlookStores.StoreInfo store = new OutlookStores.StoreInfo();
                                            store.Filename = ostFileName;
                                            store.IsPST = false;
                                            store.IsOST = true;
                                            dataFileNames.Add(store);
                                        }
                                    }
                                }
                                // Clearing the builder and the counter together starts the next
                                // 16-byte group from scratch.
                                stringBuilder.Length = 0;
                                ctr = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't get Outlook Add-ins from Registry");
                this.AddErrorToReport(ex);
            }
            return dataFileNames;
        }



        internal void FindInstalledSoftware()
        {
            try
            {
                this.AddLineToReport("Installed Software (shows software installed via Windows Installer -- some software may be missing)");
                this.AddLineToReport("(Make sure Windows Installer 3.1 is in the list -- AlvavikServiceInstaller.exe will crash without it.)");
                this.AddLineToReport("(Make sure that they don't have Office 2003 installed with Outlook 2007 Interop (see http://forum.example/showpost.php?p=2837&postcount=8).)");
                this.AddLineToReport("Check that they don't have an old version of Google Desktop (< 5.7.0806.10245); can lock outlook.ost causing problems");

                // Only the native HKLM Uninstall key is read, so entries under Wow6432Node or HKCU
                // do not appear in this list.
                string installedProgramKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

                // We're going to sort the programs so that it's easier to find one in the list.
                List<string> programs = new List<string>();

                using (RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey(installedProgramKey))
                {
                    foreach (string subkeyName in uninstallKey.GetSubKeyNames())
                    {
                        using (RegistryKey item = uninstallKey.OpenSubKey(subkeyName, false))
                        {
                            const string unknown = "N/A";

                            // Each read has its own try, so a non-string DisplayName or
                            // DisplayVersion is reported and stays string.Empty, and the entry is
                            // still listed.
                            string displayName = string.Empty;
                            try
                            {
                                displayName = (string)item.GetValue("DisplayName", unknown);
                            }
                            catch (Exception ex)
                            {
                                this.AddErrorToReport(ex);
                            }

                            string displayVersion = string.Empty;
                            try
                            {
                                displayVersion = (string)item.GetValue("DisplayVersion", unknown);
                            }
                            catch (Exception ex)
                            {
                                this.AddErrorToReport(ex);
                            }

                            // The subkey name is used only when both values are absent, so a key
                            // "{ABC}" with neither value prints as "\t{ABC}". When only one value
                            // is missing, it prints as "N/A" in its slot.
                            if (displayName.Equals(unknown) && displayVersion.Equals(unknown))
                            {
                                programs.Add(string.Format("\t{0}", subkeyName));
                            }
                            else
                            {
                                string output = string.Format("\t{0}\tVersion: {1}", displayName, displayVersion);
                                programs.Add(output);
                            }
                        }
                    }
                }

                // Sort uses the default culture-aware string comparison. Every line starts with a
                // tab, so the order follows the text after it.
                programs.Sort();
                foreach (string programName in programs)
                {
                    this.AddLineToReport(programName);
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't get list of installed software from Registry");
                this.AddErrorToReport(ex);
            }
        }

        internal void CheckForUACEnabledInRegistry()
        {
            try
            {
                // Because this goes through GetRegistryDwordValue, a missing key, a missing value
                // or a non-DWORD value all arrive as null and produce the not-found line.
                int? val = this.GetRegistryDwordValue("HKLM", @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System", "EnableLUA");
                if (!val.HasValue)
                {
                    this.AddLineToReport("Couldn't find UAC registry entry.");
                    return;
                }
                // Any non-zero value counts as enabled, so 1 gives "UAC is enabled 1". The raw
                // number is printed in both messages.
                if (val.Value != 0)
                {
                    this.AddLineToReport(string.Format("UAC is enabled {0} (or it will be after next reboot).", val.Value));
                }
                else
                {
                    this.AddLineToReport(string.Format("UAC is not enabled {0} (or it won't be after next reboot).", val.Value));
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't determine if UAC is turned on.");
                this.AddErrorToReport(ex);
            }
        }

        /// <summary>
        /// This is like the plug-in walk, but it also flags any value ending in ".dll" other than
        /// the plug-in's own redemption.dll as another copy of the library, and checks that the file
        /// exists on disk.
        /// </summary>
        private void WalkRegistryLookingForRedemptionProblem(RegistryKey parentKey, int depth)
        {
            // Uses the same try-per-call layout as FindAlvavikRegistryEntries, so an exception
            // ends only the walk of the current key.
            try
            {
                var tabs = new StringBuilder();
                for (int i = 0; i < depth; i++)
                {
                    tabs.Append("\t");
                }

                foreach (string valueName in parentKey.GetValueNames())
                {
                    var val = parentKey.GetValue(valueName);
                    this.AddLineToReport(string.Format("{0}{1} = {2}", tabs, valueName, val));
                    if (val != null)
                    {
                        string str = val.ToString();
                        if (str != null)
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                // The tests are case-insensitive suffix checks on the value's
                                // text. "C:\x\Other.DLL" raises the first error,
                                // "C:\x\redemption.dll" raises none, and any text not ending in
                                // .dll is ignored.
                                if (str.ToLower().EndsWith(".dll"))
                                {
                                    if (!str.ToLower().EndsWith("redemption.dll"))
                                    {
                                        this.AddErrorToReport("ANOTHER VERSION OF REDEMPTION IS INSTALLED -- 1.) ASK USER IF DIRECTORY CONTAINING REDEMPTION EXISTS 2.) ASK THEM IF THEY CAN UNINSTALL OR REINSTALL OTHER REDEMPTION SOFTWARE");
                                        // File.Exists tests the value's text as a path, so text
                                        // with surrounding quotes or extra arguments counts as
                                        // missing.
                                        if (!File.Exists(str))
                                        {
                                            this.AddErrorToReport("REDEMPTION.DLL IS NOT ON DISK -- THIS IS VERY VERY BAD AND WILL CAUSE ALVAVIK TO HAVE MANY PROBLEMS (E.G. DISAPEARING)");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A blank line follows every value, whether or not it was flagged.
                    this.AddLineToReport(string.Empty);
                }

                foreach (string keyName in parentKey.GetSubKeyNames())
                {
                    using (RegistryKey subKey = parentKey.OpenSubKey(keyName, false))
                    {
                        this.AddLineToReport(string.Format("{0}Key: {1}", tabs, keyName));
                        this.AddLineToReport(string.Empty);
                        this.WalkRegistryLookingForRedemptionProblem(subKey, depth + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("Couldn't Check for other Redemptions");
                this.AddErrorToReport(ex);
            }
        }

        /// <summary>
        /// Checks for the wrong version of REDEMPTION in the registry.
        /// </summary>
        internal void CheckForOtherRedemptions()
        {
            // These header lines sit outside the try, so only the lookups below are covered by its
            // catch.
            this.AddLineToReport(string.Empty);
            this.AddLineToReport(string.Empty);
            this.AddLineToReport("Checking for other Redemptions in Registry");

            var interfaceKey = @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}";
            var typelibKey = @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}";

            // Under HKCR the 32-bit view is reached through a Wow6432Node subkey at the root, so
            // both views are probed by explicit path.
            var interfaceKey64Bit = @"Wow6432Node\Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}";
            var typelibKey64Bit = @"Wow6432Node\TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}";

            try
            {
                this.AddLineToReport(string.Empty);
                this.AddLineToReport(String.Format("Looking for {0}...", interfaceKey));
                using (RegistryKey parentKey = Registry.ClassesRoot)
                {
                    using (RegistryKey keyInterface32 = parentKey.OpenSubKey(interfaceKey))
                    {
                        // Each walk starts at depth 1 and runs only if its key opens. The
                        // "Wow6432Node" label is written only when that view has the key.
                        if (keyInterface32 != null)
                        {
                            this.WalkRegistryLookingForRedemptionProblem(keyInterface32, 1);
                        }
                    }
                    using (RegistryKey keyInterface64 = parentKey.OpenSubKey(interfaceKey64Bit))
                    {
                        if (keyInterface64 != null)
                        {
                            this.AddLineToReport("Wow6432Node");
                            this.WalkRegistryLookingForRedemptionProblem(keyInterface64, 1);
                        }
                    }
				}

                // Repeats the Interface probe for the TypeLib pair; this heading is written even
                // when neither key exists.
                this.AddLineToReport(String.Format("Looking for {0}...", typelibKey));
                using (RegistryKey parentKey = Registry.ClassesRoot)
                {
                    using (RegistryKey keyTypeLib32 = parentKey.OpenSubKey(typelibKey))
                    {
                        if (keyTypeLib32 != null)
                        {
                            this.WalkRegistryLookingForRedemptionProblem(keyTypeLib32, 1);
                        }
                    }
                    using (RegistryKey keyTypeLib64 = parentKey.OpenSubKey(typelibKey64Bit))
                    {
                        if (keyTypeLib64 != null)
                        {
                            this.AddLineToReport("Wow6432Node");
                            this.WalkRegistryLookingForRedemptionProblem(keyTypeLib64, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AddErrorToReport("There was a problem in CheckForOtherRedemptions");
                this.AddErrorToReport(ex);
            }
        }
    }
}
