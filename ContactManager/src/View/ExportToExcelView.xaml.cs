using ContactManager.ViewModel;
using MahApps.Metro.Controls;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for ExportToExcelView.xaml: the fields to export or print, ticked one by
    /// one or all at once.
    /// </summary>
    public partial class ExportToExcelView : MetroWindow
    {
        public ExportToExcelView(ExportToExcelViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
        }
    }
}
