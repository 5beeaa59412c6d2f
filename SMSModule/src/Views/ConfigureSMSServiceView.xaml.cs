using System.Windows.Controls;
using SMSModule.ViewModel;

namespace SMSModule.Views {
    /// <summary>
    ///     Interaction logic for ConfigureSMSServiceView.xaml
    /// </summary>
    public partial class ConfigureSMSServiceView : UserControl {
        /// Initializes a new instance of the <see cref="ConfigureSMSServiceView" /> class.
        public ConfigureSMSServiceView(ConfigureSMSServiceViewModel viewModel) {
            InitializeComponent();
            // The container supplies the view model through this constructor, and it becomes the
            // binding source for the XAML.
            DataContext = viewModel;
        }
    }
}
