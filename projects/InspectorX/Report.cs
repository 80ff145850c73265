/*
 * Builds part of a diagnostic report by reading Windows registry entries and writing findings
 * through AddLineToReport and AddErrorToReport. Two helpers compare one string or DWORD value
 * against an expected value, and CheckAlvavikMainConnectorShimInRegistry runs a fixed series of
 * those checks for a COM add-in's class and Outlook add-in registration. For another library,
 * CheckForOtherRedemptions opens two fixed keys under HKEY_CLASSES_ROOT and hands each to a
 * recursive walk. The walk prints every value and subkey with tab indentation and flags DLL paths
 * that are not named redemption.dll. Exceptions are caught and written into the report.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace InspectorX
{
    partial class Report
    {
        /// <summary>
        /// Reports one registry string value. A null expectedValue means "just print whatever is
        /// there". Otherwise a mismatch is an error, and a match is printed only when alwaysReport
        /// is true.
        /// </summary>
        private void CheckRegistryStringValue(
            string regHive,
            string regPath,
            string regValueName,
            string expectedValue,
            bool alwaysReport)
        {
            string value = GetRegistryStringValue(regHive, regPath, regValueName);
            // Only a non-empty expectation counts as missing here. With a null expectation, an
            // empty or null value falls through and is printed as is.
            if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(expectedValue))
            {
                AddErrorToReport("Couldn't find registry key " + regHive + " " +
                                 regPath + " " + regValueName);
            }
            else
            {
                if (expectedValue == null)
                {
                    AddLineToReport(
                        string.Format("Registry key {0} {1} {2} has value: {3}",
                                      regHive, regPath,
                                      regValueName, value));
                }
                else
                {
                    // An empty expectedValue reaches this comparison too. A null value then counts
                    // as wrong, while an empty string value counts as correct.
                    if (!expectedValue.Equals(value))
                    {
                        AddErrorToReport(
                            string.Format(
                                "Registry key {0} {1} {2} has wrong value: {3}",
                                regHive, regPath, regValueName, value));
                    }
                    else if (alwaysReport)
                    {
                        AddLineToReport(
                            string.Format(
                                "Registry key {0} {1} {2} has correct value: {3}",
                                regHive, regPath, regValueName, value));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same three-way logic as the string version, except that a null read is always reported
        /// as not found, even when no value is expected.
        /// </summary>
        private void CheckRegistryDwordValue(
            string regHive,
            string regPath,
            string regValueName,
            int? expectedValue,
            bool alwaysReport)
        {
            int? value =
                GetRegistryDwordValue(regHive, regPath, regValueName);
            if (value == null)
            {
                AddErrorToReport("Couldn't find registry key " + regHive + " " +
                                 regPath + " " + regValueName);
            }
            else
            {
                if (expectedValue == null)
                {
                    AddLineToReport(
                        string.Format("Registry key {0} {1} {2} has value: {3}",
                                      regHive, regPath,
                                      regValueName, value.Value));
                }
                else
                {
                    // int.Equals(object) boxes the nullable, and value is non-null here, so this
                    // compares the two numbers. For example, expected 3 and read 3 are equal, and
                    // read 2 gives "wrong value: 2".
                    if (!expectedValue.Value.Equals(value))
                    {
                        AddErrorToReport(
                            string.Format(
                                "Registry key {0} {1} {2} has wrong value: {3}",
                                regHive, regPath, regValueName,
                                value.Value));
                    }
                    else if (alwaysReport)
                    {
                        AddLineToReport(
                            string.Format(
                                "Registry key {0} {1} {2} has correct value: {3}",
                                regHive, regPath, regValueName, value));
                    }
                }
            }
        }
        
        /// <summary>
        /// Checks run in order inside one try block, so an exception from any check skips all the
        /// ones after it. The remaining checks are then replaced by the two error lines below.
        /// </summary>
        private void CheckAlvavikMainConnectorShimInRegistry()
        {
            try
            {
                AddLineToReport("Checking AlvavikMainConnectorShim in Registry");

                // An empty value name selects the key's unnamed default value in the Windows
                // registry.
                CheckRegistryStringValue(
                    "HKCR",
                    @"AlvavikMainConnectorShim.Connect\",
                    string.Empty,
                    "Connect Class",
                    true);

                CheckRegistryStringValue(
                    "HKCR",
                    @"AlvavikMainConnectorShim.Connect\CLSID\",
                    string.Empty,
                    @"{79a399f3-daa1-46c8-ab92-27c7cbe43251}",
                    true);

                CheckRegistryStringValue(
                    "HKCR",
                    @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\",
                    string.Empty,
                    @"AlvavikMainConnectorShim.Connect",
                    true);

                CheckRegistryStringValue(
                    "HKCR",
                    @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\ProgID\",
                    string.Empty,
                    @"AlvavikMainConnectorShim.Connect",
                    true);

                // Null expectation: the default value of InprocServer32 is only printed, never
                // judged, so a missing entry produces no error here.
                CheckRegistryStringValue(
                    "HKCR",
                    @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\InprocServer32\",
                    string.Empty,
                    null,
                    true);

                CheckRegistryStringValue(
                    "HKCR",
                    @"CLSID\{79a399f3-daa1-46c8-ab92-27c7cbe43251}\InprocServer32\",
                    @"ThreadingModel",
                    @"Apartment",
                    true);
                
                CheckRegistryStringValue(
                    "HKLM",
                    @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect\",
                    @"Description",
                    @"Alvavik",
                    true);
                
                CheckRegistryStringValue(
                    "HKLM",
                    @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect\",
                    @"FriendlyName",
                    @"Alvavik",
                    true);

                // The only DWORD check; the add-in registration is expected to hold LoadBehavior
                // 3.
                CheckRegistryDwordValue(
                    "HKLM",
                    @"SOFTWARE\Microsoft\Office\Outlook\Addins\AlvavikMainConnectorShim.Connect",
                    @"LoadBehavior",
                    3,
                    true);
            }
            catch (Exception ex)
            {
                AddErrorToReport("There was a problem getting Alvavik Main Connector Shim settings from Registry");
                AddErrorToReport(ex);
            }
        }
        
        /// <summary>
        /// Recursively dumps a key: first its values, then each subkey, and subkeys go one level
        /// deeper. Depth sets how many tabs prefix each line, so depth 1 gives one tab for values
        /// of the starting key and two for values of its subkeys.
        /// </summary>
        private void WalkRegistryLookingForRedemptionProblem(RegistryKey parentKey, int depth)
        {
            // The catch covers only this level. If a nested call fails, that subtree is reported
            // and the parent goes on with its remaining subkeys. A null parentKey fails at
            // GetValueNames and is reported the same way.
            try
            {
                StringBuilder tabs = new StringBuilder();
                for (int i = 0; i < depth; i++)
                {
                    tabs.Append(@"	");
                }
                
                foreach (string valueName in parentKey.GetValueNames())
                {
                    // GetValue may return a non-string object such as an int or a byte array. It
                    // is printed with its default ToString text.
                    object valueObject = parentKey.GetValue(valueName);
                    AddLineToReport(
                        string.Format(
                            "{0}{1} = {2}",
                            tabs,
                            valueName,
                            valueObject));

                    if (valueObject != null)
                    {
                        string valueStr = valueObject.ToString();
                        // Any value ending in ".dll" is treated as another copy of the library,
                        // except one ending in "redemption.dll", which is the expected registration.
                        // The check is case-insensitive because both sides are lowercased.
                        if (valueStr != null &&
                            !string.IsNullOrEmpty(valueStr) &&
                            valueStr.ToLower().EndsWith(@".dll") &&
                            !valueStr.ToLower().EndsWith(@"redemption.dll"))
                        {
                            AddErrorToReport(
                                "ANOTHER VERSION OF REDEMPTION IS INSTALLED -- 1.) ASK USER IF DIRECTORY CONTAINING REDEMPTION EXISTS 2.) ASK THEM IF THEY CAN UNINSTALL OR REINSTALL OTHER REDEMPTION SOFTWARE");

                            // Checks the same path that was just flagged. If that file does not
                            // exist, a second error line is added.
                            if (!File.Exists(valueStr))
                            {
                                AddErrorToReport(
                                    "REDEMPTION.DLL IS NOT ON DISK -- THIS IS VERY VERY BAD AND WILL CAUSE ALVAVIK TO HAVE MANY PROBLEMS (E.G. DISAPEARING)");
                            }
                        }
                    }

                    // A blank line separates each value's output, whether or not it was flagged.
                    AddLineToReport(string.Empty);
                }

                foreach (string subKeyName in parentKey.GetSubKeyNames())
                {
                    // Subkeys are opened read-only and disposed after their subtree has been
                    // walked.
                    using (
                        RegistryKey subKey = parentKey.OpenSubKey(subKeyName, false)
                        )
                    {
                        AddLineToReport(
                            string.Format(
                                "{0}Key: {1}", tabs, subKeyName));
                        AddLineToReport(string.Empty);
                        WalkRegistryLookingForRedemptionProblem(
                            subKey, depth + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                AddErrorToReport("Couldn't Check for other Redemptions");
                AddErrorToReport(ex);
            }
        }
        
        /// <summary>
        /// Walks two fixed HKEY_CLASSES_ROOT keys, each starting at depth 1 under its own heading
        /// line. If a key does not exist, OpenSubKey returns null and the walk reports the failure
        /// instead of throwing.
        /// </summary>
        private void CheckForOtherRedemptions()
        {
            AddLineToReport(string.Empty);
            AddLineToReport(string.Empty);
            AddLineToReport("Checking for other Redemptions in Registry");
            const string firstKeySearchString = @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}";
            const string secondKeySearchString = @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}";
            
            // This catch only sees failures outside the walks, such as opening the keys, because
            // each walk catches its own exceptions.
            try
            {
                AddLineToReport(string.Empty);
                AddLineToReport(firstKeySearchString);

                using (RegistryKey classRoot = Registry.ClassesRoot)
                {
                    using (RegistryKey matchingKey =
                        classRoot.OpenSubKey(firstKeySearchString))
                    {
                        WalkRegistryLookingForRedemptionProblem(matchingKey, 1);
                    }    
                }

                AddLineToReport(secondKeySearchString);

                using (RegistryKey classRoot = Registry.ClassesRoot)
                {
                    using (RegistryKey matchingKey =
                        classRoot.OpenSubKey(secondKeySearchString))
                    {
                        WalkRegistryLookingForRedemptionProblem(matchingKey, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                AddErrorToReport("There was a problem in CheckForOtherRedemptions");
                AddErrorToReport(ex);
            }
        }
    }
}
