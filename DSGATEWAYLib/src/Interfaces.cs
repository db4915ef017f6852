/*
 * Declares managed views of COM interfaces so that .NET code can call into a COM gateway library
 * through runtime-callable wrappers. The Guid attribute binds each interface to its COM identity.
 * The runtime interop layer supplies every member body, as the InternalCall flag shows. The
 * collection-style interfaces return further interface pointers such as search terms, property IDs
 * and item properties. A caller typically gets one object, calls Add to obtain children, and
 * passes those children to other members.
 */
namespace DSGATEWAYLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// The Guid must match the interface ID the COM server registers; if it differs, casting a
    /// wrapper to this interface fails with InvalidCastException.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("B64E98A4-2AAD-11D4-9A2C-00A0CC33613B")]
    [ComImport()]
    public interface IServerResponse
    {
        
        /// <summary>
        /// DispId is the member's dispatch ID for late-bound calls through IDispatch, so it must
        /// keep its type-library value even though the IDs here are not consecutive.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    /// <summary>
    /// For early-bound calls the runtime maps members to vtable slots in declaration order, so
    /// reordering or inserting members here would invoke the wrong native function.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("B64E98A2-2AAD-11D4-9A2C-00A0CC33613B")]
    [ComImport()]
    public interface IGatewaySettings
    {
        
        #region Methods

        /// <summary>
        /// Storage is a VARIANT passed by reference; to omit it, pass a variable holding
        /// Type.Missing, which the marshaler sends as an omitted optional argument.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Load([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Storage);
        
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Save([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Storage);

        #endregion Methods
    }
    
    [TypeLibType(((short)(4160)))]
    [Guid("8264DF02-43D9-11D4-9A2C-00A0CC33613B")]
    [ComImport()]
    public interface ISearchTerms
    {
        
        #region Methods

        /// <summary>
        /// Name, Operator and Value are optional VARIANTs, and the returned SearchTerm interface
        /// pointer is wrapped by the runtime in a managed object.
        /// </summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SearchTerm Add([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Name, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Operator, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Value);
        
        /// <summary>
        /// Unlike the arguments of Add, Index carries no Optional attribute, so the type library
        /// declares it as required; the forms of index it accepts are decided by the COM side.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] [In()] ref object Index);

        #endregion Methods
    }
    
    [TypeLibType(((short)(4160)))]
    [Guid("8264DF04-43D9-11D4-9A2C-00A0CC33613B")]
    [ComImport()]
    public interface ISearchTermsCollection
    {
        
        #region Methods

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] [In()] ref object Index);
        
        /// <summary>
        /// This returns a SearchTerms object for the given ID, so searches are built in two levels:
        /// a group obtained here, then individual terms added to it through ISearchTerms.Add.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SearchTerms Add([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object ID);

        #endregion Methods
    }
    
    [TypeLibType(((short)(4160)))]
    [Guid("E74957DE-3562-41D9-891A-A152C232095E")]
    [ComImport()]
    public interface IPropertyIDs
    {
        
        #region Properties

        /// <summary>
        /// get_List is the getter of a property that takes arguments; C# cannot declare such a
        /// property outside an indexer, so it appears as a method marked SpecialName. The returned
        /// BSTR is converted to a string and freed by the marshaler.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_List([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Prefix, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Suffix);

        #endregion Properties
        
        #region Methods

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] [In()] ref object Index);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// ID and ItemType may each be omitted by passing Type.Missing in their place.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PropertyID Add([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object ID, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object ItemType);
        
        /// <summary>
        /// PropNames has no Optional attribute and must be supplied, while Options may be omitted.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Load([MarshalAs(UnmanagedType.Struct)] [In()] ref object PropNames, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Options);

        #endregion Methods
    }
    
    [TypeLibType(((short)(4160)))]
    [Guid("0BB25A2A-C160-400E-8FA4-CE4DDDD704CC")]
    [ComImport()]
    public interface IItemProperties
    {
        
        #region Methods

        /// <summary>
        /// ID, Value and DisplayName may each be left out individually by passing Type.Missing.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ItemProperty Add([Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object ID, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object Value, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object DisplayName);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();
        
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] [In()] ref object Index);
        
        /// <summary>
        /// DestProps is passed as a plain interface pointer rather than a VARIANT, so the argument
        /// must be an object that implements ItemProperties.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyTo([MarshalAs(UnmanagedType.Interface)] ItemProperties DestProps);

        #endregion Methods
    }
    
    [TypeLibType(((short)(4160)))]
    [Guid("79BC6083-C962-4990-BC63-4250598A6DF6")]
    [ComImport()]
    public interface INameConflictResolver
    {
        
        #region Properties

        /// <summary>
        /// ReplacedItemHandle, VersionComment and ErrorDisplayType declare only getters, so managed
        /// code can read them but cannot assign them through this interface.
        /// </summary>
        [DispId(3)]
        string ReplacedItemHandle
        {
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        string VersionComment
        {
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ComAliasName records the type library's DSX_ERRDISP alias; the value still crosses the
        /// boundary as the enum's underlying integer.
        /// </summary>
        [DispId(5)]
        [ComAliasName("DSGATEWAYLib.DSX_ERRDISP")]
        DSX_ERRDISP ErrorDisplayType
        {
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DSGATEWAYLib.DSX_ERRDISP")]
            get;
        }
        
        /// <summary>
        /// CollectionObject is marshaled as a VARIANT both ways, so the getter may return any
        /// VARIANT type and any value convertible to a VARIANT may be assigned.
        /// </summary>
        [DispId(8)]
        object CollectionObject
        {
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool on a COM interface with no MarshalAs is marshaled as VARIANT_BOOL by default, so
        /// true travels as -1 and false as 0.
        /// </summary>
        [DispId(9)]
        bool ForceReplace
        {
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(11)]
        bool ForceRename
        {
            [DispId(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            
            [DispId(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(13)]
        string FixedComment
        {
            [DispId(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            
            [DispId(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }
        
        [DispId(14)]
        bool AutoComment
        {
            [DispId(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            
            [DispId(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The IsLastItem and Can switches are plain 32-bit integers rather than bools. Result is
        /// passed by reference so the COM side can write the outcome into the caller's variable.
        /// RemoteItemList travels as an IDispatch pointer.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResolveRemoteName([MarshalAs(UnmanagedType.BStr)] string LocalPath, int nItemType, [MarshalAs(UnmanagedType.IDispatch)] object RemoteItemList, int IsLastItem, int CanShowError, int CanAskUser, int CanAlwaysReplace, ref __MIDL___MIDL_itf_DSGateway_0001_0064_0003 Result);

        /// <summary>
        /// RemoteModifiedTime is a DateTime, which the marshaler converts to an OLE Automation DATE
        /// value.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResolveLocalName([MarshalAs(UnmanagedType.BStr)] string LocalPath, int RemoteSize, DateTime RemoteModifiedTime, int IsLastItem, int CanShowError, int CanAskUser, int CanCheckModified, ref __MIDL___MIDL_itf_DSGateway_0001_0064_0003 Result);
        
        /// <summary>
        /// Unlike ResolveRemoteName, this member returns the result instead of writing it through a
        /// ref argument. No member declares PreserveSig, so a failing HRESULT from any of these
        /// calls surfaces as a COMException rather than a return code.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        __MIDL___MIDL_itf_DSGateway_0001_0064_0003 ResolveRemoteName2([MarshalAs(UnmanagedType.IDispatch)] [In()] object ObjToTest, [In()] int lFlags, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object StatusUI);
        
        /// <summary>
        /// ItemObj is sent as an IDispatch pointer, and StatusUI may be omitted by passing
        /// Type.Missing.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        __MIDL___MIDL_itf_DSGateway_0001_0064_0003 RunCommentDialog([MarshalAs(UnmanagedType.IDispatch)] [In()] object ItemObj, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object StatusUI);
        
        /// <summary>
        /// This takes the same ItemObj and StatusUI pair as RunCommentDialog and returns the same
        /// result type.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        __MIDL___MIDL_itf_DSGateway_0001_0064_0003 Rename([MarshalAs(UnmanagedType.IDispatch)] [In()] object ItemObj, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] ref object StatusUI);

        #endregion Methods
    }
}
