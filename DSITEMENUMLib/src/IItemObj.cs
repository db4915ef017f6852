/*
 * Declares the COM interface for one item: it reads the item's strings, numbers, parent item and
 * server object, gets or sets named custom values, enumerates children and runs two load calls.
 * Every member is a call forwarded to the COM object by the runtime's marshaler. The flags value
 * 4160 is FDual (64) plus FDispatchable (4096), so early-bound calls use vtable slots in
 * declaration order. Members must not be reordered.
 */
namespace DSITEMENUMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An item on a server: collection, workspace, document, user or group. Holds the members that
    /// the tree server reads through it.
    /// </summary>
    [Guid("A0473613-A25D-11D1-BDB2-000086139E6F")]
    [TypeLibType((short)4160)]
    [ComImport]
    public interface IItemObj
    {
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string Handle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        int HandleNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        string BaseType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        int TypeNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        string ParentType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        IItemObj ParentItemObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        object Server { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        int AccessControlGrants { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int OwnerNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int Length { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// get_CustomProp and set_CustomProp share one DispId and are marked SpecialName. Together
        /// they form the get and set halves of one indexed property keyed by Name and typeId, and
        /// the value travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610743888)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CustomProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int typeId);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610743888)]
        void set_CustomProp([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int typeId, [In, MarshalAs(UnmanagedType.Struct)] ref object pvPropValue);

        /// <summary>
        /// lFlags is passed through unchanged. The result comes back as a plain IDispatch object,
        /// so a caller must cast it to the interface it expects or call it late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743892)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object EnumObjects([In] int lFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743904)]
        int DSLoadProps();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743906)]
        int DSLoadChildren();
    }
}
