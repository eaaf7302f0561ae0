using System.Windows;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для GameStartSplash.xaml
    /// </summary>
    public partial class GameStartSplash : Window
    {
        /// <summary>
        /// Loads the empty layout from GameStartSplash.xaml and keeps no state.
        /// </summary>
        public GameStartSplash()
        {
            InitializeComponent();
        }
    }
}
