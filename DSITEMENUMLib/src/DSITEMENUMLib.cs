/*
 * Declares two COM interfaces for managed code to call, with no logic of their own: every member
 * is a runtime-provided InternalCall that forwards to the underlying COM object. IClientRequest
 * exposes request fields such as URL, method, headers, cookie and HTTP version, and returns an
 * IContentData through ContentData. IContentData holds a body in several forms (text, file,
 * stream, XML document) and offers methods that parse or verify it, each returning an int. The
 * aliases at the top map the names used in member signatures onto DSGATEWAYLib types. Member order
 * and DispIds must stay in step with the registered type library.
 */
using __MIDL___MIDL_itf_ItemEnum_0001_0064_0002 = DSGATEWAYLib.DSX_CMDID;
using __MIDL___MIDL_itf_ItemEnum_0001_0064_0003 = DSGATEWAYLib.DSX_STGMEDIUM;
using __MIDL___MIDL_itf_ItemEnum_0001_0064_0004 = DSGATEWAYLib.DSX_DATACOMPR;
using IItemProperties = DSGATEWAYLib.IItemProperties;

namespace DSITEMENUMLib {
    /// <summary>
    /// With ComImport and this Guid, casting a COM object to IClientRequest makes the runtime query
    /// that object for this IID, and a changed Guid makes the cast throw InvalidCastException.
    /// TypeLibType 4160 is FDual plus FDispatchable, and with no InterfaceType attribute the
    /// interface is dual. Calls therefore bind through vtable slots that follow IDispatch's seven
    /// methods in declaration order, so moving, inserting or removing any member shifts every later
    /// slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("B64E98A6-2AAD-11D4-9A2C-00A0CC33613B")]
    public interface IClientRequest {
        
