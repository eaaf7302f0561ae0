using System.Windows;
using System.Windows.Threading;
using LauncherPB.Windows;

namespace LauncherPB
{
    /// <summary>
    /// The start: error trap, debug console, splash, licence, then the mods window.
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
#if DEBUG
            var console = new DebugConsole();
            console.Show();
            Log.DebugOutput = console.AddTextStatus;
#endif
            new NowLoading().Show();
            if (new LicenseForm().ShowDialog() != true)
            {
                Shutdown();
                return;
            }
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            MainWindow = new ModsWindow();
            MainWindow.Show();
        }

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            var trap = new ErrorTrap();
            trap.TrapInfoLabel.Text = e.Exception.Message;
            trap.ShowDialog();
            e.Handled = true;
        }
    }
}
