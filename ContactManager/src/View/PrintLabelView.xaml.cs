using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MahApps.Metro.Controls;
using Microsoft.Practices.Prism.Events;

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
            // The field first: the company box's SelectionChanged comes as soon as the bindings
            // take the DataContext.
            this.printLabelViewModel = printLabelViewModel;
            this.DataContext = printLabelViewModel;
        }

        /// <summary>
        /// Each new company choice passes the sheet combo box itself, so the view model can swap
        /// its items to that company's sheets; the saved sheet is chosen again (after a change of
        /// company it is not in the list, and one must be chosen).
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CompanyCombobox.SelectedItem == null)
                return;

            // The event comes before the combo box's text follows the new item, so the company is
            // taken from the item.
            printLabelViewModel.SelectedCompany = CompanyCombobox.SelectedItem.ToString();

            string labelSheet = printLabelViewModel.SelectedLabelSheet;
            printLabelViewModel.ChangeItemsource(LabelSheetCombobox);
            LabelSheetCombobox.Text = labelSheet;
        }
    }
}
