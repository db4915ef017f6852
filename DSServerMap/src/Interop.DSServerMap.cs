/*
 * Gives .NET code typed access to a COM browser object and a check-in service manager, numbers the
 * connection parameters that IServer reads and writes, and supplies a sink that turns incoming
 * _IServerEvents calls into delegate calls. Constructing BrowserClass or
 * DSCheckinServiceManagerClass with new asks COM to create the object registered under that
 * class's Guid, and each extern member then runs inside that object. The sink is the only type
 * here with managed state: one delegate field per event, all null until assigned. In the
 * interfaces, declaration order fixes each vtable slot and DispId fixes each late-bound number, so
 * neither may change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DSServerMap
{
    /// <summary>
    /// FHidden keeps the type out of type-library browsing, and ClassInterfaceType.None means COM
    /// sees only the interfaces it implements, with no generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IServerEvents_SinkHelper : _IServerEvents
    {
        /// <summary>
        /// Public so code outside the class can assign it. As with the four fields after it, a
        /// multicast delegate stored here runs every handler in its list. An exception thrown by a
        /// handler leaves the sink method and goes back to whoever raised the event.
        /// </summary>
        public _IServerEvents_ConnectEventHandler m_ConnectDelegate;

        public _IServerEvents_ConnectCompleteEventHandler m_ConnectCompleteDelegate;

        public _IServerEvents_SendEventHandler m_SendDelegate;

        public _IServerEvents_ReceiveEventHandler m_ReceiveDelegate;

        public _IServerEvents_CloseEventHandler m_CloseDelegate;

        /// <summary>
        /// The constructor sets it to 0 and no member of this class reads or changes it, so any
        /// other value has to be written from outside the class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every event method has this shape: if the matching field is set, invoke it with the same
        /// arguments; otherwise return. An event raised before a handler is assigned is therefore
        /// lost, not queued.
        /// </summary>
        public void Connect()
        {
            if (m_ConnectDelegate != null)
            {
                m_ConnectDelegate();
                return;
            }
        }

        public void ConnectComplete()
        {
            if (m_ConnectCompleteDelegate != null)
            {
                m_ConnectCompleteDelegate();
                return;
            }
        }

        /// <summary>
        /// Both counts pass through unchanged and unchecked, so Send(4096, 1024) becomes
        /// m_SendDelegate(4096, 1024). Receive below does the same with cbReceived.
        /// </summary>
        public void Send(int cbData, int cbSent)
        {
            if (m_SendDelegate != null)
            {
                m_SendDelegate(cbData, cbSent);
                return;
            }
        }

        public void Receive(int cbData, int cbReceived)
        {
            if (m_ReceiveDelegate != null)
            {
                m_ReceiveDelegate(cbData, cbReceived);
                return;
            }
        }

        public void Close()
        {
            if (m_CloseDelegate != null)
            {
                m_CloseDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with no handlers,
        /// so every event is ignored until a field is assigned.
        /// </summary>
        internal _IServerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ConnectDelegate = null;
            m_ConnectCompleteDelegate = null;
            m_SendDelegate = null;
            m_ReceiveDelegate = null;
            m_CloseDelegate = null;
        }
    }
    /// <summary>
    /// Its members repeat IBrowser's DispIds 6 to 12 one for one. A late-bound call finds a member
    /// only by that number, so the two lists must stay in step.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("42AB49CF-4F0C-11D3-BF99-000086139E6F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BrowserClass : IBrowser, Browser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int NavigateTo([In][MarshalAs(UnmanagedType.BStr)] string URL, [In][MarshalAs(UnmanagedType.BStr)] string PostData, [In][MarshalAs(UnmanagedType.BStr)] string HeaderData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int View([In] int itemType, [In] int itemHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int ViewProps([In] int itemType, [In] int itemHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int Init([MarshalAs(UnmanagedType.Interface)] Server pServer);

        /// <summary>
        /// MarshalAs IDispatch hands ItemObject to COM as an IDispatch pointer rather than as a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int ViewDSObject([In][MarshalAs(UnmanagedType.IDispatch)] object ItemObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int ViewDSObjectProps([In][MarshalAs(UnmanagedType.IDispatch)] object ItemObject);

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. Because Optional is set, a C#
        /// caller may leave the argument out, and Type.Missing is sent in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int UpdateCookie([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Params);
    }
    /// <summary>
    /// Values run from 0 upward in declaration order, 30 members in all. So
    /// DSCONNECTIONPARAMID_USEPROXY is 4, DSCONNECTIONPARAMID_MAP_INDEX is 12 and
    /// DSCONNECTIONPARAMID_EXTENDEDPERMS is 29. These numbers cross to COM as the paramId of
    /// get_ConnectionParam and set_ConnectionParam, so inserting or reordering a member renumbers
    /// every member after it.
    /// </summary>
    public enum DSCONNECTIONPARAMID
    {
        DSCONNECTIONPARAMID_WWWAUTHMETHOD = 0,
        DSCONNECTIONPARAMID_WWWAUTH,
        DSCONNECTIONPARAMID_PROXYAUTHMETHOD,
        DSCONNECTIONPARAMID_PROXYAUTH,
        DSCONNECTIONPARAMID_USEPROXY,
        DSCONNECTIONPARAMID_USEXML,
        DSCONNECTIONPARAMID_SECUREHTTP,
        DSCONNECTIONPARAMID_AUTOLOGON,
        DSCONNECTIONPARAMID_DISCONNECTED,
        DSCONNECTIONPARAMID_LOGGEDOUT,
        DSCONNECTIONPARAMID_READONLY,
        DSCONNECTIONPARAMID_FORCELOGOUT,
        DSCONNECTIONPARAMID_MAP_INDEX,
        DSCONNECTIONPARAMID_MAP_PEER,
        DSCONNECTIONPARAMID_MAP_GUEST,
        DSCONNECTIONPARAMID_MAP_LOCKED,
        DSCONNECTIONPARAMID_MAP_ORPHANED,
        DSCONNECTIONPARAMID_MAP_LOGONCOUNT,
        DSCONNECTIONPARAMID_NSX_MAXMAPS,
        DSCONNECTIONPARAMID_NSX_LOGONMODE,
        DSCONNECTIONPARAMID_NSX_QUERIEDITEM,
        DSCONNECTIONPARAMID_NSX_HASDSXINFO,
        DSCONNECTIONPARAMID_NSX_RESERVED,
        DSCONNECTIONPARAMID_SESSIONLIFETIME,
        DSCONNECTIONPARAMID_LASTLOGONTIME,
        DSCONNECTIONPARAMID_MAPDATAVERSION,
        DSCONNECTIONPARAMID_NSX_SAVEWEBLOGON,
        DSCONNECTIONPARAMID_CUSTOMLOGINMETHOD,
        DSCONNECTIONPARAMID_TASKCONTROLFLAGS,
        DSCONNECTIONPARAMID_EXTENDEDPERMS
    }
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("681410C3-3731-4330-B622-88EA040DD186")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DSCheckinServiceManagerClass : ICheckinServiceManager, DSCheckinServiceManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object OpenUIService([In][MarshalAs(UnmanagedType.BStr)] string TaskId, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ServiceId);

        /// <summary>
        /// By default, COM interop marshals the bool result as a VARIANT_BOOL. Both optional
        /// arguments are VARIANTs, so either one can carry any COM-compatible value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool IsCheckinFormRequired([In][MarshalAs(UnmanagedType.BStr)] string TaskId, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ItemsToCheckIn, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ICFRFlags);
    }
    /// <summary>
    /// A dual interface: a caller reaches each member either through its vtable slot, which follows
    /// declaration order, or by DispId through IDispatch. Moving a member or changing its DispId
    /// breaks one of those two paths.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("D2A7AF80-4F27-11D3-BF99-000086139E6F")]
    public interface IBrowser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int NavigateTo([In][MarshalAs(UnmanagedType.BStr)] string URL, [In][MarshalAs(UnmanagedType.BStr)] string PostData, [In][MarshalAs(UnmanagedType.BStr)] string HeaderData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int View([In] int itemType, [In] int itemHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        int ViewProps([In] int itemType, [In] int itemHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int Init([MarshalAs(UnmanagedType.Interface)] Server pServer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int ViewDSObject([In][MarshalAs(UnmanagedType.IDispatch)] object ItemObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int ViewDSObjectProps([In][MarshalAs(UnmanagedType.IDispatch)] object ItemObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        int UpdateCookie([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Params);
    }
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("34B49CF5-6636-4BDA-A226-E7F9EB8F0F4E")]
    public interface ICheckinServiceManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object OpenUIService([In][MarshalAs(UnmanagedType.BStr)] string TaskId, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ServiceId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool IsCheckinFormRequired([In][MarshalAs(UnmanagedType.BStr)] string TaskId, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ItemsToCheckIn, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ICFRFlags);
    }
    /// <summary>
    /// Add and Find take a string ID, and Next returns one item with an int in Result. All three
    /// hand back CustomProp, which declares no members of its own.
    /// </summary>
    [ComImport]
    [Guid("59896A41-17F2-11D5-BC0E-000086139E6F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPropCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomProp Add([In][MarshalAs(UnmanagedType.BStr)] string ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Remove([In][MarshalAs(UnmanagedType.BStr)] string ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomProp Next(out int Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        int Load();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        int Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomProp Find([In][MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
