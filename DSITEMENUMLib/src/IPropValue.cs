/*
 * Declares the COM dual interface for one property value held by an unmanaged object: its index
 * and type code, the value as a VARIANT and as XML-named BSTR text, both writable. The runtime
 * forwards every member to the object by dispatch ID.
 */
namespace DSITEMENUMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("054E2D99-82F7-45B5-B483-53C642B6D6F9")]
    [TypeLibType((short)4160)]
    [ComImport]
    public interface IPropValue
    {
        [DispId(0x60020000)]
        int index { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020000)] get; }

        [DispId(0x60020001)]
        int Type { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020001)] get; }

        [DispId(0x60020002)]
        object value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x60020004)]
        string XMLValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This getter takes a parameter, which C# cannot declare as a property, so it appears as a
        /// method. Format is passed as a VARIANT by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormattedValue([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format);
    }
}
