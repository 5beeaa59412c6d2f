/*
 * Code-behind of the dialog that edits the return address in FromRichTextBox. If the settings say
 * an address was saved, the constructor binds the view model and loads the saved RTF into the box.
 * It then keeps the document and its last paragraph in FlowDocument and FromParagraph. The font,
 * size and colour pickers format only the current selection. Enter adds a line break inside the
 * current paragraph. SaveButton_Click writes the whole box back into FromRichText as RTF text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using EnvelopeModule.ViewModel;
using DataFormats = System.Windows.DataFormats;
using EnvelopeModule.Properties;


namespace EnvelopeModule.View
{
    /// <summary>
    /// Interaction logic for EnvelopeSettingsView.xaml
    /// </summary>
    public partial class EnvelopeSettingsView
    {
        /// <summary>
        /// This stays null until InitializeComponent returns, so the handlers' null checks skip any
        /// selection events raised while the XAML loads.
        /// </summary>
        private EnvelopeSettingViewModel envelopeSettingViewModel;

        public EnvelopeSettingsView(EnvelopeSettingViewModel envelopeSettingViewModel)
        {
            InitializeComponent();
            DataContext = this.envelopeSettingViewModel = envelopeSettingViewModel;
            if (Settings.Default.IsFromAddSaved)
            {
                envelopeSettingViewModel.FromRichText = Settings.Default.FromAddress;
                if(envelopeSettingViewModel.FromRichText != null)
                {
                    // The same ASCII encoding that SaveButton_Click uses to build the string, so
                    // the bytes Load reads are the ones Save wrote.
                    var bytes = Encoding.ASCII.GetBytes(envelopeSettingViewModel.FromRichText);
                    using (var stream = new MemoryStream(bytes))
                    {
                        // The range spans the whole document, so Load replaces all existing
                        // content instead of inserting at a point.
                        var range = new TextRange(FromRichTextBox.Document.ContentStart, FromRichTextBox.Document.ContentEnd);
                        // If the stored text is not valid RTF, Load throws. The exception is
                        // swallowed, so the dialog still opens but FlowDocument and FromParagraph
                        // are not assigned.
                        try
                        {
                            range.Load(stream, DataFormats.Rtf);
                            FlowDocument = FromRichTextBox.Document;
                            // The cast fails if the loaded document ends in a list or table. That
                            // exception lands in the same catch, after FlowDocument has already
                            // been set.
                            FromParagraph = (Paragraph)FlowDocument.Blocks.LastBlock;
                        }
                        catch (Exception)
                        {

                        }

                    }
                }
            }
        }

        private void ReturnAddressFontfamilyCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (envelopeSettingViewModel != null)
            {
                if (ReturnAddressFontfamilyCombobox.SelectedItem != null)
                {
                    FromRichTextBox.Selection.ApplyPropertyValue(TextBox.FontFamilyProperty, ReturnAddressFontfamilyCombobox.SelectedItem);
                }
            }
            
        }

        /// <summary>
        /// A non-null value is parsed in the current culture, so "12" gives 12.0. Blank text
        /// changes nothing, and text that is not a number makes double.Parse throw.
        /// </summary>
        private void ReturnAddressFontSizeCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (envelopeSettingViewModel != null)
            {
                if (ReturnAddressFontSizeCombobox.SelectedValue != null)
                {
                    if (!string.IsNullOrWhiteSpace(ReturnAddressFontSizeCombobox.SelectedValue.ToString()))
                        FromRichTextBox.Selection.ApplyPropertyValue(TextBox.FontSizeProperty,
                                                                     double.Parse(
                                                                         ReturnAddressFontSizeCombobox.SelectedValue.
                                                                             ToString()));
                   
                }
                else
                {
                    // With nothing chosen, the selection falls back to the view model's
                    // delivery-address font size.
                    FromRichTextBox.Selection.ApplyPropertyValue(TextBox.FontSizeProperty, envelopeSettingViewModel.SelectedDeliveryAddressFontSize);
            
                }   

            }
            
            
        }

        /// <summary>
        /// Enter is taken over so the address stays one Paragraph with LineBreaks. FromParagraph
        /// then still holds the whole address.
        /// </summary>
        private void FromRichTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Return) || (e.Key == Key.Return))
            {
                // InsertLineBreak returns a pointer just past the new break. Collapsing the
                // selection onto it puts the caret on the new line.
                var insertPointer = FromRichTextBox.Selection.Start.InsertLineBreak();
                FromRichTextBox.Selection.Select(insertPointer, insertPointer);

                // Marking the key handled stops the RichTextBox from also splitting the paragraph.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs before SaveCommand: hands the return address to the view model as RTF, the form
        /// the constructor loads back.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            var range = new TextRange(FromRichTextBox.Document.ContentStart, FromRichTextBox.Document.ContentEnd);
            using (var stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Rtf);
                envelopeSettingViewModel.FromRichText = Encoding.ASCII.GetString(stream.ToArray());
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            if (envelopeSettingViewModel != null)
            {
                // The brush is rebuilt from the picker's SelectedColor rather than from
                // e.NewValue, and only the selected text changes colour.
                FromRichTextBox.Selection.ApplyPropertyValue(ForegroundProperty, new SolidColorBrush(Color.FromArgb(FromAddressColorPicker.SelectedColor.A, FromAddressColorPicker.SelectedColor.R, FromAddressColorPicker.SelectedColor.G, FromAddressColorPicker.SelectedColor.B)));

            }
            
        }
       
    }
}
