/*
 * License prompt returning a dialog result: accept gives true and the other button gives false.
 */
using System.Windows;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для LicenseForm.xaml
    /// </summary>
    public partial class LicenseForm : Window
    {
        public LicenseForm()
        {
            InitializeComponent();
        }

        private void AcceptButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult ends the caller's ShowDialog call, which reads true as
            // acceptance.
            DialogResult = true;
            Close();
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
