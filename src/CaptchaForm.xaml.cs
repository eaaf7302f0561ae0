using System.Windows;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для CaptchaForm.xaml
    /// </summary>
    public partial class CaptchaForm : Window
    {
        /// <summary>
        /// Builds the controls declared in CaptchaForm.xaml and keeps no state of its own.
        /// </summary>
        public CaptchaForm()
        {
            InitializeComponent();
        }
    }
}
