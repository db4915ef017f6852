/*
 * Declares a read-only COM dual interface exposing a type number, a name as a BSTR and a value as
 * a VARIANT. No member has a setter, so managed callers can only read them.
 */
namespace DSITEMENUMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160)]
    [Guid("CC8C6B44-A97D-453A-B335-5EB2EDED6AAD")]
    [ComImport]
    public interface ISchemaProp
    {
        [DispId(0x60020000)]
        int TypeNum { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020000)] get; }

        [DispId(0x60020001)]
        string Name { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020002)]
        object value { [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; }
    }
}
