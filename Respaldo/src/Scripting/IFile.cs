/*
 * Declares a COM interop view of a scripting file object that exposes only its delete and copy
 * calls, each bound by dispatch id.
 */
using System.Reflection;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Scripting
{
    [TypeIdentifier]
    [DefaultMember("Path")]
    [Guid("C7C3F5A4-88A3-11D0-ABCB-00A0C90FFFC0")]
    [ComImport]
    public interface IFile
    {
        [DispId(1200)]
        void Delete([In, Optional, DefaultParameterValue(false)] bool Force);

        /// <summary>
        /// OverWriteFiles defaults to true, so callers that omit it replace an existing destination
        /// file.
        /// </summary>
        [DispId(1202)]
        void Copy([In, MarshalAs(UnmanagedType.BStr)] string Destination, [In, Optional, DefaultParameterValue(true)] bool OverWriteFiles);
    }

}
