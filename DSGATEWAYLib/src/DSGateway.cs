/*
 * Declares the COM interop surface of a gateway library: an event sink that passes COM callbacks
 * on to .NET delegates, two coclass wrappers whose members run in the COM object, and enumerations
 * exchanged with it as integers. The sink's five public delegate fields are assigned from outside,
 * and each callback checks only its own field. The coclasses hold no managed code; the runtime
 * forwards their extern members to the COM object named by the class GUID, using the dispatch IDs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DSGATEWAYLib
{
	/// <summary>
	/// Hidden from type-library browsers and exposing no class interface, so it is reachable only
	/// through the event interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IGatewayHandlerEvents_SinkHelper : _IGatewayHandlerEvents
	{
		/// <summary>
		/// A null field means that event is dropped silently. A multicast delegate runs each of its
		/// handlers in turn.
		/// </summary>
		public _IGatewayHandlerEvents_ConnectEventHandler m_ConnectDelegate;

		public _IGatewayHandlerEvents_ConnectCompleteEventHandler m_ConnectCompleteDelegate;

		public _IGatewayHandlerEvents_SendEventHandler m_SendDelegate;

		public _IGatewayHandlerEvents_ReceiveEventHandler m_ReceiveDelegate;

		public _IGatewayHandlerEvents_CloseEventHandler m_CloseDelegate;

		/// <summary>
		/// Zero until set from outside; the constructor resets it.
		/// </summary>
		public int m_dwCookie;

		public void Connect(int Data)
		{
			if (this.m_ConnectDelegate != null)
			{
				this.m_ConnectDelegate(Data);
			}
		}

		/// <summary>
		/// Cancel is passed by reference, so a change made by the handler reaches the COM caller.
		/// With several handlers, each sees the value left by the one before it. With no handler,
		/// Cancel comes back as it arrived.
		/// </summary>
		public void ConnectComplete(ref bool Cancel)
		{
			if (this.m_ConnectCompleteDelegate != null)
			{
				this.m_ConnectCompleteDelegate(ref Cancel);
			}
		}

		/// <summary>
		/// Same pass-through as ConnectComplete: the two sizes are forwarded unchanged, and only
		/// Cancel can flow back.
		/// </summary>
		public void Send(int dataSize, int BytesSent, ref bool Cancel)
		{
			if (this.m_SendDelegate != null)
			{
				this.m_SendDelegate(dataSize, BytesSent, ref Cancel);
			}
		}

		public void Receive(int dataSize, int BytesReceived, ref bool Cancel)
		{
			if (this.m_ReceiveDelegate != null)
			{
				this.m_ReceiveDelegate(dataSize, BytesReceived, ref Cancel);
			}
		}

		public void Close(int Status, int error)
		{
			if (this.m_CloseDelegate != null)
			{
				this.m_CloseDelegate(Status, error);
			}
		}

		/// <summary>
		/// Internal, so only this assembly can create the sink. The explicit assignments match the
		/// default field values.
		/// </summary>
		internal _IGatewayHandlerEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ConnectDelegate = null;
			this.m_ConnectCompleteDelegate = null;
			this.m_SendDelegate = null;
			this.m_ReceiveDelegate = null;
			this.m_CloseDelegate = null;
		}
	}
	/// <summary>
	/// The runtime creates the COM object from this GUID. The members declared here are bound to
	/// it, not implemented in C#.
	/// </summary>
	[ComImport]
	[Guid("B64E98A7-2AAD-11D4-9A2C-00A0CC33613B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ClientRequestClass : IClientRequest, ClientRequest
	{
		/// <summary>
		/// The dispatch ID, not the method name, selects the COM member, so changing it calls a
		/// different member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		public virtual extern void Clear();
	}
	[ComImport]
	[Guid("7D510B57-3E29-11D4-BA77-00104BC6425F")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ContentDataClass : IContentData, ContentData
	{
		/// <summary>
		/// Marshalled as a VARIANT; as an optional parameter it may be left out, in which case a
		/// missing value is sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		public virtual extern int ParseDirectory([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object Flags);
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ParseVersionHistory([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object FileHandle, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object ContainerHandles);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		public virtual extern int ParseProperties();
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ParseQueryResults();
		/// <summary>
		/// idCmd crosses the boundary as its integer value, and VerifiedItem comes back as a
		/// VARIANT filled by the COM object.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Verify([In] [ComAliasName("DSGATEWAYLib.DSX_CMDID")] DSX_CMDID idCmd, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object Param1, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object Param2, [MarshalAs(UnmanagedType.Struct)] [Optional] out object VerifiedItem);
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ParsePropertiesAsDsxInfo();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		public virtual extern int ParseSchema([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object Params);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		public virtual extern void DeclareXML([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object version, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object Encoding);
		/// <summary>
		/// Unlike the other object parameters, Data is required.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Struct)] ref object Data);
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ParseUploadResult([In] [MarshalAs(UnmanagedType.Struct)] [Optional] ref object ContainerHandles);
	}
	/// <summary>
	/// Values follow declaration order starting at zero, so NODE_ELEMENT is 1 and NODE_NOTATION is
	/// 12, matching the standard DOM node type numbers. Reordering the members would change what is
	/// sent.
	/// </summary>
	public enum DOMNodeType
	{
		NODE_INVALID,
		NODE_ELEMENT,
		NODE_ATTRIBUTE,
		NODE_TEXT,
		NODE_CDATA_SECTION,
		NODE_ENTITY_REFERENCE,
		NODE_ENTITY,
		NODE_PROCESSING_INSTRUCTION,
		NODE_COMMENT,
		NODE_DOCUMENT,
		NODE_DOCUMENT_TYPE,
		NODE_DOCUMENT_FRAGMENT,
		NODE_NOTATION
	}
	public enum DSX_CLASSSCOPERESTRICTION
	{
		DSX_CLASSSCOPERESTRICTION_NONE,
		DSX_CLASSSCOPERESTRICTION_DEFAULT,
		DSX_CLASSSCOPERESTRICTION_EXCLUDESUBCLASSES
	}
	/// <summary>
	/// Values run from CMDID_UNKNOWN = 0 to CMDID_CHANGEPASSWORD = 33. Inserting a member shifts
	/// every value after it.
	/// </summary>
	public enum DSX_CMDID
	{
		CMDID_UNKNOWN,
		CMDID_LOGIN,
		CMDID_DIR,
		CMDID_MKDIR,
		CMDID_COPY,
		CMDID_MOVE,
		CMDID_GETPROPS,
		CMDID_SETPROPS,
		CMDID_LOCK,
		CMDID_UNLOCK,
		CMDID_DELETE,
		CMDID_DOWNLOAD,
		CMDID_CHECKOUT,
		CMDID_UPLOAD,
		CMDID_AUTHUPLOAD,
		CMDID_SEARCH,
		CMDID_HISTORY,
		CMDID_HTTP_GET,
		CMDID_HTTP_HEAD,
		CMDID_HTTP_PUT,
		CMDID_HTTP_POST,
		CMDID_HTTP_DELETE,
		CMDID_HTTP_LINK,
		CMDID_HTTP_UNLINK,
		CMDID_HTTP_OPTION,
		CMDID_HTTP_PROPFIND,
		CMDID_HTTP_PROPPATCH,
		CMDID_HTTP_MKCOL,
		CMDID_HTTP_MKRES,
		CMDID_CUSTOM,
		CMDID_MKRES,
		CMDID_MKUSR,
		CMDID_MKGRP,
		CMDID_CHANGEPASSWORD
	}
	public enum DSX_DATACOMPR
	{
		DATACOMPR_NONE,
		DATACOMPR_COMPRESSED,
		DATACOMPR_EXPANDED
	}
	/// <summary>
	/// ERRDISP_NONE is 0, so a zero-initialised field of this type means no error display.
	/// </summary>
	public enum DSX_ERRDISP
	{
		ERRDISP_NONE,
		ERRDISP_MSGBOX,
		ERRDISP_SIMPLE,
		ERRDISP_DETAIL,
		ERRDISP_CUSTOM
	}
	/// <summary>
	/// Unlike DSX_CMDID, the unknown member is not zero: OBJTYPE_DOCUMENT is 0 and OBJTYPE_UNKNOWN
	/// is 12, so a default value reads as a document.
	/// </summary>
	public enum DSX_OBJTYPE
	{
		OBJTYPE_DOCUMENT,
		OBJTYPE_COLLECTION,
		OBJTYPE_SERVER,
		OBJTYPE_GATEWAY,
		OBJTYPE_CALENDAR,
		OBJTYPE_BBOARD,
		OBJTYPE_URL,
		OBJTYPE_BULLETIN,
		OBJTYPE_USER,
		OBJTYPE_GROUP,
		OBJTYPE_SAVEDQUERY,
		OBJTYPE_EVENT,
		OBJTYPE_UNKNOWN,
		OBJTYPE_SUBSCRIPTION,
		OBJTYPE_DOCVERSION,
		OBJTYPE_RENDITION
	}
	public enum DSX_STGMEDIUM
	{
		STGMEDIUM_UNKNOWN,
		STGMEDIUM_FILE,
		STGMEDIUM_STREAM
	}

	// The coclass interfaces that the declarations above name. Nothing calls through them.
	public interface ClientRequest : IClientRequest
	{
	}
	public interface ContentData : IContentData
	{
	}
	public interface GatewaySettings : IGatewaySettings
	{
	}
	public interface ItemProperties : IItemProperties
	{
	}
	public interface SearchTerms : ISearchTerms
	{
	}
	public interface GatewayHandler
	{
	}
	public interface ItemProperty
	{
	}
	public interface PropertyID
	{
	}
	public interface SearchTerm
	{
	}
}
