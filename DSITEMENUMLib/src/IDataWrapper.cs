/*
 * Declares a dual COM interface for an unmanaged entry that carries a name, a VARIANT payload, an
 * int flags value, an int ID and a read-only IDispatch reference to associated objects. Every
 * member is an InternalCall stub routed to the COM object, so the declaration order must match the
 * unmanaged vtable.
 */
namespace DSITEMENUMLib
{
    /// <summary>
    /// TypeLibType 4160 is FDual | FDispatchable, and the GUID is the interface ID that
    /// QueryInterface is asked for when a COM object is cast to this type.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("2A969EE9-7473-46CC-B966-981486E92BBE")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IDataWrapper
    {
        /// <summary>
        /// Get and set share one DispId. The ids rise by two after each member that has both
        /// accessors, so Data takes 1610743810 and flags takes 1610743812.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Data is declared as a get_Data/set_Data method pair marked SpecialName instead of a C#
        /// property, because its setter takes the VARIANT by ref, which a property setter cannot
        /// do. The two methods must stay next to each other and in get-then-set order to line up
        /// with their vtable slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Data();
        /// <summary>
        /// The VARIANT is passed by reference but marked [In] only, so any change the object makes
        /// to it is not copied back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void set_Data([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);

        /// <summary>
        /// Lower-case flags, an int read and written as is; no flag values are defined in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int flags
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// An int ID with both accessors. Nothing on the managed side checks that IDs are unique
        /// across entries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        int ID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Get-only and returned as an IDispatch pointer, so callers receive an untyped object and
        /// must bind late or cast it to a known interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        object AssociatedObjects
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
