using System;

namespace LauncherPB.Managers
{
    /// <summary>
    /// Folders that the program writes into.
    /// </summary>
    public static class ConfigInfo
    {
        /// <summary>
        /// The folder for memory dumps, ending with a separator: the program's own folder.
        /// </summary>
        public static readonly string DumpMemoryDir = AppDomain.CurrentDomain.BaseDirectory;
    }
}
