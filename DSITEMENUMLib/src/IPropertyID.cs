/*
 * Declares the COM dual interface for one property descriptor. ID, item type, text, property type
 * and flags are each readable and writable, held by the unmanaged object and reached through
 * dispatch IDs 1 to 5.
 */
namespace DSITEMENUMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160)]
    [Guid("993C44F3-83CB-4459-A8EA-174FDB486F4A")]
    [ComImport]
    public interface IPropertyID
    {
        [DispId(1)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        int ItemType { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        /// <summary>
        /// Text crosses the boundary as a BSTR in both directions, so the marshaler converts it to
        /// or from a managed string on every get and set.
        /// </summary>
        [DispId(3)]
        string text { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        int PropType { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }

        [DispId(5)]
        int flags { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
    }
}
