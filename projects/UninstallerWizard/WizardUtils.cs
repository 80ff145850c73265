/*
 * Stores the wizard's display language as string values under a per-user registry subkey and
 * applies it to Intl.Culture. LoadCultureFromRegistry gives priority to a pending RestartCulture
 * value written by SaveRestartCulture. It deletes that value, copies it into Culture, then applies
 * it, and otherwise falls back to Culture. Every registry access goes through FetchCultureKey,
 * which only opens an existing subkey, so reads and writes do nothing but log when the subkey is
 * absent. Registry failures are logged at Level.Exception and swallowed, leaving the current
 * culture as it was.
 */
using System;
using System.Windows.Forms;
using SelleTra;
using AlvavikResources;
using System.IO;
using Microsoft.Win32;
using System.Security;

namespace UninstallerWizard
{
    /// <summary>
    /// Reads and writes the wizard's display language under HKCU\Software\Alvavik; every registry
    /// failure is logged and swallowed, so callers never see an exception.
    /// </summary>
    static public class WizardUtils
    {
        /// <summary>
        /// Relative to HKEY_CURRENT_USER; the code opens this subkey but never creates it.
        /// </summary>
        private const string k_cultureSubKey = @"Software\Alvavik";

        /// <summary>
        /// Member names double as registry value names through ToString(), so renaming a member
        /// changes which value is read and written.
        /// </summary>
        private enum StringCultureKey
        {
            RestartCulture,
            Culture
        }

        static public void LoadCultureFromRegistry()
        {
            string cultureString = null;
            //first try to load the restart culture, and then save it off as the culture culture and delete the restart culture value
            string restartCulture = LoadCultureFromRegistry(StringCultureKey.RestartCulture);
            if (!string.IsNullOrEmpty(restartCulture))
            {
                // Deleting makes the restart value one-shot. For example, with RestartCulture
                // "fr-FR" and Culture "en-US", this call leaves Culture "fr-FR" with no
                // RestartCulture, and a later load reads "fr-FR" from Culture.
                DeleteRestartCulture();
                SaveCultureToRegistry(restartCulture, StringCultureKey.Culture);
                cultureString = restartCulture;
            }
            if (string.IsNullOrEmpty(cultureString))
            {
                cultureString = LoadCultureFromRegistry(StringCultureKey.Culture);
            }

            // With neither value stored, or any read failure, Intl.Culture keeps whatever it
            // already held.
            if(string.IsNullOrEmpty(cultureString))
                return;

            // The stored string must be a name CultureInfo accepts. This constructor sits outside
            // the registry try blocks.
            Intl.Culture = new System.Globalization.CultureInfo(cultureString);
        }

        /// <summary>
        /// This culture string will be used if the installer is restarted due to a language change
        /// </summary>
        static public void SaveRestartCulture(string cultureString)
        {
            // Null or empty strings are ignored, and nothing is written unless the subkey already
            // exists.
            SaveCultureToRegistry(cultureString, StringCultureKey.RestartCulture);
        }

