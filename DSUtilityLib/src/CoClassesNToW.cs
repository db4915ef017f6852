/*
 * Declares managed wrappers for a set of native COM utility objects. These are two dual interfaces
 * whose RunDialog methods return ints, creatable classes for name-conflict resolution, progress
 * and status display, a to-do list, troubleshooting helpers and renaming, and two enums passed
 * across as ints. No logic runs in managed code: each extern member forwards through the runtime
 * to the COM object, whose class id is the class's Guid. Optional VARIANT parameters can be
 * omitted by C# callers and then reach the native side as missing arguments. StatusObjClass is the
 * only class here that also exposes an event, Cancel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DSUtilityLib
{
	/// <summary>
	/// No InterfaceType is given, so the runtime treats the interface as dual. Late-bound callers
	/// use the DispIds, while early-bound callers use vtable slots in declaration order, so
	/// RunDialog must stay before AddItemObject.
	/// </summary>
	[ComImport]
	[Guid("0DB38873-9D41-4B37-BD2F-FD8A3321BBC9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IVersionHistoryUI
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		int RunDialog();

		/// <summary>
		/// The argument is handed to native code as an IDispatch pointer, not as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		void AddItemObject([MarshalAs(UnmanagedType.IDispatch)] object pItemObj);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("FFF514DF-B4E5-47C7-A182-02E9B56BFC82")]
	public interface IWebLogonUI
	{
		/// <summary>
		/// The enum argument is passed as its underlying int, so the native side receives 0 to 4
		/// for the LOGONTARGET members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		int RunDialog([In] LOGONTARGET LOGONTARGET);
	}

	/// <summary>
	/// Values 0 to 4 must match the native definition; renumbering a member would make RunDialog
	/// receive a different target.
	/// </summary>
	public enum LOGONTARGET
	{
		LOGONTARGET_DOCUSHARE = 0,
		LOGONTARGET_NTLM = 1,
		LOGONTARGET_BASIC = 2,
		LOGONTARGET_DIGEST = 3,
		LOGONTARGET_KERBEROS = 4,
	}

	/// <summary>
	/// Its DispIds run 2, 6, 7, 10, 12 rather than consecutively, so each must be copied exactly
	/// from the native type. Yes/no style options throughout are plain ints rather than bools.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1A483ED8-9BCD-4195-A4B9-3A9C3649B2E8")]
	[ClassInterface(ClassInterfaceType.None)]
	public class NameConflictResolverClass : INameConflictResolver, NameConflictResolver
	{
		/// <summary>
		/// RemoteItemList goes across as an IDispatch pointer. The outcome is written back into
		/// Result, which is passed by reference, so the caller supplies the variable that receives
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void ResolveRemoteName([MarshalAs(UnmanagedType.BStr)] string LocalPath, int nItemType, [MarshalAs(UnmanagedType.IDispatch)] object RemoteItemList, int IsLastItem, int CanShowError, int CanAskUser, int CanAlwaysReplace, ref DSX_NAMECONFRES Result);

		/// <summary>
		/// RemoteModifiedTime is a DateTime, which the marshaler converts to an OLE DATE;
		/// RemoteSize is a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void ResolveLocalName([MarshalAs(UnmanagedType.BStr)] string LocalPath, int RemoteSize, DateTime RemoteModifiedTime, int IsLastItem, int CanShowError, int CanAskUser, int CanCheckModified, ref DSX_NAMECONFRES Result);

		/// <summary>
		/// Unlike the first two resolver methods, this one and the two after it return the
		/// DSX_NAMECONFRES outcome directly. StatusUI is an optional VARIANT passed by reference,
		/// so a caller may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern DSX_NAMECONFRES ResolveRemoteName2([In, MarshalAs(UnmanagedType.IDispatch)] object ObjToTest, [In] int lFlags, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object StatusUI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern DSX_NAMECONFRES RunCommentDialog([In, MarshalAs(UnmanagedType.IDispatch)] object ItemObj, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object StatusUI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern DSX_NAMECONFRES Rename([In, MarshalAs(UnmanagedType.IDispatch)] object ItemObj, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object StatusUI);
	}

	/// <summary>
	/// ProgressObjClass, SimpleProgressObjClass and StatusObjClass declare the same five members
	/// with the same DispIds, so callers drive all three the same way. They differ in class id and
	/// in the interfaces they implement.
	/// </summary>
	[ComImport]
	[Guid("4521D51F-3C4B-4628-96B7-4BF28191D8D8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProgressObjClass : IProgressObj, ProgressObj
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void ShowDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void HideDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void ShowProgress();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void HideProgress();

		/// <summary>
		/// ListnerClass is a required VARIANT and Param an optional one. Both go by reference, so
		/// the native side may change the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743852)]
		public virtual extern void Subscribe([In, MarshalAs(UnmanagedType.Struct)] ref object ListnerClass, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Param);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2650E29D-361B-4A14-A3F5-0631244B7D36")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RenameUIClass : IRenameUI, RenameUI
	{
		/// <summary>
		/// Takes the item as an IDispatch pointer and returns the DSX_NAMECONFRES outcome directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern DSX_NAMECONFRES RunDialog([In, MarshalAs(UnmanagedType.IDispatch)] object ItemObj);
	}

	/// <summary>
	/// Single named value, 101, which must stay equal to the native definition.
	/// </summary>
	public enum STATUSOBJEVENT_DISPID
	{
		STATUSOBJEVENTS_DISPID_CANCEL = 101,
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6A0A72F4-6207-4E09-8DA7-9A1347366CDC")]
	public class SimpleProgressObjClass : ISimpleProgressObj, SimpleProgressObj
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void ShowDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void HideDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void ShowProgress();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void HideProgress();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743852)]
		public virtual extern void Subscribe([In, MarshalAs(UnmanagedType.Struct)] ref object ListnerClass, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Param);
	}

	/// <summary>
	/// ComSourceInterfaces takes a list of source interface names, each ended by a null character
	/// and the whole list by a second null. Here it names one, DStatusObjEvents, which lets the
	/// runtime connect managed handlers to the object's outgoing events.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("DSUtilityLib.DStatusObjEvents\0\0")]
	[Guid("19FE387A-FBBE-4977-8D90-E8BB1AA6B880")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class StatusObjClass : IStatusObj, StatusObj, DStatusObjEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void ShowDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void HideDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void ShowProgress();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void HideProgress();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743852)]
		public virtual extern void Subscribe([In, MarshalAs(UnmanagedType.Struct)] ref object ListnerClass, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Param);

		/// <summary>
		/// C# += and -= on the Cancel event declared by DStatusObjEvents_Event compile to calls of
		/// add_Cancel and remove_Cancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Cancel(DStatusObjEvents_CancelEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Cancel(DStatusObjEvents_CancelEventHandler handler);
	}

	/// <summary>
	/// Every argument is a VARIANT passed by reference, and most are optional, so calls can omit
	/// Options, Flag or Target. Load and Save take the storage medium first and return an int
	/// result.
	/// </summary>
	[ComImport]
	[Guid("26BFE6C2-0634-4D75-B119-9905C84C8F9C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TodoListClass : ITodoList, TodoList
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		public virtual extern void Open([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		public virtual extern void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		public virtual extern void Check([In, MarshalAs(UnmanagedType.Struct)] ref object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		public virtual extern void Expand([In, MarshalAs(UnmanagedType.Struct)] ref object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743831)]
		public virtual extern void Show([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Target);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743832)]
		public virtual extern void Hide([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Target);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		public virtual extern int Load([In, MarshalAs(UnmanagedType.Struct)] ref object StorageMedium, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743834)]
		public virtual extern int Save([In, MarshalAs(UnmanagedType.Struct)] ref object StorageMedium, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);
	}

	/// <summary>
	/// CreateLog returns an interface pointer typed as EventLog, and the three collecting and
	/// validating methods return ints. Their trailing Server, Logger and Options VARIANTs are
	/// optional and may be omitted.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("26BFE6C0-0634-4D75-B119-9905C84C8F9C")]
	public class TroubleshootHelperClass : ITroubleshootHelper, TroubleshootHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EventLog CreateLog([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern int CollectClientInfo([In, MarshalAs(UnmanagedType.Struct)] ref object StorageMedium, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern int CollectServerInfo([In, MarshalAs(UnmanagedType.Struct)] ref object StorageMedium, [In, MarshalAs(UnmanagedType.Struct)] ref object Server, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern int ValidateSchemaCache([In, MarshalAs(UnmanagedType.Struct)] ref object ItemObject, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Server, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Logger, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);

		/// <summary>
		/// get_Param and set_Param share one DispId and carry SpecialName, which pairs them as the
		/// getter and setter of a single property indexed by the string Name. The setter takes its
		/// new value as a VARIANT by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Param([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743812)]
		public virtual extern void set_Param([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] ref object Value);
	}

	/// <summary>
	/// Carries the same two members and DispIds as IVersionHistoryUI, so a call through either the
	/// class or the interface reaches the same COM method.
	/// </summary>
	[ComImport]
	[Guid("1469F31B-AB18-4AC0-810B-AC849035B89A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class VersionHistoryUIClass : IVersionHistoryUI, VersionHistoryUI
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern int RunDialog();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void AddItemObject([MarshalAs(UnmanagedType.IDispatch)] object pItemObj);
	}

	/// <summary>
	/// RunDialog passes the LOGONTARGET value across as an int and returns the native method's int
	/// result.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0A4811F8-6BE3-4C5D-9F90-61E8B36B360E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class WebLogonUIClass : IWebLogonUI, WebLogonUI
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern int RunDialog([In] LOGONTARGET LOGONTARGET);
	}
}
