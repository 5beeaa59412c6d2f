/*
 * Window whose data grid rows show or hide their details section each time a row raises this
 * handler.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for BranchView.xaml
    /// </summary>
    public partial class BranchView : MetroWindow
    {
        public BranchView()
        {
            InitializeComponent();
        }

        private void RowLeftButtonUp(object sender, RoutedEventArgs e)
        {
            // The sender must be a DataGridRow, so attach the handler to rows only; any other
            // sender fails this cast.
            var row = (DataGridRow)sender;
            if (row.DetailsVisibility == System.Windows.Visibility.Collapsed)
            {
                row.DetailsVisibility = System.Windows.Visibility.Visible;
            }
            else
            {
                row.DetailsVisibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
