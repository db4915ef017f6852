/*
 * Declares COM interfaces that managed code uses to walk lists of items, presets, property values,
 * schema entries and schema properties, to fill in and show an error report, and to read a
 * client's connection details. These interfaces hold no managed state. Every member, including
 * reset, Next, nextItem and NextPos, is a forwarded call, so whatever they track is kept by the
 * COM object. ItemObj and ItemEnum reuse the IIDs of IItemObj and IEnumObj and add CoClass
 * attributes so that C# new can create them. Methods that return int without PreserveSig give back
 * the COM retval, and a failing HRESULT reaches the caller as an exception.
 */
namespace DSITEMENUMLib {
    using System.Runtime.InteropServices;
    using __MIDL___MIDL_itf_ItemEnum_0002_0165_0004 = DSGATEWAYLib.DSX_ERRDISP;
    
    
    /// <summary>
    /// IEnumObj Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A0473612-A25D-11D1-BDB2-000086139E6F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IEnumObj {
        
        /// <summary>
        /// dwFlags and the path, sent as a BSTR, pass through unchanged. Because PreserveSig is
        /// absent, the int result is the method's retval and not an HRESULT, so checking it for
        /// S_OK would be wrong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int load([System.Runtime.InteropServices.InAttribute()] int dwFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPathName);
        
        /// <summary>
        /// Takes no arguments and returns an int retval. In this interface the methods carry
        /// DispIds from 1610743811 upward, and the three properties below carry none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int reset();
        
