using System;
using System.IO;

namespace LauncherPB
{
    /// <summary>
    /// The program's log: LauncherPB.log in the program's folder, and the debug console where one is open.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Takes each line too; the start sets it to the open DebugConsole's AddTextStatus.
        /// </summary>
        public static Action<string> DebugOutput;

        /// <summary>
        /// Writes text with its time.
        /// </summary>
        public static void Write(string text)
        {
            string line = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " " + text;
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LauncherPB.log"), line + Environment.NewLine);
            DebugOutput?.Invoke(line);
        }
    }
}
