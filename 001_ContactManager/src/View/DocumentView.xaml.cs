using System.Windows;
using System.Windows.Controls;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for DocumentView.xaml
    /// </summary>
    public partial class DocumentView : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// This window defines no content or logic of its own beyond what its XAML contains.
        /// </summary>
        public DocumentView()
        {
            InitializeComponent();
        }
    }
}
