using System;
using System.Windows.Controls;
using LabelSettingModule.ViewModel;

namespace LabelSettingModule.View
{
    /// <summary>
    /// Interaction logic for LabelSettingView.xaml
    /// </summary>
    public partial class LabelSettingView : UserControl
    {
        LabelSettingViewModel labelSettingViewModel;

        public LabelSettingView(LabelSettingViewModel labelSettingViewModel)
        {
            InitializeComponent();
            this.labelSettingViewModel = labelSettingViewModel;
            this.DataContext = labelSettingViewModel;
        }

        /// <summary>
        /// Fills the sheet list for the chosen company and chooses the saved sheet again; after a
        /// change of company that sheet is not in the list, and one must be chosen.
        /// </summary>
        private void CompanyCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire inside InitializeComponent, before the field is assigned.
            if (labelSettingViewModel == null || CompanyCombobox.SelectedItem == null)
                return;

            // The event comes before the combo box's text follows the new item, so the company is
            // taken from the item.
            labelSettingViewModel.SelectedCompany = CompanyCombobox.SelectedItem.ToString();

            string labelSheet = labelSettingViewModel.SelectedLabelSheet;
            labelSettingViewModel.ChangeItemsource(LabelSheetCombobox);
            LabelSheetCombobox.Text = labelSheet;
        }

        /// <summary>
        /// A line's field has been chosen: the line shows its text again.
        /// </summary>
        private void LineCombobox_DropDownClosed(object sender, EventArgs e)
        {
            labelSettingViewModel.VisibilityCommand.Execute(sender);
        }
    }
}
