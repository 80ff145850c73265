/*
 * Supplies a GUID read from the XMID registry value, preferring HKLM over HKCU, and repairs or
 * creates the value when neither holds a valid GUID. Xmid computes it once under a lock and caches
 * it. XmidString caches its 32-digit uppercase text, and ResetXmidCache clears both so the next
 * access reads the registry again. CleanXmid normalizes any text to exactly 32 uppercase hex
 * digits by filtering, truncating or padding.
 */
namespace SelleTra {
	using System;
	using System.Collections.Generic;
	using Microsoft.Win32;

	public static class XmidLookup {
		const string k_registryPathAlvavik = "Software\\Alvavik";
		static Guid? s_xmid = null;
		static string s_xmidString = null;
		static readonly object s_syncRoot = new object();

		public static Guid Xmid {
			get {
				lock (s_syncRoot) {
					if (s_xmid == null)
						s_xmid = GetXmid();
					return s_xmid.Value;
				}
			}
		}

		/// <summary>
		/// Tries in order a valid GUID in HKLM, a valid GUID in HKCU, either value with at least 8
		/// hex digits padded with zeros, and finally a new random value saved to HKCU. Any
		/// exception is logged and gives Guid.Empty.
		/// </summary>
		static Guid GetXmid() {
			try {
				// check the HKLM key...
				string xmidOrGibberish = TryGettingXmidStringFromRegistry(Registry.LocalMachine);
				string cleanedXmid = CleanXmid(xmidOrGibberish, XmidFillMode.Random);
				// Accepted only if the raw string parses as a GUID equal to its cleaned form;
				// braces and hyphens pass, while null or unparseable text gives false.
				if (GuidStringsAreValidAndValueEqual(xmidOrGibberish, cleanedXmid)) {
					return new Guid(cleanedXmid);
				}

				// check the HKCU key...
				string hkcuXmidOrGibberish = TryGettingXmidStringFromRegistry(Registry.CurrentUser);
				string cleanedHkcuXmid = CleanXmid(hkcuXmidOrGibberish, XmidFillMode.Random);
				if (GuidStringsAreValidAndValueEqual(hkcuXmidOrGibberish, cleanedHkcuXmid)) {
					// write back to a readable xmid, if the previous one wasn't "clean"
					if (hkcuXmidOrGibberish != cleanedHkcuXmid) {
						try {
							using (RegistryKey writeHkcu = Registry.CurrentUser.OpenSubKey(k_registryPathAlvavik, true)) {
								if (writeHkcu != null) {
									writeHkcu.SetValue("XMID", cleanedHkcuXmid);
								}
							}
						} catch {
						}
					}

					return new Guid(cleanedHkcuXmid);
				}

				// by now, the xmid is garbage...if it so happens to contain enough numbers to be a
				// nice Xmid, we will map it to one.
				if (xmidOrGibberish != null && FilterToHexCharactersAndUpperCase(xmidOrGibberish).Length >= 8) {
					// For example, "abc-12345-xyz" filters to ABC12345 and becomes ABC12345
					// followed by 24 zeros, so the same text always maps to the same GUID; nothing
					// is written back.
					string xmidWithZeros = CleanXmid(xmidOrGibberish, XmidFillMode.Zeros);
					return new Guid(xmidWithZeros);
				}
				// otherwise use the currentUser one...
				if (hkcuXmidOrGibberish != null && FilterToHexCharactersAndUpperCase(hkcuXmidOrGibberish).Length >= 8) {
					string xmidWithZeros = CleanXmid(hkcuXmidOrGibberish, XmidFillMode.Zeros);
					return new Guid(xmidWithZeros);
				}

				// by now, both are garbage...we will create a new xmid and store it in CurrentUser's registry.
				string newXmid = CleanXmid(xmidOrGibberish, XmidFillMode.Random);
				try {
					using (RegistryKey writeHkcu = Registry.CurrentUser.CreateSubKey(k_registryPathAlvavik)) {
						writeHkcu.SetValue("XMID", newXmid);
					}
				} catch {
					return Guid.Empty;
				}

				return new Guid(newXmid);
			} catch (Exception e) {
				AlvavikLogger.WriteException(Level.Exception, "Exception getting XMID", e);
				return Guid.Empty;
			}
		}

		static string TryGettingXmidStringFromRegistry(RegistryKey registryHive) {
			using (RegistryKey xmidKey = registryHive.OpenSubKey(k_registryPathAlvavik, false)) {
				if (xmidKey == null) {
					return null;
				}
				return xmidKey.GetValue("XMID", null) as string;
			}
		}

		public static string XmidString {
			get {
				if (s_xmidString != null)
					return s_xmidString;
				// Uppercase, 32 digits, no hyphens: the same form CleanXmid produces.
				s_xmidString = Xmid.ToString("N").ToUpperInvariant();
				return s_xmidString;
			}
		}

		public static void ResetXmidCache() {
			lock (s_syncRoot) {
				s_xmidString = null;
				s_xmid = null;
			}
		}

		/// <summary>
		/// Returns exactly 32 uppercase hex digits: 40 digits are cut to the first 32, and 10
		/// digits with Zeros get 22 zeros appended. Null is treated as empty, so Random then gives
		/// a fully random value.
		/// </summary>
		public static string CleanXmid(string x, XmidFillMode fillMode) {
			if (x == null) {
				x = string.Empty;
			}
			x = FilterToHexCharactersAndUpperCase(x);
			if (x.Length == 32) {
				return x;
			}
			if (x.Length > 32) {
				return x.Substring(0, 32);
			}
			string padding;
			switch (fillMode) {
			case XmidFillMode.Random:
				var randomXmid = Guid.NewGuid();
				padding = randomXmid.ToString("N").ToUpperInvariant();
				break;
			case XmidFillMode.Zeros:
				padding = string.Empty.PadRight(32, '0');
				break;
			default:
				throw new Exception("Unrecognized xmid fill mode");
			}
			x += padding.Substring(0, 32 - x.Length);
			return x;
		}

		static string FilterToHexCharactersAndUpperCase(string x) {
			x = x.ToUpperInvariant();
			List<char> cleaned = new List<char>();
			for (int i = 0; i < x.Length; i++) {
				switch (x[i]) {
				case '0':
				case '1':
				case '2':
				case '3':
				case '4':
				case '5':
				case '6':
				case '7':
				case '8':
				case '9':
				case 'A':
				case 'B':
				case 'C':
				case 'D':
				case 'E':
				case 'F':
					break;
				default:
					continue;
				}
				cleaned.Add(x[i]);
			}
			return new string(cleaned.ToArray());
		}

		static bool GuidStringsAreValidAndValueEqual(string x, string y) {
			try {
				Guid xGuid = new Guid(x);
				Guid yGuid = new Guid(y);
				return xGuid.Equals(yGuid);
			} catch {
				return false;
			}
		}
	}
}
