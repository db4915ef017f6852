/*
 * Declares managed bindings for a COM type library: one creatable class and a set of dual
 * interfaces whose members have no managed bodies, so the runtime forwards every call to the
 * underlying COM object. Callers create the class with new, which activates the COM class
 * registered under its GUID, and then use it through the interfaces it implements. Arguments typed
 * object travel as VARIANTs, strings as BSTRs and object references as IDispatch pointers, as each
 * MarshalAs attribute dictates. Because the interfaces are dual and name no other interface type,
 * the runtime binds through the vtable, so member order, signatures and GUIDs must match the type
 * library exactly.
 */
namespace DSGATEWAYLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None gives the class no generated class interface, so Load and Save are
    /// reached through the interfaces it implements; ComImport with FCanCreate lets new
    /// GatewaySettingsClass() activate the COM class registered under the GUID above.
    /// </summary>
    [ComImport]
    [Guid("B64E98A3-2AAD-11D4-9A2C-00A0CC33613B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GatewaySettingsClass : IGatewaySettings, GatewaySettings
    {
        /// <summary>
        /// virtual extern with InternalCall means there is no managed body; the runtime routes the
        /// call to the COM object. Storage is an optional VARIANT passed by reference but marked In
        /// only, so callers should not rely on changes the COM side makes to it coming back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Load(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Storage);
        /// <summary>
        /// Marshals Storage the same way Load does; its dispatch id must stay distinct from Load's
        /// so late-bound callers reach the right method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Save(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Storage);
    }

    /// <summary>
    /// Bound through the vtable, so adding, removing or reordering members here shifts every later
    /// slot and sends calls to the wrong COM method.
    /// </summary>
    [ComImport]
    [Guid("B64E98A6-2AAD-11D4-9A2C-00A0CC33613B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IClientRequest
    {
        /// <summary>
        /// With no PreserveSig attribute, a failing HRESULT from this call is turned into a managed
        /// exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void Clear();
    }

    [ComImport]
    [Guid("7D510B56-3E29-11D4-BA77-00104BC6425F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IContentData
    {
        /// <summary>
        /// Each int result in this interface is the COM method's return value, not its HRESULT: the
        /// runtime strips the HRESULT and throws on failure. Flags is an optional In VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        int ParseDirectory(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Flags);
        /// <summary>
        /// Both handles are optional VARIANTs marked In only, so the caller's variables are not
        /// expected to be updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int ParseVersionHistory(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileHandle,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ContainerHandles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int ParseProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int ParseQueryResults();
        /// <summary>
        /// idCmd goes by value as the aliased enum; VerifiedItem is out, so the COM side fills it
        /// and the caller's previous value is never sent across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int Verify(
            [In, ComAliasName("DSGATEWAYLib.DSX_CMDID")] DSX_CMDID idCmd,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Param1,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Param2,
            [Optional, MarshalAs(UnmanagedType.Struct)] out object VerifiedItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        int ParsePropertiesAsDsxInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        int ParseSchema(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Params);
        /// <summary>
        /// Both arguments are optional; a C# caller that omits one passes a missing value rather
        /// than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void DeclareXML(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object version,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding);
        /// <summary>
        /// Unlike the other VARIANT parameters in this interface, Data has no Optional attribute,
        /// so every call must supply it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int ParseUploadResult(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ContainerHandles);
    }

    /// <summary>
    /// Same vtable-order rule as the other dual interfaces here.
    /// </summary>
    [ComImport]
    [Guid("2A969EE9-7473-46CC-B966-981486E92BBE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDataWrapper
    {
        /// <summary>
        /// Getter and setter share one dispatch id, as a COM property get/put pair does; values
        /// cross as BSTRs.
        /// </summary>
        [DispId(1610743808)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Data is declared as a pair of SpecialName methods because its setter takes the VARIANT
        /// by reference, which a C# property setter cannot express; callers must call get_Data and
        /// set_Data directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Data();
        /// <summary>
        /// Value is a by-reference VARIANT marked In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743810)]
        void set_Data([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [DispId(1610743812)]
        int Flags
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [param: In]
            set;
        }
        [DispId(1610743814)]
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so managed code can read the IDispatch object but cannot
        /// replace it through this interface.
        /// </summary>
        [DispId(1610743816)]
        object AssociatedObjects
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// Each item goes in and out as an IDispatch pointer, except NewItem, whose result is typed as
    /// IDataWrapper.
    /// </summary>
    [ComImport]
    [Guid("85D689E2-A77C-4EB8-8882-B0220AE0F481")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEnumDisp
    {
        /// <summary>
        /// Read-only; every read is a call to the COM object, and the runtime caches nothing
        /// between reads.
        /// </summary>
        [DispId(1610743808)]
        int Length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer; the int result is the COM return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        int Add(
            [In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        int Remove(
            [In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        int Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        int Reset();
        /// <summary>
        /// NextPos and NextItem are getter-only properties, and each read is a separate call into
        /// the COM object.
        /// </summary>
        [DispId(1610743813)]
        int NextPos
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            get;
        }
        [DispId(1610743814)]
        object NextItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// C# surfaces this dispatch member as an indexer; Index is passed by value and the item
        /// comes back as an IDispatch reference.
        /// </summary>
        [DispId(1610743815)]
        object this[
            [In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Name is marshaled as a BSTR, and the match comes back as an IDispatch reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Find(
            [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Names is required and Values and Options are optional; all three are marked In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void Load(
            [In, MarshalAs(UnmanagedType.Struct)] ref object Names,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Values,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);
        /// <summary>
        /// Names and Values are In and Out, so the COM side can write results back into the
        /// caller's variables; Options is In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void Save(
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Names,
            [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object Values,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);
        /// <summary>
        /// UnmanagedType.Interface makes the runtime wrap the returned pointer as IDataWrapper;
        /// InsertBefore is an optional In VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataWrapper NewItem(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object InsertBefore);
    }

    /// <summary>
    /// Holds four IDispatch references supplied through Init, plus error text fields and numeric
    /// codes exposed as properties.
    /// </summary>
    [ComImport]
    [Guid("355BD0A0-F63B-11D4-9A2C-00A0CC33613B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IErrorReportObj
    {
        /// <summary>
        /// All four arguments are marshaled as IDispatch pointers and passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Init(
            [MarshalAs(UnmanagedType.IDispatch)] object ClientRequest,
            [MarshalAs(UnmanagedType.IDispatch)] object ServerResponse,
            [MarshalAs(UnmanagedType.IDispatch)] object GatewaySettings,
            [MarshalAs(UnmanagedType.IDispatch)] object DSAccessData);
        /// <summary>
        /// All four arguments are BSTRs; a null string crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetErrorInfo(
            [MarshalAs(UnmanagedType.BStr)] string AttemptedCommand,
            [MarshalAs(UnmanagedType.BStr)] string ErrorType,
            [MarshalAs(UnmanagedType.BStr)] string ErrorPhrase,
            [MarshalAs(UnmanagedType.BStr)] string LogFile);
        /// <summary>
        /// Getter-only and typed as the aliased enum, so managed code can read the display type but
        /// not set it here.
        /// </summary>
        [DispId(4)]
        [ComAliasName("DSGATEWAYLib.DSX_ERRDISP")]
        DSX_ERRDISP ErrorDisplayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: ComAliasName("DSGATEWAYLib.DSX_ERRDISP")]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Report();
        [DispId(6)]
        int Silent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set;
        }
        [DispId(7)]
        string ErrorDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(8)]
        string ErrorPhrase
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(9)]
        string ErrorType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(10)]
        string AttemptedCommand
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(11)]
        string LogFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// ClientRequest, ServerResponse, GatewaySettings and DSAccessData are getter-only
        /// IDispatch properties with no setters declared.
        /// </summary>
        [DispId(12)]
        object ClientRequest
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(13)]
        object ServerResponse
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(14)]
        object GatewaySettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(15)]
        object DSAccessData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// ShowDetails is an optional VARIANT marked In; a C# caller that omits it passes a missing
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void ShowDialog(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ShowDetails);
        [DispId(17)]
        int GatewayInternalUse
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In]
            set;
        }
        /// <summary>
        /// StatusCode and errorCode are plain read-write ints with their own dispatch ids, so
        /// late-bound callers reach them by those ids.
        /// </summary>
        [DispId(18)]
        int StatusCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [param: In]
            set;
        }
        [DispId(19)]
        int errorCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            set;
        }
    }
}
