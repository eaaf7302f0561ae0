/*
 * Window hosting the web control wb; callers open it and then call NextPage to load each address
 * in turn.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для BrowserWindow.xaml
    /// </summary>
    public partial class BrowserWindow : Window
    {
        public BrowserWindow()
        {
            InitializeComponent();
        }

        public void NextPage(string url)
        {
            wb.Navigate(url);
        }
    }
}
