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
        /// The document editor of the documents catalogue (DocumentModule); the caller sets its
        /// DataContext to a DocumentViewModel.
        /// </summary>
        public DocumentView()
        {
            InitializeComponent();
        }
    }
}
