/*
 * Mod list window: the constructor fills the grid with one default row, and later SetMod calls
 * append more rows; a mouse press records the selected row and enables installation only for rows
 * after that default.
 */
using System;
using System.Windows;
using System.Windows.Input;
using LauncherPB.Models;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Логика взаимодействия для ModsWindow.xaml
    /// </summary>
    public partial class ModsWindow : Window
    {
        /// <summary>
        /// Here -1 means no row has been picked yet; each mouse press overwrites it with the grid's
        /// SelectedIndex.
        /// </summary>
        int selectedLine = -1;

        public ModsWindow()
        {
            InitializeComponent();
            this.ModsListView.ColumnWidth = System.Windows.Controls.DataGridLength.SizeToHeader;
            ModsListView.Items.Clear();
            ModsListView.Items.Add(new ModModelcs { Id = 1, Name = "По умолчанию", Description = "Без описания" });
            InstallButton.IsEnabled = false;
            // A cell marks the click that selects its row handled, so MouseDown has to take handled events too.
            ModsListView.AddHandler(MouseDownEvent, new MouseButtonEventHandler(ModsListView_MouseDown), true);
        }

        private void ModsListView_SelectedCellsChanged(object sender, System.Windows.Controls.SelectedCellsChangedEventArgs e)
        {

        }

        private void ModsListView_MouseDown(object sender, MouseButtonEventArgs e)
        {
            selectedLine = ModsListView.SelectedIndex;
            Log.Write(String.Format("ModsWindow::ModsListView_MouseDown SelectedRow {0}", selectedLine));
            // Row 0 is the default entry added in the constructor, so picking it, or nothing (-1),
            // keeps InstallButton disabled; picking row 2 enables it.
            InstallButton.IsEnabled = selectedLine >= 1;
        }

        internal void SetMod(uint id, string name, string desc, string modUrl, uint mask)
        {
            // The new row goes after the existing rows, so the default entry stays at index 0.
            ModsListView.Items.Add(new ModModelcs { Id = (int)id, Name = name, Description = desc });
        }
    }
}
