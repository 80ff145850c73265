/*
 * Reads three string values from the HKCU Software\Alvavik key and caches each in a static field.
 * A field is read again on every access while it is empty, so a missing or empty value is retried
 * each time. Once non-empty, a value is kept for the life of the process.
 */
namespace SelleTra {
	using System;
	using Microsoft.Win32;

	public static class XiidLookup {
		public static string Xiid {
			get {
				if (s_xiidString == null || string.Empty.Equals(s_xiidString)) {
					using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvavik", false)) {
						if (regKey != null) {
							// A missing value yields the empty default, while a non-string value
							// gives null and leaves the cache as it was, so these properties never
							// return null.
							string x = regKey.GetValue("XIID", string.Empty) as string;
							if (x != null) {
								s_xiidString = x;
							}
						}
					}
				}
				return s_xiidString;
			}
		}

		public static string TrackedXiid {
			get {
				if (s_trackedXiidString == null || string.Empty.Equals(s_trackedXiidString)) {
					using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvavik", false)) {
						if (regKey != null) {
							string x = regKey.GetValue("TrackedXIID", string.Empty) as string;
							if (x != null) {
								s_trackedXiidString = x;
							}
						}
					}
				}
				return s_trackedXiidString;
			}
		}

		public static string TrackedXiidInstallTime {
			get {
				if (s_trackedXiidInstallTimeString == null || string.Empty.Equals(s_trackedXiidInstallTimeString)) {
					using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvavik", false)) {
						if (regKey != null) {
							string x = regKey.GetValue("TrackedXIIDInstallTime", string.Empty) as string;
							if (x != null) {
								s_trackedXiidInstallTimeString = x;
							}
						}
					}
				}
				return s_trackedXiidInstallTimeString;
			}
		}

		static string s_xiidString = string.Empty;
		static string s_trackedXiidString = string.Empty;
		static string s_trackedXiidInstallTimeString = string.Empty;
	}
}
