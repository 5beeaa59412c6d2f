/*
 * Code-behind for a Metro-styled help window; its constructor does nothing beyond loading the XAML
 * content.
 */
using MahApps.Metro.Controls;

namespace SMSModule.Views {
    /// <summary>
    ///     Interaction logic for SMSServiceHelpView.xaml
    /// </summary>
    public partial class SMSServiceHelpView : MetroWindow {
        #region Constructors

        public SMSServiceHelpView() {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
