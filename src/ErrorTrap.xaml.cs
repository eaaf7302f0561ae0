using System;
using System.Windows;
using LauncherPB.Managers;
using LauncherPB.Utils;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для ErrorTrap.xaml
    /// </summary>
    public partial class ErrorTrap : Window
    {
        public ErrorTrap()
        {
            InitializeComponent();
            // The dump is written while the window is being built, before it is shown.
            // DumpMemoryDir is joined without a separator, and two traps in the same second share
            // one name.
            DBGHelp.TryDump(ConfigInfo.DumpMemoryDir + "LauncherPB-" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".dmp", MiniDumpType.FilterMemory);
        }

        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void SendMail_Click(object sender, RoutedEventArgs e)
        {
            // A new message in the user's mail program; the program names no address.
            System.Diagnostics.Process.Start("mailto:?body=" + Uri.EscapeDataString(TrapInfoLabel.Text));
        }
    }
}
