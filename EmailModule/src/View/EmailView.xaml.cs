/*
 * Code-behind for the email compose view. The injected view model becomes the DataContext. On
 * Loaded, the To box gets keyboard focus and the view model receives the rich text box. The
 * remaining handlers edit that box directly: Enter inserts a line break instead of a new
 * paragraph, and font and colour choices apply to the selection.
 */
using EmailModule.ViewModel;
using Infrastructure;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace EmailModule.View
{
    /// <summary>
    /// Interaction logic for EmailView.xaml
    /// </summary>
    public partial class EmailView : UserControl
    {
        EmailViewModel viewModel;
        public EmailView(EmailViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
            this.viewModel = viewModel;

            // Focus and Load wait for Loaded because Keyboard.Focus needs the element in the
            // visual tree. Loaded can fire again if the view is re-attached, which would call Load
            // again.
            this.Loaded += EmailView_Loaded;
        }

        private void EmailView_Loaded(object sender, RoutedEventArgs e)
        {
            Keyboard.Focus(Totextbox);

            viewModel.Load(MainRTB);
        }

        /// <summary>
        /// Find change Enter to shift+Enter, Making Enter Key work fine.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RichTextBoxCustom_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var richTextBox = sender as RichTextBoxCustom;

            // InsertLineBreak splits the text at the caret and returns the position just after the
            // break. The caret is then collapsed there, and setting Handled stops the default
            // new-paragraph behaviour.
            if ((e.Key == Key.Return || e.Key == Key.Return))
            {
                TextPointer endOfFirstLine = richTextBox.Selection.Start.InsertLineBreak();

                // now set the textpointer to the new position in the rtb.
                richTextBox.Selection.Select(endOfFirstLine, endOfFirstLine);

                e.Handled = true;
            }
        }

        private void FontFamilyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (MainRTB != null)
            {
                if (!MainRTB.Selection.IsEmpty)
                {
                    if (comboBox.SelectedValue != null)
                        MainRTB.Selection.ApplyPropertyValue(TextElement.FontFamilyProperty, comboBox.SelectedValue);
                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            var colorpicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            if (MainRTB != null)
            {
                // As in the font handler, the colour is applied as a new SolidColorBrush only to a
                // non-empty selection. With nothing selected, the picker change has no effect on
                // the text.
                if (!MainRTB.Selection.IsEmpty)
                {
                    var selectedColor = colorpicker.SelectedColor;

                    MainRTB.Selection.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(colorpicker.SelectedColor));
                }
            }
        }
    }
}
