/*
 * Describes, for .NET callers, a COM component's transfer callbacks and the integer codes it
 * exchanges with it. The dispatch interface carries callbacks for connecting, completing the
 * connection, send and receive progress, and closing. Several of these callbacks take a Cancel
 * flag by reference, so the handler can write a value back to the component. The delegates give
 * managed code matching signatures for those callbacks. The enums name the integer values that
 * cross the COM boundary, so each member's number, not its name, is what the component sees.
 */
namespace DSGATEWAYLib
{
    /// <summary>
    /// With ComImport and InterfaceIsIDispatch, the runtime calls these methods through IDispatch
    /// using each method's DispId rather than its position. The Guid must match the component's
    /// interface ID for binding to work.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("7EEAC161-282E-11D4-BA6E-00104BC6425F")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGatewayHandlerEvents2
    {
        /// <summary>
        /// InternalCall leaves the body to the runtime's COM marshaling. The handler arrives as an
        /// interface pointer rather than a copied value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void Connect([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DSGATEWAYLib.GatewayHandler Handler);
        
        /// <summary>
        /// Cancel is marshaled both in and out. It starts with whatever value the component passed,
        /// and any value the handler assigns is returned to the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void ConnectComplete([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);
        
        /// <summary>
        /// dataSize and BytesSent are 32-bit signed ints, so neither can express a count above
        /// 2,147,483,647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void Send([global::System.Runtime.InteropServices.In()] int dataSize, [global::System.Runtime.InteropServices.In()] int BytesSent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);
        
        /// <summary>
        /// Has the same shape as Send, with BytesReceived as the middle argument. Cancel again
        /// travels back to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void Receive([global::System.Runtime.InteropServices.In()] int dataSize, [global::System.Runtime.InteropServices.In()] int BytesReceived, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);
        
        /// <summary>
        /// Status and error are plain ints, and no enum in this namespace names their values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void Close([global::System.Runtime.InteropServices.In()] int Status, [global::System.Runtime.InteropServices.In()] int error);
    }

