/*
 * Declares the COM dual interface for a collection of IPropertyID entries. Callers add entries by
 * ID and item type, fetch them by index, remove or clear them, and read the count. They can also
 * call load with a PropNames VARIANT and optional Options, and read the entries back as one string
 * through get_List.
 */
namespace DSITEMENUMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160)]
    [Guid("E74957DE-3562-41D9-891A-A152C232095E")]
    [ComImport]
    public interface IPropertyIDs
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object index);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        [DispId(4)]
        int count { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This getter takes a parameter, so it appears as a method. The index is a VARIANT, so the
        /// COM object decides which kinds of key it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertyID get_PropertyID([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object index);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertyID Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ID, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ItemType);
        /// <summary>
        /// Prefix and Suffix are optional VARIANTs passed by reference, and the result returns as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_List([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object prefix, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Suffix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void load([In, MarshalAs(UnmanagedType.Struct)] ref object PropNames, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Options);
    }
}
