/*
 * Checks that the COM registration of the Redemption type library is present in the registry by
 * handing a fixed list of expected keys and values to CheckRegistryStringValue. The list runs in
 * three stages: the type library version entry, then one group of checks per interface under
 * HKCR\Interface, then one group per creatable class that ties a CLSID to its ProgID in both
 * directions, and finally a single value under HKLM. AddLineToReport, AddErrorToReport and
 * CheckRegistryStringValue are all members of the same partial Report class and are defined
 * outside this method. One try block wraps the whole sequence, so an exception from any check ends
 * the run and is reported through the catch.
 */
using System;
using Microsoft.Win32;

namespace InspectorX
{
	/// <summary>
	/// Clase para generar el reporte con los comentarios, captura de errores y seguimiento del sistema.
	/// </summary>
	internal partial class Report
	{
		/// <summary>
		/// Runs every expected-value check in one straight sequence with no loops or branches. Each
		/// call passes a hive abbreviation, a subkey path, a value name, the expected string (or
		/// null), and a trailing false flag. By the usual registry convention an empty value name
		/// refers to the key's default value. What happens on a mismatch or a missing key is
		/// decided inside CheckRegistryStringValue. To add or remove an expected registration, add
		/// or remove calls here, keeping the group layout used below so the list stays easy to
		/// scan.
		/// </summary>
		private void CheckRedemptionInRegistry()
		{
			// A single try covers the whole list. If any one check throws, every check after it is
			// skipped and the catch writes a generic message followed by the exception. Whatever
			// the earlier calls already did is not undone.
			try
			{
				// Written before any check so the heading comes ahead of whatever the checks
				// write. If this call throws, no check runs and control goes straight to the
				// catch.
				AddLineToReport("Checking Redemption in Registry");

				//check the Redemption
				//		HKEY_CLASSES_ROOT\TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6
				CheckRegistryStringValue("HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6", "", "Redemption Outlook Library. Version 4.5", false);
				// The FLAGS subkey of the 4.6 version entry has its default value expected as the
				// string "0". It is passed as text, not as a number, so the helper receives a
				// string like every other expectation.
				CheckRegistryStringValue("HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\FLAGS", "", "0", false);
				// The win32 subkey under locale 0, and HELPDIR below, are passed null as the
				// expected value instead of a literal. How a null expectation is treated is up to
				// CheckRegistryStringValue.
				CheckRegistryStringValue("HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\0\win32", "", null, false);
				// HELPDIR sits directly under the 4.6 version key, next to FLAGS and the 0 locale
				// subkey checked just above it.
				CheckRegistryStringValue("HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\HELPDIR", "", null, false);

				// Each interface is checked as a group of five calls. The first checks the default
				// of Interface\{IID} against the interface name. The next two check the defaults
				// of ProxyStubClsid and ProxyStubClsid32 against a proxy-stub CLSID. The fourth
				// checks the default of the TypeLib subkey against the library GUID used in the
				// 4.6 entries above. The fifth checks the named value Version under TypeLib
				// against "4.6". Every later interface group follows this layout, with the IID
				// repeated in all five paths.
				CheckRegistryStringValue("HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}", "", "IAttachment", false);
				// ProxyStubClsid and ProxyStubClsid32 are checked as two separate calls with the
				// same expected CLSID. Each subkey is therefore looked up independently, and a
				// machine that registers only one of them still gets a check for the other.
				CheckRegistryStringValue("HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				// Same expected CLSID as the line above. If the proxy-stub value for this
				// interface changes, both literals have to be edited together.
				CheckRegistryStringValue("HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				// The TypeLib default ties this interface back to the library registration checked
				// at the top of the method. The GUID here matches the one in the TypeLib\ paths
				// above, and every group repeats it.
				CheckRegistryStringValue("HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				// Version is a named value rather than the default, so the value-name argument is
				// "Version" instead of an empty string. The expected "4.6" matches the version
				// subkey of the library checked first.
				CheckRegistryStringValue("HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\TypeLib\", "Version", "4.6", false);

				// IAttachments group, laid out like IAttachment. Both of its proxy-stub checks
				// expect the same CLSID as the first group, a value that most groups in this list
				// share.
				CheckRegistryStringValue("HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}", "", "IAttachments", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\TypeLib\", "Version", "4.6", false);

				// IAddressEntry group. Its IID appears in all five paths, so changing it means
				// editing the five lines together.
				CheckRegistryStringValue("HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}", "", "IAddressEntry", false);
				CheckRegistryStringValue("HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\TypeLib", "Version", "4.6", false);

				// IAddressEntries group. As in every group, the fourth call points back to the
				// library GUID and the fifth expects Version "4.6".
				CheckRegistryStringValue("HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}", "", "IAddressEntries", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\TypeLib", "Version", "4.6", false);

				// ISafeRecipient group, the first of the names that begin with ISafe. Each ISafe
				// group below expects the same proxy-stub CLSID that IAttachment uses.
				CheckRegistryStringValue("HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}", "", "ISafeRecipient", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\TypeLib", "Version", "4.6", false);

				// ISafeRecipients group. It has the same five-check layout and expects the same
				// type library link and version as the groups before it.
				CheckRegistryStringValue("HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}", "", "ISafeRecipients", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\TypeLib", "Version", "4.6", false);

				// _IBaseItem group. The leading underscore is part of the expected default text,
				// so the name argument keeps it exactly as written.
				CheckRegistryStringValue("HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}", "", "_IBaseItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\TypeLib", "Version", "4.6", false);

				// _ISafeItem group. Like _IBaseItem, the expected name includes the leading
				// underscore as part of the literal.
				CheckRegistryStringValue("HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}", "", "_ISafeItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\TypeLib", "Version", "4.6", false);

				// ISafeContactItem group. A class registered under the ProgID
				// Redemption.SafeContactItem is checked separately in the CLSID section near the
				// end.
				CheckRegistryStringValue("HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}", "", "ISafeContactItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\TypeLib", "Version", "4.6", false);

				// ISafeAppointmentItem group. Its matching ProgID, Redemption.SafeAppointmentItem,
				// has its own CLSID group further down.
				CheckRegistryStringValue("HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}", "", "ISafeAppointmentItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\TypeLib", "Version", "4.6", false);

				// ISafeMailItem group. The class checks for Redemption.SafeMailItem later expect a
				// descriptive default text on the CLSID key instead of an empty string.
				CheckRegistryStringValue("HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}", "", "ISafeMailItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\TypeLib", "Version", "4.6", false);

				// ISafeTaskItem group. Redemption.SafeTaskItem appears later with its own CLSID
				// and ProgID checks.
				CheckRegistryStringValue("HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}", "", "ISafeTaskItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\TypeLib", "Version", "4.6", false);

				// ISafeJournalItem group. Redemption.SafeJournalItem is checked in the class
				// section with the same six-call pattern as the other classes.
				CheckRegistryStringValue("HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}", "", "ISafeJournalItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\TypeLib", "Version", "4.6", false);

				// ISafeMeetingItem group. Redemption.SafeMeetingItem has a matching class group
				// below.
				CheckRegistryStringValue("HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}", "", "ISafeMeetingItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\TypeLib", "Version", "4.6", false);

				// ISafePostItem group. Its class counterpart, Redemption.SafePostItem, is checked
				// among the CLSID groups.
				CheckRegistryStringValue("HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}", "", "ISafePostItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\TypeLib", "Version", "4.6", false);

				// IMAPIUtils group. Redemption.MAPIUtils is the last class group checked before
				// the final HKLM value.
				CheckRegistryStringValue("HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}", "", "IMAPIUtils", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\TypeLib", "Version", "4.6", false);

				// IMAPIUtilsEvents group. It is the first group whose name ends in Events, and its
				// proxy-stub expectation differs from the groups before it.
				CheckRegistryStringValue("HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}", "", "IMAPIUtilsEvents", false);
				// Here both proxy-stub checks expect {00020420-0000-0000-C000-000000000046} rather
				// than the {00020424-...} value used by the groups above. Each group in this list
				// whose name ends in Events uses this same alternative value. Replacing it with
				// the common value would make the check expect a different registration.
				CheckRegistryStringValue("HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\TypeLib", "Version", "4.6", false);

				// ISafeMAPIFolder group. The class section checks a ProgID named
				// Redemption.MAPIFolder with its own CLSID.
				CheckRegistryStringValue("HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}", "", "ISafeMAPIFolder", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\TypeLib", "Version", "4.6", false);

				// ISafeCurrentUser group. Redemption.SafeCurrentUser has a matching CLSID group
				// below.
				CheckRegistryStringValue("HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}", "", "ISafeCurrentUser", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\TypeLib", "Version", "4.6", false);

				// ISafeTable group. It uses the common proxy-stub value and the usual library
				// link.
				CheckRegistryStringValue("HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}", "", "ISafeTable", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\TypeLib", "Version", "4.6", false);

				// ISafeDistList group. Redemption.SafeDistList is checked later in the class
				// section.
				CheckRegistryStringValue("HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}", "", "ISafeDistList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\TypeLib", "Version", "4.6", false);

				// IAddressLists group. A ProgID named Redemption.AddressLists is checked in the
				// class section.
				CheckRegistryStringValue("HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}", "", "IAddressLists", false);
				CheckRegistryStringValue("HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\TypeLib", "Version", "4.6", false);

				// IAddressList group. It follows the same five-check layout, with its own IID in
				// each path.
				CheckRegistryStringValue("HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}", "", "IAddressList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\TypeLib", "Version", "4.6", false);

				// ISafeItems group. Its expectations are the standard interface name, the common
				// proxy-stub value, the library GUID, and Version "4.6".
				CheckRegistryStringValue("HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}", "", "ISafeItems", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\TypeLib", "Version", "4.6", false);

				// IMessageItem group. It has the standard five checks and no class counterpart in
				// this list.
				CheckRegistryStringValue("HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}", "", "IMessageItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\TypeLib", "Version", "4.6", false);

				// _IMAPITable group. The underscore stays part of the expected name.
				// Redemption.MAPITable is checked among the class groups.
				CheckRegistryStringValue("HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}", "", "_IMAPITable", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\TypeLib", "Version", "4.6", false);

				// IDeletedItems group. It uses the common proxy-stub CLSID for both the plain and
				// the 32 subkeys.
				CheckRegistryStringValue("HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}", "", "IDeletedItems", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\TypeLib", "Version", "4.6", false);

				// _IRestriction group. It starts a run of restriction-named groups that continues
				// through IRestrictionSub. IRestrictionComment appears separately much later in
				// the list.
				CheckRegistryStringValue("HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}", "", "_IRestriction", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\TypeLib", "Version", "4.6", false);

				// _IRestrictionCollection group. Like the other underscore names, its expected
				// text includes the underscore.
				CheckRegistryStringValue("HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}", "", "_IRestrictionCollection", false);
				CheckRegistryStringValue("HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\TypeLib", "Version", "4.6", false);

				// IRestrictionAnd group. It has the standard five checks with the common
				// proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}", "", "IRestrictionAnd", false);
				CheckRegistryStringValue("HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\TypeLib", "Version", "4.6", false);

				// IRestrictionBitmask group. Its layout and expectations match the neighbouring
				// restriction groups apart from its IID and name.
				CheckRegistryStringValue("HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}", "", "IRestrictionBitmask", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\TypeLib", "Version", "4.6", false);

				// IRestrictionCompareProps group. It has the same five-check layout as the groups
				// around it.
				CheckRegistryStringValue("HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}", "", "IRestrictionCompareProps", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\TypeLib", "Version", "4.6", false);

				// IRestrictionContent group. Both of its proxy-stub subkeys are expected to hold
				// the common CLSID.
				CheckRegistryStringValue("HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}", "", "IRestrictionContent", false);
				CheckRegistryStringValue("HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\TypeLib", "Version", "4.6", false);

				// IRestrictionExist group. It points back to the same library GUID and Version
				// "4.6".
				CheckRegistryStringValue("HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}", "", "IRestrictionExist", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\TypeLib", "Version", "4.6", false);

				// IRestrictionNot group. It follows the standard interface pattern.
				CheckRegistryStringValue("HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}", "", "IRestrictionNot", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\TypeLib", "Version", "4.6", false);

				// IRestrictionOr group. It follows the standard interface pattern.
				CheckRegistryStringValue("HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}", "", "IRestrictionOr", false);
				CheckRegistryStringValue("HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\TypeLib", "Version", "4.6", false);

				// IRestrictionProperty group. It follows the standard interface pattern.
				CheckRegistryStringValue("HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}", "", "IRestrictionProperty", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\TypeLib", "Version", "4.6", false);

				// IRestrictionSize group. It follows the standard interface pattern.
				CheckRegistryStringValue("HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}", "", "IRestrictionSize", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\TypeLib", "Version", "4.6", false);

				// IRestrictionSub group, the last of the contiguous restriction-named run.
				CheckRegistryStringValue("HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}", "", "IRestrictionSub", false);
				CheckRegistryStringValue("HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\TypeLib", "Version", "4.6", false);

				// ITableFilter group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}", "", "ITableFilter", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\TypeLib", "Version", "4.6", false);

				// INamedProperty group. It has the standard five checks with the common proxy-stub
				// value.
				CheckRegistryStringValue("HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}", "", "INamedProperty", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\TypeLib", "Version", "4.6", false);

				// IPropList group. The related IPropValueList and IPropValue groups are checked
				// much further down, after the rule-condition groups.
				CheckRegistryStringValue("HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}", "", "IPropList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\TypeLib", "Version", "4.6", false);

				// ISafeReportItem group. Redemption.SafeReportItem has its own class group below.
				CheckRegistryStringValue("HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}", "", "ISafeReportItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\TypeLib", "Version", "4.6", false);

				// ISafeInspector group. Redemption.SafeInspector is the first class checked in the
				// CLSID section.
				CheckRegistryStringValue("HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}", "", "ISafeInspector", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\TypeLib", "Version", "4.6", false);

				// IPlainTextEditor group. It starts a run of editor and text-formatting names that
				// ends with IParagraphAttributes.
				CheckRegistryStringValue("HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}", "", "IPlainTextEditor", false);
				CheckRegistryStringValue("HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\TypeLib", "Version", "4.6", false);

				// IRTFEditor group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}", "", "IRTFEditor", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\TypeLib", "Version", "4.6", false);

				// ITextAttributes group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}", "", "ITextAttributes", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\TypeLib", "Version", "4.6", false);

				// IFontStyle group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}", "", "IFontStyle", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\TypeLib", "Version", "4.6", false);

				// IConsistentAttributes group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}", "", "IConsistentAttributes", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\TypeLib", "Version", "4.6", false);

				// IParagraphAttributes group, the last of the text-formatting run.
				CheckRegistryStringValue("HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}", "", "IParagraphAttributes", false);
				CheckRegistryStringValue("HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\TypeLib", "Version", "4.6", false);

				// IRDOSession group, the first of the names that begin with IRDO. Its class,
				// Redemption.RDOSession, is the only class checked below with ThreadingModel
				// "Both".
				CheckRegistryStringValue("HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}", "", "IRDOSession", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\TypeLib", "Version", "4.6", false);

				// IRDOSessionEvents group. Its name ends in Events, so both of its proxy-stub
				// checks expect the alternative {00020420-...} value.
				CheckRegistryStringValue("HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}", "", "IRDOSessionEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\TypeLib", "Version", "4.6", false);

				// The expected default name for this group is the literal shown, including its
				// leading lowercase letter. The rest of the group uses the common proxy-stub
				// value.
				CheckRegistryStringValue("HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}", "", "iRDOStores", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\TypeLib", "Version", "4.6", false);

				// IRDOStoresEvents group. It is another Events group that expects the alternative
				// proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}", "", "IRDOStoresEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\TypeLib", "Version", "4.6", false);

				// _MAPIProp group. The underscore is part of the expected text.
				CheckRegistryStringValue("HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}", "", "_MAPIProp", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\TypeLib", "Version", "4.6", false);

				// IRDOFolder group. A separate IRDOFolder2 group with a different IID is checked
				// later.
				CheckRegistryStringValue("HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}", "", "IRDOFolder", false);
				CheckRegistryStringValue("HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\TypeLib", "Version", "4.6", false);

				// IRDOAddressBook group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}", "", "IRDOAddressBook", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\TypeLib", "Version", "4.6", false);

				// IRDOFolderEvents group. It expects the alternative proxy-stub value, like every
				// Events group here.
				CheckRegistryStringValue("HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}", "", "IRDOFolderEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\TypeLib", "Version", "4.6", false);

				// IRDOStore group. It is followed by the store variants IRDOPstStore,
				// IRDOExchangeStore and the related store groups.
				CheckRegistryStringValue("HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}", "", "IRDOStore", false);
				CheckRegistryStringValue("HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\TypeLib", "Version", "4.6", false);

				// IRDOPstStore group. It has the standard layout with the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}", "", "IRDOPstStore", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\TypeLib", "Version", "4.6", false);

				// IRDOStoreEvents group. Its two proxy-stub checks use the alternative value.
				CheckRegistryStringValue("HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}", "", "IRDOStoreEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\TypeLib", "Version", "4.6", false);

				// IRDOExchangeStore group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}", "", "IRDOExchangeStore", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\TypeLib", "Version", "4.6", false);

				// IRDOExchangeMailboxStore group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}", "", "IRDOExchangeMailboxStore", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\TypeLib", "Version", "4.6", false);

				// IRDOMail group. Its paired IRDOMailEvents group follows immediately.
				CheckRegistryStringValue("HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}", "", "IRDOMail", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\TypeLib", "Version", "4.6", false);

				// IRDOMailEvents group. It expects the alternative proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}", "", "IRDOMailEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\TypeLib", "Version", "4.6", false);

				// IRDOExchangePublicFoldersStore group. It uses the common proxy-stub value, as
				// store groups do.
				CheckRegistryStringValue("HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}", "", "IRDOExchangePublicFoldersStore", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\TypeLib", "Version", "4.6", false);

				// IRDOItems group. Its paired Events group follows.
				CheckRegistryStringValue("HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}", "", "IRDOItems", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\TypeLib", "Version", "4.6", false);

				// IRDOItemsEvents group. It expects the alternative proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}", "", "IRDOItemsEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\TypeLib", "Version", "4.6", false);

				// IRDOFolders group. Its paired Events group follows.
				CheckRegistryStringValue("HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}", "", "IRDOFolders", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\TypeLib", "Version", "4.6", false);

				// IRDOFoldersEvents group. It expects the alternative proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}", "", "IRDOFoldersEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\TypeLib", "Version", "4.6", false);

				// IRDOAttachments group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}", "", "IRDOAttachments", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\TypeLib", "Version", "4.6", false);

				// IRDOAttachment group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}", "", "IRDOAttachment", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\TypeLib", "Version", "4.6", false);

				// IRDORecipients group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}", "", "IRDORecipients", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\TypeLib", "Version", "4.6", false);

				// IRDORecipient group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}", "", "IRDORecipient", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\TypeLib", "Version", "4.6", false);

				// IRDOAddressEntry group. It has a different IID from the older IAddressEntry
				// group checked near the top.
				CheckRegistryStringValue("HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}", "", "IRDOAddressEntry", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\TypeLib", "Version", "4.6", false);

				// IRDOAddressEntries group. Its IID is likewise separate from the IAddressEntries
				// group.
				CheckRegistryStringValue("HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}", "", "IRDOAddressEntries", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\TypeLib", "Version", "4.6", false);

				// IRDOAddressList group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}", "", "IRDOAddressList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\TypeLib", "Version", "4.6", false);

				// IRDOAddressLists group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}", "", "IRDOAddressLists", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\TypeLib", "Version", "4.6", false);

				// IRDOAddressBookSearchPath group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}", "", "IRDOAddressBookSearchPath", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\TypeLib", "Version", "4.6", false);

				// IRDODeletedItems group. Its IID is distinct from the earlier IDeletedItems
				// group.
				CheckRegistryStringValue("HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}", "", "IRDODeletedItems", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\TypeLib", "Version", "4.6", false);

				// IRDOSearchFolder group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}", "", "IRDOSearchFolder", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\TypeLib", "Version", "4.6", false);

				// IRDOFolderSearchCriteria group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}", "", "IRDOFolderSearchCriteria", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\TypeLib", "Version", "4.6", false);

				// IRDOSearchContainersList group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}", "", "IRDOSearchContainersList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\TypeLib", "Version", "4.6", false);

				// IRDOACL group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}", "", "IRDOACL", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\TypeLib", "Version", "4.6", false);

				// IRDOACE group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}", "", "IRDOACE", false);
				CheckRegistryStringValue("HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\TypeLib", "Version", "4.6", false);

				// IRDOOutOfOfficeAssistant group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}", "", "IRDOOutOfOfficeAssistant", false);
				CheckRegistryStringValue("HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\TypeLib", "Version", "4.6", false);

				// IRDOReminders group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}", "", "IRDOReminders", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\TypeLib", "Version", "4.6", false);

				// IRDOReminder group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}", "", "IRDOReminder", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\TypeLib", "Version", "4.6", false);

				// IRDOAccounts group. It starts the account-named groups that run through
				// IRDOAccountOrderList.
				CheckRegistryStringValue("HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}", "", "IRDOAccounts", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\TypeLib", "Version", "4.6", false);

				// IRDOAccountsEvents group. It expects the alternative proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}", "", "IRDOAccountsEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\TypeLib", "Version", "4.6", false);

				// IRDOAccount group. It is followed by account variants for POP3, MAPI, IMAP, HTTP
				// and LDAP, each with its own IID.
				CheckRegistryStringValue("HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}", "", "IRDOAccount", false);
				CheckRegistryStringValue("HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\TypeLib", "Version", "4.6", false);

				// IRDOPOP3Account group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}", "", "IRDOPOP3Account", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\TypeLib", "Version", "4.6", false);

				// IRDOMAPIAccount group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}", "", "IRDOMAPIAccount", false);
				CheckRegistryStringValue("HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\TypeLib", "Version", "4.6", false);

				// IRDOIMAPAccount group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}", "", "IRDOIMAPAccount", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\TypeLib", "Version", "4.6", false);

				// IRDOHTTPAccount group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}", "", "IRDOHTTPAccount", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\TypeLib", "Version", "4.6", false);

				// IRDOLDAPAccount group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}", "", "IRDOLDAPAccount", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\TypeLib", "Version", "4.6", false);

				// IRDOAccountOrderList group, the last of the account-named run.
				CheckRegistryStringValue("HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}", "", "IRDOAccountOrderList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\TypeLib", "Version", "4.6", false);

				// IRDODistListItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}", "", "IRDODistListItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\TypeLib", "Version", "4.6", false);

				// IRDOContactItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}", "", "IRDOContactItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\TypeLib", "Version", "4.6", false);

				// IRDOFolder2 group. It is checked under its own IID, separate from IRDOFolder.
				CheckRegistryStringValue("HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}", "", "IRDOFolder2", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\TypeLib", "Version", "4.6", false);

				// IRDONoteItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}", "", "IRDONoteItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\TypeLib", "Version", "4.6", false);

				// IRDOPostItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}", "", "IRDOPostItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\TypeLib", "Version", "4.6", false);

				// IRDOLinks group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}", "", "IRDOLinks", false);
				CheckRegistryStringValue("HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\TypeLib", "Version", "4.6", false);

				// IRDOLink group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}", "", "IRDOLink", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\TypeLib", "Version", "4.6", false);

				// IRDOTaskItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}", "", "IRDOTaskItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\TypeLib", "Version", "4.6", false);

				// IRDORecurrencePattern group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}", "", "IRDORecurrencePattern", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\TypeLib", "Version", "4.6", false);

				// IRDOReportItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}", "", "IRDOReportItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\TypeLib", "Version", "4.6", false);

				// IRDOFolderFields group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}", "", "IRDOFolderFields", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\TypeLib", "Version", "4.6", false);

				// IRDOFolderField group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}", "", "IRDOFolderField", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\TypeLib", "Version", "4.6", false);

				// IRDOTaskRequestItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}", "", "IRDOTaskRequestItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\TypeLib", "Version", "4.6", false);

				// IRDOTimezones group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}", "", "IRDOTimezones", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\TypeLib", "Version", "4.6", false);

				// IRDOTimezone group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}", "", "IRDOTimezone", false);
				CheckRegistryStringValue("HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\TypeLib", "Version", "4.6", false);

				// IRDOProfiles group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}", "", "IRDOProfiles", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\TypeLib", "Version", "4.6", false);

				// IRDORules group. It starts the rule-named groups, covering actions and
				// conditions, that run through IRDORuleConditionSenderInAddressList.
				CheckRegistryStringValue("HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}", "", "IRDORules", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\TypeLib", "Version", "4.6", false);

				// IRDORule group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}", "", "IRDORule", false);
				CheckRegistryStringValue("HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\TypeLib", "Version", "4.6", false);

				// IRDORuleActions group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}", "", "IRDORuleActions", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditions group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}", "", "IRDORuleConditions", false);
				CheckRegistryStringValue("HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\TypeLib", "Version", "4.6", false);

				// IRDORuleAction group. It is followed by one group per IRDORuleAction-prefixed
				// variant.
				CheckRegistryStringValue("HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}", "", "IRDORuleAction", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionMoveOrCopy group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}", "", "IRDORuleActionMoveOrCopy", false);
				CheckRegistryStringValue("HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionSend group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}", "", "IRDORuleActionSend", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionTemplate group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}", "", "IRDORuleActionTemplate", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionDefer group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}", "", "IRDORuleActionDefer", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionBounce group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}", "", "IRDORuleActionBounce", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionSensitivity group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}", "", "IRDORuleActionSensitivity", false);
				CheckRegistryStringValue("HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionImportance group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}", "", "IRDORuleActionImportance", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionAssignToCategory group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}", "", "IRDORuleActionAssignToCategory", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\TypeLib", "Version", "4.6", false);

				// IRDORuleActionTag group, the last of the action variants.
				CheckRegistryStringValue("HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}", "", "IRDORuleActionTag", false);
				CheckRegistryStringValue("HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\TypeLib", "Version", "4.6", false);

				// IRDOActions group. It sits between the rule-action and rule-condition runs.
				CheckRegistryStringValue("HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}", "", "IRDOActions", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\TypeLib", "Version", "4.6", false);

				// IRDOAction group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}", "", "IRDOAction", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\TypeLib", "Version", "4.6", false);

				// IRDORuleCondition group. It is followed by one group per
				// IRDORuleCondition-prefixed variant.
				CheckRegistryStringValue("HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}", "", "IRDORuleCondition", false);
				CheckRegistryStringValue("HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionImportance group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}", "", "IRDORuleConditionImportance", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionText group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}", "", "IRDORuleConditionText", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionCategory group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}", "", "IRDORuleConditionCategory", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionFormName group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}", "", "IRDORuleConditionFormName", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionToOrFrom group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}", "", "IRDORuleConditionToOrFrom", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionAddress group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}", "", "IRDORuleConditionAddress", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\TypeLib", "Version", "4.6", false);

				// IRDORuleConditionSenderInAddressList group, the last of the rule-condition
				// variants.
				CheckRegistryStringValue("HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}", "", "IRDORuleConditionSenderInAddressList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\TypeLib", "Version", "4.6", false);

				// IRestrictionComment group. It is checked here rather than with the earlier
				// restriction run, and uses the same layout.
				CheckRegistryStringValue("HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}", "", "IRestrictionComment", false);
				CheckRegistryStringValue("HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\TypeLib", "Version", "4.6", false);

				// IPropValueList group. It is paired by name with IPropValue next, and relates to
				// the IPropList group checked earlier.
				CheckRegistryStringValue("HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}", "", "IPropValueList", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\TypeLib", "Version", "4.6", false);

				// IPropValue group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}", "", "IPropValue", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\TypeLib", "Version", "4.6", false);

				// IRDOAppointmentItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}", "", "IRDOAppointmentItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\TypeLib", "Version", "4.6", false);

				// IRDOConflicts group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}", "", "IRDOConflicts", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\TypeLib", "Version", "4.6", false);

				// IRDOConflict group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}", "", "IRDOConflict", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\TypeLib", "Version", "4.6", false);

				// IRDOMeetingItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}", "", "IRDOMeetingItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\TypeLib", "Version", "4.6", false);

				// IRDODeletedFolders group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}", "", "IRDODeletedFolders", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\TypeLib", "Version", "4.6", false);

				// IRDOExceptions group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}", "", "IRDOExceptions", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\TypeLib", "Version", "4.6", false);

				// IRDOException group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}", "", "IRDOException", false);
				CheckRegistryStringValue("HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\TypeLib", "Version", "4.6", false);

				// IRDOJournalItem group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}", "", "IRDOJournalItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\TypeLib", "Version", "4.6", false);

				// IRDOCalendarOptions group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}", "", "IRDOCalendarOptions", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\TypeLib", "Version", "4.6", false);

				// IRDOFreeBusyRange group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}", "", "IRDOFreeBusyRange", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\TypeLib", "Version", "4.6", false);

				// IRDOFreeBusySlot group. It has the standard five checks.
				CheckRegistryStringValue("HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}", "", "IRDOFreeBusySlot", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\TypeLib", "Version", "4.6", false);

				// IRDOFolderSynchronizer group. It starts the synchronizer and sync-collection
				// groups that end with the synchronizer Events group.
				CheckRegistryStringValue("HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}", "", "IRDOFolderSynchronizer", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\TypeLib", "Version", "4.6", false);

				// IRDOSyncMessagesCollection group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}", "", "IRDOSyncMessagesCollection", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\TypeLib", "Version", "4.6", false);

				// IRDOSyncMessageItem group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}", "", "IRDOSyncMessageItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\TypeLib", "Version", "4.6", false);

				// IRDOSyncFolderItem group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}", "", "IRDOSyncFolderItem", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\TypeLib", "Version", "4.6", false);

				// IRDOSyncFoldersCollection group. It uses the common proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}", "", "IRDOSyncFoldersCollection", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\ProxyStubClsid", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\ProxyStubClsid32", "", "{00020424-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\TypeLib", "Version", "4.6", false);

				// IRDOFolderSynchronizerEvents group, the last interface group. Like the other
				// Events groups, it expects the alternative proxy-stub value.
				CheckRegistryStringValue("HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}", "", "IRDOFolderSynchronizerEvents", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\ProxyStubClsid", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\ProxyStubClsid32", "", "{00020420-0000-0000-C000-000000000046}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\TypeLib", "", "{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
				CheckRegistryStringValue("HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\TypeLib", "Version", "4.6", false);

				// From here the checks move to creatable classes, one group of six calls per
				// class. The calls check the CLSID key default, the InprocServer32 default, the
				// InprocServer32 ThreadingModel value, the default of the ProgID key, the ProgID's
				// Clsid subkey pointing at the CLSID, and the CLSID's ProgID subkey pointing back
				// at the ProgID. Checking both directions means each side of the mapping is looked
				// up on its own. Here the CLSID default is expected to be an empty string.
				CheckRegistryStringValue("HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}", "", "", false);
				// The InprocServer32 default is passed null rather than a literal, as in every
				// class group here. How the helper handles a null expectation is decided inside
				// it.
				CheckRegistryStringValue("HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}\InprocServer32", "", null, false);
				// ThreadingModel is a named value under InprocServer32, so the value-name argument
				// is "ThreadingModel". This class expects "Apartment".
				CheckRegistryStringValue("HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}\InprocServer32", "ThreadingModel", "Apartment", false);
				// The ProgID key itself is checked first, with an empty expected default, before
				// its Clsid subkey is read.
				CheckRegistryStringValue("HKCR", @"Redemption.SafeInspector", "", "", false);
				// The GUID expected here must equal the CLSID used in the three paths above.
				// Otherwise the ProgID and CLSID checks would describe two different classes.
				CheckRegistryStringValue("HKCR", @"Redemption.SafeInspector\Clsid", "", "{CE81881F-10FB-4532-968C-0D3AD68DFEC9}", false);
				// This is the reverse link, from the CLSID back to the ProgID name. It completes
				// the two-way mapping for this class.
				CheckRegistryStringValue("HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}\ProgID", "", "Redemption.SafeInspector", false);

				// Redemption.MAPITable class group. It has the six-call layout, with an empty
				// CLSID default and Apartment threading.
				CheckRegistryStringValue("HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.MAPITable", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.MAPITable\Clsid", "", "{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}\ProgID", "", "Redemption.MAPITable", false);

				// Redemption.AddressLists class group. It has the same six checks, with its own
				// CLSID repeated in each path.
				CheckRegistryStringValue("HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.AddressLists", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.AddressLists\Clsid", "", "{D75B9F8C-1BD5-497D-8157-07E10ACD1045}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}\ProgID", "", "Redemption.AddressLists", false);

				// Redemption.SafeDistList class group. Its CLSID appears in four paths and in the
				// expected value of the ProgID's Clsid check.
				CheckRegistryStringValue("HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeDistList", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeDistList\Clsid", "", "{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}\ProgID", "", "Redemption.SafeDistList", false);

				// Redemption.SafeCurrentUser class group. It expects Apartment threading and an
				// empty CLSID default.
				CheckRegistryStringValue("HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeCurrentUser", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeCurrentUser\Clsid", "", "{BA261378-213D-4102-B3D7-08F5FA6E73D4}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}\ProgID", "", "Redemption.SafeCurrentUser", false);

				// Redemption.MAPIFolder class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.MAPIFolder", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.MAPIFolder\Clsid", "", "{3A3717CF-72D5-4319-B18C-E70C24DB2221}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}\ProgID", "", "Redemption.MAPIFolder", false);

				// Redemption.SafeReportItem class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeReportItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeReportItem\Clsid", "", "{C73A4F62-F47A-4618-BD69-9AB6A807C064}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}\ProgID", "", "Redemption.SafeReportItem", false);

				// Redemption.SafePostItem class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafePostItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafePostItem\Clsid", "", "{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}\ProgID", "", "Redemption.SafePostItem", false);

				// Redemption.SafeMeetingItem class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeMeetingItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeMeetingItem\Clsid", "", "{2F9A1464-C483-4FEC-94DF-2406625C6754}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}\ProgID", "", "Redemption.SafeMeetingItem", false);

				// Redemption.SafeJournalItem class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeJournalItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeJournalItem\Clsid", "", "{54414792-7925-4781-884A-26DC3A764FEF}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}\ProgID", "", "Redemption.SafeJournalItem", false);

				// Redemption.SafeTaskItem class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeTaskItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeTaskItem\Clsid", "", "{C43D2543-BCBE-4CF8-9433-BC5116F1415A}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}\ProgID", "", "Redemption.SafeTaskItem", false);

				// Redemption.SafeAppointmentItem class group. It has the six-call layout.
				CheckRegistryStringValue("HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeAppointmentItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeAppointmentItem\Clsid", "", "{598AA168-6E65-4E38-B369-7046613DFD28}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}\ProgID", "", "Redemption.SafeAppointmentItem", false);

				// Unlike the groups above, this CLSID key's default is expected to hold a
				// descriptive sentence rather than an empty string. Editing the literal changes
				// what the check expects.
				CheckRegistryStringValue("HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}", "", "Safe Replica of the Outlook's MailItem", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeMailItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeMailItem\Clsid", "", "{6008D7AD-43B2-4613-9A8E-3A749C530419}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}\ProgID", "", "Redemption.SafeMailItem", false);

				// Redemption.SafeContactItem class group. It goes back to an empty expected CLSID
				// default.
				CheckRegistryStringValue("HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeContactItem", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.SafeContactItem\Clsid", "", "{5C7FEC6E-7766-4EAF-9452-77107F9279AD}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}\ProgID", "", "Redemption.SafeContactItem", false);

				// The expected CLSID default here is a long descriptive paragraph passed as one
				// string. Any change in its wording or punctuation changes the expected text.
				CheckRegistryStringValue("HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}", "", "RDOSession object is the top level object in the RDO object hierarchy from which all other objects are retrieved. To be able to use RDOSession object properties and methods, log on to a MAPI session first by either setting the MAPIOBJECT property or calling Logon or LogonExchangeMailbox methods.", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}\InprocServer32", "", null, false);
				// This is the only class in this list whose ThreadingModel is expected to be
				// "Both"; every other class group expects "Apartment".
				CheckRegistryStringValue("HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}\InprocServer32", "ThreadingModel", "Both", false);
				CheckRegistryStringValue("HKCR", @"Redemption.RDOSession", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.RDOSession\Clsid", "", "{F9D243B2-CCFA-4481-A2E0-F965760DE290}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}\ProgID", "", "Redemption.RDOSession", false);

				// Redemption.MAPIUtils class group, the last class checked. It expects Apartment
				// threading and an empty CLSID default.
				CheckRegistryStringValue("HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}", "", "", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}\InprocServer32", "", null, false);
				CheckRegistryStringValue("HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}\InprocServer32", "ThreadingModel", "Apartment", false);
				CheckRegistryStringValue("HKCR", @"Redemption.MAPIUtils", "", "", false);
				CheckRegistryStringValue("HKCR", @"Redemption.MAPIUtils\Clsid", "", "{7960F1A7-AE50-4666-B4DB-1E4F969404A3}", false);
				CheckRegistryStringValue("HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}\ProgID", "", "Redemption.MAPIUtils", false);

				// This is the only check outside HKCR. It reads a named value under the
				// client-extensions key in HKLM, and the value name contains spaces. The
				// semicolon-separated expected string is passed verbatim to the helper.
				CheckRegistryStringValue("HKLM", @"SOFTWARE\Microsoft\Exchange\Client\Extensions\", "Outlook Setup Extension", "4.0;Outxxx.dll;7;000000000000000;0000000000;OutXXX", false);

			}
			catch (Exception ex)
			{
				// This fixed message is written for any exception from any check above, so it does
				// not say which key was being checked.
				AddErrorToReport("There was a problem getting Alvavik RDO settings from Registry");
				// The exception object is passed to a second AddErrorToReport overload after the
				// message. The report therefore gets two error entries for a single failure.
				AddErrorToReport(ex);
			}
		}
	}
}
