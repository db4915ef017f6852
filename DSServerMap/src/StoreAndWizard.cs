/*
 * Declares the managed side of a native COM server-map component so C# code can create and call
 * it. It covers a store that adds, removes, finds and enumerates Server objects; a wizard that
 * takes a Server in Init and then Run; an enum of connection-parameter ids; and an event interface
 * with matching delegates. Every member body lives in the COM object, and the runtime marshals
 * each call. A failing HRESULT is thrown as an exception, and the int or interface result is
 * handed back. Writing new Store() or new Wizard() activates StoreClass or WizardClass through
 * their CoClass links.
 */
namespace DSServerMap
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dual interface, callable through its vtable or through IDispatch. Each member is redeclared
    /// with new, hiding the IStore member of the same signature, so calls through a Store reference
    /// bind to these declarations. Declaration order fixes the vtable slots and DispId fixes
    /// late-bound calls, so members must not be reordered or renumbered unless the native type
    /// changes too.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EBCBF112-4D75-11D3-BF99-000086139E6F")]
    [CoClass(typeof(StoreClass))]
    public interface Store : IStore
    {
        
        /// <summary>
        /// PreserveSig is not set, so the int here is the method's result value, not its HRESULT; a
        /// failure arrives as an exception.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Reset();
        
        /// <summary>
        /// Besides the returned Server interface pointer, a second int result is written into pRes,
        /// so the caller must supply a variable to receive it.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new Server Next([Out] out int pRes);
        
        /// <summary>
        /// vCriteria is marshaled as a VARIANT, so any COM-representable value can be passed.
        /// Because it goes by reference, the native code may change the caller's variable.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new Server Find([In] [MarshalAs(UnmanagedType.Struct)] ref object vCriteria, [In] int Flags);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Load();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Save();
        
        /// <summary>
        /// Add, Remove and CanAdd hand the Server over as a COM interface pointer rather than a
        /// copy.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Add([In] [MarshalAs(UnmanagedType.Interface)] Server pServer);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Remove([In] [MarshalAs(UnmanagedType.Interface)] Server pServer);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Protect();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Unprotect();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int CanAdd([In] [MarshalAs(UnmanagedType.Interface)] Server pServer, [In] int lFlags);
        
        /// <summary>
        /// The three strings are marshaled as BSTRs, and a null C# string becomes a null BSTR; lWnd
        /// and the two trailing ints go across as plain 32-bit values.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int DoSelectDialog([In] int lWnd, [In] [MarshalAs(UnmanagedType.BStr)] string strTitle, [In] [MarshalAs(UnmanagedType.BStr)] string strDescript, [In] [MarshalAs(UnmanagedType.BStr)] string strHelpFile, [In] int lHelpIndex, [In] int lFlags);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int Close();
        
        /// <summary>
        /// Unlike the other members this returns nothing; the result comes back through
        /// ClonedStore, which is passed by reference, so the caller's variable is overwritten with
        /// the interface the native side stores there.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Clone([MarshalAs(UnmanagedType.Interface)] ref Store ClonedStore);
    }
    
    /// <summary>
    /// Creatable wrapper class whose Guid is the class id used when the runtime activates the COM
    /// object. ClassInterfaceType.None means no extra class interface is generated.
    /// </summary>
    [ComImport]
    [Guid("EBCBF110-4D75-11D3-BF99-000086139E6F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StoreClass : IStore, Store
    {
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Reset();
        
        [TypeLibFunc(64)]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Server Next([Out] out int pRes);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Server Find([In] [MarshalAs(UnmanagedType.Struct)] ref object vCriteria, [In] int Flags);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Load();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Save();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In] [MarshalAs(UnmanagedType.Interface)] Server pServer);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Remove([In] [MarshalAs(UnmanagedType.Interface)] Server pServer);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Protect();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Unprotect();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CanAdd([In] [MarshalAs(UnmanagedType.Interface)] Server pServer, [In] int lFlags);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DoSelectDialog([In] int lWnd, [In] [MarshalAs(UnmanagedType.BStr)] string strTitle, [In] [MarshalAs(UnmanagedType.BStr)] string strDescript, [In] [MarshalAs(UnmanagedType.BStr)] string strHelpFile, [In] int lHelpIndex, [In] int lFlags);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Close();
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] ref Store ClonedStore);
        
        /// <summary>
        /// These four properties carry no DispId and forward to the COM object like the methods do;
        /// Options is the only one of them with a setter.
        /// </summary>
        public virtual extern int NextPos { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern Server NextItem { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern int Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        public virtual extern int Options { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Consecutive ids 0 through 29. They cross the COM boundary as plain ints, so each value must
    /// stay equal to the native definition, and new members must not shift existing ones.
    /// </summary>
    public enum __MIDL___MIDL_itf_DSSvrMap_0000_0000_0001
    {
        DSCONNECTIONPARAMID_WWWAUTHMETHOD = 0,
        DSCONNECTIONPARAMID_WWWAUTH = 1,
        DSCONNECTIONPARAMID_PROXYAUTHMETHOD = 2,
        DSCONNECTIONPARAMID_PROXYAUTH = 3,
        DSCONNECTIONPARAMID_USEPROXY = 4,
        DSCONNECTIONPARAMID_USEXML = 5,
        DSCONNECTIONPARAMID_SECUREHTTP = 6,
        DSCONNECTIONPARAMID_AUTOLOGON = 7,
        DSCONNECTIONPARAMID_DISCONNECTED = 8,
        DSCONNECTIONPARAMID_LOGGEDOUT = 9,
        DSCONNECTIONPARAMID_READONLY = 10,
        DSCONNECTIONPARAMID_FORCELOGOUT = 11,
        DSCONNECTIONPARAMID_MAP_INDEX = 12,
        DSCONNECTIONPARAMID_MAP_PEER = 13,
        DSCONNECTIONPARAMID_MAP_GUEST = 14,
        DSCONNECTIONPARAMID_MAP_LOCKED = 15,
        DSCONNECTIONPARAMID_MAP_ORPHANED = 16,
        DSCONNECTIONPARAMID_MAP_LOGONCOUNT = 17,
        DSCONNECTIONPARAMID_NSX_MAXMAPS = 18,
        DSCONNECTIONPARAMID_NSX_LOGONMODE = 19,
        DSCONNECTIONPARAMID_NSX_QUERIEDITEM = 20,
        DSCONNECTIONPARAMID_NSX_HASDSXINFO = 21,
        DSCONNECTIONPARAMID_NSX_RESERVED = 22,
        DSCONNECTIONPARAMID_SESSIONLIFETIME = 23,
        DSCONNECTIONPARAMID_LASTLOGONTIME = 24,
        DSCONNECTIONPARAMID_MAPDATAVERSION = 25,
        DSCONNECTIONPARAMID_NSX_SAVEWEBLOGON = 26,
        DSCONNECTIONPARAMID_CUSTOMLOGINMETHOD = 27,
        DSCONNECTIONPARAMID_TASKCONTROLFLAGS = 28,
        DSCONNECTIONPARAMID_EXTENDEDPERMS = 29,
    }
    
    /// <summary>
    /// One delegate per _IServerEvents method, each with a matching parameter list;
    /// ComVisible(false) keeps them out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerEvents_ConnectEventHandler();
    
    [ComVisible(false)]
    public delegate void _IServerEvents_ConnectCompleteEventHandler();
    
    [ComVisible(false)]
    public delegate void _IServerEvents_SendEventHandler(int cbData, int cbSent);
    
    [ComVisible(false)]
    public delegate void _IServerEvents_ReceiveEventHandler(int cbData, int cbReceived);
    
    [ComVisible(false)]
    public delegate void _IServerEvents_CloseEventHandler();
    
    /// <summary>
    /// Pure dispinterface: calls arrive through IDispatch.Invoke and are matched by DispId 1 to 5,
    /// not by member order, so the DispIds must match the native event ids while declaration order
    /// does not matter.
    /// </summary>
    [ComImport]
    [Guid("EBCBF115-4D75-11D3-BF99-000086139E6F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IServerEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectComplete();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Send([In] int cbData, [In] int cbSent);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Receive([In] int cbData, [In] int cbReceived);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }
    
    /// <summary>
    /// Dual interface whose CoClass link lets new Wizard() create a WizardClass. Both members
    /// redeclare IWizard's with new; Init takes a Server interface pointer and Run returns an int
    /// result.
    /// </summary>
    [ComImport]
    [Guid("EBCBF10C-4D75-11D3-BF99-000086139E6F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [CoClass(typeof(WizardClass))]
    public interface Wizard : IWizard
    {
        
        [DispId(2)]
        new void Init([In] [MarshalAs(UnmanagedType.Interface)] Server pServer);
        
        [DispId(3)]
        new int Run();
    }
    
    /// <summary>
    /// Its Guid is the class id used for activation, and each extern member is routed by the
    /// runtime to the COM object.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("EBCBF10D-4D75-11D3-BF99-000086139E6F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WizardClass : IWizard, Wizard
    {
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] Server pServer);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run();
    }
}
