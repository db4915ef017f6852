/*
 * Declares the .NET side of a COM library: an event sink that turns calls on the DItemObjEvents
 * dispatch interface into delegate invocations, the delegate types it holds, an enum of DOM node
 * kinds, and two COM-imported classes whose methods have no managed body. COM calls a sink method
 * by DispId. The sink checks the matching delegate field and, if it is set, invokes it with the
 * same arguments. Cancel arguments pass by reference in both directions, so a handler's choice
 * goes back to the caller. For the imported classes, the runtime routes each call to the
 * underlying COM object.
 */
namespace DSITEMENUMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides this class from type-library browsers, and ClassInterfaceType.None gives it no
    /// class interface, so COM reaches it only through DItemObjEvents. Each event has its own
    /// public delegate field, and a field left null makes that event a no-op.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DItemObjEvents_SinkHelper : DItemObjEvents
    {
        /// <summary>
        /// Set to zero by the constructor; no method of this class reads or changes it afterward.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The fields are public delegates, so plain assignment replaces any earlier handler, while
        /// += chains several handlers that run in the order they were added.
        /// </summary>
        public DItemObjEvents_OpenEventHandler m_OpenDelegate;
        public DItemObjEvents_ConnectEventHandler m_ConnectDelegate;
        public DItemObjEvents_ConnectCompleteEventHandler m_ConnectCompleteDelegate;
        public DItemObjEvents_SendEventHandler m_SendDelegate;
        public DItemObjEvents_ReceiveEventHandler m_ReceiveDelegate;
        public DItemObjEvents_CloseEventHandler m_CloseDelegate;
        public DItemObjEvents_TerminateEventHandler m_TerminateDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It resets every field
        /// explicitly, though the runtime would already leave them zero and null.
        /// </summary>
        internal DItemObjEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OpenDelegate = null;
            this.m_ConnectDelegate = null;
            this.m_ConnectCompleteDelegate = null;
            this.m_SendDelegate = null;
            this.m_ReceiveDelegate = null;
            this.m_CloseDelegate = null;
            this.m_TerminateDelegate = null;
        }

        public void Open()
        {
            // The null check lets COM raise an event that nobody subscribed to without throwing a
            // NullReferenceException back across the COM boundary.
            if (this.m_OpenDelegate != null)
            {
                this.m_OpenDelegate();
            }
        }

        public void Connect(int Data)
        {
            if (this.m_ConnectDelegate != null)
            {
                this.m_ConnectDelegate(Data);
            }
        }

        /// <summary>
        /// With no handler set, Cancel returns exactly as the COM caller passed it. With chained
        /// handlers, each one receives the value the previous handler left, so the last writer
        /// wins: if one sets true and a later one sets false, the caller sees false.
        /// </summary>
        public void ConnectComplete(ref bool Cancel)
        {
            if (this.m_ConnectCompleteDelegate != null)
            {
                this.m_ConnectCompleteDelegate(ref Cancel);
            }
        }

        /// <summary>
        /// Status and Error are forwarded unchanged; the sink never inspects them, and only Cancel
        /// can flow back.
        /// </summary>
        public void Send(int Status, int Error, ref bool Cancel)
        {
            if (this.m_SendDelegate != null)
            {
                this.m_SendDelegate(Status, Error, ref Cancel);
            }
        }

        public void Receive(int Status, int Error, ref bool Cancel)
        {
            if (this.m_ReceiveDelegate != null)
            {
                this.m_ReceiveDelegate(Status, Error, ref Cancel);
            }
        }

        /// <summary>
        /// Unlike Send and Receive, this event has no Cancel argument, so a handler cannot send
        /// anything back to the caller.
        /// </summary>
        public void Close(int Status, int Error)
        {
            if (this.m_CloseDelegate != null)
            {
                this.m_CloseDelegate(Status, Error);
            }
        }

        public void Terminate(int Status)
        {
            if (this.m_TerminateDelegate != null)
            {
                this.m_TerminateDelegate(Status);
            }
        }
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispatch interface. COM invokes its methods through
    /// IDispatch::Invoke by DispId, not by vtable slot, so the DispIds decide which method runs,
    /// not the method names or their order.
    /// </summary>
    [Guid("EC5EC9DF-FA44-4930-ABF8-4C3D6515AF10")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface DItemObjEvents
    {
        [DispId(1)]
        void Open();
        [DispId(2)]
        void Connect([In] int Data);
        /// <summary>
        /// [In, Out] marshals Cancel back after the call returns, which is how a handler's value
        /// reaches the event source.
        /// </summary>
        [DispId(3)]
        void ConnectComplete([In, Out] ref bool Cancel);
        [DispId(4)]
        void Send([In] int Status, [In] int Error, [In, Out] ref bool Cancel);
        [DispId(5)]
        void Receive([In] int Status, [In] int Error, [In, Out] ref bool Cancel);
        [DispId(6)]
        void Close([In] int Status, [In] int Error);
        [DispId(7)]
        void Terminate([In] int Status);
    }

    /// <summary>
    /// ComVisible(false) keeps these handler types managed-only. Their signatures mirror the
    /// DItemObjEvents methods one for one, including ref for Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void DItemObjEvents_CloseEventHandler([In] int Status, [In] int Error);

    [ComVisible(false)]
    public delegate void DItemObjEvents_ConnectCompleteEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DItemObjEvents_ConnectEventHandler([In] int Data);

    [ComVisible(false)]
    public delegate void DItemObjEvents_OpenEventHandler();

    [ComVisible(false)]
    public delegate void DItemObjEvents_ReceiveEventHandler([In] int Status, [In] int Error, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DItemObjEvents_SendEventHandler([In] int Status, [In] int Error, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void DItemObjEvents_TerminateEventHandler([In] int Status);

    /// <summary>
    /// Members are declared alphabetically, not by value, so declaration order carries no meaning;
    /// casts and switches must rely on the explicit numbers, with NODE_INVALID as the zero default.
    /// </summary>
    public enum DOMNodeType
    {
        NODE_ATTRIBUTE = 2,
        NODE_CDATA_SECTION = 4,
        NODE_COMMENT = 8,
        NODE_DOCUMENT = 9,
        NODE_DOCUMENT_FRAGMENT = 11,
        NODE_DOCUMENT_TYPE = 10,
        NODE_ELEMENT = 1,
        NODE_ENTITY = 6,
        NODE_ENTITY_REFERENCE = 5,
        NODE_INVALID = 0,
        NODE_NOTATION = 12,
        NODE_PROCESSING_INSTRUCTION = 7,
        NODE_TEXT = 3
    }

    /// <summary>
    /// Runtime-callable wrapper for a creatable COM class. Using new on it creates the COM object
    /// identified by the Guid, and each extern method is forwarded to that object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8186EE36-CF0E-4DD2-9DEC-92CF08FDDF92")]
    [ComImport]
    public class EnumPresetsClass : IEnumPresets, EnumPresets
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        public virtual extern int reset();
        /// <summary>
        /// Returns two values: the IPreset wrapper marshaled from an interface pointer, and an int
        /// through pRes. This wrapper interprets neither.
        /// </summary>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPreset Next(out int pRes);
        /// <summary>
        /// pItemObj is marshaled as an IDispatch pointer, so the argument must be an object the
        /// marshaler can expose through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        public virtual extern void AddItemObject([MarshalAs(UnmanagedType.IDispatch)] object pItemObj);
    }

    /// <summary>
    /// Combines the enumerator members with every IItemSchema member in one COM class, so the same
    /// wrapper can step through schema entries and also carry a value range and a menu list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("838E0030-67FB-11D4-BF2F-00104B93DDDF")]
    [ComImport]
    public class EnumSchemaClass : IEnumSchema, EnumSchema, IItemSchema
    {
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int reset();
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IItemSchema Next(out int pRes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemSchema newItem();
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IItemSchema pItemSchema);
        /// <summary>
        /// SchemaData crosses as IDispatch. Class and Server are VARIANTs marked Optional, so
        /// callers may leave them out.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int load([In, MarshalAs(UnmanagedType.IDispatch)] object SchemaData, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Class, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Server);
        /// <summary>
        /// The get_/set_ pairs exchange values as VARIANTs (UnmanagedType.Struct on object), and
        /// each setter takes its value by ref.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DefaultValue([In, MarshalAs(UnmanagedType.Struct)] ref object pvData);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MinimumValue();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MinimumValue([In, MarshalAs(UnmanagedType.Struct)] ref object pvData);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MaximumValue();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MaximumValue([In, MarshalAs(UnmanagedType.Struct)] ref object pvData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ResetMenu();
        /// <summary>
        /// FHidden hides this method from type-library browsers, but .NET code can still call it.
        /// It returns a BSTR and an int through pRes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern string NextMenu(out int pRes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int NewMenuItem([In, MarshalAs(UnmanagedType.BStr)] string bsItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RemoveMenuItem([In, MarshalAs(UnmanagedType.BStr)] string bsItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ClearMenu();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CopyTo([In, MarshalAs(UnmanagedType.Interface)] IItemSchema pItemSchema);
        /// <summary>
        /// Takes a second BSTR that NewMenuItem lacks; both strings are forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int NewMenuItemEx([In, MarshalAs(UnmanagedType.BStr)] string bsItem, [In, MarshalAs(UnmanagedType.BStr)] string bsId);
    }
}
