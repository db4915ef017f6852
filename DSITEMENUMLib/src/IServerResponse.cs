/*
 * Declares the COM dual interface reporting a server reply: received and remote times, header and
 * content metadata, HTTP and status codes, error fields, DS-prefixed strings, a cookie, a content
 * object and named header lookup. Most members are read-only. ErrorDescription, HTTPResultCode,
 * StatusCode and errorCode also accept writes.
 */
namespace DSITEMENUMLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B64E98A4-2AAD-11D4-9A2C-00A0CC33613B")]
    [TypeLibType((short)4160)]
    [ComImport]
    public interface IServerResponse
    {
        /// <summary>
        /// COM interop marshals DateTime as an OLE Automation DATE by default, converting it on
        /// each read.
        /// </summary>
        [DispId(1)]
        System.DateTime ReceivedTime { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)] get; }

        [DispId(2)]
        System.DateTime RemoteTime { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        string MessageHeader { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        string ContentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(6)]
        string ErrorDescription { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(7)]
        int HTTPResultCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(8)]
        int StatusCode { [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(9)]
        int errorCode { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        [DispId(13)]
        string DSVersion { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(15)]
        string DSHandle { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x10)]
        string DSError { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This returns another COM interface, so the caller receives a runtime callable wrapper
        /// around the unmanaged object.
        /// </summary>
        [DispId(0x11)]
        IContentData ContentData { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x12)]
        string Cookie { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x13)]
        int ContentLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; }

        [DispId(20)]
        string ContentEncoding { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x15)]
        string DSUser { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IndexerName makes this indexer appear as a property named Header to languages that
        /// access it by name instead of C# indexer syntax. The header name goes in as a BSTR, and
        /// the result comes back as a VARIANT whose runtime type the caller must check.
        /// </summary>
        [IndexerName("Header")]
        [DispId(0x16)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// This is declared as int rather than bool, so callers must compare the value themselves.
        /// </summary>
        [DispId(0x17)]
        int HasTextualContent { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x18)]
        string StatusLine { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x19)]
        string DSSchemaVersion { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