    /// <summary>
    /// The event interface whose connection point the EventProvider asks for, and that its sink
    /// helper implements. Unlike _IGatewayHandlerEvents2, Connect passes an int.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("7EEAC160-282E-11D4-BA6E-00104BC6425F")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGatewayHandlerEvents
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void Connect([global::System.Runtime.InteropServices.In()] int Data);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void ConnectComplete([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void Send([global::System.Runtime.InteropServices.In()] int dataSize, [global::System.Runtime.InteropServices.In()] int BytesSent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void Receive([global::System.Runtime.InteropServices.In()] int dataSize, [global::System.Runtime.InteropServices.In()] int BytesReceived, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void Close([global::System.Runtime.InteropServices.In()] int Status, [global::System.Runtime.InteropServices.In()] int error);
    }

    /// <summary>
    /// The add and remove pairs that _IGatewayHandlerEvents_EventProvider implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::DSGATEWAYLib._IGatewayHandlerEvents), typeof(global::DSGATEWAYLib._IGatewayHandlerEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface _IGatewayHandlerEvents_Event
    {
        void add_Connect(_IGatewayHandlerEvents_ConnectEventHandler handler);
        void remove_Connect(_IGatewayHandlerEvents_ConnectEventHandler handler);
        void add_ConnectComplete(_IGatewayHandlerEvents_ConnectCompleteEventHandler handler);
        void remove_ConnectComplete(_IGatewayHandlerEvents_ConnectCompleteEventHandler handler);
        void add_Send(_IGatewayHandlerEvents_SendEventHandler handler);
        void remove_Send(_IGatewayHandlerEvents_SendEventHandler handler);
        void add_Receive(_IGatewayHandlerEvents_ReceiveEventHandler handler);
        void remove_Receive(_IGatewayHandlerEvents_ReceiveEventHandler handler);
        void add_Close(_IGatewayHandlerEvents_CloseEventHandler handler);
        void remove_Close(_IGatewayHandlerEvents_CloseEventHandler handler);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegates out of any type library exported from this assembly.
    /// Each delegate mirrors a callback's parameters, including the ref Cancel round trip. The
    /// Connect delegate takes an int named Data, while the interface's Connect takes a handler
    /// object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGatewayHandlerEvents_ConnectEventHandler([global::System.Runtime.InteropServices.In()] int Data);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGatewayHandlerEvents_ConnectCompleteEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGatewayHandlerEvents_SendEventHandler([global::System.Runtime.InteropServices.In()] int dataSize, [global::System.Runtime.InteropServices.In()] int BytesSent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGatewayHandlerEvents_ReceiveEventHandler([global::System.Runtime.InteropServices.In()] int dataSize, [global::System.Runtime.InteropServices.In()] int BytesReceived, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool Cancel);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGatewayHandlerEvents_CloseEventHandler([global::System.Runtime.InteropServices.In()] int Status, [global::System.Runtime.InteropServices.In()] int error);

    
    /// <summary>
    /// Values 1 to 12 follow the W3C DOM nodeType numbering, with 0 added as NODE_INVALID.
    /// </summary>
    public enum tagDOMNodeType
    {
        NODE_INVALID = 0,
        NODE_ELEMENT = 1,
        NODE_ATTRIBUTE = 2,
        NODE_TEXT = 3,
        NODE_CDATA_SECTION = 4,
        NODE_ENTITY_REFERENCE = 5,
        NODE_ENTITY = 6,
        NODE_PROCESSING_INSTRUCTION = 7,
        NODE_COMMENT = 8,
        NODE_DOCUMENT = 9,
        NODE_DOCUMENT_TYPE = 10,
        NODE_DOCUMENT_FRAGMENT = 11,
        NODE_NOTATION = 12,
    }

    
    /// <summary>
    /// OBJTYPE_UNKNOWN is 12 and sits between EVENT and SUBSCRIPTION. Neither the highest value nor
    /// 0 means unknown here, because 0 is OBJTYPE_DOCUMENT, which is also what an unassigned field
    /// of this type holds.
    /// </summary>
    public enum __MIDL___MIDL_itf_DSGateway_0000_0000_0001
    {
        OBJTYPE_DOCUMENT = 0,
        OBJTYPE_COLLECTION = 1,
        OBJTYPE_SERVER = 2,
        OBJTYPE_GATEWAY = 3,
        OBJTYPE_CALENDAR = 4,
        OBJTYPE_BBOARD = 5,
        OBJTYPE_URL = 6,
        OBJTYPE_BULLETIN = 7,
        OBJTYPE_USER = 8,
        OBJTYPE_GROUP = 9,
        OBJTYPE_SAVEDQUERY = 10,
        OBJTYPE_EVENT = 11,
        OBJTYPE_UNKNOWN = 12,
        OBJTYPE_SUBSCRIPTION = 13,
        OBJTYPE_DOCVERSION = 14,
        OBJTYPE_RENDITION = 15,
    }

    
    /// <summary>
    /// Here 0 is CMDID_UNKNOWN, so a defaulted value names no known command. The HTTP codes occupy
    /// 17 to 28, and CMDID_MKRES (30) is distinct from CMDID_HTTP_MKRES (28).
    /// </summary>
    public enum __MIDL___MIDL_itf_DSGateway_0000_0000_0002
    {
        CMDID_UNKNOWN = 0,
        CMDID_LOGIN = 1,
        CMDID_DIR = 2,
        CMDID_MKDIR = 3,
        CMDID_COPY = 4,
        CMDID_MOVE = 5,
        CMDID_GETPROPS = 6,
        CMDID_SETPROPS = 7,
        CMDID_LOCK = 8,
        CMDID_UNLOCK = 9,
        CMDID_DELETE = 10,
        CMDID_DOWNLOAD = 11,
        CMDID_CHECKOUT = 12,
        CMDID_UPLOAD = 13,
        CMDID_AUTHUPLOAD = 14,
        CMDID_SEARCH = 15,
        CMDID_HISTORY = 16,
        CMDID_HTTP_GET = 17,
        CMDID_HTTP_HEAD = 18,
        CMDID_HTTP_PUT = 19,
        CMDID_HTTP_POST = 20,
        CMDID_HTTP_DELETE = 21,
        CMDID_HTTP_LINK = 22,
        CMDID_HTTP_UNLINK = 23,
        CMDID_HTTP_OPTION = 24,
        CMDID_HTTP_PROPFIND = 25,
        CMDID_HTTP_PROPPATCH = 26,
        CMDID_HTTP_MKCOL = 27,
        CMDID_HTTP_MKRES = 28,
        CMDID_CUSTOM = 29,
        CMDID_MKRES = 30,
        CMDID_MKUSR = 31,
        CMDID_MKGRP = 32,
        CMDID_CHANGEPASSWORD = 33,
    }

    
    /// <summary>
    /// 0 is STGMEDIUM_UNKNOWN, leaving FILE and STREAM as the only concrete media.
    /// </summary>
    public enum __MIDL___MIDL_itf_DSGateway_0000_0000_0003
    {
        STGMEDIUM_UNKNOWN = 0,
        STGMEDIUM_FILE = 1,
        STGMEDIUM_STREAM = 2,
    }

    
    public enum __MIDL___MIDL_itf_DSGateway_0000_0000_0004
    {
        DATACOMPR_NONE = 0,
        DATACOMPR_COMPRESSED = 1,
        DATACOMPR_EXPANDED = 2,
    }

    
    /// <summary>
    /// DEFAULT (1) is separate from NONE (0), so a zeroed value is NONE, not DEFAULT.
    /// </summary>
    public enum __MIDL___MIDL_itf_DSGateway_0000_0000_0005
    {
        DSX_CLASSSCOPERESTRICTION_NONE = 0,
        DSX_CLASSSCOPERESTRICTION_DEFAULT = 1,
        DSX_CLASSSCOPERESTRICTION_EXCLUDESUBCLASSES = 2,
    }

    
    /// <summary>
    /// Values 1 to 5 name ways to resolve a clash, while 6 and 7 name file-open and file-locked
    /// conditions. A single value of this type can therefore carry either kind.
    /// </summary>
    public enum __MIDL___MIDL_itf_DSGateway_0001_0064_0003
    {
        NAMECONFRES_NONE = 0,
        NAMECONFRES_SKIP = 1,
        NAMECONFRES_REPLACE = 2,
        NAMECONFRES_ALWAYSREPLACE = 3,
        NAMECONFRES_RENAME = 4,
        NAMECONFRES_CANCEL = 5,
        NAMECONFRES_FILEOPENERROR = 6,
        NAMECONFRES_FILELOCKED = 7,
    }

    
    /// <summary>
    /// ERRDISP_NONE is 0, so a zeroed value selects it; CUSTOM is the highest code, at 4.
    /// </summary>
    public enum __MIDL___MIDL_itf_DSGateway_0001_0064_0004
    {
        ERRDISP_NONE = 0,
        ERRDISP_MSGBOX = 1,
        ERRDISP_SIMPLE = 2,
        ERRDISP_DETAIL = 3,
        ERRDISP_CUSTOM = 4,
    }
}
