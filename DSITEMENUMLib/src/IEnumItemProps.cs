/*
 * Declares a dual COM collection of IItemProp entries. Managed code creates entries through
 * newItem, removes or clears them, counts them, walks them with a cursor and indexes them by a
 * VARIANT name. The cursor members share state held in the COM object, so what nextItem, NextPos
 * and Next return depends on earlier calls such as reset.
 */
namespace DSITEMENUMLib
{
    /// <summary>
    /// TypeLibType 4160 is FDual | FDispatchable, and members map to vtable slots in declaration
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("A74D2C48-BE96-4349-85BF-8F2CA25BF5ED")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IEnumItemProps
    {
        /// <summary>
        /// Takes no arguments and returns the new entry as an IItemProp interface pointer; callers
        /// cannot add entries built elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        DSITEMENUMLib.IItemProp newItem();

        /// <summary>
        /// Takes the entry as an IItemProp interface pointer. The int result is the [retval], and a
        /// failure HRESULT is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemoveItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DSITEMENUMLib.IItemProp item);

        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Clear();

        /// <summary>
        /// A get-only count, read from the object on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int Length
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Typed as IItemProp, unlike the untyped IDispatch result of IEnumDisp.nextItem, so no
        /// cast is needed. Reading it calls into the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        DSITEMENUMLib.IItemProp nextItem
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        int NextPos
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A plain method returning an int [retval], like Clear.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int reset();

        /// <summary>
        /// TypeLibFunc 64 is FHidden, so type-library browsers hide Next. It returns the entry and
        /// also hands back an int through the out parameter Result.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        DSITEMENUMLib.IItemProp Next(out System.Int32 Result);

        /// <summary>
        /// The key is a VARIANT, so callers may pass any value that can be marshaled to one, and
        /// the object decides how to match it. IndexerName makes the generated property "item".
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("item")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        DSITEMENUMLib.IItemProp this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name]
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