        /// <summary>
        /// Length, NextPos and nextItem are read-only and have no DispId attribute. Early-bound
        /// calls reach them by their slot in declaration order, so moving any member in this
        /// interface shifts every later slot.
        /// </summary>
        int Length {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Nothing is cached on the managed side, so each read of NextPos is a new call to the COM
        /// object.
        /// </summary>
        int NextPos {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is a property getter that returns an IItemObj. Because it is a property, reading it
        /// in a debugger watch window or a logging statement also makes the COM call.
        /// </summary>
        IItemObj nextItem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// TypeLibFunc value 64 is FHidden. It only hides the method in type-library browsers and
        /// does not change how the method is called. The item comes back as the return value and a
        /// separate int is written to pRes, so a caller has to take both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemObj Next([System.Runtime.InteropServices.Out()] out int pRes);
        
        /// <summary>
        /// Takes no arguments and returns an IItemObj interface pointer created or chosen on the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemObj newItem();
        
        /// <summary>
        /// The item goes in as an interface pointer, so the COM object receives the same object the
        /// caller holds, not a copy. The int result is the retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        int RemoveItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemObj pItemObj);
        
        /// <summary>
        /// Looks an item up by an int. GetNode2 is the matching lookup that takes a string Handle
        /// and an optional flags VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemObj GetNode([System.Runtime.InteropServices.InAttribute()] int nCollHandle);
        
        /// <summary>
        /// Takes ItemEnum, the interface that carries IEnumObj's IID and a CoClass. Because the IID
        /// is the same, an object held as IEnumObj answers the same QueryInterface when it is cast
        /// to ItemEnum for this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        int CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ItemEnum pEnumObj);
        
        /// <summary>
        /// Takes an item and an int subItemType, both in only, and returns an int retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        int GetLengthOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemObj pItemObj, [System.Runtime.InteropServices.InAttribute()] int subItemType);
        
        /// <summary>
        /// Returns only an int. Attach2 also takes an item, but it returns an IItemObj and accepts
        /// optional flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        int Attach([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemObj pItemObj);
        
        /// <summary>
        /// DispIds jump from 1610743819 to 1610743824 here. They are fixed by the COM side, so they
        /// must stay as written and not be renumbered into a run. SortKeyFlags and SortOrderFlags
        /// are plain ints that no enum in this namespace names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        int Sort([System.Runtime.InteropServices.InAttribute()] int SortKeyFlags, [System.Runtime.InteropServices.InAttribute()] int SortOrderFlags);
        
        /// <summary>
        /// Returns an int retval. As with the other methods, a failing HRESULT becomes an exception
        /// instead of a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        int Clear();
        
        /// <summary>
        /// flags is an optional VARIANT passed by ref. Under C# rules for COM interfaces a caller
        /// may omit it, and the compiler then passes Type.Missing. The item parameter goes in as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemObj Attach2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemObj ItemObj, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object flags);
        
        /// <summary>
        /// Handle is marshaled as a BSTR, and a null string becomes a null BSTR. flags behaves as
        /// in Attach2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemObj GetNode2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Handle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object flags);
    }
    
    /// <summary>
    /// IEnumPresets Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("BE1600FB-5763-4AFE-BC7A-45D9C475E4D3")]
    public interface IEnumPresets {
        
        /// <summary>
        /// MethodCodeType.Runtime appears alongside InternalCall to state that the runtime supplies
        /// the body. Calls behave the same as with the InternalCall-only declarations in IEnumObj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int reset();
        
        /// <summary>
        /// Unlike the Next methods in IEnumObj, IEnumPropValues, IEnumSchema and IEnumSchemaProps,
        /// this one has no FHidden flag. It returns an IPreset, which declares no members, so the
        /// result can only be passed on or cast to another interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPreset Next([System.Runtime.InteropServices.Out()] out int pRes);
        
        /// <summary>
        /// Returns void, so a failure appears only as an exception. The item is typed object and
        /// marshaled as IDispatch, so the declaration accepts any object that can be exposed as
        /// IDispatch, not only an IItemObj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddItemObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pItemObj);
    }
    
    /// <summary>
    /// IEnumPropValues Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("1B0CC5CF-2F98-4356-A24C-98CFDCBBF0CF")]
    public interface IEnumPropValues {
        
        /// <summary>
        /// Here the DispIds start at 1610743808 with newItem, so reset sits at 1610743814 and not
        /// at the 1610743811 it has in IEnumObj and IEnumPresets. Ids belong to each interface and
        /// must not be copied across.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPropValue newItem();
        
        /// <summary>
        /// Removes an entry given as an interface pointer, as IEnumObj.RemoveItem does, and returns
        /// an int retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int RemoveItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropValue item);
        
        /// <summary>
        /// Returns an int retval. A failing HRESULT raises an exception instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int Clear();
        
        /// <summary>
        /// The same DispId sits on the property and on its getter, as it does for every property in
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int Length {
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Each read is a COM call that returns an IPropValue, including reads a debugger makes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        IPropValue nextItem {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Read-only. Like Length, it is fetched from the COM object on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        int NextPos {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Declared after the properties, so its vtable slot follows theirs. IEnumObj orders these
        /// the other way, with reset before Length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int reset();
        
        /// <summary>
        /// Carries FHidden, as in IEnumObj. The out int is named Result here rather than pRes,
        /// which matters only to callers that use named arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPropValue Next([System.Runtime.InteropServices.Out()] out int Result);
        
        /// <summary>
        /// IndexerName("item") gives the compiled property the name item instead of the default
        /// Item. index is an object marshaled as a VARIANT, so a caller can pass, for example, an
        /// int or a string, and the COM object reads whichever it receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("item")]
        IPropValue this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index] {
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// IEnumSchema Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("34CD4320-4EAF-11D4-BF16-00104B93DDDF")]
    public interface IEnumSchema {
        
        /// <summary>
        /// Takes no arguments and returns an int retval. This interface has its own DispId
        /// sequence, starting at 1610743811.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int reset();
        
        /// <summary>
        /// Hidden with FHidden. It returns an IItemSchema and writes an int to pRes. IItemSchema
        /// declares no members, so the returned object offers nothing to call through that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemSchema Next([System.Runtime.InteropServices.Out()] out int pRes);
        
        /// <summary>
        /// Returns an IItemSchema interface pointer created or chosen on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IItemSchema newItem();
        
        /// <summary>
        /// The schema entry goes in as an interface pointer, and the method returns an int retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int RemoveItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemSchema pItemSchema);
        
        /// <summary>
        /// SchemaData must be an object that can be exposed as IDispatch. Class and Server are
        /// optional VARIANTs passed by ref, which a C# caller may omit so that the compiler passes
        /// Type.Missing. Here load comes last, whereas in IEnumObj it comes first, so vtable order
        /// differs between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SchemaData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Class, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Server);
    }
    
    /// <summary>
    /// IEnumSchemaProps Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("6E21D476-A04B-40C0-A399-785EF82B0D98")]
    public interface IEnumSchemaProps {
        
        /// <summary>
        /// This interface has no member that adds or removes entries, only the three getters, reset
        /// and Next. Its DispIds start at 1610743808.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Length {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Each read returns an ISchemaProp through a COM call. Nothing is cached on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        ISchemaProp nextItem {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Read-only int, fetched on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int NextPos {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns an int retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int reset();
        
        /// <summary>
        /// Hidden with FHidden. It returns an ISchemaProp and writes an int to pRes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISchemaProp Next([System.Runtime.InteropServices.Out()] out int pRes);
    }
    
    /// <summary>
    /// IErrorReportObj Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("355BD0A0-F63B-11D4-9A2C-00A0CC33613B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IErrorReportObj {
        
        /// <summary>
        /// Takes four IDispatch objects that share their names with the read-only properties
        /// ClientRequest, ServerResponse, GatewaySettings and DSAccessData. Those properties have
        /// no setters here, so among the members shown, Init is the only one that accepts such
        /// objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Init([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ClientRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ServerResponse, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object GatewaySettings, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object DSAccessData);
        
        /// <summary>
        /// Its four string parameters, each marshaled as a BSTR, carry the names of the settable
        /// properties AttemptedCommand, ErrorType, ErrorPhrase and LogFile. The parameter order is
        /// not the order of those properties' DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetErrorInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AttemptedCommand, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorPhrase, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile);
        
        /// <summary>
        /// Its type is the alias declared at the top of this file, which resolves to
        /// DSGATEWAYLib.DSX_ERRDISP. The enum crosses the boundary as its integer value. The
        /// property has a getter only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        __MIDL___MIDL_itf_ItemEnum_0002_0165_0004 ErrorDisplayType {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure reaches the caller as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Report();
        
        /// <summary>
        /// Typed as an int rather than a bool, so any integer can be written. Get and set share
        /// DispId 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Silent {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// No SetErrorInfo parameter has this name, so among the members shown it is set only
        /// through this property. The getter's return and the setter's value are each marshaled as
        /// a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string ErrorDescription {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// BStr is declared separately on the getter's return and on the setter's value, as it is
        /// for every string property in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string ErrorPhrase {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Settable string with get and set at DispId 9. It is also one of the four strings
        /// SetErrorInfo takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string ErrorType {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Settable string at DispId 10. SetErrorInfo takes a parameter of the same name first in
        /// its list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string AttemptedCommand {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Settable string at DispId 11. It matches the last SetErrorInfo parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string LogFile {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only IDispatch property at DispId 12. The value comes back as a plain object that a
        /// caller must cast or call late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        object ClientRequest {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only IDispatch property at DispId 13, returned as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        object ServerResponse {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only IDispatch property at DispId 14, returned as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        object GatewaySettings {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only IDispatch property at DispId 15, returned as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        object DSAccessData {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ShowDetails is an optional VARIANT passed by ref, so a C# caller can write ShowDialog()
        /// and the compiler passes Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ShowDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ShowDetails);
        
        /// <summary>
        /// Settable int, with get and set both at DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int GatewayInternalUse {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Settable int at DispId 18. No enum in this namespace names its values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int StatusCode {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The lower-case name is the member name as declared, and C# callers must use it exactly.
        /// It is a settable int at DispId 19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int errorCode {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// IGatewayClient Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("0917F041-2ABB-11D4-BA6E-00104BC6425F")]
    public interface IGatewayClient {
        
        /// <summary>
        /// ComAliasName records stdole.OLE_HANDLE only as metadata. The value is marshaled as a
        /// 32-bit int, so a handle travels as its integer value. Get and set share DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        int WindowHandle {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
            set;
        }
        
        /// <summary>
        /// Settable string, marshaled as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Settable int at DispId 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Also typed OLE_HANDLE, but read-only. Unlike WindowHandle, it has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        int CancelWindow {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int. No enum in this namespace names its values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int CancelCode {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string returned as a BSTR. No parsing takes place on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string IPAddress {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int. The managed side only forwards the call, so it applies no range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Port {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// ItemObj and ItemEnum are created with new, so they name their classes; the other interfaces
    /// below are only named by the declarations above and have no members of their own.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A0473613-A25D-11D1-BDB2-000086139E6F")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ItemObjClass))]
    public interface ItemObj : IItemObj {
    }
    
    /// <summary>
    /// Shares IEnumObj's IID, so a cast between the two queries the same COM interface. The CoClass
    /// attribute makes new ItemEnum() compile into the creation of an ItemEnumClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A0473612-A25D-11D1-BDB2-000086139E6F")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ItemEnumClass))]
    public interface ItemEnum : IEnumObj {
    }
    
    /// <summary>
    /// Unlike every interface above, it has neither ComImport nor a Guid attribute. It is the type
    /// that IEnumSchema returns from Next and newItem.
    /// </summary>
    public interface IItemSchema {
    }
    
    /// <summary>
    /// Has no CoClass, so unlike ItemObj and ItemEnum it cannot be created with new.
    /// </summary>
    public interface ItemSchema : IItemSchema {
    }
    
    /// <summary>
    /// Inherits every IEnumSchema member, so a value typed EnumSchema exposes reset, Next, newItem,
    /// RemoveItem and load.
    /// </summary>
    public interface EnumSchema : IEnumSchema {
    }
    
    /// <summary>
    /// The return type of IEnumPresets.Next.
    /// </summary>
    public interface IPreset {
    }
    
    /// <summary>
    /// Inherits reset, Next and AddItemObject from IEnumPresets. It has no CoClass, so it cannot be
    /// created with new.
    /// </summary>
    public interface EnumPresets : IEnumPresets {
    }
    
    public interface IItemDescriptorArray {
    }
    
    public interface IItemProp {
    }
    
    public interface IXMLDOMDocument {
    }
    
    /// <summary>
    /// An empty interface with no attributes, like the ones just above it. A class can implement it
    /// without adding any members.
    /// </summary>
    public interface DItemObjEvents_Event {
    }
}
