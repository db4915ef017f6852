/*
 * Declares the COM contract for a server connection object, a store that holds such objects, a
 * wizard and a property collection, together with the creatable classes ServerClass and
 * PropCollectionClass. A caller gets Server references from IStore through Next, Find or NextItem.
 * It then works with one through IServer calls such as Logon, BuildURL, SubmitHTTPRequest and the
 * numbered connection parameters, fetches a PropCollection by ID through get_CustomProps, and can
 * pass the Server to IWizard.Init or IBrowser.Init. Every class member is extern and runs in the
 * COM object, so the C# side keeps no state. Declaration order sets each vtable slot and DispId
 * sets each late-bound number, so both must stay as written.
 */
using System;

namespace DSServerMap
{
    /// <summary>
    /// Dual and FNonExtensible: the COM object answers late-bound calls only for the members listed
    /// here. None of the methods uses PreserveSig, so a failing HRESULT reaches .NET as an
    /// exception. The int that many of them return is the COM method's retval, not the HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EBCBF111-4D75-11D3-BF99-000086139E6F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IServer
    {
        /// <summary>
        /// A get accessor written as a plain method, because a named C# property cannot take a
        /// parameter. Late-bound callers reach it as member 50, passing asOpenForm.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        int get_TypeIndex([System.Runtime.InteropServices.InAttribute()] int asOpenForm);
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        int Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer, [System.Runtime.InteropServices.InAttribute()] int lFlags);
        /// <summary>
        /// The target Server is passed as an interface pointer, so the COM object works on the very
        /// instance the caller holds, not on a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        int CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer);
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        int Load();
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        int Save();
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        int Logon();
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        int Logoff();
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        int AuthenticateUser();
        /// <summary>
        /// Comes back typed as object because it is marshaled as IDispatch. Callers either bind
        /// late, for example through dynamic, or cast it to an interface the object supports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Open();
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        int EnsureWIPFolderExists();
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        int CacheCredentials();
        /// <summary>
        /// lEvent passes straight through as an int; this declaration puts no range on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        int BroadcastEvent([System.Runtime.InteropServices.InAttribute()] int lEvent);
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        int Protect();
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        int Unprotect();
        /// <summary>
        /// Also returns an IDispatch object. bstrHandle is marshaled as a BSTR, so a null string
        /// reaches COM as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHandle);
        /// <summary>
        /// Another parameterized getter written as a method. The collection it returns is the
        /// IPropCollection-derived PropCollection, whose items are CustomProp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PropCollection get_CustomProps([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrID);
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        int UpdateSchemaCache();
        /// <summary>
        /// Verb is required; DsObject, ExtraArg and Flags are optional VARIANTs. Because the
        /// interface is ComImport, a C# caller may drop ref and leave out the optional ones, and
        /// each omitted VARIANT is sent as Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string BuildURL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Verb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DsObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ExtraArg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Flags);
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        int UpdateUserInfo([System.Runtime.InteropServices.InAttribute()] int Flags);
        /// <summary>
        /// Item is a VARIANT passed by value, so any COM-compatible value can be given. The name
        /// comes back as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetObjectDisplayName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Request is required and must be a variable because it is passed by ref. The result is a
        /// VARIANT, so the caller checks its runtime type before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SubmitHTTPRequest([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Request, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object GatewaySettings, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ErrorReport);
        /// <summary>
        /// get_ConnectionParam and set_ConnectionParam share DispId 132. Over IDispatch they are
        /// the get and put halves of one indexed property, told apart by the invoke flags. paramId
        /// crosses as its int value, so
        /// set_ConnectionParam(DSCONNECTIONPARAMID.DSCONNECTIONPARAMID_SECUREHTTP, 1) sends 6 and
        /// 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        int get_ConnectionParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DSServerMap.DSCONNECTIONPARAMID")] DSCONNECTIONPARAMID paramId);
        /// <summary>
        /// The value is a plain int for every paramId; nothing in the declaration ties a range or
        /// meaning to a particular parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void set_ConnectionParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DSServerMap.DSCONNECTIONPARAMID")] DSCONNECTIONPARAMID paramId, [System.Runtime.InteropServices.InAttribute()] int pVal);
        /// <summary>
        /// Flags is optional and the result is a VARIANT, so its shape is whatever the COM object
        /// puts in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RetrievePasswordPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Flags);
        /// <summary>
        /// newVal goes to COM as a BSTR and Reason as an optional VARIANT. A rejected change
        /// surfaces as an exception from the failing HRESULT, not as a special return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        int ChangePassword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Reason);
        /// <summary>
        /// Like RetrievePasswordPolicy, it takes optional Flags and returns a VARIANT whose runtime
        /// type the caller must check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RunLogonDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Flags);
        /// <summary>
        /// Cookie is required as a BSTR and Options is an optional VARIANT; the result comes back
        /// as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IdentifyUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Cookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Options);
        /// <summary>
        /// The properties carry no DispId attribute. Their accessors take the vtable slots after
        /// IdentifyUser in the order written, so adding one anywhere but the end shifts every later
        /// slot.
        /// </summary>
        string Name { get; set; }
        string DocuShareAddress { get; set; }
        string UserName { get; set; }
        /// <summary>
        /// Set-only, like FolderHandle, HostServer, AuthToken and UseWindowsAuth below. A value
        /// given here cannot be read back through this interface.
        /// </summary>
        string Password { set; }
        /// <summary>
        /// short maps to a 16-bit COM integer, unlike the int properties around it, so values
        /// outside -32768 to 32767 cannot be stored.
        /// </summary>
        short FolderType { get; set; }
        int FolderHandle { set; }
        int HostServer { set; }
        /// <summary>
        /// Get-only, like IsSelected, IsLoggedOn and UserHandle. Callers can read these values but
        /// cannot assign them through this interface.
        /// </summary>
        int InstanceId { get; }
        /// <summary>
        /// Typed int rather than bool, so a caller compares the value with 0 instead of using it
        /// directly as a condition.
        /// </summary>
        int IsSelected { get; }
        int IsLoggedOn { get; }
        int Options { get; set; }
        string AuthToken { set; }
        int UseWindowsAuth { set; }
        int UserHandle { get; }
    }

    /// <summary>
    /// A dual, non-extensible collection of Server objects. Next, Find and NextItem hand out Server
    /// references, while Add, Remove and CanAdd each take one. As on IServer, a failing HRESULT
    /// becomes an exception and each int result is the retval.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EBCBF10F-4D75-11D3-BF99-000086139E6F")]
    [System.Reflection.DefaultMemberAttribute("Attribute")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IStore
    {
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int Reset();
        /// <summary>
        /// FHidden hides this member from type-library browsing, but it stays callable. It returns
        /// one Server and writes an int into pRes alongside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        Server Next(out int pRes);
        /// <summary>
        /// vCriteria is a VARIANT passed by ref, so a caller can supply whatever kind of value the
        /// COM object accepts as a criterion. Flags is a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Server Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vCriteria, [System.Runtime.InteropServices.InAttribute()] int Flags);
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int Load();
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int Save();
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer);
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer);
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int Protect();
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int Unprotect();
        /// <summary>
        /// Takes the Server in question plus int flags and answers with an int, without adding the
        /// Server to the store.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int CanAdd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer, [System.Runtime.InteropServices.InAttribute()] int lFlags);
        /// <summary>
        /// The title, description and help file go to COM as BSTRs, and the help index and flags as
        /// ints. lWnd is the only parameter without In, so it uses the default marshaling
        /// direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int DoSelectDialog(int lWnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTitle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDescript, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strHelpFile, [System.Runtime.InteropServices.InAttribute()] int lHelpIndex, [System.Runtime.InteropServices.InAttribute()] int lFlags);
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int Close();
        /// <summary>
        /// ClonedStore is passed by ref without In, so it travels both ways, and the store produced
        /// by the COM object comes back through this variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Store ClonedStore);
        /// <summary>
        /// All four properties are read-only except Options, which the caller may also set.
        /// </summary>
        int NextPos { get; }
        Server NextItem { get; }
        int Length { get; }
        int Options { get; set; }
    }

    /// <summary>
    /// DefaultMember names Run. Reflection's default-member lookup, and late-bound calls through
    /// Type.InvokeMember with an empty name, therefore reach Run.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EBCBF10C-4D75-11D3-BF99-000086139E6F")]
    [System.Reflection.DefaultMemberAttribute("Run")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IWizard
    {
        /// <summary>
        /// Takes the Server by interface pointer, so the wizard acts on the caller's own instance.
        /// Run returns an int retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer);
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Run();
    }

    /// <summary>
    /// A creatable class for IPropCollection. Its DispIds repeat the interface's 5, 6, 7, 10, 12,
    /// 13, 14 and 15 one for one and must keep matching them for late-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("59896A42-17F2-11D5-BC0E-000086139E6F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class PropCollectionClass : IPropCollection, PropCollection
    {
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CustomProp Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        /// <summary>
        /// Returns one CustomProp and writes an int into Result, exactly as IPropCollection.Next
        /// declares.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CustomProp Next(out int Result);
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int Reset();
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int Load();
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int Save();
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int Close();
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CustomProp Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
    }

    /// <summary>
    /// ComSourceInterfaces names _IServerEvents as the interface this object calls out through,
    /// which is the interface _IServerEvents_SinkHelper implements. The string is a list of full
    /// type names separated by nulls and closed by an extra null, hence the two trailing \x0.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DSServerMap._IServerEvents\x0\x0")]
    [System.Runtime.InteropServices.GuidAttribute("EBCBF112-4D75-11D3-BF99-000086139E6F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ServerClass : IServer, Server, _IServerEvents_Event
    {
        /// <summary>
        /// Each DispId from here down repeats the one on the matching IServer member, so late-bound
        /// and early-bound callers reach the same COM method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern int get_TypeIndex([System.Runtime.InteropServices.InAttribute()] int asOpenForm);
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern int Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer, [System.Runtime.InteropServices.InAttribute()] int lFlags);
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Server pServer);
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern int Load();
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern int Save();
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern int Logon();
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int Logoff();
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern int AuthenticateUser();
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Open();
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern int EnsureWIPFolderExists();
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern int CacheCredentials();
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int BroadcastEvent([System.Runtime.InteropServices.InAttribute()] int lEvent);
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern int Protect();
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern int Unprotect();
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHandle);
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PropCollection get_CustomProps([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrID);
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern int UpdateSchemaCache();
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string BuildURL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Verb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DsObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ExtraArg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Flags);
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern int UpdateUserInfo([System.Runtime.InteropServices.InAttribute()] int Flags);
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetObjectDisplayName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SubmitHTTPRequest([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Request, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object GatewaySettings, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ErrorReport);
        /// <summary>
        /// Shares DispId 132 with set_ConnectionParam below, matching IServer's get and put pair
        /// for the same indexed property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual extern int get_ConnectionParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DSServerMap.DSCONNECTIONPARAMID")] DSCONNECTIONPARAMID paramId);
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual extern void set_ConnectionParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DSServerMap.DSCONNECTIONPARAMID")] DSCONNECTIONPARAMID paramId, [System.Runtime.InteropServices.InAttribute()] int pVal);
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object RetrievePasswordPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Flags);
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual extern int ChangePassword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Reason);
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object RunLogonDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Flags);
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IdentifyUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Cookie, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Options);
        /// <summary>
        /// These accessors are InternalCall externs, so every get and set is carried out by the COM
        /// object. The property order and the get-only or set-only shape of each must match
        /// IServer.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string DocuShareAddress { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string UserName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string Password { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern short FolderType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int FolderHandle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int HostServer { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int InstanceId { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int IsSelected { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int IsLoggedOn { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int Options { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string AuthToken { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int UseWindowsAuth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int UserHandle { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    // The coclass interfaces that the declarations in this library name. Server is what the store
    // hands out; the others are not called through.
    public interface Server : IServer
    {
    }

    /// <summary>
    /// The type get_CustomProps returns. It only inherits IPropCollection, so it offers the same
    /// eight members.
    /// </summary>
    public interface PropCollection : IPropCollection
    {
    }

    /// <summary>
    /// Declares nothing and inherits nothing. An item from Add, Next or Find can only be held,
    /// passed on or cast, and reaching its data takes a cast to another interface or late binding.
    /// </summary>
    public interface CustomProp
    {
    }

    /// <summary>
    /// Inherits IBrowser and adds nothing, so a Browser reference offers exactly IBrowser's seven
    /// members. BrowserClass implements both.
    /// </summary>
    public interface Browser : IBrowser
    {
    }

    /// <summary>
    /// Adds nothing to ICheckinServiceManager, so it carries just OpenUIService and
    /// IsCheckinFormRequired.
    /// </summary>
    public interface DSCheckinServiceManager : ICheckinServiceManager
    {
    }

    /// <summary>
    /// Declares no members, so listing it on ServerClass adds nothing callable. The object's
    /// outgoing calls go through _IServerEvents, the source interface named on ServerClass.
    /// </summary>
    public interface _IServerEvents_Event
    {
    }
}
