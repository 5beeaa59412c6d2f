using MahApps.Metro.Controls;

namespace ContactManagerPrism.View
{
    /// <summary>
    /// Interaction logic for HelpView.xaml
    /// </summary>
    public partial class HelpView : MetroWindow
    {
        /// <summary>
        /// Only loads the XAML; this window sets no DataContext.
        /// </summary>
        public HelpView()
        {
            this.InitializeComponent();
        }
    }
}
