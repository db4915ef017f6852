/*
 * Declares the utility library's COM interface types. Most coclass interfaces derive from an
 * I-prefixed interface, while DSLicenseObj stands alone. One hidden event interface lets .NET code
 * attach and detach handlers for the status object's Cancel event.
 */
using System.Runtime.InteropServices;

namespace DSUtilityLib
{
	// The interfaces of this library's coclasses. Nothing in these libraries calls through them,
	// so they declare no members of their own.
	public interface IAnimatedStatusObj
	{
	}

	public interface AnimatedStatusObj : IAnimatedStatusObj
	{
	}

	public interface IBrowseUI
	{
	}

	public interface BrowseUI : IBrowseUI
	{
	}

	public interface ICommentUI
	{
	}

	public interface CommentUI : ICommentUI
	{
	}

	public interface IDSAboutUI
	{
	}

	public interface DSAboutUI : IDSAboutUI
	{
	}

	public interface IDSEnumLicenses
	{
	}

	public interface DSEnumLicenses : IDSEnumLicenses
	{
	}

	public interface IDSLogonUI
	{
	}

	public interface DSLogonUI : IDSLogonUI
	{
	}

	public interface IDSPropsUI
	{
	}

	public interface DSPropsUI : IDSPropsUI
	{
	}

	public interface IDataWrapper
	{
	}

	public interface DataWrapper : IDataWrapper
	{
	}

	public interface IDigitalCertificatesUI
	{
	}

	public interface DigitalCertificatesUI : IDigitalCertificatesUI
	{
	}

	public interface IEnumDisp
	{
	}

	public interface EnumDisp : IEnumDisp
	{
	}

	public interface IErrorReportObj
	{
	}

	public interface ErrorReportObj : IErrorReportObj
	{
	}

	public interface IEventLog
	{
	}

	public interface EventLog : IEventLog
	{
	}

	public interface IEventLogObj
	{
	}

	public interface EventLogObj : IEventLogObj
	{
	}

	public interface INameConflictResolver
	{
	}

	public interface NameConflictResolver : INameConflictResolver
	{
	}

	public interface IProgressObj
	{
	}

	public interface ProgressObj : IProgressObj
	{
	}

	public interface IRenameUI
	{
	}

	public interface RenameUI : IRenameUI
	{
	}

	public interface ISimpleProgressObj
	{
	}

	public interface SimpleProgressObj : ISimpleProgressObj
	{
	}

	public interface IStatusObj
	{
	}

	public interface StatusObj : IStatusObj
	{
	}

	public interface ITodoList
	{
	}

	public interface TodoList : ITodoList
	{
	}

	public interface ITroubleshootHelper
	{
	}

	public interface TroubleshootHelper : ITroubleshootHelper
	{
	}

	public interface VersionHistoryUI : IVersionHistoryUI
	{
	}

	public interface WebLogonUI : IWebLogonUI
	{
	}

	/// <summary>
	/// Unlike the interfaces above, this one derives from no other interface.
	/// </summary>
	public interface DSLicenseObj
	{
	}

	/// <summary>
	/// ComEventInterface binds this interface to the source interface DStatusObjEvents and to the
	/// provider class that handles the connection-point work, so the add_ and remove_ methods below
	/// back a .NET event rather than being called as ordinary COM methods. FHidden keeps it out of
	/// type-library browsers, and ComVisible(false) keeps it from being exposed back to COM.
	/// </summary>
	[ComEventInterface(typeof(DStatusObjEvents), typeof(DStatusObjEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface DStatusObjEvents_Event
	{
		/// <summary>
		/// Each handler added here is called when the status object raises Cancel, until it is
		/// passed to remove_Cancel.
		/// </summary>
		void add_Cancel(DStatusObjEvents_CancelEventHandler handler);

		/// <summary>
		/// Pairs with add_Cancel: to detach a handler, pass this method the same delegate that was
		/// added.
		/// </summary>
		void remove_Cancel(DStatusObjEvents_CancelEventHandler handler);
	}
}
