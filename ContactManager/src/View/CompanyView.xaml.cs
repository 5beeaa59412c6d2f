/*
 * Window that shows a contact's company details by binding its XAML to the supplied
 * ContactViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using ContactManager.ViewModel;
using MahApps.Metro.Controls;
using Infrastructure.Model;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for CompanyView.xaml
    /// </summary>
    public partial class CompanyView : MetroWindow
    {
        public CompanyView(ContactViewModel viewModel)
        {
            InitializeComponent();
            // Setting DataContext after InitializeComponent gives every binding in the XAML this
            // view model as its source.
            this.DataContext = viewModel;
        }
    }
}
