/*
 * Modal prompt for a key: the caller reads token after ShowDialog returns true.
 */
using System.Windows;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для AdminAuthForm.xaml
    /// </summary>
    public partial class AdminAuthForm : Window
    {

        public string token;

        public AdminAuthForm()
        {
            InitializeComponent();
        }

        private void AuthKeyButton_Click(object sender, RoutedEventArgs e)
        {
            // The text is copied before DialogResult is set, because setting DialogResult closes
            // the dialog.
            token = LoginBox.Text;
            DialogResult = true;
        }
    }
}
