/*
 * Declares the shell32 SHGetFileInfo import together with the SHFILEINFO structure it fills and
 * the flag and attribute constants passed to it. Combining SHGFI_TYPENAME with
 * SHGFI_USEFILEATTRIBUTES and FILE_ATTRIBUTE_NORMAL asks the shell for a type name based on the
 * path alone, without reading the file; the name comes back in szTypeName.
 */
using System;
using System.Runtime.InteropServices;
namespace DocumentModule.ViewModel
{
    internal static class NativeMethods
    {
        #region consts for Wiuns API call
        /// <summary>
        /// Filled by SHGetFileInfo; both string fields are marshalled as fixed-length character
        /// buffers held inline in the structure.
        /// </summary>
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };

        public static class SHGFI
        {
            /// <summary>get type name</summary>
            public const uint SHGFI_TYPENAME = 0x000000400;
            /// <summary>use passed dwFileAttribute</summary>
            public const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;
        }

        public static class FILE_ATTRIBUTE
        {
            /// <summary>Normal file.</summary>
            public const UInt32 FILE_ATTRIBUTE_NORMAL = 0x00000080;
        }
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
        #endregion
    }
}
