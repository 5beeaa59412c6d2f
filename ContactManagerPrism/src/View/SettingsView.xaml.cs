/*
 * Settings window that receives its view model through the constructor and uses it as the binding
 * source.
 */
using ContactManagerPrism.ViewModel;
using MahApps.Metro.Controls;
using System.Windows.Controls;

namespace ContactManagerPrism.View
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : MetroWindow
    {
        public SettingsView(SettingsViewModel viewModel)
        {
            InitializeComponent();
            // Bindings declared in the XAML resolve against this view model.
            this.DataContext = viewModel;
        }
    }
}
