/*
 * Declares a COM interface with two members: Init gives an extension an IItemObj and a
 * compound-format switch, and Run takes optional VARIANT options. The declaration itself does not
 * enforce calling Init before Run.
 */
namespace DSITEMENUMLib
{
    [System.Runtime.InteropServices.GuidAttribute("8877A809-BBCA-4CDD-9C5F-81B872BA952D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IDsTaskProcessorExtension
    {
        /// <summary>
        /// The int returned is the [retval] value, not an HRESULT, because PreserveSig is not set,
        /// so a failing HRESULT is thrown as an exception. In COM interop the bool crosses as a
        /// VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DSITEMENUMLib.IItemObj DsObject, [System.Runtime.InteropServices.In()] bool UseCompoundFormat);

        /// <summary>
        /// Options is optional, so C# callers may leave it out and Type.Missing is passed instead.
        /// Because it is [In] only, changes the object makes to it do not come back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Run([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Options);
    }
}
