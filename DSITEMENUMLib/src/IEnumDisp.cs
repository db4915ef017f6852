/*
 * Declares a dual COM collection of IDispatch objects. Managed code can add to it, remove from it,
 * clear it, count it, walk it, index it by position, look entries up by name, bulk-load or save it
 * through VARIANT arguments, and create IDataWrapper entries with newItem. reset, NextPos and
 * nextItem are separate calls on one COM object, so any position they track is kept in that
 * object, and what they return depends on the order of the calls. All results come from the
 * object; the interface caches nothing.
 */
namespace DSITEMENUMLib
{
    /// <summary>
    /// TypeLibType 4160 is FDual | FDispatchable. Members keep their vtable slots in declaration
    /// order, with DispIds counting up by one because every member has a single accessor or is a
    /// plain method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("85D689E2-A77C-4EB8-8882-B0220AE0F481")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IEnumDisp
    {
        /// <summary>
        /// Get-only count, taken from the object on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Length
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The object goes to the collection as an IDispatch pointer. The int result is the
        /// [retval] value, and a failing HRESULT is raised as an exception, as with the other
        /// int-returning methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object);

        /// <summary>
        /// Takes the same IDispatch form as Add. Which entry counts as a match is decided by the
        /// object, not here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object);

        /// <summary>
        /// Returns an int [retval] like Add and Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Clear();

        /// <summary>
        /// Lower-case reset, a plain method returning an int [retval].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int reset();

        /// <summary>
        /// A get-only int read from the object's own state; no managed field mirrors it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        int NextPos
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// nextItem is a property whose getter calls into the object, so even a debugger watch on
        /// it makes that call. It returns an IDispatch pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        object nextItem
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName makes the generated property "item" instead of the usual "Item". The index
        /// is a plain int with no bounds check on this side, so the valid range is whatever the
        /// object accepts.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("item")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        object this[[System.Runtime.InteropServices.In()] int index]
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Name lookup that takes a BSTR and returns an IDispatch pointer for the entry the object
        /// finds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Names is required; Values and Options are optional VARIANTs that C# callers may leave
        /// out. All three are [In] only, so load sends data to the object and nothing comes back
        /// through its arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Names, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Values, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Options);

        /// <summary>
        /// Names and Values are [In, Out], so whatever the object writes into them is copied back
        /// into the caller's variables after the call. Options is [In] only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Names, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Values, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Options);

        /// <summary>
        /// Creates an entry and returns it as an IDataWrapper interface pointer. insertBefore is an
        /// optional VARIANT, and its meaning when left out or when holding a value is defined by
        /// the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DSITEMENUMLib.IDataWrapper newItem([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object insertBefore);
    }
}
