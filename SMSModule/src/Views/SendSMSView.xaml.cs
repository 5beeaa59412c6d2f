using MahApps.Metro.Controls;
using SMSModule.ViewModel;

namespace SMSModule.Views {
    /// <summary>
    ///     The send screen's window: it shows SMSView with the view model it is given, and closes
    ///     when the view model asks (after a send that succeeded, or Cancel).
    /// </summary>
    public partial class SendSMSView : MetroWindow {
        #region Constructors

        public SendSMSView(SMSViewModel viewModel) {
            InitializeComponent();
            SMSContent.Content = new SMSView(viewModel);
            viewModel.RequestClose += (s, e) => Close();
        }

        #endregion Constructors
    }
}
