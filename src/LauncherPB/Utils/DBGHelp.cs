using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace LauncherPB.Utils
{
    /// <summary>
    /// The kinds of minidump that dbghelp.dll writes (MINIDUMP_TYPE).
    /// </summary>
    public enum MiniDumpType
    {
        FilterMemory = 0x00000008
    }

    /// <summary>
    /// Writes minidumps of the running program through dbghelp.dll.
    /// </summary>
    public static class DBGHelp
    {
        [DllImport("dbghelp.dll", SetLastError = true)]
        private static extern bool MiniDumpWriteDump(IntPtr process, int processId, SafeFileHandle file, MiniDumpType type, IntPtr exceptionParam, IntPtr userStreamParam, IntPtr callbackParam);

        /// <summary>
        /// Writes a minidump of the current process into fileName; false, and nothing thrown, where it can't.
        /// </summary>
        public static bool TryDump(string fileName, MiniDumpType type)
        {
            try
            {
                using (var file = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                using (var process = Process.GetCurrentProcess())
                {
                    return MiniDumpWriteDump(process.Handle, process.Id, file.SafeFileHandle, type, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
