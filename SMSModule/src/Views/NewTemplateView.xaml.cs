/*
 * Code-behind for a Metro-styled template window; the constructor only loads the XAML-defined
 * content.
 */
using MahApps.Metro.Controls;
using SMSModule.ViewModel;

namespace SMSModule.Views {
    /// <summary>
    ///     Interaction logic for NewTemplateView.xaml
    /// </summary>
    public partial class NewTemplateView : MetroWindow {
        #region Constructors

        public NewTemplateView() {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
