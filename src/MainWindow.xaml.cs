/*
 * Builds the window's controls, then sets a new MainViewModel as their binding source.
 */
using System.Windows;
using CellIssues.ViewModel;

namespace CellIssues
{
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            DataContext = new MainViewModel();
        }
    }
}
