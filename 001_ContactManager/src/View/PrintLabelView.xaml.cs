using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MahApps.Metro.Controls;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Infrastructure.Service;

namespace ContactManager.View
{
    public partial class PrintLabelView : MetroWindow
    {
        /// <summary>
        /// Kept in a field so the handler reaches this view model even if DataContext is later
        /// replaced.
        /// </summary>
        private ViewModel.PrintLabelViewModel printLabelViewModel;

        public PrintLabelView(ViewModel.PrintLabelViewModel printLabelViewModel)
        {
            this.InitializeComponent();
            this.DataContext = printLabelViewModel;
            this.printLabelViewModel = printLabelViewModel;
        }

        /// <summary>
        /// Each new sheet choice passes the combo box itself, so the view model can swap items to
        /// fit that sheet.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            printLabelViewModel.ChangeItemsource(LabelSheetCombobox);
        }
    }
}
