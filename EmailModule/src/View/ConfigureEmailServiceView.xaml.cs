/*
 * Code-behind for the email service settings view. It makes the injected view model the
 * DataContext and passes it the rich text box. It keeps a masked PasswordBox and a plain
 * PasswordTextBox holding the same text. It also applies font and colour choices to the current
 * selection in the rich text box.
 */
using EmailModule.Properties;
using EmailModule.View;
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
    /// Interaction logic for ConfigureEmailServiceView.xaml
    /// </summary>
    public partial class ConfigureEmailServiceView : UserControl
    {
        ConfigureEmailServiceViewModel configureEmailServiceViewModel;
        public ConfigureEmailServiceView(ConfigureEmailServiceViewModel configureEmailServiceViewModel)
        {
            InitializeComponent();
            this.DataContext = configureEmailServiceViewModel;
            this.configureEmailServiceViewModel = configureEmailServiceViewModel;
            // Load runs in the constructor because InitializeComponent has just created MainRTB,
            // so the view model has the box before the view is shown.
            configureEmailServiceViewModel.Load(MainRTB);
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // PasswordBox.Password is not a dependency property and cannot be bound, so every edit
            // is copied into PasswordTextBox.
            PasswordTextBox.Text = PasswordBox.Password;
        }

        private void PasswordTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // The copy runs the other way once PasswordTextBox loads, so the masked box starts
            // with the text the plain box already holds.
            PasswordBox.Password = PasswordTextBox.Text;
        }

        private void SMSServiceCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The null check covers selection events raised during InitializeComponent, before the
            // field is assigned.
            if (configureEmailServiceViewModel != null)
                PasswordBox.Password = configureEmailServiceViewModel.EmailPassword;
        }

        private void FontFamilyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (MainRTB != null)
            {
                // Nothing changes when the selection is empty, so a font choice affects only
                // highlighted text and not text typed afterwards.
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
                if (!MainRTB.Selection.IsEmpty)
                {
                    var selectedColor = colorpicker.SelectedColor;

                    MainRTB.Selection.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(colorpicker.SelectedColor));
                }
            }
        }

        private void MainRTB_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var richTextBox = sender as RichTextBoxCustom;

            if ((e.Key == Key.Return || e.Key == Key.Return))
            {
                TextPointer endOfFirstLine = richTextBox.Selection.Start.InsertLineBreak();

                // now set the textpointer to the new position in the rtb.
                richTextBox.Selection.Select(endOfFirstLine, endOfFirstLine);

                e.Handled = true;
            }
        }
    }
}
