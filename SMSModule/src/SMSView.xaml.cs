/*
 * Code-behind that builds the view from XAML, then makes the injected view model its binding
 * source.
 */
using System.Windows.Controls;
using SMSModule.ViewModel;

namespace SMSModule
{
	/// <summary>
	/// Interaction logic for SMSView.xaml
	/// </summary>
	public partial class SMSView : UserControl
	{
        public SMSView(SMSViewModel viewModel)
        {
            this.InitializeComponent();
            this.DataContext = viewModel;
        }
	}
}
