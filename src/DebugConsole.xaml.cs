/*
 * Debug log window that appends lines to its text box through the window's dispatcher, so callers
 * off the UI thread can log.
 */
using System.Windows;
using System.Windows.Controls;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Debug Console
    /// </summary>
    public partial class DebugConsole : Window
    {
        public DebugConsole()
        {
            this.InitializeComponent();
        }

        public void AddTextStatus(string debug)
        {
            // Posts run in queue order: append, move caret to the new end, scroll.
            Dispatcher.BeginInvoke(new System.Threading.ThreadStart(()=>{ContentLog.Text = ContentLog.Text + debug + "\r\n";}));
            Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() => ContentLog.SelectionStart = ContentLog.Text.Length));
            Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() => ContentLog.ScrollToEnd()));
        }
    }
}
