/*
 * Exposes a set of COM components to .NET as creatable classes, two result enums, and a managed
 * sink for one COM event interface. Each ComImport class is created through the COM class
 * identifier in its Guid attribute. Its extern members have no managed body, so the runtime
 * forwards each call to the COM object and converts the arguments as their MarshalAs attributes
 * say. A ref object marked Struct travels as a VARIANT, BStr as a COM string, and IDispatch or
 * Interface as a COM interface pointer. Only the sink helper and the enums contain managed logic.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace DSUtilityLib
{
    /// <summary>
    /// Creatable COM wrapper whose seven members reuse the same DispIds as the first seven members
    /// of EventLogObjClass. ShowDialog/HideDialog and ShowProgress/HideProgress come in pairs, but
    /// the code shown does not require any call order between them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("A8F47158-D4A4-4D2E-BEDA-A4E35E5EA240")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AnimatedStatusObjClass : IAnimatedStatusObj, AnimatedStatusObj
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void ShowDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void HideDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern void ShowProgress();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern void HideProgress();
        /// <summary>
        /// ListnerClass is a required VARIANT passed by reference and Param is optional. Both are
        /// In only, so changes the component makes to them are not copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002c)]
        public virtual extern void Subscribe([MarshalAs(UnmanagedType.Struct), In] ref object ListnerClass, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Param);
        /// <summary>
        /// The AVI pair uses a separate DispId block, 0x6003xxxx, from the dialog and progress
        /// members, 0x6002xxxx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void PlayAVI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void StopAVI();
    }

    /// <summary>
    /// The only member returns a plain int. It is not mapped to either enum below, so callers must
    /// read the number themselves.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("FD69393E-D5A5-4B06-AA2D-7BC495E5E14F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BrowseUIClass : IBrowseUI, BrowseUI
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern int RunDialog([MarshalAs(UnmanagedType.IDispatch), In] object ItemObj, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Flags);
    }

    /// <summary>
    /// Unlike the other RunDialog members, this one returns DSX_NAMECONFRES. The integer the COM
    /// call returns is taken directly as an enum value, so those numbers must match the enum's
    /// explicit values.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("7D0E7486-52A9-4EB3-B588-D05706BB9360")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CommentUIClass : ICommentUI, CommentUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern DSX_NAMECONFRES RunDialog([MarshalAs(UnmanagedType.IDispatch), In] object ItemObj);
    }

    /// <summary>
    /// Has a single RunDialog that takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("45426AF9-9D13-4B5A-A021-61A62F83D9FE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DSAboutUIClass : IDSAboutUI, DSAboutUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void RunDialog();
    }

    /// <summary>
    /// Its DispIds start at 0x60020001, not 0x60020000. NewLicense returns a DSLicenseObj as a COM
    /// interface pointer, and RemoveLicense takes that same type back.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("305E9178-A421-4241-A6BF-75B2DDFE289E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DSEnumLicensesClass : IDSEnumLicenses, DSEnumLicenses
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DSLicenseObj NewLicense();
        /// <summary>
        /// Clear and Reset return ints that are passed through unchanged. No meaning is attached to
        /// them here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern int RemoveLicense([MarshalAs(UnmanagedType.Interface), In] DSLicenseObj License);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern int Reset();
    }

    /// <summary>
    /// Both arguments are marshaled as IDispatch, so each must be a COM-visible automation object;
    /// a plain managed value will not work.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("1598F821-F847-11D4-9A2C-00A0CC33613B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DSLogonUIClass : IDSLogonUI, DSLogonUI
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern int RunDialog([MarshalAs(UnmanagedType.IDispatch), In] object Settings, [MarshalAs(UnmanagedType.IDispatch), In] object AccessData);
    }

    /// <summary>
    /// AddItemObject and RunDialog are separate calls to the same instance. Nothing here enforces
    /// adding items before running the dialog.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("9E7EC4C3-E1E6-48C3-8663-5E567D35C8D6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DSPropsUIClass : IDSPropsUI, DSPropsUI
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern int RunDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void AddItemObject([MarshalAs(UnmanagedType.IDispatch)] object pItemObj);
    }

    /// <summary>
    /// Each member has an explicit value from 0 to 4. Inserting or reordering members therefore
    /// leaves existing numbers unchanged.
    /// </summary>
    public enum DSX_ERRDISP
    {
        ERRDISP_NONE = 0,
        ERRDISP_MSGBOX = 1,
        ERRDISP_SIMPLE = 2,
        ERRDISP_DETAIL = 3,
        ERRDISP_CUSTOM = 4
    }

    /// <summary>
    /// Values 0–7 are spelled out so they line up with the integers returned by
    /// CommentUIClass.RunDialog. Renumbering any member would misread those results.
    /// </summary>
    public enum DSX_NAMECONFRES
    {
        NAMECONFRES_NONE = 0,
        NAMECONFRES_SKIP = 1,
        NAMECONFRES_REPLACE = 2,
        NAMECONFRES_ALWAYSREPLACE = 3,
        NAMECONFRES_RENAME = 4,
        NAMECONFRES_CANCEL = 5,
        NAMECONFRES_FILEOPENERROR = 6,
        NAMECONFRES_FILELOCKED = 7
    }

    /// <summary>
    /// Because the interface is dispatch-only, the source calls Cancel by DispId 0x65 through
    /// IDispatch, not through a vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CB0E0FAF-FF14-4443-B5D6-89D2ADD88149")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DStatusObjEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        void Cancel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool CanCancel);
    }

    /// <summary>
    /// The delegate is hidden from COM and has the same signature as DStatusObjEvents.Cancel, so
    /// the sink can forward the ref argument unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DStatusObjEvents_CancelEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool CanCancel);

    /// <summary>
    /// Implements the event interface in managed code and turns each incoming Cancel call into a
    /// call on m_CancelDelegate. Its constructor is internal, so only code in this assembly can
    /// create one.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DStatusObjEvents_SinkHelper : DStatusObjEvents
    {
        /// <summary>
        /// Holds the handler that Cancel invokes. When it is null, Cancel does nothing and
        /// CanCancel keeps the value the caller passed.
        /// </summary>
        public DStatusObjEvents_CancelEventHandler m_CancelDelegate;
        /// <summary>
        /// Starts at zero; nothing shown assigns it another value.
        /// </summary>
        public int m_dwCookie;

        internal DStatusObjEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CancelDelegate = null;
        }

        /// <summary>
        /// CanCancel is in/out, so the handler's assignment goes back to the event source. If
        /// several handlers are combined, each runs in turn on the same variable. For example, if
        /// one sets true and the next sets false, the source sees false.
        /// </summary>
        public void Cancel(ref bool CanCancel)
        {
            if (m_CancelDelegate != null)
            {
                m_CancelDelegate(ref CanCancel);
            }
        }
    }

    /// <summary>
    /// get_Data and set_Data share DispId 0x60020002, which makes them the get and put halves of
    /// one dispatch property. The value is a VARIANT, so it can hold any automation type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("65170F2E-A725-48D2-A51F-D636174626CB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataWrapperClass : IDataWrapper, DataWrapper
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Data();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern void set_Data([MarshalAs(UnmanagedType.Struct), System.Runtime.InteropServices.In] ref object Value);
    }

    /// <summary>
    /// The SelectedCertificate getter and setter share DispId 0x60020001, making them one property.
    /// RunDialog's Flags argument is optional.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("2965BDD5-81BB-4C4A-9E69-34F120F6F0A3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DigitalCertificatesUIClass : IDigitalCertificatesUI, DigitalCertificatesUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern int RunDialog([MarshalAs(UnmanagedType.Struct), In, Optional] ref object Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_SelectedCertificate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void set_SelectedCertificate([MarshalAs(UnmanagedType.Struct), In] ref object Settings);
    }

    /// <summary>
    /// Collection-style wrapper of IDispatch items. Add and Remove take automation objects, and
    /// Find looks one up by a BSTR name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("7221DA7A-9EBB-491A-AF30-0673EC616EDA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumDispClass : IEnumDisp, EnumDisp
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern int Add([MarshalAs(UnmanagedType.IDispatch), In] object Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern int Remove([MarshalAs(UnmanagedType.IDispatch), In] object Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern int Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Find([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Only Names is required; Values and Options are optional VARIANTs and are In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Struct), In] ref object Names, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Values, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Options);
        /// <summary>
        /// Unlike Load, Names and Values are In/Out, so the component can write results back into
        /// the caller's variables. Options stays In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Struct), In, Out] ref object Names, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object Values, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Options);
        /// <summary>
        /// Returns the new entry as a DataWrapper interface, whose Data property carries its value.
        /// InsertBefore is an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataWrapper NewItem([MarshalAs(UnmanagedType.Struct), In, Optional] ref object InsertBefore);
    }

    /// <summary>
    /// Its DispIds are small numbers (2, 3, 5, 0x10) rather than the 0x6002xxxx range used by the
    /// other classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("355BD0A1-F63B-11D4-9A2C-00A0CC33613B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ErrorReportObjClass : IErrorReportObj, ErrorReportObj
    {
        /// <summary>
        /// All four context arguments are marshaled as IDispatch, so each must be a COM automation
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IDispatch)] object ClientRequest, [MarshalAs(UnmanagedType.IDispatch)] object ServerResponse, [MarshalAs(UnmanagedType.IDispatch)] object GatewaySettings, [MarshalAs(UnmanagedType.IDispatch)] object DSAccessData);
        /// <summary>
        /// All four details are passed as BSTRs; a null string is sent to COM as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetErrorInfo([MarshalAs(UnmanagedType.BStr)] string AttemptedCommand, [MarshalAs(UnmanagedType.BStr)] string ErrorType, [MarshalAs(UnmanagedType.BStr)] string ErrorPhrase, [MarshalAs(UnmanagedType.BStr)] string LogFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Report();
        /// <summary>
        /// ShowDetails is optional; if it is left out, COM receives a missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void ShowDialog([MarshalAs(UnmanagedType.Struct), In, Optional] ref object ShowDetails);
    }

    /// <summary>
    /// Event-log wrapper whose Param property is indexed by a string name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("26BFE6C1-0634-4D75-B119-9905C84C8F9C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EventLogClass : IEventLog, EventLog
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern void StampTime();
        /// <summary>
        /// Write and Writeln take the same VARIANT argument and differ only in their DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void Write([MarshalAs(UnmanagedType.Struct), In] ref object EventData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void Writeln([MarshalAs(UnmanagedType.Struct), In] ref object EventData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Read([MarshalAs(UnmanagedType.Struct), In, Optional] ref object Options);
        /// <summary>
        /// Clear, Delete, View and Send return ints that are passed straight through from COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        public virtual extern int Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        public virtual extern int Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        public virtual extern int View([MarshalAs(UnmanagedType.Struct), In, Optional] ref object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        public virtual extern int Send([MarshalAs(UnmanagedType.Struct), In, Optional] ref object Options);
        /// <summary>
        /// get_Param and set_Param share DispId 0x6002000c, so they act as one indexed property.
        /// The same Name reads and writes the same slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Param([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        public virtual extern void set_Param([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] ref object Value);
    }

    /// <summary>
    /// The first seven members repeat AnimatedStatusObjClass exactly, with the same names,
    /// signatures and DispIds. The logging members add a third DispId block, 0x6004xxxx.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("637CA28A-51C4-419E-AD41-8D2C4C39FAA1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EventLogObjClass : IEventLogObj, EventLogObj
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void ShowDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void HideDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern void ShowProgress();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern void HideProgress();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002002c)]
        public virtual extern void Subscribe([MarshalAs(UnmanagedType.Struct), In] ref object ListnerClass, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void PlayAVI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void StopAVI();
        /// <summary>
        /// Name is a required BSTR, while Description and Flags are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040000)]
        public virtual extern void LogEvent([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Description, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Flags);
        /// <summary>
        /// Unlike EventLogClass.Clear, this Clear returns nothing, so the caller sees no result
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040001)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60040002)]
        public virtual extern void Save();
    }
}
