/*
 * Code-behind for a MahApps Metro window; the constructor only loads its XAML-defined content.
 */
using MahApps.Metro.Controls;

namespace SMSModule.Views {
    /// <summary>
    ///     Interaction logic for NewSMSServiceView.xaml
    /// </summary>
    public partial class NewSMSServiceView : MetroWindow {
        #region Constructors

        public NewSMSServiceView() {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
