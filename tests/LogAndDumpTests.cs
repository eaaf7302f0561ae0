/*
 * Checks, without WPF, that Log.Write sends one timestamped line to both the file and DebugOutput,
 * and that TryDump returns false rather than throwing.
 */
using System;
using System.IO;
using System.Linq;
using LauncherPB.Utils;
using Xunit;

namespace LauncherPB.Tests
{
    /// <summary>
    /// The code that runs without WPF: the log, and the error trap's dump.
    /// </summary>
    public class LogAndDumpTests
    {
        [Fact]
        public void LogWritesTheTimedLineToTheFileAndTheConsole()
        {
            string shown = null;
            // Capturing DebugOutput lets the console line be compared with the file's last line.
            Log.DebugOutput = line => shown = line;
            Log.Write("ModsWindow::ModsListView_MouseDown SelectedRow 1");
            string last = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "LauncherPB.log")).Last();
            Assert.Matches(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d ModsWindow::ModsListView_MouseDown SelectedRow 1$", last);
            Assert.Equal(last, shown);
        }

        [Fact]
        public void TryDumpReturnsFalseWithoutThrowingWhereTheFolderIsMissing()
        {
            // The random folder doesn't exist, so the FileStream throws and TryDump's catch
            // returns false.
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "LauncherPB-01012026000000.dmp");
            Assert.False(DBGHelp.TryDump(fileName, MiniDumpType.FilterMemory));
        }
    }
}
