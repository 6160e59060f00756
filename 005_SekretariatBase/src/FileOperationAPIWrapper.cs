using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Sekretariat.Base
{
    /// <summary>
    /// Moves files to the Windows recycle bin through the shell's SHFileOperation. Where there is
    /// no Windows shell the file is deleted.
    /// </summary>
    public static class FileOperationAPIWrapper
    {
        private const int FO_DELETE = 0x0003;
        private const ushort FOF_SILENT = 0x0004;
        private const ushort FOF_NOCONFIRMATION = 0x0010;
        private const ushort FOF_ALLOWUNDO = 0x0040;
        private const ushort FOF_NOERRORUI = 0x0400;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;
            public int wFunc;
            public string pFrom;
            public string pTo;
            public ushort fFlags;
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHFileOperation(ref SHFILEOPSTRUCT FileOp);

        public static bool MoveToRecycleBin(string path)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                File.Delete(path);
                return true;
            }
            SHFILEOPSTRUCT fs = new SHFILEOPSTRUCT
            {
                wFunc = FO_DELETE,
                // The list of paths ends with a double null.
                pFrom = path + '\0' + '\0',
                fFlags = FOF_ALLOWUNDO | FOF_NOCONFIRMATION | FOF_NOERRORUI | FOF_SILENT
            };
            return SHFileOperation(ref fs) == 0;
        }
    }
}
