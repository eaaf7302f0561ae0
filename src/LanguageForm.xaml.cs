/*
 * Modal language picker: on save it stores the chosen list position in SelectedLang and closes
 * with a true dialog result.
 */
using System;
using System.Windows;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для LanguageForm.xaml
    /// </summary>
    public partial class LanguageForm : Window, IDisposable
    {
        public int SelectedLang;

        public LanguageForm()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // This is an index, not a language code; it is -1 if nothing in LangBox is selected.
            SelectedLang = LangBox.SelectedIndex;
            DialogResult = true;
        }
    }
}
