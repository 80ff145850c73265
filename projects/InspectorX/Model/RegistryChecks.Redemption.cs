/*
 * Checks, one value at a time, that the COM registration of the Redemption library is present
 * under HKEY_CLASSES_ROOT, plus one client-extension value under HKEY_LOCAL_MACHINE. A single
 * method walks a fixed list in three stages. First comes the type library key, then each
 * interface's name, proxy/stub and type-library links, then each coclass's server, threading model
 * and the two-way link between its CLSID and ProgID. Every lookup goes through the class's
 * CheckRegistryStringValue with a hive name, key path, value name and expected text, and progress
 * and failures go to the report through AddLineToReport and AddErrorToReport. The checks share no
 * state, so their order only sets the sequence of calls and how many are skipped if one throws.
 */
namespace InspectorX.Model {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Text;
    using System.Management;
    using System.Security.Principal;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using InspectorX.Utilities;

    internal partial class RegistryChecks : ModelBase {

        /// <summary>
        /// Runs the whole list from top to bottom with no branching or loops. Each call names a
        /// registry location and the text expected there, and nothing returned by one call feeds
        /// another. All of them sit in one try block, so an exception from any call ends the method
        /// at that point: the checks below it never run, and the catch adds two error entries
        /// instead. The method returns nothing, so its only outcome is what these calls add to the
        /// report.
        /// </summary>
        internal void CheckRedemptionInRegistry() {
            // One try wraps every check, rather than each call having its own, so failure handling
            // is coarse. If, say, the ProxyStubClsid call of the fifth interface threw, every
            // remaining interface, CLSID and HKLM check would be skipped for this run. The report
            // would then hold only the entries written before the throw, followed by the two error
            // entries from the catch.
            try {
                // This heading is written before any lookup, so it reaches the report even when
                // the very first check throws, and the catch's error entries then appear directly
                // under it.
                AddLineToReport("Checking Redemption in Registry");

                //Redemption Registry Check

                CheckRegistryStringValue(@"HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6", string.Empty, @"Redemption Outlook Library. Version 4.5", false);
                
                // FLAGS, win32 and HELPDIR sit beneath the same TypeLib\{2D5E2D34-...}\4.6 key as
                // the library's display name checked just before. Every path in this group repeats
                // the version segment 4.6, and every interface's TypeLib Version check below also
                // expects 4.6. Moving these checks to another library version therefore means
                // changing all of them together, not only this group.
                CheckRegistryStringValue(@"HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\FLAGS", string.Empty, @"0", false);
                
                // The 0 segment between the version and win32 follows the standard type library
                // key layout, where win32 holds the location of the library file. Null, not a
                // literal, is passed for the expected text here. The same is done for HELPDIR
                // below and for each InprocServer32 default further down, the other places where
                // the value is a file-system location.
                CheckRegistryStringValue(@"HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\0\win32", string.Empty, null, false);
                
                // To trace the full location: this call looks at
                // HKCR\TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\HELPDIR and reads its
                // unnamed default value, since string.Empty is passed as the value name. As with
                // win32 above, null is given as the expected text.
                CheckRegistryStringValue(@"HKCR", @"TypeLib\{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}\4.6\HELPDIR", string.Empty, null, false);
                
                // Starts the per-interface section. Each interface gets five calls in a fixed
                // pattern. The default value of HKCR\Interface\{IID} must be the interface name,
                // and ProxyStubClsid and ProxyStubClsid32 must both hold the same proxy/stub
                // CLSID. TypeLib must point at the library GUID from the checks above, and
                // TypeLib's Version value must be 4.6. To add an interface, copy a block of five
                // calls, change the IID in all five paths and the name in the first.
                CheckRegistryStringValue(@"HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}", string.Empty, @"IAttachment", false);
                
                // ProxyStubClsid names the class COM uses to marshal calls on this interface
                // across apartments or processes. Most interfaces in this list expect
                // {00020424-0000-0000-C000-000000000046}. Those whose names end in Events expect
                // {00020420-0000-0000-C000-000000000046} instead, so a copied block must take its
                // proxy value from a block of the same kind.
                CheckRegistryStringValue(@"HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                // ProxyStubClsid32 is checked separately, with the same GUID as ProxyStubClsid
                // above. Because these are two calls, each key is looked up on its own and neither
                // result is inferred from the other. The pair must be edited together whenever the
                // expected proxy GUID for an interface changes.
                CheckRegistryStringValue(@"HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                // The TypeLib subkey's default value links the interface back to
                // {2D5E2D34-BED5-4B9F-9793-A31E26E6806E}, the same GUID whose TypeLib key is
                // checked at the top of the method. That GUID is repeated in every interface
                // block. A change of library GUID therefore has to be made in all of those blocks
                // as well as in the TypeLib paths above.
                CheckRegistryStringValue(@"HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                // Reads the named value Version from the interface's TypeLib subkey rather than
                // its default value; only the value name differs from the call above. The expected
                // 4.6 matches the version segment in the TypeLib\{2D5E2D34-...}\4.6 paths checked
                // first, so the two must move together.
                CheckRegistryStringValue(@"HKCR", @"Interface\{47146231-B550-4B13-B9E7-4257F740F39D}\TypeLib\", @"Version", @"4.6", false);
                
                // IAttachments follows IAttachment with the same five-call pattern. A new IID,
                // {82B58FCB-...}, appears in all five paths of this block, and the name is given
                // as plain text for the interface key's default value. Collection and item
                // interfaces are registered under separate IIDs, so each needs its own block.
                CheckRegistryStringValue(@"HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}", string.Empty, @"IAttachments", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{82B58FCB-73F3-46DC-A52D-74D3FE359702}\TypeLib\", @"Version", @"4.6", false);
                
                // IAddressEntry's block checks
                // HKCR\Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}. From here on the TypeLib
                // paths in the blocks are written without a trailing backslash, and the two
                // TypeLib calls of each block share one key path.
                CheckRegistryStringValue(@"HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}", string.Empty, @"IAddressEntry", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{78412EB9-E06B-4484-BC85-0B1594F6E23A}\TypeLib", @"Version", @"4.6", false);
                
                // IAddressEntries, the collection counterpart of IAddressEntry just above, is
                // checked under its own IID {C1DFD382-...}. The proxy, typelib and version
                // expectations are the same as for the item interface; only the IID and the name
                // text change.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}", string.Empty, @"IAddressEntries", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C1DFD382-E253-434D-B22D-2E47233B6147}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeRecipient starts the run of ISafe... interfaces. Each block in this run
                // uses {00020424-...} for both proxy keys, because none of these names ends in
                // Events.
                CheckRegistryStringValue(@"HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}", string.Empty, @"ISafeRecipient", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{5C61669E-F0CE-4126-B365-316588E6228F}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeRecipients is the collection form of ISafeRecipient and has its own IID,
                // {CACB61E0-...}. If the collection's registration were absent while the item's
                // was present, only these five calls would be affected; the blocks are independent
                // of one another.
                CheckRegistryStringValue(@"HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}", string.Empty, @"ISafeRecipients", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CACB61E0-AEEA-404D-88E1-7F3BCA8B8726}\TypeLib", @"Version", @"4.6", false);
                
                // _IBaseItem is given with its leading underscore, and the expected text keeps it
                // exactly as it stands. The underscore must be kept if this block is edited, since
                // the name is passed as a literal.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}", string.Empty, @"_IBaseItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F71D2854-2609-4A63-B4BF-BF2BA61A61CF}\TypeLib", @"Version", @"4.6", false);
                
                // _ISafeItem also keeps its leading underscore in the expected name. Its four link
                // checks are the same as in the other blocks: both proxy keys expect
                // {00020424-...}, TypeLib expects {2D5E2D34-...} and Version expects 4.6.
                CheckRegistryStringValue(@"HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}", string.Empty, @"_ISafeItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{DBCAD616-BFD4-4C72-8D87-C5926921D378}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeContactItem is the first of several item interfaces that share the ISafe
                // prefix. A class with the ProgID Redemption.SafeContactItem is checked near the
                // end of the method, but nothing in these calls ties that class to this interface;
                // the two are looked up independently.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}", string.Empty, @"ISafeContactItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3120A5E4-552D-4EDF-8C48-70C5D5FF22D2}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeAppointmentItem's block is checked under {35EFAD55-...}. Like the other
                // item interfaces, it is looked up only by IID and name. The ProgID
                // Redemption.SafeAppointmentItem, checked later, has its own CLSID,
                // {598AA168-...}, which is a different GUID from this IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}", string.Empty, @"ISafeAppointmentItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{35EFAD55-134A-47BF-912A-44A9D9FD556F}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeMailItem's IID {0A95BE2D-...} differs from the CLSID {6008D7AD-...} that
                // Redemption.SafeMailItem is checked against further down. Interface and class
                // registrations live under separate keys (Interface\ and CLSID\), so the same name
                // can appear in both sections with different GUIDs.
                CheckRegistryStringValue(@"HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}", string.Empty, @"ISafeMailItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0A95BE2D-1543-46BE-AD6D-18653034BF87}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeTaskItem's block, under {F961CE9D-...}, uses the same five value names and
                // expected link values as the blocks before it. Only the IID in the paths and the
                // name text change, which is the rule to keep when extending the list.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}", string.Empty, @"ISafeTaskItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F961CE9D-AE2B-4CFB-887C-3A055FF685C9}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeJournalItem is checked under {E3EC74BB-...}. As elsewhere, the interface
                // key's default value is compared with the bare name, without any prefix or
                // library qualifier.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}", string.Empty, @"ISafeJournalItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E3EC74BB-5522-462D-A00F-2728C53FCA04}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeMeetingItem's five calls follow the standard pattern. The later class block
                // for Redemption.SafeMeetingItem expects ThreadingModel Apartment, which has no
                // counterpart here: interface keys carry no threading setting.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}", string.Empty, @"ISafeMeetingItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{F7919641-3978-4668-8388-7310329C800E}\TypeLib", @"Version", @"4.6", false);
                
                // ISafePostItem closes this run of item interfaces. The next two blocks,
                // IMAPIUtils and IMAPIUtilsEvents, show the two proxy/stub variants side by side.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}", string.Empty, @"ISafePostItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6A5D680A-8F9F-4752-A056-2C0273F60B4E}\TypeLib", @"Version", @"4.6", false);
                
                // IMAPIUtils uses {00020424-...} for its proxy keys, in contrast with
                // IMAPIUtilsEvents right after it. Comparing the two blocks is the quickest way to
                // see which proxy value a new interface should get.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}", string.Empty, @"IMAPIUtils", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D45B0772-5801-4E61-9CBA-84120557A4D7}\TypeLib", @"Version", @"4.6", false);
                
                // IMAPIUtilsEvents is the first interface in this list whose name ends in Events.
                // Its proxy keys below expect {00020420-...}, not the {00020424-...} used by its
                // non-event neighbours, while TypeLib and Version stay the same.
                CheckRegistryStringValue(@"HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}", string.Empty, @"IMAPIUtilsEvents", false);
                
                // This is one of the places where the expected proxy GUID is {00020420-...}. Both
                // this call and the ProxyStubClsid32 call after it must carry that value; mixing
                // the two variants within one block would make the two keys disagree.
                CheckRegistryStringValue(@"HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{359A062F-CDA8-4A9C-9B28-588446D35098}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeMAPIFolder returns to the {00020424-...} proxy value. The key read is
                // HKCR\Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}, default value, compared
                // with "ISafeMAPIFolder".
                CheckRegistryStringValue(@"HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}", string.Empty, @"ISafeMAPIFolder", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{31CE2164-4D5C-4508-BCA7-B10E11D08E6B}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeCurrentUser's block is checked under {D7E6FB7C-...}. A ProgID of similar
                // name, Redemption.SafeCurrentUser, is checked with its own CLSID near the end;
                // neither check depends on the outcome of the other.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}", string.Empty, @"ISafeCurrentUser", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D7E6FB7C-A22F-4A9D-A89D-653D1AA37324}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeTable is the first block written without blank-line indentation between its
                // calls, but the five calls are the same as in every other block. The layout has
                // no effect on what is checked.
                CheckRegistryStringValue(@"HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}", string.Empty, @"ISafeTable", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CD5B9523-6EAF-4D63-8FE8-C081C51D1673}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeDistList is checked under {EBB4EBA9-...}. Its Version check, like every
                // other one here, expects the string 4.6 rather than a number, so the text must
                // match as written.
                CheckRegistryStringValue(@"HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}", string.Empty, @"ISafeDistList", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{EBB4EBA9-D546-4C85-A05A-167BF875FB83}\TypeLib", @"Version", @"4.6", false);
                
                // IAddressLists and IAddressList, the next block, are a collection/item pair
                // listed in the order collection first. Their order in the list only affects the
                // order of calls, since neither depends on the other.
                CheckRegistryStringValue(@"HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}", string.Empty, @"IAddressLists", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{86797248-1A4E-41D0-A0C3-2175A36B3D0E}\TypeLib", @"Version", @"4.6", false);
                
                // IAddressList is checked under {38F95B22-...}. A later class block,
                // Redemption.AddressLists, uses CLSID {D75B9F8C-...}; the plural class name there
                // is not linked by these calls to either IAddressList or IAddressLists.
                CheckRegistryStringValue(@"HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}", string.Empty, @"IAddressList", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{38F95B22-32BF-4378-B3EC-47B2C09DE1F5}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeItems is checked with the same expectations as the other ISafe interfaces.
                // To trace it: HKCR\Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\TypeLib,
                // value Version, must read 4.6.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}", string.Empty, @"ISafeItems", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{D80AC53D-E102-4A55-A265-529A626515E5}\TypeLib", @"Version", @"4.6", false);
                
                // IMessageItem's block sits between the ISafe interfaces and _IMAPITable. As with
                // all of them, its TypeLib check expects the library GUID in braces, exactly as it
                // is written in the TypeLib paths at the top.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}", string.Empty, @"IMessageItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C18D120C-B7AB-4499-8BDC-0CD2BD0861FD}\TypeLib", @"Version", @"4.6", false);
                
                // _IMAPITable keeps its leading underscore in the expected text. The class
                // Redemption.MAPITable, checked later under CLSID {ACA0F9EA-...}, uses a different
                // GUID from this IID {6CCD925E-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}", string.Empty, @"_IMAPITable", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CCD925E-E833-4BE3-A62E-D3C8838C5D6D}\TypeLib", @"Version", @"4.6", false);
                
                // IDeletedItems is checked under {FFBBDECE-...}. Much further down,
                // IRDODeletedItems is checked under a different IID; the two names are distinct
                // interfaces with separate blocks.
                CheckRegistryStringValue(@"HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}", string.Empty, @"IDeletedItems", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{FFBBDECE-4363-4B4D-B35E-39EFF228C723}\TypeLib", @"Version", @"4.6", false);
                
                // _IRestriction starts the restriction group: _IRestriction,
                // _IRestrictionCollection, then the IRestriction... variants And, Bitmask,
                // CompareProps, Content, Exist, Not, Or, Property, Size and Sub. Each variant has
                // its own IID and a full five-call block.
                CheckRegistryStringValue(@"HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}", string.Empty, @"_IRestriction", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{45128C11-A7E5-46D2-A164-3D1273E92C44}\TypeLib", @"Version", @"4.6", false);
                
                // _IRestrictionCollection keeps its leading underscore like _IRestriction above.
                // The blocks in this group differ only in IID and name; all use {00020424-...} for
                // both proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}", string.Empty, @"_IRestrictionCollection", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{919DF860-D321-4D02-AC3D-1C25EFAE551A}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionAnd is the first of the named restriction variants. The expected
                // default value is the full name "IRestrictionAnd", not a suffix, so the text must
                // be given in full when adding further variants.
                CheckRegistryStringValue(@"HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}", string.Empty, @"IRestrictionAnd", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{60E5F55E-236F-422D-A5F9-560F1778CCD4}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionBitmask is checked under {C52D8C84-...}. Its ProxyStubClsid and
                // ProxyStubClsid32 expectations are identical, as in every block, so both must be
                // changed together if ever needed.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}", string.Empty, @"IRestrictionBitmask", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{C52D8C84-C5DD-457B-993B-04E997B330E5}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionCompareProps follows the same pattern. For example,
                // HKCR\Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\TypeLib, default value,
                // must read {2D5E2D34-BED5-4B9F-9793-A31E26E6806E}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}", string.Empty, @"IRestrictionCompareProps", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2D91877A-468C-4802-8CD7-21F6BF776790}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionContent is checked under {AA6CCB5D-...}. The blocks in this group
                // could be reordered without changing which values are checked; only the report
                // order and the set of calls skipped after an exception would change.
                CheckRegistryStringValue(@"HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}", string.Empty, @"IRestrictionContent", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionExist is checked under {6CDD1F89-...} with the standard proxy,
                // typelib and version values.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}", string.Empty, @"IRestrictionExist", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6CDD1F89-FC3B-401C-B1F1-932C48F45EB5}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionNot and IRestrictionOr, the next block, complete the logical
                // operator variants alongside IRestrictionAnd above. Each is looked up only by its
                // own IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}", string.Empty, @"IRestrictionNot", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{2B539D9C-127A-4F10-855F-EF31C83D2007}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionOr is checked under {278EAD7A-...}. The same five calls apply, so a
                // missing Or registration would affect just these lines.
                CheckRegistryStringValue(@"HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}", string.Empty, @"IRestrictionOr", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionProperty, IRestrictionSize and IRestrictionSub follow, each with its
                // own IID. None of them ends in Events, so all use the {00020424-...} proxy value.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}", string.Empty, @"IRestrictionProperty", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3D177BA8-BF8C-45E2-8CA2-20ACA6269A68}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionSize is checked under {E16F1874-...}. The expected Version 4.6 here
                // is the same text as in all other interface blocks.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}", string.Empty, @"IRestrictionSize", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionSub closes the restriction group, apart from IRestrictionComment,
                // which appears much later in the list (under {205C0C08-...}) rather than next to
                // its siblings.
                CheckRegistryStringValue(@"HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}", string.Empty, @"IRestrictionSub", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{62B6A513-3764-42CD-8410-9B81E8DFF135}\TypeLib", @"Version", @"4.6", false);
                
                // ITableFilter, INamedProperty and IPropList form a short run of table and
                // property helpers. Like the blocks above, each checks the interface's name and
                // its links to the proxy class and type library.
                CheckRegistryStringValue(@"HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}", string.Empty, @"ITableFilter", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{0B8EDB8D-4575-4942-9C34-55591E415909}\TypeLib", @"Version", @"4.6", false);
                
                // INamedProperty is checked under {3E1392BB-...}. IPropValueList and IPropValue,
                // checked later, are separate interfaces under different IIDs.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}", string.Empty, @"INamedProperty", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E1392BB-3B66-4A39-BBD0-259FC2BDC979}\TypeLib", @"Version", @"4.6", false);
                
                // IPropList's block uses the same expectations as its neighbours. Trace:
                // HKCR\Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\ProxyStubClsid32, default
                // value, must read {00020424-0000-0000-C000-000000000046}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}", string.Empty, @"IPropList", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7EE495F3-345B-4CC1-AAB7-A255ED85EED2}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeReportItem is checked under {03C3860D-...}; the class
                // Redemption.SafeReportItem checked later uses CLSID {C73A4F62-...}, a different
                // GUID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}", string.Empty, @"ISafeReportItem", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{03C3860D-86B7-4F36-924C-3B1AD93B4C79}\TypeLib", @"Version", @"4.6", false);
                
                // ISafeInspector begins the editor-related run: ISafeInspector, IPlainTextEditor,
                // IRTFEditor, then the text, font, consistency and paragraph attribute interfaces.
                // The class Redemption.SafeInspector is the first coclass checked after the
                // interface list.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}", string.Empty, @"ISafeInspector", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4C6020-2932-4DDD-BDA8-998AE4CDF50D}\TypeLib", @"Version", @"4.6", false);
                
                // IPlainTextEditor is checked under {52EB94F3-...}, with the standard five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}", string.Empty, @"IPlainTextEditor", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{52EB94F3-545B-4EF0-BEE7-50537E704EFB}\TypeLib", @"Version", @"4.6", false);
                
                // IRTFEditor's block follows IPlainTextEditor's. The expected name text is in
                // capitals as written; it is passed to the check unchanged.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}", string.Empty, @"IRTFEditor", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{E206FB9D-3F15-4130-A977-3FCAD9CE1188}\TypeLib", @"Version", @"4.6", false);
                
                // ITextAttributes, IFontStyle, IConsistentAttributes and IParagraphAttributes
                // follow in that order. Each has its own IID, and all use {00020424-...} for both
                // proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}", string.Empty, @"ITextAttributes", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{4D0A6803-18D2-4EAC-BA33-137F10AC8710}\TypeLib", @"Version", @"4.6", false);
                
                // IFontStyle is checked under {7D2EA1D8-...}. As in every block, its TypeLib
                // default must read {2D5E2D34-...} and its Version 4.6.
                CheckRegistryStringValue(@"HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}", string.Empty, @"IFontStyle", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{7D2EA1D8-E8F9-482A-9D08-BBE5CECC3772}\TypeLib", @"Version", @"4.6", false);
                
                // IConsistentAttributes is checked under {CDA81541-...} with the standard
                // expectations.
                CheckRegistryStringValue(@"HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}", string.Empty, @"IConsistentAttributes", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{CDA81541-363F-4CBF-97FB-FD138F4D102D}\TypeLib", @"Version", @"4.6", false);
                
                // IParagraphAttributes closes the editor-related run. The IRDO... interfaces start
                // next with IRDOSession.
                CheckRegistryStringValue(@"HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}", string.Empty, @"IParagraphAttributes", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);
                
                CheckRegistryStringValue(@"HKCR", @"Interface\{13FFAB29-AE8F-473C-9F21-5ED4664BE98F}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSession opens the long run of IRDO... interfaces. It is the first of several
                // that are paired with an Events interface: IRDOSessionEvents immediately follows,
                // and its proxy keys expect the other proxy GUID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}", string.Empty, @"IRDOSession", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E54C5168-AA8C-405F-9C14-A4037302BD9D}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSessionEvents is checked under {BFFCC45C-...}. As with IMAPIUtilsEvents,
                // both proxy keys below expect {00020420-...}, while TypeLib and Version match all
                // other blocks.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}", string.Empty, @"IRDOSessionEvents", false);

                // Both this call and the ProxyStubClsid32 call after it expect {00020420-...}.
                // Copying a non-event block for a new Events interface without changing these two
                // values would check for the wrong proxy class.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFCC45C-D97E-48A1-9548-6796FA0334EC}\TypeLib", @"Version", @"4.6", false);
                
                // The expected name here is given as "iRDOStores", with a lowercase first letter,
                // and is passed exactly as written. It is followed by IRDOStoresEvents, which
                // again uses the {00020420-...} proxy value.
                CheckRegistryStringValue(@"HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}", string.Empty, @"iRDOStores", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8AE3D19C-C58A-4AF0-94D3-9255F3417E33}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOStoresEvents is the Events counterpart of the block above. Its two proxy
                // keys expect {00020420-...}; its TypeLib and Version checks are unchanged.
                CheckRegistryStringValue(@"HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}", string.Empty, @"IRDOStoresEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{002DACC3-FE8F-44CE-A877-24BA0CEB9057}\TypeLib", @"Version", @"4.6", false);
                
                // _MAPIProp keeps its leading underscore and returns to the {00020424-...} proxy
                // value. It is checked under {CF7DE094-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}", string.Empty, @"_MAPIProp", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CF7DE094-FF99-4700-B9EF-258A1D23B798}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolder is checked under {15B8597F-...}. IRDOFolderEvents comes two blocks
                // later, after IRDOAddressBook, so an interface and its Events counterpart are not
                // always adjacent in this list.
                CheckRegistryStringValue(@"HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}", string.Empty, @"IRDOFolder", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{15B8597F-0A55-4361-AE8B-1F690BC61EE4}\TypeLib", @"Version", @"4.6", false);

                // IRDOAddressBook is checked under {3F5393D1-...}, with {00020424-...} for both
                // proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}", string.Empty, @"IRDOAddressBook", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3F5393D1-F833-4224-822E-68B3674F30C1}\TypeLib", @"Version", @"4.6", false);

                // IRDOFolderEvents pairs with IRDOFolder above. Its two proxy keys expect
                // {00020420-...}, like the other Events interfaces.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}", string.Empty, @"IRDOFolderEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D27B50F3-C404-423D-96E6-4EADFBB83571}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOStore starts the store interfaces: IRDOStore, IRDOPstStore, IRDOStoreEvents,
                // then the three IRDOExchange... stores. Only IRDOStoreEvents among them uses the
                // {00020420-...} proxy value.
                CheckRegistryStringValue(@"HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}", string.Empty, @"IRDOStore", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{1EDC0526-2A75-4DBC-B532-B3402B699B1B}\TypeLib", @"Version", @"4.6", false);

                // IRDOPstStore is checked under {B78DFF17-...} with the standard five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}", string.Empty, @"IRDOPstStore", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B78DFF17-ABA1-4DC6-8FBD-F9C17E82033F}\TypeLib", @"Version", @"4.6", false);

                // IRDOStoreEvents uses {00020420-...} for both proxy keys. Its TypeLib link and
                // Version are the same as for IRDOStore.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}", string.Empty, @"IRDOStoreEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4304377A-587C-4CB0-A951-03491A74467D}\TypeLib", @"Version", @"4.6", false);
                 
                // IRDOExchangeStore is checked under {D5C6EDF7-...}. IRDOExchangeMailboxStore
                // follows, and IRDOExchangePublicFoldersStore comes after IRDOMail and
                // IRDOMailEvents.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}", string.Empty, @"IRDOExchangeStore", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D5C6EDF7-8FDB-4CB4-8063-4C497581C92E}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOExchangeMailboxStore's block uses the standard expectations. Trace:
                // HKCR\Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}, default value, must read
                // "IRDOExchangeMailboxStore".
                CheckRegistryStringValue(@"HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}", string.Empty, @"IRDOExchangeMailboxStore", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0AE11A9E-C488-4FD8-9BF9-CA1702266607}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOMail is followed by its Events counterpart, IRDOMailEvents, whose proxy keys
                // expect {00020420-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}", string.Empty, @"IRDOMail", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D85047E0-7767-4D48-86B6-28BDB5728ABB}\TypeLib", @"Version", @"4.6", false);

                // IRDOMailEvents is checked under {0D00E38E-...}. As with every Events block, only
                // the two proxy values differ from a regular block.
                CheckRegistryStringValue(@"HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}", string.Empty, @"IRDOMailEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0D00E38E-315D-49D5-9331-80BC1559C0E7}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOExchangePublicFoldersStore completes the store interfaces, with
                // {00020424-...} for both proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}", string.Empty, @"IRDOExchangePublicFoldersStore", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C4E7A620-38A0-4EB3-9F1E-0317BF6BC665}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOItems is followed by IRDOItemsEvents. IRDOFolders and IRDOFoldersEvents come
                // next and follow the same collection/Events pattern.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}", string.Empty, @"IRDOItems", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F8408EB8-6B65-4704-810C-29795E67C0DD}\TypeLib", @"Version", @"4.6", false);

                // IRDOItemsEvents uses {00020420-...} for both proxy keys, like the other Events
                // blocks.
                CheckRegistryStringValue(@"HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}", string.Empty, @"IRDOItemsEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0E5B5CD0-7C63-4E3F-B806-5372C68243CA}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolders is checked under {E7707B13-...}; its Events counterpart is the next
                // block.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}", string.Empty, @"IRDOFolders", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E7707B13-1256-4BB0-A1AB-A59F1B6EEF9C}\TypeLib", @"Version", @"4.6", false);

                // IRDOFoldersEvents is checked under {45157DD1-...}; its proxy keys expect
                // {00020420-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}", string.Empty, @"IRDOFoldersEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{45157DD1-CEF5-4EFC-99F8-7970934CC55D}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAttachments and IRDOAttachment, then IRDORecipients and IRDORecipient, are
                // collection/item pairs listed collection first. This is the reverse of the older
                // IAttachment/IAttachments order at the start of the list; the order has no effect
                // on the checks.
                CheckRegistryStringValue(@"HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}", string.Empty, @"IRDOAttachments", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9ED8DA28-908D-4DA3-B7AC-8DF8587A9DD0}\TypeLib", @"Version", @"4.6", false);

                // IRDOAttachment is checked under {5C3D4791-...}. It is a separate registration
                // from the older IAttachment at the top of the list, with its own IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}", string.Empty, @"IRDOAttachment", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5C3D4791-B887-490E-8253-CCC0BC7E15C9}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORecipients is checked under {F17B2E04-...} with the standard expectations.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}", string.Empty, @"IRDORecipients", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F17B2E04-2E64-4A50-86A3-BEC908D58097}\TypeLib", @"Version", @"4.6", false);

                // IRDORecipient is the item counterpart of the block above and is checked under
                // {6E4D07F9-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}", string.Empty, @"IRDORecipient", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6E4D07F9-3E3F-4469-9181-6E09593A03D2}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAddressEntry and IRDOAddressEntries follow the item-then-collection order,
                // like the older IAddressEntry/IAddressEntries pair.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}", string.Empty, @"IRDOAddressEntry", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAddressEntries is checked under {31AEB3B1-...} with the standard five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}", string.Empty, @"IRDOAddressEntries", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{31AEB3B1-8CB7-490F-A0DC-AB76F0C56483}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAddressList, IRDOAddressLists and IRDOAddressBookSearchPath follow. Each is
                // looked up only by its own IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}", string.Empty, @"IRDOAddressList", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EB3836E5-3937-4E85-9FF9-93F7E659052C}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAddressLists is checked under {C8E7C686-...}; the expected name is the full
                // interface name.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}", string.Empty, @"IRDOAddressLists", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C8E7C686-F6C5-4023-82F6-F53C9EFAC528}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAddressBookSearchPath is checked under {EBCB6987-...}, with {00020424-...}
                // for both proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}", string.Empty, @"IRDOAddressBookSearchPath", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EBCB6987-CB48-4083-87DA-D5EDA11FA2C3}\TypeLib", @"Version", @"4.6", false);
                
                // IRDODeletedItems is checked under {E22045A6-...}, separately from the older
                // IDeletedItems interface earlier in the list.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}", string.Empty, @"IRDODeletedItems", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E22045A6-092A-4CCC-860D-0C93CD6AB778}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSearchFolder, IRDOFolderSearchCriteria and IRDOSearchContainersList form the
                // search-related run, each with its own five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}", string.Empty, @"IRDOSearchFolder", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E8341D4-E4A2-4071-B9AD-E2D793136647}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolderSearchCriteria is checked under {E521CAC7-...} with the standard
                // expectations.
                CheckRegistryStringValue(@"HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}", string.Empty, @"IRDOFolderSearchCriteria", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{E521CAC7-3A02-4BF4-91BD-4B409C3B8655}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSearchContainersList is checked under {BB039345-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}", string.Empty, @"IRDOSearchContainersList", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BB039345-30DF-4E1A-ADC5-7542CB083924}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOACL and IRDOACE, the next block, are checked as separate interfaces under
                // {8EA8008E-...} and {90A06D07-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}", string.Empty, @"IRDOACL", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8EA8008E-2C1D-4BE2-97D5-ABB9CEAB7CB3}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOACE follows IRDOACL and uses the same proxy, typelib and version values.
                CheckRegistryStringValue(@"HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}", string.Empty, @"IRDOACE", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{90A06D07-4034-40FA-B259-04A0214352DB}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOOutOfOfficeAssistant is checked under {94D01B27-...}. Its name is passed in
                // full, as the expected default value of the interface key.
                CheckRegistryStringValue(@"HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}", string.Empty, @"IRDOOutOfOfficeAssistant", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{94D01B27-C94A-4C66-92EF-7C2339AB4585}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOReminders and IRDOReminder are a collection/item pair, checked collection
                // first.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}", string.Empty, @"IRDOReminders", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BE5243B8-827F-4391-BCDF-443C6898617D}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOReminder is checked under {C2A1BF29-...} with the standard five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}", string.Empty, @"IRDOReminder", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C2A1BF29-7F9E-406C-BA70-83B433366213}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAccounts is followed by IRDOAccountsEvents and then by IRDOAccount and its
                // account-type interfaces: POP3, MAPI, IMAP, HTTP and LDAP.
                CheckRegistryStringValue(@"HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}", string.Empty, @"IRDOAccounts", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{FF711B41-292B-4DE7-9F0E-96467A4E0D35}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAccountsEvents expects {00020420-...} for both proxy keys, like the other
                // Events interfaces.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}", string.Empty, @"IRDOAccountsEvents", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6B8E3F2F-8AAE-4482-8492-4BBBF71000CE}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAccount precedes the account-type interfaces. Each of those has its own IID
                // and its own full block, not a reference to this one.
                CheckRegistryStringValue(@"HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}", string.Empty, @"IRDOAccount", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{396D96A3-D780-48B2-9556-866E1F1604D6}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOPOP3Account is checked under {EA7B67A0-...}; the expected name keeps the
                // digit and capitals as written.
                CheckRegistryStringValue(@"HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}", string.Empty, @"IRDOPOP3Account", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA7B67A0-E213-49BD-9369-3E9970245286}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOMAPIAccount is checked under {26BA706B-...} with {00020424-...} for both
                // proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}", string.Empty, @"IRDOMAPIAccount", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{26BA706B-B151-4E19-BEC2-77E382739ECC}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOIMAPAccount is checked under {9059EE9C-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}", string.Empty, @"IRDOIMAPAccount", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9059EE9C-E410-4F05-9DE8-3C955BC281D5}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOHTTPAccount is checked under {3A967384-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}", string.Empty, @"IRDOHTTPAccount", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3A967384-6CAB-4A29-9F9F-E47C2626880A}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOLDAPAccount closes the account-type interfaces and is checked under
                // {D4714885-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}", string.Empty, @"IRDOLDAPAccount", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{D4714885-2180-45F1-8C65-D97C20C184AB}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAccountOrderList is checked under {2486178B-...} with the standard
                // expectations.
                CheckRegistryStringValue(@"HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}", string.Empty, @"IRDOAccountOrderList", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2486178B-171F-4BDF-A880-1359E642AC3F}\TypeLib", @"Version", @"4.6", false);
                
                // IRDODistListItem, IRDOContactItem, IRDOFolder2, IRDONoteItem and IRDOPostItem
                // follow. Each is a separate interface with a full five-call block.
                CheckRegistryStringValue(@"HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}", string.Empty, @"IRDODistListItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9995A36B-B5D7-4613-A6C7-3A245E74FFDF}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOContactItem is checked under {DA18E730-...}. It is separate from the older
                // ISafeContactItem earlier in the list.
                CheckRegistryStringValue(@"HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}", string.Empty, @"IRDOContactItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DA18E730-205D-4CED-9E61-4DBBC35D2EE5}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolder2 is checked under {4A34CF03-...}, an IID distinct from IRDOFolder's
                // {15B8597F-...}. The name with its trailing digit is passed as written.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}", string.Empty, @"IRDOFolder2", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4A34CF03-DB62-4D32-829A-B0079E16E28C}\TypeLib", @"Version", @"4.6", false);
                
                // IRDONoteItem is checked under {5BA25695-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}", string.Empty, @"IRDONoteItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5BA25695-866B-4043-8387-5E523079EB9A}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOPostItem is checked under {64B69367-...}, separately from the older
                // ISafePostItem.
                CheckRegistryStringValue(@"HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}", string.Empty, @"IRDOPostItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{64B69367-C437-4F24-ADBE-0A22CF0EA1FE}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOLinks and IRDOLink are a collection/item pair, checked collection first.
                CheckRegistryStringValue(@"HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}", string.Empty, @"IRDOLinks", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{263FD351-546E-4CE8-BDB4-C7F1856B428B}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOLink is checked under {B1442519-...} with the standard five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}", string.Empty, @"IRDOLink", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B1442519-608B-4607-8168-DDC2A983525B}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOTaskItem is checked under {19C7D2A9-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}", string.Empty, @"IRDOTaskItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{19C7D2A9-DCF8-4459-A142-11AC87397917}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORecurrencePattern is checked under {DDA08E39-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}", string.Empty, @"IRDORecurrencePattern", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDA08E39-CDEF-4E2A-B4C9-909766E8233D}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOReportItem is checked under {2689148B-...}, separately from the older
                // ISafeReportItem.
                CheckRegistryStringValue(@"HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}", string.Empty, @"IRDOReportItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2689148B-BB6B-4603-8DDD-126BF33451B5}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolderFields and IRDOFolderField are a collection/item pair, checked
                // collection first.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}", string.Empty, @"IRDOFolderFields", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3765DFB0-1F1A-420D-8E8D-7A4671CB8B5B}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolderField is checked under {A73C2100-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}", string.Empty, @"IRDOFolderField", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A73C2100-ABBF-4A7F-98D6-D90129EFEAC8}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOTaskRequestItem is checked under {202A5098-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}", string.Empty, @"IRDOTaskRequestItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{202A5098-5551-4F67-934F-B1747040507C}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOTimezones and IRDOTimezone are a collection/item pair.
                CheckRegistryStringValue(@"HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}", string.Empty, @"IRDOTimezones", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B947D1ED-3F3C-4E70-AAE7-57C36AF61ED6}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOTimezone is checked under {39C8B828-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}", string.Empty, @"IRDOTimezone", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{39C8B828-B3AD-42CF-AFAF-81C872FB21B3}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOProfiles is checked under {C561C41C-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}", string.Empty, @"IRDOProfiles", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C561C41C-31CE-43CD-9115-6BDFD8FB5849}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORules opens the rules group: IRDORules, IRDORule, IRDORuleActions,
                // IRDORuleConditions, IRDORuleAction with its specific action variants, then
                // IRDOActions and IRDOAction, IRDORuleCondition with its condition variants. Each
                // has its own IID and five calls.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}", string.Empty, @"IRDORules", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4195C7B7-BD63-42A5-931B-1BAAD3FF1771}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORule is checked under {84803847-...} with the standard expectations.
                CheckRegistryStringValue(@"HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}", string.Empty, @"IRDORule", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{84803847-45F6-4281-B1E1-7D9D31044420}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActions is checked under {A0883C05-...}; IRDORuleConditions follows
                // before the single IRDORuleAction.
                CheckRegistryStringValue(@"HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}", string.Empty, @"IRDORuleActions", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A0883C05-8208-417D-9B03-4AB708C02062}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditions is checked under {491ED4E6-...}. IRDORuleCondition, the
                // single form, appears only after the action variants and IRDOActions/IRDOAction.
                CheckRegistryStringValue(@"HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}", string.Empty, @"IRDORuleConditions", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{491ED4E6-EA33-461E-9F21-D5773917A71E}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleAction is followed by its variants: MoveOrCopy, Send, Template, Defer,
                // Bounce, Sensitivity, Importance, AssignToCategory and Tag. Each variant is its
                // own interface with its own IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}", string.Empty, @"IRDORuleAction", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{A93C5BC9-CC2D-42C2-8092-90E7E003956A}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionMoveOrCopy is checked under {41EA114A-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}", string.Empty, @"IRDORuleActionMoveOrCopy", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{41EA114A-7096-4BDE-9FFA-A7A5F6ABADD4}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionSend is checked under {7734C205-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}", string.Empty, @"IRDORuleActionSend", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7734C205-1168-4EBA-8BC6-0289813EAF6B}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionTemplate is checked under {0FEA820A-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}", string.Empty, @"IRDORuleActionTemplate", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0FEA820A-2315-4A4E-8088-01EA3F72DA55}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionDefer is checked under {C249766A-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}", string.Empty, @"IRDORuleActionDefer", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C249766A-D8D3-400B-9201-71EDCB391A97}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionBounce is checked under {EA29CFAC-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}", string.Empty, @"IRDORuleActionBounce", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EA29CFAC-42E1-4756-BF39-A4CC44C927A3}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionSensitivity is checked under {23A15647-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}", string.Empty, @"IRDORuleActionSensitivity", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{23A15647-58F4-46E8-A188-D96C69C29D66}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionImportance is checked under {3EDD9B2B-...}. A separately
                // registered IRDORuleConditionImportance appears later under a different IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}", string.Empty, @"IRDORuleActionImportance", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3EDD9B2B-1C2A-4764-9421-4CCE16A60D2E}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionAssignToCategory is checked under {3E530FE8-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}", string.Empty, @"IRDORuleActionAssignToCategory", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E530FE8-33A5-4385-9D16-E6CC0AC5D884}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleActionTag closes the action variants and is checked under
                // {10C262E8-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}", string.Empty, @"IRDORuleActionTag", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{10C262E8-3195-4674-9ABE-92B240D52C30}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOActions and IRDOAction are a collection/item pair, separate from the
                // rule-action interfaces above.
                CheckRegistryStringValue(@"HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}", string.Empty, @"IRDOActions", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{5DB66C43-F720-49F7-8BE5-0CB4C537D713}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAction is checked under {EAD0659F-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}", string.Empty, @"IRDOAction", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{EAD0659F-52DF-48E4-B758-5E4C05996DCC}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleCondition is followed by its variants: Importance, Text, Category,
                // FormName, ToOrFrom, Address and SenderInAddressList.
                CheckRegistryStringValue(@"HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}", string.Empty, @"IRDORuleCondition", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{27D4339B-BFD4-4999-8A11-69B738B6AF62}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionImportance is checked under {3054CE9A-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}", string.Empty, @"IRDORuleConditionImportance", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3054CE9A-E6C3-4890-A679-11A43A113425}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionText is checked under {2D457800-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}", string.Empty, @"IRDORuleConditionText", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2D457800-C7BE-40F2-9129-350B33A97B78}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionCategory is checked under {C71E784C-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}", string.Empty, @"IRDORuleConditionCategory", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{C71E784C-C77B-4E83-8EFD-9C891423F734}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionFormName is checked under {CB365B3A-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}", string.Empty, @"IRDORuleConditionFormName", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{CB365B3A-A1D3-4811-A91C-8C5B928CDF20}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionToOrFrom is checked under {F1D70F51-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}", string.Empty, @"IRDORuleConditionToOrFrom", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F1D70F51-5493-46F0-959E-5E10AC55F398}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionAddress is checked under {BD812A14-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}", string.Empty, @"IRDORuleConditionAddress", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BD812A14-4C54-4AE7-88B2-62AF50FB5C08}\TypeLib", @"Version", @"4.6", false);
                
                // IRDORuleConditionSenderInAddressList closes the condition variants and is
                // checked under {4C42C3D2-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}", string.Empty, @"IRDORuleConditionSenderInAddressList", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4C42C3D2-174D-4C64-B6A6-6E00F780DD2E}\TypeLib", @"Version", @"4.6", false);
                
                // IRestrictionComment belongs by name with the restriction interfaces earlier in
                // the list but is placed here. Its position changes only when it is checked, not
                // what is checked.
                CheckRegistryStringValue(@"HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}", string.Empty, @"IRestrictionComment", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{205C0C08-8FD8-49E4-BC1C-8DB84092A954}\TypeLib", @"Version", @"4.6", false);
                
                // IPropValueList and IPropValue are a collection/item pair, checked collection
                // first.
                CheckRegistryStringValue(@"HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}", string.Empty, @"IPropValueList", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{B0A3D43B-CCD5-4743-85F2-ECCFBEB42B2A}\TypeLib", @"Version", @"4.6", false);
                
                // IPropValue is checked under {82B2E238-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}", string.Empty, @"IPropValue", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82B2E238-1870-4E6B-853D-FB6AE7639DF2}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOAppointmentItem is checked under {4959BA11-...}, separately from the older
                // ISafeAppointmentItem.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}", string.Empty, @"IRDOAppointmentItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4959BA11-F9D0-4E57-AA7E-125636EEE44A}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOConflicts and IRDOConflict are a collection/item pair.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}", string.Empty, @"IRDOConflicts", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F14C4E51-1921-454B-B194-8C58148F168D}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOConflict is checked under {7BBC05F5-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}", string.Empty, @"IRDOConflict", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{7BBC05F5-8DB5-4C42-9899-C709EDD52742}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOMeetingItem is checked under {3FE12D4F-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}", string.Empty, @"IRDOMeetingItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3FE12D4F-CD08-4DAC-9DBB-D3107C63A169}\TypeLib", @"Version", @"4.6", false);
                
                // IRDODeletedFolders is checked under {4E78349E-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}", string.Empty, @"IRDODeletedFolders", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{4E78349E-594E-4523-A91B-9995E8C89C23}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOExceptions and IRDOException are a collection/item pair, checked collection
                // first.
                CheckRegistryStringValue(@"HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}", string.Empty, @"IRDOExceptions", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{6C22A322-0020-42AF-9B5A-ECCBCEB6F64B}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOException is checked under {570BBE99-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}", string.Empty, @"IRDOException", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{570BBE99-2D82-4C86-9920-951F494C6DB0}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOJournalItem is checked under {82BD1792-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}", string.Empty, @"IRDOJournalItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{82BD1792-2C5A-404F-895A-4B765B3FE344}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOCalendarOptions is checked under {8D381511-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}", string.Empty, @"IRDOCalendarOptions", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{8D381511-EE3D-43AC-A5C4-93632DEFE6A7}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFreeBusyRange and IRDOFreeBusySlot are checked in turn, each under its own
                // IID.
                CheckRegistryStringValue(@"HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}", string.Empty, @"IRDOFreeBusyRange", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{2F2F7C8C-FE44-49DF-9B24-AD22A9937652}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFreeBusySlot is checked under {DDC5A298-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}", string.Empty, @"IRDOFreeBusySlot", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{DDC5A298-B9CE-4CCA-B733-185D2EDF5857}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolderSynchronizer starts the synchronisation group. Its Events interface,
                // IRDOFolderSynchronizerEvents, is the last interface block, after four collection
                // and item interfaces.
                CheckRegistryStringValue(@"HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}", string.Empty, @"IRDOFolderSynchronizer", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{0DD96226-ABB9-4559-BF01-39596EF920ED}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSyncMessagesCollection is checked under {9A7E50FF-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}", string.Empty, @"IRDOSyncMessagesCollection", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{9A7E50FF-C11A-4BDE-9E70-13B13056D26C}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSyncMessageItem is checked under {529839F6-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}", string.Empty, @"IRDOSyncMessageItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{529839F6-6800-49F4-889B-6D62B1F00A49}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSyncFolderItem is checked under {3E92EE0C-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}", string.Empty, @"IRDOSyncFolderItem", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{3E92EE0C-C03F-48A8-895E-67759DFF87CA}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOSyncFoldersCollection is checked under {F716093B-...}.
                CheckRegistryStringValue(@"HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}", string.Empty, @"IRDOSyncFoldersCollection", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\ProxyStubClsid", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\ProxyStubClsid32", string.Empty, @"{00020424-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{F716093B-B625-48D8-A22A-924A0341DFC1}\TypeLib", @"Version", @"4.6", false);
                
                // IRDOFolderSynchronizerEvents is the last interface block and, like the other
                // Events interfaces, expects {00020420-...} for both proxy keys.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}", string.Empty, @"IRDOFolderSynchronizerEvents", false);

                // These two proxy values must stay {00020420-...} to match the Events pattern used
                // in every other Events block of the list.
                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\ProxyStubClsid", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\ProxyStubClsid32", string.Empty, @"{00020420-0000-0000-C000-000000000046}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\TypeLib", string.Empty, @"{2D5E2D34-BED5-4B9F-9793-A31E26E6806E}", false);

                CheckRegistryStringValue(@"HKCR", @"Interface\{BFFE41D5-0C26-4B1E-BB3C-487F13A072EF}\TypeLib", @"Version", @"4.6", false);
                
                // Starts the coclass section. Each class gets six checks: the CLSID key's default
                // value, the InprocServer32 default (null as expected text), its ThreadingModel
                // value, the ProgID key's default value, the ProgID's Clsid subkey and the CLSID's
                // ProgID subkey. The last two form a round trip, ProgID to CLSID and CLSID back to
                // ProgID, so renaming either side means editing both strings.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}", string.Empty, @"", false);
                
                // InprocServer32's default value names the in-process server file, and null is
                // passed as its expected text, as with the type library's win32 and HELPDIR
                // values. Every InprocServer32 default in this section is checked this way.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}\InprocServer32", string.Empty, null, false);
                
                // ThreadingModel is a named value under InprocServer32, so the key path repeats
                // the call above and only the value name changes. Apartment is expected here and
                // for every class in this section except Redemption.RDOSession, which expects
                // Both.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                // The ProgID key is looked up by name directly under HKCR. Its default value, like
                // most CLSID defaults here, is given as a literal empty string, not null; the two
                // are different arguments and should not be swapped when editing.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeInspector", string.Empty, @"", false);
                
                // Trace of the forward link: HKCR\Redemption.SafeInspector\Clsid, default value,
                // must read {CE81881F-10FB-4532-968C-0D3AD68DFEC9}, the CLSID whose InprocServer32
                // keys were checked just above.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeInspector\Clsid", string.Empty, @"{CE81881F-10FB-4532-968C-0D3AD68DFEC9}", false);
                
                // This is the reverse of the link checked just above: the CLSID points back to the
                // ProgID Redemption.SafeInspector.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{CE81881F-10FB-4532-968C-0D3AD68DFEC9}\ProgID", string.Empty, @"Redemption.SafeInspector", false);
                
                // The Redemption.MAPITable block repeats the six-check pattern under CLSID
                // {ACA0F9EA-...}. That GUID has to be identical in the three CLSID paths, in the
                // ProgID's Clsid value and in the reverse ProgID check below.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}", string.Empty, @"", false);
                
                // As with the SafeInspector class, null is passed for the server file's default
                // value, and the threading check follows on the same key.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected for this class, as for all but one class in this section.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                // The ProgID key Redemption.MAPITable sits directly under HKCR; its default value
                // is expected as an empty literal string.
                CheckRegistryStringValue(@"HKCR", @"Redemption.MAPITable", string.Empty, @"", false);
                
                // Redemption.MAPITable must resolve to {ACA0F9EA-...}, the CLSID whose keys were
                // checked just above and whose ProgID value is checked next.
                CheckRegistryStringValue(@"HKCR", @"Redemption.MAPITable\Clsid", string.Empty, @"{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}", false);
                
                // The reverse link: the CLSID's ProgID subkey must name Redemption.MAPITable, the
                // same text as the key checked two calls earlier.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{ACA0F9EA-2DFE-44EA-AEBA-3886248995DA}\ProgID", string.Empty, @"Redemption.MAPITable", false);
                
                // Redemption.AddressLists is registered under CLSID {D75B9F8C-...}. The same GUID
                // appears in four more places in this block, all of which must change together.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}", string.Empty, @"", false);
                
                // Null is passed for the server file, as in the blocks before it.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}\InprocServer32", string.Empty, null, false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                // The ProgID key for this class is looked up directly under HKCR; its default
                // value is expected as an empty literal string.
                CheckRegistryStringValue(@"HKCR", @"Redemption.AddressLists", string.Empty, @"", false);

                // Redemption.AddressLists must resolve to {D75B9F8C-...}, and that CLSID's ProgID
                // value must name it back.
                CheckRegistryStringValue(@"HKCR", @"Redemption.AddressLists\Clsid", string.Empty, @"{D75B9F8C-1BD5-497D-8157-07E10ACD1045}", false);
                
                // Reverse link for {D75B9F8C-...}: the CLSID's ProgID subkey must name
                // Redemption.AddressLists.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{D75B9F8C-1BD5-497D-8157-07E10ACD1045}\ProgID", string.Empty, @"Redemption.AddressLists", false);
                
                // Redemption.SafeDistList is registered under CLSID {6A9F8AD1-...}, checked with
                // the same six steps.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected for this class's threading model.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeDistList", string.Empty, @"", false);
                
                // Redemption.SafeDistList must resolve to {6A9F8AD1-...}, and the ProgID check
                // that follows must name it back.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeDistList\Clsid", string.Empty, @"{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}", false);
                
                // Reverse link for {6A9F8AD1-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeDistList.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6A9F8AD1-7549-4D3E-B42C-0236887C6D97}\ProgID", string.Empty, @"Redemption.SafeDistList", false);
                
                // Redemption.SafeCurrentUser is registered under CLSID {BA261378-...}; its six
                // checks follow the same order as the other classes.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}\InprocServer32", string.Empty, null, false);
                
                // Apartment again; only the RDOSession class further down differs.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeCurrentUser", string.Empty, @"", false);
                
                // Redemption.SafeCurrentUser must resolve to {BA261378-...}, and the reverse
                // ProgID check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeCurrentUser\Clsid", string.Empty, @"{BA261378-213D-4102-B3D7-08F5FA6E73D4}", false);
                
                // Reverse link for {BA261378-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeCurrentUser.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{BA261378-213D-4102-B3D7-08F5FA6E73D4}\ProgID", string.Empty, @"Redemption.SafeCurrentUser", false);
                
                // Redemption.MAPIFolder is registered under CLSID {3A3717CF-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.MAPIFolder", string.Empty, @"", false);
                
                // Redemption.MAPIFolder must resolve to {3A3717CF-...}, and the reverse ProgID
                // check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.MAPIFolder\Clsid", string.Empty, @"{3A3717CF-72D5-4319-B18C-E70C24DB2221}", false);
                
                // Reverse link for {3A3717CF-...}: the CLSID's ProgID subkey must name
                // Redemption.MAPIFolder.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{3A3717CF-72D5-4319-B18C-E70C24DB2221}\ProgID", string.Empty, @"Redemption.MAPIFolder", false);
                
                // Redemption.SafeReportItem is registered under CLSID {C73A4F62-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeReportItem", string.Empty, @"", false);
                
                // Redemption.SafeReportItem must resolve to {C73A4F62-...}, and the reverse
                // ProgID check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeReportItem\Clsid", string.Empty, @"{C73A4F62-F47A-4618-BD69-9AB6A807C064}", false);
                
                // Reverse link for {C73A4F62-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeReportItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C73A4F62-F47A-4618-BD69-9AB6A807C064}\ProgID", string.Empty, @"Redemption.SafeReportItem", false);
                
                // Redemption.SafePostItem is registered under CLSID {AD1BCB76-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafePostItem", string.Empty, @"", false);
                
                // Redemption.SafePostItem must resolve to {AD1BCB76-...}, and the reverse ProgID
                // check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafePostItem\Clsid", string.Empty, @"{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}", false);
                
                // Reverse link for {AD1BCB76-...}: the CLSID's ProgID subkey must name
                // Redemption.SafePostItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{AD1BCB76-A6F7-43D1-9F21-93E024333A6D}\ProgID", string.Empty, @"Redemption.SafePostItem", false);

                // Redemption.SafeMeetingItem is registered under CLSID {2F9A1464-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeMeetingItem", string.Empty, @"", false);

                // Redemption.SafeMeetingItem must resolve to {2F9A1464-...}, and the reverse
                // ProgID check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeMeetingItem\Clsid", string.Empty, @"{2F9A1464-C483-4FEC-94DF-2406625C6754}", false);

                // Reverse link for {2F9A1464-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeMeetingItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{2F9A1464-C483-4FEC-94DF-2406625C6754}\ProgID", string.Empty, @"Redemption.SafeMeetingItem", false);

                // Redemption.SafeJournalItem is registered under CLSID {54414792-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeJournalItem", string.Empty, @"", false);
                
                // Redemption.SafeJournalItem must resolve to {54414792-...}, and the reverse
                // ProgID check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeJournalItem\Clsid", string.Empty, @"{54414792-7925-4781-884A-26DC3A764FEF}", false);
                
                // Reverse link for {54414792-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeJournalItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{54414792-7925-4781-884A-26DC3A764FEF}\ProgID", string.Empty, @"Redemption.SafeJournalItem", false);
                
                // Redemption.SafeTaskItem is registered under CLSID {C43D2543-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeTaskItem", string.Empty, @"", false);
                
                // Redemption.SafeTaskItem must resolve to {C43D2543-...}, and the reverse ProgID
                // check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeTaskItem\Clsid", string.Empty, @"{C43D2543-BCBE-4CF8-9433-BC5116F1415A}", false);
                
                // Reverse link for {C43D2543-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeTaskItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{C43D2543-BCBE-4CF8-9433-BC5116F1415A}\ProgID", string.Empty, @"Redemption.SafeTaskItem", false);
                
                // Redemption.SafeAppointmentItem is registered under CLSID {598AA168-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeAppointmentItem", string.Empty, @"", false);
                
                // Redemption.SafeAppointmentItem must resolve to {598AA168-...}, and the reverse
                // ProgID check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeAppointmentItem\Clsid", string.Empty, @"{598AA168-6E65-4E38-B369-7046613DFD28}", false);
                
                // Reverse link for {598AA168-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeAppointmentItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{598AA168-6E65-4E38-B369-7046613DFD28}\ProgID", string.Empty, @"Redemption.SafeAppointmentItem", false);
                
                // Unlike most classes here, whose CLSID default is expected as an empty literal
                // string, this one expects a fixed descriptive sentence. The text must match it
                // exactly, including its apostrophe.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}", string.Empty, @"Safe Replica of the Outlook's MailItem", false);
                
                // Null is passed for the server file of the SafeMailItem class, as for every
                // InprocServer32 default.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                // The ProgID key's default is still expected as an empty literal string, even
                // though this class's CLSID default above carries descriptive text.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeMailItem", string.Empty, @"", false);
                
                // Redemption.SafeMailItem must resolve to {6008D7AD-...}, and the reverse ProgID
                // check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeMailItem\Clsid", string.Empty, @"{6008D7AD-43B2-4613-9A8E-3A749C530419}", false);
                
                // Reverse link for {6008D7AD-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeMailItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{6008D7AD-43B2-4613-9A8E-3A749C530419}\ProgID", string.Empty, @"Redemption.SafeMailItem", false);

                // Redemption.SafeContactItem is registered under CLSID {5C7FEC6E-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeContactItem", string.Empty, @"", false);
                
                // Redemption.SafeContactItem must resolve to {5C7FEC6E-...}, and the reverse
                // ProgID check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.SafeContactItem\Clsid", string.Empty, @"{5C7FEC6E-7766-4EAF-9452-77107F9279AD}", false);
                
                // Reverse link for {5C7FEC6E-...}: the CLSID's ProgID subkey must name
                // Redemption.SafeContactItem.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{5C7FEC6E-7766-4EAF-9452-77107F9279AD}\ProgID", string.Empty, @"Redemption.SafeContactItem", false);
                
                // The RDOSession class's CLSID default expects a long descriptive paragraph rather
                // than an empty string. Any change in that registered text, even one character,
                // would no longer match this literal.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}", string.Empty, @"RDOSession object is the top level object in the RDO object hierarchy from which all other objects are retrieved. To be able to use RDOSession object properties and methods, log on to a MAPI session first by either setting the MAPIOBJECT property or calling Logon or LogonExchangeMailbox methods.", false);
                
                // Null is passed for the RDOSession server file, as for the other classes.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}\InprocServer32", string.Empty, null, false);
                
                // This is the one class in this section whose ThreadingModel is expected to be
                // Both rather than Apartment. Copying this block for another class would carry the
                // wrong threading expectation unless it is changed.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}\InprocServer32", @"ThreadingModel", @"Both", false);

                // The ProgID key Redemption.RDOSession is expected to have an empty literal
                // default, like the other ProgID keys.
                CheckRegistryStringValue(@"HKCR", @"Redemption.RDOSession", string.Empty, @"", false);
                
                // Redemption.RDOSession must resolve to {F9D243B2-...}, and the reverse ProgID
                // check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.RDOSession\Clsid", string.Empty, @"{F9D243B2-CCFA-4481-A2E0-F965760DE290}", false);
                
                // Reverse link for {F9D243B2-...}: the CLSID's ProgID subkey must name
                // Redemption.RDOSession.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{F9D243B2-CCFA-4481-A2E0-F965760DE290}\ProgID", string.Empty, @"Redemption.RDOSession", false);
                
                // Redemption.MAPIUtils is the last class block, registered under CLSID
                // {7960F1A7-...}.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}", string.Empty, @"", false);
                
                CheckRegistryStringValue(@"HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}\InprocServer32", string.Empty, null, false);
                
                // Apartment is expected here, not the Both used for RDOSession just above.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}\InprocServer32", @"ThreadingModel", @"Apartment", false);

                CheckRegistryStringValue(@"HKCR", @"Redemption.MAPIUtils", string.Empty, @"", false);

                // Redemption.MAPIUtils must resolve to {7960F1A7-...}, and the reverse ProgID
                // check follows.
                CheckRegistryStringValue(@"HKCR", @"Redemption.MAPIUtils\Clsid", string.Empty, @"{7960F1A7-AE50-4666-B4DB-1E4F969404A3}", false);
                
                // Reverse link for {7960F1A7-...}: the CLSID's ProgID subkey must name
                // Redemption.MAPIUtils. This completes the last round trip in the class section.
                CheckRegistryStringValue(@"HKCR", @"CLSID\{7960F1A7-AE50-4666-B4DB-1E4F969404A3}\ProgID", string.Empty, @"Redemption.MAPIUtils", false);

                // The only call here that names HKLM instead of HKCR. It reads a named value under
                // SOFTWARE\Microsoft\Exchange\Client\Extensions rather than a default value. The
                // expected text is a single literal of six semicolon-separated fields, passed as
                // one string. As the last call in the try, it is skipped whenever any earlier
                // check throws.
                CheckRegistryStringValue(@"HKLM", @"SOFTWARE\Microsoft\Exchange\Client\Extensions\", @"Outlook Setup Extension", @"4.0;Outxxx.dll;7;000000000000000;0000000000;OutXXX", false);
                
            } catch (Exception ex) {
                // Reached only when one of the calls above throws. This fixed message goes in
                // first so that the exception details added next appear under a readable line.
                AddErrorToReport("There was a problem getting Alvavik RDO settings from Registry");
                // Passes the caught exception itself, so the report receives whatever
                // AddErrorToReport records for an exception object. The method then returns
                // normally, and no exception reaches the caller.
                AddErrorToReport(ex);
            }
        }
    }
}