        static private void DeleteRestartCulture()
        {
            try
            {
                using (RegistryKey key = FetchCultureKey(true))
                {
                    if(key != null)
                    {
                        // The single-argument DeleteValue throws ArgumentException when the value
                        // is missing, which the handler below logs. This is only called after a
                        // non-empty read, so the value normally exists.
                        key.DeleteValue(StringCultureKey.RestartCulture.ToString());
                    }
                    else
                    {
                        AlvavikLogger.Write(Level.Exception, "CultureKey is null.  Cannot delete.");
                    }
                }
            }
            catch(ArgumentException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "argumentException with trying to delete the restart culture", e);
            }
            catch(ObjectDisposedException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "objectDisposedException thrown tryng to delete restart culture", e);
            }
            catch(UnauthorizedAccessException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "unauthorizedAccessException thrown tryng to delete restart culture", e);
            }
            catch(SecurityException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "securityException thrown tryng to delete restart culture", e);
            }
        }

        /// <summary>
        /// Only opens the subkey, never creates it, so it returns null when Software\Alvavik does
        /// not exist. Callers dispose the key.
        /// </summary>
        static private RegistryKey FetchCultureKey(bool writable)
        {
            try
            {
                RegistryKey userKey = Registry.CurrentUser;
                if (userKey != null)
                {
                    // OpenSubKey returns null for a missing subkey; loads pass writable false and
                    // saves and deletes pass true.
                    return userKey.OpenSubKey(k_cultureSubKey, writable);
                }
            }
            catch (ArgumentNullException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "argumentNullException trying to fetch culture key", e);
            }
            catch (ArgumentException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "argumentException trying to fetch culture key", e);
            }
            catch (ObjectDisposedException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "objectDisposedException trying to fetch culture key", e);
            }
            catch (SecurityException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "securityException trying to fetch culture key", e);
            }
            // Reached when an exception was logged; callers treat this like a missing subkey.
            return null;
        }

        static private void SaveCultureToRegistry(string cultureString, StringCultureKey key)
        {
            try
            {
                // Returns before touching the registry, so an empty culture never overwrites a
                // stored one and nothing is logged.
                if(string.IsNullOrEmpty(cultureString))
                    return;

                using (RegistryKey cultureKey = FetchCultureKey(true))
                {
                    if (cultureKey != null)
                    {
                        // Stored as REG_SZ, replacing any existing value, so
                        // LoadCultureFromRegistry reads back the same string.
                        cultureKey.SetValue(key.ToString(), cultureString, RegistryValueKind.String);
                    }
                    else
                    {
                        AlvavikLogger.Write(Level.Exception, "Culture Key is null.  SaveCultureToRegistry");
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "argumentNullException trying to save " + key.ToString(), e);
            }
            catch (ArgumentException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "argumentException trying to save " + key.ToString(), e);
            }
            catch (ObjectDisposedException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "objectDisposedException trying to save " + key.ToString(), e);
            }
            catch (UnauthorizedAccessException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "unauthorizedAccessException trying to save " + key.ToString(), e);
            }
            catch (SecurityException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "securityException trying to save " + key.ToString(), e);
            }
            catch (IOException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "IOException trying to save " + key.ToString(), e);
            }
        }

        static private string LoadCultureFromRegistry(StringCultureKey key)
        {
            try
            {
                using (RegistryKey cultureKey = FetchCultureKey(false))
                {
                    if (cultureKey == null)
                    {
                        AlvavikLogger.Write(Level.Exception, "Culture Key is null.  LoadCultureFromRegistry");
                        return null;
                    }

                    // GetValue returns null when the value is absent, and a value of another kind
                    // is turned into text by ToString.
                    object cultureString = cultureKey.GetValue(key.ToString());
                    if(cultureString != null)
                    {
                        string cultureToReturn = cultureString.ToString();
                        if(!string.IsNullOrEmpty(cultureToReturn))
                            return cultureToReturn;
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "Argument null in creating new culture info " + key.ToString(), e);
            }
            catch (ArgumentException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "Problem with arguments in creating new culture info " + key.ToString(), e);
            }
            catch(ObjectDisposedException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "objectDisposedException trying to load culture from registry " + key.ToString(), e);
            }
            catch(UnauthorizedAccessException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "unauthorizedAccessException trying to load culture from registry " + key.ToString(), e);
            }
            catch(SecurityException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "securityException trying to load culture from registry " + key.ToString(), e);
            }
            catch(IOException e)
            {
                AlvavikLogger.WriteException(Level.Exception, "IOException trying to load culture from registry " + key.ToString(), e);
            }
            catch (Exception e)
            {
                AlvavikLogger.WriteException(Level.Exception, "Problem loading culture from registry", e);
            }
            // Null covers a missing subkey, a missing or empty value, and any caught failure, and
            // the caller handles these cases the same way.
            return null;
        }
    }
}
