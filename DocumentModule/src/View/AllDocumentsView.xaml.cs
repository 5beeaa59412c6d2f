using DocumentModule.ViewModel;
using MahApps.Metro.Controls;

namespace DocumentModule.View
{
    /// <summary>
    /// Interaction logic for AllDocumentsView.xaml, the document catalogue; built with its
    /// DocumentsViewModel.
    /// </summary>
    public partial class AllDocumentsView : MetroWindow
    {
        public AllDocumentsView(DocumentsViewModel documentsViewModel)
        {
            InitializeComponent();
            this.DataContext = documentsViewModel;
        }
    }
}
