using ContactManagerPrism.ViewModel;
using MahApps.Metro.Controls;

namespace ContactManagerPrism
{
    /// <summary>
    /// Interaction logic for Shell.xaml: the main window, holding the regions the modules fill.
    /// </summary>
    public partial class Shell : MetroWindow
    {
        public Shell(ShellViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
            // Closing the main window ends the run and logs the user out.
            Closed += (s, e) => viewModel.Dispose();
        }
    }
}