        /// <summary>
        /// By default a DateTime crosses COM as an OLE Automation DATE, so the value read here has
        /// DateTimeKind.Unspecified and only the precision the DATE held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        System.DateTime DispatchedTime { [System.Runtime.InteropServices.DispId(1)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Getter only. The returned BSTR is converted to a managed string and the marshaler frees
        /// it, so the caller has nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        string URL {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Readable and writable. For the setter, the marshaler allocates a BSTR for the duration
        /// of the call and frees it afterwards, which under COM rules leaves it owned by the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        string MessageHeader {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The getter is declared before the setter, and each accessor takes its own vtable
            // slot in that order, so swapping them changes which native method each one calls.
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DispIds jump from 3 to 5 here. The numbers must match the type library rather than run
        /// consecutively, so they must not be renumbered to close the gap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        string Action {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        string Parameters {
            [System.Runtime.InteropServices.DispId(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The property type is the alias for DSGATEWAYLib.DSX_CMDID. IContentData.Verify takes a
        /// value of the same type as its idCmd argument, so a value read here can be passed
        /// straight to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        __MIDL___MIDL_itf_ItemEnum_0001_0064_0002 ActionId { [System.Runtime.InteropServices.DispId(7)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Read-write BSTR with the same ownership rules as MessageHeader.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        string Method {
            [System.Runtime.InteropServices.DispId(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        string RequestURI {
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(9)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-write string marshaled as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        string ContentType {
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Links the two interfaces: the request hands out its content object as an IContentData.
        /// UnmanagedType.Interface makes the runtime wrap the returned pointer in a runtime
        /// callable wrapper, and the same COM object yields the same wrapper. There is no setter,
        /// so the content cannot be replaced through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        IContentData ContentData {
            [System.Runtime.InteropServices.DispId(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-write BSTR. A null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        string Cookie {
            [System.Runtime.InteropServices.DispId(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A plain 32-bit int with no conversion. Major and minor are separate properties, so
        /// setting version 1.1 takes two calls: HTTPVersionMajor = 1 and HTTPVersionMinor = 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        int HTTPVersionMajor {
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Together with HTTPVersionMajor this forms the version pair. Setting one does not touch
        /// the other through these declarations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        int HTTPVersionMinor {
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// IndexerName gives this indexer the metadata name Header, which is the parameterized
        /// property COM callers and the type library see. From C# it is used as
        /// request["Content-Length"]. The name goes in as a BSTR and the value travels as a
        /// VARIANT, so a read returns whatever type the COM side stored (a string, a boxed int, or
        /// null for an empty VARIANT), and callers must cast it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.IndexerName("Header")]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Name] {
            [System.Runtime.InteropServices.DispId(15)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning a .NET value converts it to a VARIANT by its runtime type. For example, an
            // int becomes VT_I4, a string becomes VT_BSTR, and null is sent as VT_EMPTY.
            [System.Runtime.InteropServices.DispId(15)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// No arguments and no result. The interface is not PreserveSig, so a failing HRESULT from
        /// the COM side is thrown here as an exception instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Travels as a VARIANT both ways. If the VARIANT holds an interface pointer, the getter
        /// returns it as a runtime callable wrapper, which callers cast to the interface they need.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        object Broker {
            [System.Runtime.InteropServices.DispId(17)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(17)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// A single int, declared separately from HTTPVersionMajor and HTTPVersionMinor. Nothing in
        /// these declarations ties the three together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        int DsHttpProtocolVersion {
            [System.Runtime.InteropServices.DispId(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR, with the same marshaling as the other string properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        string UserAgent {
            [System.Runtime.InteropServices.DispId(19)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// The same ComImport, dual layout and declaration-order vtable rules apply as for
    /// IClientRequest. DispIds skip values (2 to 6, 9 to 11, 11 to 14) and must match the type
    /// library, not be made consecutive.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("7D510B56-3E29-11D4-BA77-00104BC6425F")]
    public interface IContentData {
        
        /// <summary>
        /// Getter only. The returned interface pointer is wrapped as IItemDescriptorArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        IItemDescriptorArray ItemDescriptorArray {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// VARIANT-typed getter. The managed type of the result depends on what the COM side put in
        /// the VARIANT, so test it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        object Delta {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int, passed with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        int ParsedResultHandle { [System.Runtime.InteropServices.DispId(6)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispId(7)]
        int ParsedResultType { [System.Runtime.InteropServices.DispId(7)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The int is the method's retval, not an HRESULT; without PreserveSig, a failure HRESULT
        /// surfaces as a COMException or a mapped exception. Because flags is Optional, C# callers
        /// may omit it, and the runtime then passes Type.Missing, which reaches COM as a
        /// missing-parameter VARIANT. For calls on ComImport interfaces, the ref keyword may also
        /// be left off.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParseDirectory([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object flags);
        
        /// <summary>
        /// Read-only value of the alias for DSGATEWAYLib.DSX_STGMEDIUM.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        __MIDL___MIDL_itf_ItemEnum_0001_0064_0003 StorageMedium { [System.Runtime.InteropServices.DispId(9)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Both arguments are optional VARIANTs and can be omitted independently by using named
        /// arguments. For example, ParseVersionHistory(ContainerHandles: handles) sends FileHandle
        /// as a missing parameter. The int is the retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParseVersionHistory([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object FileHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object ContainerHandles);
        
        /// <summary>
        /// Returns the DSGATEWAYLib.IItemProperties interface through the alias at the top, wrapped
        /// as a runtime callable wrapper. There is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        IItemProperties ItemProperties {
            [System.Runtime.InteropServices.DispId(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns an int retval. A failure comes back as an exception, not
        /// as a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParseProperties();
        
        /// <summary>
        /// Same calling pattern as ParseProperties: no arguments, an int retval, and failures as
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParseQueryResults();
        
        /// <summary>
        /// Takes a command id of the same alias type that IClientRequest.ActionId returns, two
        /// optional input VARIANTs and an output VARIANT. VerifiedItem is Out only, so whatever the
        /// variable held before the call is not sent. After the call it holds the converted
        /// VARIANT, or null if the COM side left it empty. The int return is separate from
        /// VerifiedItem.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Verify([System.Runtime.InteropServices.In()] __MIDL___MIDL_itf_ItemEnum_0001_0064_0002 idCmd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object Param1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object Param2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] out object VerifiedItem);
        
        /// <summary>
        /// Read-write string passed as a BSTR in both directions. The lowercase name is the
        /// member's declared name and stays as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        string text {
            [System.Runtime.InteropServices.DispId(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(18)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-write BSTR with the same marshaling and ownership as text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        string File {
            [System.Runtime.InteropServices.DispId(19)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Travels as a VARIANT both ways, so any value the marshaler can convert may be assigned.
        /// The getter returns whatever the COM side holds, which callers must type-check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        object Stream {
            [System.Runtime.InteropServices.DispId(20)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(20)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Interface-typed both ways. The setter passes an interface pointer for the given object,
        /// and the getter wraps the returned pointer as IXMLDOMDocument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        IXMLDOMDocument XMLDOM {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(21)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only BSTR, separate from the read-write text property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        string CleanText { [System.Runtime.InteropServices.DispId(22)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Read-only value of the alias for DSGATEWAYLib.DSX_DATACOMPR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        __MIDL___MIDL_itf_ItemEnum_0001_0064_0004 DataCompression { [System.Runtime.InteropServices.DispId(23)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Another argument-free call with an int retval, separate from ParseProperties. Each keeps
        /// its own DispId (24 here, 15 there) and its own vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParsePropertiesAsDsxInfo();
        
        /// <summary>
        /// Params is optional. When it is omitted, the call sends a missing-parameter VARIANT, and
        /// the int retval is returned as with the other parse calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParseSchema([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object Params);
        
        /// <summary>
        /// Both arguments are optional. With neither given, both arrive as missing-parameter
        /// VARIANTs. The method returns void, so only normal return or an exception reports the
        /// outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeclareXML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object Encoding);
        
        /// <summary>
        /// Data carries no Optional attribute, so every call must supply it. Because this is a COM
        /// interface, a value can be passed without a variable, as in Add(value), and the ref is
        /// implied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] ref object Data);
        
        /// <summary>
        /// ContainerHandles is an optional VARIANT, and the int result is the retval. A failure
        /// HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ParseUploadResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] ref object ContainerHandles);
        
        /// <summary>
        /// Read-only 32-bit int, so it cannot report a value above int.MaxValue (2,147,483,647).
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        int Length { [System.Runtime.InteropServices.DispId(29)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
