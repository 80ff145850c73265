/*
 * Declares managed wrappers for COM classes of the Redemption library, used to reach message
 * stores, folders and folder fields. Each class is marked ComImport with a CLSID, so `new`
 * activates the COM object and any instance handed back from a call arrives as a runtime callable
 * wrapper. Every extern InternalCall method has no managed body: the runtime forwards it to the
 * matching member of the COM object and turns a failing HRESULT into a .NET exception. Control
 * usually starts at a store, which returns RDOFolder and RDOMail wrappers, and folders then return
 * further folders and item collections. The DispId values, marshaling attributes and parameter
 * order must match the COM type library exactly, or calls reach the wrong member or pass malformed
 * arguments.
 */
namespace Redemption
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Wraps a mailbox store object. The Guid is the CLSID used for activation.
  /// ClassInterfaceType.None means no class interface is synthesized, so callers reach members only
  /// through the implemented interfaces. ComSourceInterfaces takes a null-delimited list of source
  /// interface names, and the trailing nulls close that list; the runtime uses it to connect the
  /// store's COM events to the .NET events of IRDOStoreEvents_Event.
  /// </summary>
  [GuidAttribute("66423950-304C-4BD0-B436-6D8C49D1FD47")]
  [ComSourceInterfacesAttribute("Redemption.IRDOStoreEvents\0\0")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComImportAttribute()]
  public class RDOExchangeMailboxStoreClass : IRDOExchangeMailboxStore, RDOExchangeMailboxStore, IRDOStoreEvents_Event
  {
    
    /// <summary>
    /// The GUID travels as a BSTR and the ID as a VARIANT, so the marshaler accepts any value a
    /// variant can carry. Whether that type is valid is decided inside the COM object, not here.
    /// Both arguments are input only, and the result comes back as a plain int.
    /// </summary>
    [DispIdAttribute(2)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern int GetIDsFromNames([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string GUID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ID);
    
    /// <summary>
    /// Flags is passed by value as an int. UseUnicode is an optional VARIANT, so callers may leave
    /// it out. The returned interface pointer is wrapped as a PropList.
    /// </summary>
    [DispIdAttribute(4)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern PropList GetPropList([InAttribute()] int Flags, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UseUnicode);
    
    /// <summary>
    /// Works in the opposite direction to GetIDsFromNames. MAPIProp is marshaled as a raw IUnknown,
    /// so any COM object can be passed, and PropTag is passed as a plain int. The result arrives as
    /// a NamedProperty wrapper.
    /// </summary>
    [DispIdAttribute(1)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern NamedProperty GetNamesFromIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object MAPIProp, [InAttribute()] int PropTag);
    
    /// <summary>
    /// DestObj is marshaled as a VARIANT rather than as a typed interface, so the compiler does not
    /// check the destination's type. A wrong kind of object is only rejected when the COM call
    /// fails.
    /// </summary>
    [DispIdAttribute(5)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void CopyTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DestObj);
    
    /// <summary>
    /// Takes no input and returns nothing, so the only feedback is an exception raised from a
    /// failing HRESULT.
    /// </summary>
    [DispIdAttribute(6)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    
    /// <summary>
    /// The rdoDefaultFolders enum is passed by its underlying integer value. The folder that comes
    /// back is a new RDOFolder wrapper.
    /// </summary>
    [DispIdAttribute(105)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetDefaultFolder([InAttribute()] rdoDefaultFolders FolderType);
    
    /// <summary>
    /// The message is identified only by its entry ID string, passed as a BSTR.
    /// </summary>
    [DispIdAttribute(106)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void AbortSubmit([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string MessageEntryID);
    
    /// <summary>
    /// The comparison runs inside the COM object rather than as string equality in managed code.
    /// The bool result uses the default COM marshaling for bool, which is VARIANT_BOOL.
    /// </summary>
    [DispIdAttribute(108)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern bool CompareEntryIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID1, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID2);
    
    /// <summary>
    /// Flags is an optional VARIANT and may be omitted. The entry ID is sent as a BSTR.
    /// </summary>
    [DispIdAttribute(7)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOMail GetMessageFromID([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Flags);
    
    /// <summary>
    /// Takes the same argument shapes as GetMessageFromID, but the result is wrapped as an
    /// RDOFolder.
    /// </summary>
    [DispIdAttribute(8)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetFolderFromID([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Flags);
    
    /// <summary>
    /// Takes no arguments, so whatever it acts on is fixed by the store object itself.
    /// </summary>
    [DispIdAttribute(11)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Remove();
    
    /// <summary>
    /// This member's DispId follows a different numbering from the small values above it. Keep it
    /// exactly as written, because dispatch calls are matched by this number. The source key is
    /// passed as a VARIANT.
    /// </summary>
    [DispIdAttribute(1610940422)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetFolderFromSourceKey([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object SourceKey);
    
    /// <summary>
    /// Needs two keys: the folder's source key and the message's source key, each passed as a
    /// VARIANT.
    /// </summary>
    [DispIdAttribute(1610940423)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOMail GetMessageFromSourceKey([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object FolderSourceKey, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object MessageSourceKey);
  }
  
  /// <summary>
  /// Wraps a public folders store. Its members, DispIds and event source match the mailbox store
  /// class, except that it lacks the two source-key lookups.
  /// </summary>
  [GuidAttribute("075A5334-BB7E-4352-AEC0-78403B8DFD0E")]
  [ComSourceInterfacesAttribute("Redemption.IRDOStoreEvents\0\0")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComImportAttribute()]
  public class RDOExchangePublicFoldersStoreClass : IRDOExchangePublicFoldersStore, RDOExchangePublicFoldersStore, IRDOStoreEvents_Event
  {
    
    /// <summary>
    /// The shared property members repeat here with the same DispIds as in the other classes, so a
    /// change to one signature has to be made in every class that declares it.
    /// </summary>
    [DispIdAttribute(2)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern int GetIDsFromNames([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string GUID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ID);
    
    [DispIdAttribute(4)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern PropList GetPropList([InAttribute()] int Flags, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UseUnicode);
    
    [DispIdAttribute(1)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern NamedProperty GetNamesFromIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object MAPIProp, [InAttribute()] int PropTag);
    
    [DispIdAttribute(5)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void CopyTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DestObj);
    
    [DispIdAttribute(6)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    
    [DispIdAttribute(105)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetDefaultFolder([InAttribute()] rdoDefaultFolders FolderType);
    
    [DispIdAttribute(106)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void AbortSubmit([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string MessageEntryID);
    
    [DispIdAttribute(108)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern bool CompareEntryIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID1, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID2);
    
    [DispIdAttribute(7)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOMail GetMessageFromID([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Flags);
    
    [DispIdAttribute(8)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetFolderFromID([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Flags);
    
    [DispIdAttribute(11)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Remove();
  }
  
  /// <summary>
  /// Wraps a general Exchange store. Its member list and DispIds are identical to those of the
  /// public folders store class; only the CLSID and the implemented interfaces differ.
  /// </summary>
  [GuidAttribute("D700275D-EF52-478B-8E88-E6096D8766DE")]
  [ComSourceInterfacesAttribute("Redemption.IRDOStoreEvents\0\0")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComImportAttribute()]
  public class RDOExchangeStoreClass : IRDOExchangeStore, RDOExchangeStore, IRDOStoreEvents_Event
  {
    
    /// <summary>
    /// As in the other store classes, the ID argument is an untyped VARIANT, and its meaning is
    /// decided by the COM object.
    /// </summary>
    [DispIdAttribute(2)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern int GetIDsFromNames([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string GUID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ID);
    
    [DispIdAttribute(4)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern PropList GetPropList([InAttribute()] int Flags, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UseUnicode);
    
    [DispIdAttribute(1)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern NamedProperty GetNamesFromIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object MAPIProp, [InAttribute()] int PropTag);
    
    [DispIdAttribute(5)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void CopyTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DestObj);
    
    [DispIdAttribute(6)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    
    [DispIdAttribute(105)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetDefaultFolder([InAttribute()] rdoDefaultFolders FolderType);
    
    [DispIdAttribute(106)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void AbortSubmit([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string MessageEntryID);
    
    [DispIdAttribute(108)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern bool CompareEntryIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID1, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID2);
    
    [DispIdAttribute(7)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOMail GetMessageFromID([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Flags);
    
    [DispIdAttribute(8)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder GetFolderFromID([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string EntryID, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Flags);
    
    [DispIdAttribute(11)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Remove();
  }
  
  /// <summary>
  /// Wraps the extended folder object. It declares every member of RDOFolderClass with the same
  /// DispIds, for example Delete at 20 and MoveTo at 21, and adds default-folder, public-folder
  /// favorites, activity and emptying members. Its events come from IRDOFolderEvents.
  /// </summary>
  [GuidAttribute("45837C2C-0004-4DD1-BB4B-B69A1E41848F")]
  [ComSourceInterfacesAttribute("Redemption.IRDOFolderEvents\0\0")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComImportAttribute()]
  public class RDOFolder2Class : IRDOFolder2, RDOFolder2, IRDOFolderEvents_Event
  {
    
    [DispIdAttribute(2)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern int GetIDsFromNames([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string GUID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ID);
    
    [DispIdAttribute(4)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern PropList GetPropList([InAttribute()] int Flags, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UseUnicode);
    
    [DispIdAttribute(1)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern NamedProperty GetNamesFromIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object MAPIProp, [InAttribute()] int PropTag);
    
    [DispIdAttribute(5)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void CopyTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DestObj);
    
    [DispIdAttribute(6)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    
    /// <summary>
    /// Takes no arguments. Once it succeeds, the wrapper still exists in managed code, but what
    /// further calls on it do is decided by the COM object.
    /// </summary>
    [DispIdAttribute(20)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
    
    /// <summary>
    /// DestinationFolder is marshaled as an interface pointer, not as a VARIANT. The folder
    /// returned is a separate RDOFolder wrapper, distinct from the wrapper this call was made on.
    /// </summary>
    [DispIdAttribute(21)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder MoveTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] RDOFolder DestinationFolder);
    
    /// <summary>
    /// Takes a plain int, unlike GetDefaultFolder, which takes rdoDefaultFolders. A caller holding
    /// the enum must cast it explicitly, for example (int)value.
    /// </summary>
    [DispIdAttribute(1610874880)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void SetAsDefaultFolder([InAttribute()] int FolderType);
    
    /// <summary>
    /// This member and RemoveFromPFFavorites take no arguments and return nothing, so success is
    /// shown only by the absence of an exception.
    /// </summary>
    [DispIdAttribute(1610874882)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void AddToPFFavorites();
    
    [DispIdAttribute(1610874883)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveFromPFFavorites();
    
    /// <summary>
    /// The result is typed as RDOFolder2, not RDOFolder, so the caller gets the extended members
    /// without a cast.
    /// </summary>
    [DispIdAttribute(1610874886)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder2 FindPFFavoritesCopy();
    
    /// <summary>
    /// Each DateTime is converted to an OLE Automation DATE, which holds no time zone, so
    /// DateTime.Kind is not sent. SortAscending goes as VARIANT_BOOL, and the matching items come
    /// back as an RDOItems collection.
    /// </summary>
    [DispIdAttribute(1610874888)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOItems GetActivitiesForTimeRange([InAttribute()] System.DateTime StartTime, [InAttribute()] System.DateTime EndTime, [InAttribute()] bool SortAscending);
    
    /// <summary>
    /// DeleteHiddenMessages is an optional VARIANT. A caller can omit it and leave the choice to
    /// the COM object's default.
    /// </summary>
    [DispIdAttribute(1610874889)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void EmptyFolder([InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DeleteHiddenMessages);
  }
  
  /// <summary>
  /// Wraps the basic folder object: the property-access members, plus Save, Delete and MoveTo. It
  /// raises events through IRDOFolderEvents.
  /// </summary>
  [GuidAttribute("B50F4209-31A5-4A96-98E6-6234898D41B7")]
  [ComSourceInterfacesAttribute("Redemption.IRDOFolderEvents\0\0")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComImportAttribute()]
  public class RDOFolderClass : IRDOFolder, RDOFolder, IRDOFolderEvents_Event
  {
    
    /// <summary>
    /// Declared with the same DispId and marshaling as in RDOFolder2Class, so both wrappers pass
    /// this call identically.
    /// </summary>
    [DispIdAttribute(2)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern int GetIDsFromNames([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string GUID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object ID);
    
    [DispIdAttribute(4)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern PropList GetPropList([InAttribute()] int Flags, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UseUnicode);
    
    [DispIdAttribute(1)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern NamedProperty GetNamesFromIDs([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object MAPIProp, [InAttribute()] int PropTag);
    
    [DispIdAttribute(5)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void CopyTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DestObj);
    
    [DispIdAttribute(6)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    
    [DispIdAttribute(20)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
    
    [DispIdAttribute(21)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern RDOFolder MoveTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] RDOFolder DestinationFolder);
  }
  
  /// <summary>
  /// Wraps a folder field object. Unlike the store and folder classes, it declares no
  /// ComSourceInterfaces, so the runtime connects no events for it.
  /// </summary>
  [GuidAttribute("1347DD66-952B-482B-94AF-B9D3173DB713")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ComImportAttribute()]
  public class RDOFolderFieldClass : IRDOFolderField, RDOFolderField
  {
    
    /// <summary>
    /// This Delete uses a different DispId from the folder classes' Delete at 20. Each DispId
    /// belongs to its own interface, so keep them separate.
    /// </summary>
    [DispIdAttribute(1610743816)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Delete();
  }
}
