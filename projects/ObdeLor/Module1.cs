/*
 * Bridges managed code and the native side of the same program through one static class. It
 * declares fixed-address static fields that native code can point into, plus extern methods that
 * run outside the runtime. The externs fall into groups: C runtime startup, shutdown and exception
 * helpers; C++ allocation, string and exception-object helpers; the COM-style objects
 * AccountHelper, ICSFolderCollector, ICSMessageCollector and MapiSink, each built in place and
 * then driven through QueryInterface, AddRef, Release and its own methods; and Win32, COM, OLE
 * storage and registry APIs. Methods marked ThisCall take the native object as p0. Every reference
 * these objects hand out must be balanced by the matching Release.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.IO;
using Microsoft.VisualC;
using System.Resources;
using System.Xml.Serialization;
using System.Windows.Forms;

static internal partial class Module1 {
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for its whole lifetime, so
    /// native code may hold a pointer to it. Removing the attribute drops that guarantee for any
    /// pointer already handed out.
    /// </summary>
    [FixedAddressValueType]
    internal static int ItemCount;

    [FixedAddressValueType]
    internal static Progress.State PrimaryState;

    [FixedAddressValueType]
    internal static bool IsInitialized;

    [FixedAddressValueType]
    internal static Progress.State SecondaryState;

    [FixedAddressValueType]
    internal static int RetryCount;

    [FixedAddressValueType]
    internal static Progress.State TertiaryState;

    [FixedAddressValueType]
    internal static Progress.State FinalState;

    /// <summary>
    /// This field, __onexitbegin_app_domain and __onexitend_app_domain describe one list together.
    /// The begin and end fields point into a run of parameterless function pointers, and this uint
    /// holds a size, so a change to any one of them must keep the other two consistent.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Holds an untyped native pointer of the same type that _getFiberPtrId returns. The garbage
    /// collector does not track what a void* points to, so its lifetime rests wholly with native
    /// code.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* FiberPointer;

    [FixedAddressValueType]
    internal static int FlagValue;

    /// <summary>
    /// Declared Unmanaged with PreserveSig and no DllImport, so it binds to a native routine in
    /// this same image and its result comes back exactly as the native signature gives it; the
    /// other externs without DllImport work the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// SetLastError=true on each DllImport here makes the marshaler capture the thread's last Win32
    /// error after the call; read it with Marshal.GetLastWin32Error before another interop call
    /// overwrites it. _amsg_exit reports runtime error p0 and ends the process, so code after it is
    /// not expected to run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void _amsg_exit(int p0);

    /// <summary>
    /// Sets up the value that native stack-buffer checks compare against, so it must run before any
    /// native function relying on that value is entered.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern void __security_init_cookie();

    /// <summary>
    /// Blocks the calling thread for p0 milliseconds. Because p0 is unsigned, (uint)-1 becomes
    /// 4294967295, which Sleep treats as an infinite wait.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void ThrowModuleLoadException(string p0, Exception p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void ThrowModuleLoadException(string p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void RunModuleInitializer();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

    /// <summary>
    /// Receives a managed EventHandler delegate as a native callback. The delegate must stay
    /// reachable for as long as native code may call it, or the collector can reclaim it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void RegisterModuleUninitializer(EventHandler p0);

    /// <summary>
    /// Runs the C runtime's termination work, such as registered exit functions and stream
    /// flushing, but returns to the caller instead of ending the process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void _cexit();

    /// <summary>
    /// terminate, and abort further down, both end the process without returning to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void terminate();

    /// <summary>
    /// _encode_pointer and _decode_pointer are inverses, so only values produced by _encode_pointer
    /// should be passed to _decode_pointer. _encoded_null yields the encoded form of null; an
    /// encoded slot is tested for emptiness against that result, since an encoded null is generally
    /// not zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void* _encode_pointer(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void* _decode_pointer(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void* _encoded_null();

    /// <summary>
    /// For ThisCall methods such as this one, p0 is passed as the native this pointer. The managed
    /// side does not free the object, and it must not be used after its destroy call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.locale.facet* FacetDestroy(std.locale.facet* p0);

    /// <summary>
    /// Constructs a StringRef in caller-supplied storage at p0, copying from p1. The storage must
    /// be large enough for std.StringRef, and each construction must be paired with exactly one
    /// StringRefDestroy on the same address, or whatever the object holds is never released.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.StringRef* StringRefConstruct(std.StringRef* p0, std.StringRef* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe void StringRefDestroy(std.StringRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe sbyte* StringRefCStr(std.StringRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void* @new(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void delete(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void DeleteArray(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void ReportError(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void ReportFatalError(int p0);

    /// <summary>
    /// The three ExceptionConstruct overloads build a std.exception in place at p0: copied from
    /// another std.exception, default-built, or built from the narrow string that the sbyte**
    /// argument points to. Each is balanced by ExceptionDestroy, and ExceptionWhat returns a
    /// narrow-character pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.exception* ExceptionConstruct(std.exception* p0, std.exception* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe void ExceptionDestroy(std.exception* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void abort();

    /// <summary>
    /// Takes the exception record and context pointers and returns an int in the structured
    /// exception filter convention. That value chooses between running the handler, continuing the
    /// search, or resuming execution.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Native code calls this when a checked C runtime function receives an invalid argument. By
    /// default it ends the process rather than returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// AccountHelper's QueryInterface, AddRef and Release follow COM rules: a successful
    /// QueryInterface writes an already referenced pointer to *p2, and each AddRef needs exactly
    /// one Release. The uint results of AddRef and Release are the new counts.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int AccountHelperInitialize(AccountHelper* p0, void* p1);

    /// <summary>
    /// Builds an AccountHelper in place at p0 from the two ATL entry pointers; the storage at p0
    /// belongs to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe AccountHelper* AccountHelperConstruct(AccountHelper* p0, ATL.AtlEntry* p1, ATL.AtlEntryInfo* p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int AccountHelperQueryInterface(AccountHelper* p0, _GUID* p1, void** p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint AccountHelperAddRef(AccountHelper* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint AccountHelperRelease(AccountHelper* p0);

    /// <summary>
    /// Returns an HRESULT-style int. p2 is passed by pointer, so the call can both read and rewrite
    /// it. p1 is a UTF-16 buffer at two bytes per char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int AccountHelperGetName(AccountHelper* p0, char* p1, uint* p2);

    /// <summary>
    /// Under COM rules the interface written to *p1 carries a reference that the caller owns and
    /// must Release.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int AccountHelperGetObject(AccountHelper* p0, IUnknown** p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int AccountHelperReset(AccountHelper* p0);

    /// <summary>
    /// Target of pure virtual slots in native vtables. Reaching it means a call through an object
    /// whose derived part is not yet, or no longer, constructed; by default it ends the process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern int _purecall();

    /// <summary>
    /// Compares p2 bytes, taken as unsigned, and returns a negative, zero or positive result by the
    /// first difference; for example, bytes {1,5} against {1,7} give a negative result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int memcmp(void* p0, void* p1, uint p2);

    /// <summary>
    /// InterlockedIncrement and InterlockedDecrement change the int at p0 atomically and return the
    /// new value; 2147483647 incremented wraps to -2147483648. A managed int must be pinned or
    /// fixed before its address is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int InterlockedIncrement(int* p0);

    /// <summary>
    /// Raises a native C++ exception carrying the object at p0, described by the throw information
    /// at p1, and does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Copies p3 bytes into p0, whose capacity is p1. If p3 exceeds p1, for example p1 = 8 and p3 =
    /// 10, it zero-fills the destination and reports an error instead of overrunning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int InterlockedDecrement(int* p0);

    /// <summary>
    /// The ICSFolderCollector externs cover in-place construction, deletion, COM reference counting
    /// and the collector's own methods. Config and UpdateState each take an IStream, which is the
    /// form MAPI importers use to carry synchronization state.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe ICSFolderCollector* FolderCollectorConstruct(ICSFolderCollector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* FolderCollectorDelete(ICSFolderCollector* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int FolderCollectorQueryInterface(ICSFolderCollector* p0, _GUID* p1, void** p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint FolderCollectorAddRef(ICSFolderCollector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint FolderCollectorRelease(ICSFolderCollector* p0);

    /// <summary>
    /// p1 is the HRESULT to explain and p2 a flag word. *p3 receives a native _MAPIERROR block that
    /// the caller owns; MAPI frees such blocks with MAPIFreeBuffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int FolderCollectorGetLastError(ICSFolderCollector* p0, int p1, uint p2, _MAPIERROR** p3);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int FolderCollectorConfig(ICSFolderCollector* p0, IStream* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int FolderCollectorUpdateState(ICSFolderCollector* p0, IStream* p1);

    /// <summary>
    /// p1 counts the _SPropValue entries at p2, so a count larger than the array makes the callee
    /// read past its end.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int FolderCollectorImportFolderChange(ICSFolderCollector* p0, uint p1, _SPropValue* p2);

    /// <summary>
    /// p1 is a flag word, and p2 is an array of binary entries, each one a byte count paired with a
    /// pointer to that many bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int FolderCollectorImportFolderDeletion(ICSFolderCollector* p0, uint p1, _SBinaryArray* p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe std.FolderTable* FolderCollectorGetFolders(ICSFolderCollector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe std.ContentTable* FolderCollectorGetContents(ICSFolderCollector* p0);

    /// <summary>
    /// Builds from a zero-terminated narrow string. With no length argument, p1 must end in a zero
    /// byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.StringRef* StringRefConstruct(std.StringRef* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.exception* ExceptionConstruct(std.exception* p0);

    /// <summary>
    /// Like memcpy_s but correct when the source and destination ranges overlap. It also checks the
    /// destination capacity p1 against the count p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe sbyte* ExceptionWhat(std.exception* p0);

    /// <summary>
    /// __CxxQueryExceptionSize, __CxxRegisterExceptionObject, __CxxDetectRethrow,
    /// __CxxUnregisterExceptionObject and __CxxExceptionFilter let this code take part in native
    /// C++ exception handling. The filter decides whether a native exception matches, and register
    /// and unregister bracket the handling of a caught exception around a buffer whose size
    /// __CxxQueryExceptionSize reports.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int __CxxDetectRethrow(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// wcscpy_s, and strcpy_s below, take the destination capacity in elements, including the
    /// terminator, so copying "abc" needs p1 of at least 4. If p1 is smaller, the destination
    /// becomes an empty string and the invalid-parameter handler runs, which by default ends the
    /// process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int wcscpy_s(char* p0, uint p1, char* p2);

    /// <summary>
    /// Counts UTF-16 code units before the terminator, not bytes: "ab" gives 2 but occupies 4 bytes
    /// plus 2 for the terminator. strlen below counts bytes instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe uint wcslen(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* NewArray(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe uint strlen(sbyte* p0);

    /// <summary>
    /// Stores only the low byte of p1 into each of the p2 bytes, so a fill value of 0x101 over 4
    /// bytes writes four 0x01 bytes. It returns p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void* memset(void* p0, int p1, uint p2);

    /// <summary>
    /// The ICSMessageCollector externs mirror the folder collector's construction, deletion, COM
    /// and state methods, and add message-level imports.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe ObdeLor.ICSMessageCollector* MessageCollectorConstruct(ObdeLor.ICSMessageCollector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* MessageCollectorDelete(ObdeLor.ICSMessageCollector* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorQueryInterface(ObdeLor.ICSMessageCollector* p0, _GUID* p1, void** p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint MessageCollectorAddRef(ObdeLor.ICSMessageCollector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint MessageCollectorRelease(ObdeLor.ICSMessageCollector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorGetLastError(ObdeLor.ICSMessageCollector* p0, int p1, uint p2, _MAPIERROR** p3);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorConfig(ObdeLor.ICSMessageCollector* p0, IStream* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorUpdateState(ObdeLor.ICSMessageCollector* p0, IStream* p1);

    /// <summary>
    /// p1 counts the _SPropValue entries at p2, and p3 is a flag word. When *p4 is set, it is an
    /// IMessage reference that the caller must Release.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorImportMessageChange(ObdeLor.ICSMessageCollector* p0, uint p1, _SPropValue* p2, uint p3, IMessage** p4);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorImportMessageDeletion(ObdeLor.ICSMessageCollector* p0, uint p1, _SBinaryArray* p2);

    /// <summary>
    /// p1 counts the _ReadState entries at p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorImportReadStateChange(ObdeLor.ICSMessageCollector* p0, uint p1, ObdeLor._ReadState* p2);

    /// <summary>
    /// The ten arguments after p0 form five length-and-bytes pairs, each uint giving the byte count
    /// of the pointer after it (p1 for p2, p3 for p4, through p9 for p10). A mismatched count makes
    /// the callee read the wrong number of bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MessageCollectorImportMessageMove(ObdeLor.ICSMessageCollector* p0, uint p1, byte* p2, uint p3, byte* p4, uint p5, byte* p6, uint p7, byte* p8, uint p9, byte* p10);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe std.ContentTable* MessageCollectorGetContents(ObdeLor.ICSMessageCollector* p0);

    /// <summary>
    /// Builds the sink in place at p0 and gives it the window handle p1. The handle is only a
    /// native value, with no link to any managed window object's lifetime.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe MapiSink* MapiSinkConstruct(MapiSink* p0, HWND__* p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* MapiSinkDelete(MapiSink* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int MapiSinkQueryInterface(MapiSink* p0, _GUID* p1, void** p2);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint MapiSinkAddRef(MapiSink* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint MapiSinkRelease(MapiSink* p0);

    /// <summary>
    /// p1 counts the _NOTIFICATION entries at p2, matching MAPI's count-then-array form for
    /// advise-sink notifications.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe uint MapiSinkOnNotify(MapiSink* p0, uint p1, _NOTIFICATION* p2);

    /// <summary>
    /// Has no capacity argument, and its result is undefined for overlapping ranges. memmove_s
    /// handles overlap, and memcpy_s checks the destination size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
     public static extern unsafe void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Queues the message and returns at once, with nonzero meaning success. wParam and lParam are
    /// declared here as 32-bit uint and int, so wider values cannot be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int PostMessageW(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Opens a file as an IStream using STGM mode flags p1. On success, *p2 holds a stream with one
    /// reference that the caller must Release.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int SHCreateStreamOnFileW(char* p0, uint p1, IStream** p2);

    /// <summary>
    /// With p0 null, a new memory block is allocated. A nonzero p1 frees the block when the
    /// stream's last reference is released; with p1 zero, the caller must free it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int CreateStreamOnHGlobal(void* p0, int p1, IStream** p2);

    /// <summary>
    /// The ANSI form, so the value name p1 is narrow, while RegOpenKeyExW takes a UTF-16 path. p5
    /// is in/out: the buffer size on entry, and the bytes stored or required on return. The result
    /// is a Win32 error code, zero on success, returned directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.StringStream* StringStreamAppend(std.StringStream* p0, char* p1);

    /// <summary>
    /// Both overloads take a pointer to the caller's pointer, so the call can release the structure
    /// and also update the caller's variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void ClearNotificationStructure(_OBJECT_NOTIFICATION** p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void ClearNotificationStructure(_NEWMAIL_NOTIFICATION** p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void CopySBinary(_SBinary* p0, _SBinary* p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void ReleaseSBinary(_SBinary* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* NotificationDelete(NativeICSNotification* p0, uint p1);

    /// <summary>
    /// MarshalAs U1 reads the result as a single byte, matching a native one-byte bool. Default
    /// bool marshaling reads four bytes, and stray upper bytes could turn a false result into true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     [return: MarshalAs(UnmanagedType.U1)]
     public static extern unsafe bool SBinaryEquals(_SBinary* p0, _SBinary* p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe void ClearSPropValCollection(std.PropValCollection* p0);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int IMessageFromDispatch(ATL.DispatchInfo* p0, ATL.DispatchTarget* p1);

    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern unsafe int ReadDataFromStream(ATL.StreamReader* p0, byte** p1, uint p2, uint p3);

    /// <summary>
    /// VariantInit marks a VARIANT empty without freeing anything. VariantCopy clears its
    /// destination before copying, so p0 must already be initialized. VariantClear frees what the
    /// variant owns, such as a BSTR or an interface reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe void VariantInit(tagVARIANT* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
     public static extern unsafe std.NativeStruct* NativeStructCopy(std.NativeStruct* p0, std.NativeStruct* p1);

    /// <summary>
    /// Returns null on success and returns the handle again on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe void* LocalFree(void* p0);

    /// <summary>
    /// The critical section must not be owned or waited on by any thread when this runs, and cannot
    /// be used again until it is reinitialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Returns the byte length of a BSTR, not its character count: a 3-char BSTR gives 6.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe uint SysStringByteLen(char* p0);

    /// <summary>
    /// Raises a native _com_error for HRESULT p0 and does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
     public static extern void _com_issue_error(int p0);

    /// <summary>
    /// Allocates a BSTR of exactly p1 bytes plus a terminator, copying from p0 when p0 is not null.
    /// The result is freed with SysFreeString, or by VariantClear once it sits in a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// p0 is the class id, p1 the outer object for aggregation (null for none), p2 the context
    /// flags and p3 the interface id. On success, *p4 holds a referenced pointer that the caller
    /// must Release. COM must be initialized on the calling thread first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

    /// <summary>
    /// Called with p5 zero, it returns the number of bytes needed instead of converting. With p3 =
    /// -1, the input is read up to its terminator and the count includes it, so "ab" under a
    /// single-byte code page needs 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// Writes class id p1 into storage p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int WriteClassStg(IStorage* p0, _GUID* p1);

    /// <summary>
    /// Together with StgCreateDocfileOnILockBytes and CreateILockBytesOnHGlobal, this can build a
    /// compound file in memory: create the byte array, create storage on it, then fetch its memory
    /// handle here. If the byte array frees its memory on final release, the fetched handle is
    /// invalid after that.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int GetHGlobalFromILockBytes(ILockBytes* p0, void** p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int StgCreateDocfileOnILockBytes(ILockBytes* p0, uint p1, uint p2, IStorage** p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int CreateILockBytesOnHGlobal(void* p0, int p1, ILockBytes** p2);

    /// <summary>
    /// Creates a compound file on disk at path p0 with STGM mode p1; p2 is reserved and must be
    /// zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int StgCreateDocfile(char* p0, uint p1, uint p2, IStorage** p3);

    /// <summary>
    /// Returns a handle without adding a reference, so it must not be passed to FreeLibrary.
    /// GetModuleHandleExA adds one unless told not to, and LoadLibraryA and LoadLibraryW each add
    /// one; every added reference is balanced by one FreeLibrary.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe HINSTANCE__* GetModuleHandleW(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int VariantClear(tagVARIANT* p0);

    /// <summary>
    /// Takes the path as a narrow string in the ANSI code page, whereas LoadLibraryW takes UTF-16.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe HINSTANCE__* LoadLibraryA(sbyte* p0);

    /// <summary>
    /// Each key opened by RegOpenKeyExW is closed here exactly once.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// p2 holds options and p3 access rights. The result is a Win32 error code, zero on success,
    /// and *p4 is only meaningful when it is zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe HINSTANCE__* LoadLibraryW(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int GetModuleHandleExA(uint p0, sbyte* p1, HINSTANCE__** p2);

    /// <summary>
    /// Drops one module reference. When the count reaches zero, the module is unloaded and any
    /// pointers into it, function pointers included, become invalid.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", EntryPoint="", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
     public static extern unsafe int FreeLibrary(HINSTANCE__* p0);
}
