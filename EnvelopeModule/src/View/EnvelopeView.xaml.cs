/*
 * Code-behind of the envelope window. The constructor binds the view model and subscribes to
 * ToAddressEvent through the view model's event aggregator. It also restores the saved envelope
 * size, unit and return address from Settings. Each published delivery-address paragraph is copied
 * into ToRichTextBox. Button_Click hands the chosen size and return paragraph to the view model.
 * The popup's OK and Cancel buttons either create a custom size or dismiss the popup.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using EnvelopeModule.ViewModel;
using System.Windows.Documents;
using Infrastructure.EventClass;
using DataFormats = System.Windows.DataFormats;
using System.Windows.Forms;
using EnvelopeModule.Properties;

namespace EnvelopeModule.View
{
    /// <summary>
    /// Interaction logic for EnvelopeView.xaml
    /// </summary>
    public partial class EnvelopeView
    {
        public EnvelopeViewModel envelopeViewModel;
        private EnvelopeSize envelopeSize;

        public EnvelopeView(EnvelopeViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            envelopeViewModel = viewModel;
            ToAddressEvent toAdd = envelopeViewModel.eventAggregator.GetEvent<ToAddressEvent>();
            // The token is kept on the view model so the subscription can be ended from there.
            envelopeViewModel.subscriptionToken = toAdd.Subscribe(GetToaddressEventHandler);

            // Entries are matched by their Envelopesize text. SingleOrDefault yields null when
            // none match and throws when more than one does.
            if (Settings.Default.EnvelopeSize != null)
                envelopeViewModel.SelectedEnvelopeSize =
                    EnvelopeSizeCombobox.ItemsSource.Cast<EnvelopeSize>().Where(w => w.Envelopesize.Equals(Settings.Default.EnvelopeSize)).SingleOrDefault();

            // The saved unit selects its own entry; the list holds UnitEnum's names in its order.
            UnitCombobox.SelectedIndex = (int)System.Enum.Parse(typeof(UnitEnum), Settings.Default.Unit);

            if (Settings.Default.IsFromAddSaved)
            {
                // This is the same RTF restore as in EnvelopeSettingsView. A load failure leaves
                // FlowDocument and FromParagraph unassigned.
                envelopeViewModel.FromRichText = Settings.Default.FromAddress;
                if (envelopeViewModel.FromRichText != null)
                {
                    var bytes = Encoding.ASCII.GetBytes(envelopeViewModel.FromRichText);
                    using (var stream = new MemoryStream(bytes))
                    {
                        var range = new TextRange(FromRichTextBox.Document.ContentStart, FromRichTextBox.Document.ContentEnd);
                        try
                        {
                            range.Load(stream, DataFormats.Rtf);
                            FlowDocument = FromRichTextBox.Document;
                            FromParagraph = (Paragraph)FlowDocument.Blocks.LastBlock;
                        }
                        catch (Exception)
                        {

                        }

                    }
                }
            }
            
        }

        /// <summary>
        /// The paragraph is copied through a XAML stream rather than moved, since a block can
        /// belong to only one document. Loading into ToRichTextBox's full range replaces any
        /// earlier address.
        /// </summary>
        private void GetToaddressEventHandler(Paragraph p)
        {
            var memoryStream = new MemoryStream();
            var textRange = new TextRange(p.ContentStart, p.ContentEnd);
            textRange.Save(memoryStream, System.Windows.DataFormats.Xaml);
            // Save leaves the stream at its end, so without rewinding, Load would read nothing.
            memoryStream.Position = 0;
            var document = new FlowDocument();
            var textRange1 = new TextRange(ToRichTextBox.Document.ContentStart, ToRichTextBox.Document.ContentEnd);
            textRange1.Load(memoryStream, System.Windows.DataFormats.Xaml);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            envelopeViewModel.EnvelopeSize = EnvelopeSizeCombobox.SelectedItem as EnvelopeSize;
            // If the return address failed to load, FromParagraph is passed unassigned.
            envelopeViewModel.FromParagraph = FromParagraph;
        }

        
        /// <summary>
        /// SetCurrentValue closes the popup without discarding a binding on IsOpen. The selected
        /// size is then flagged so that EnvelopeWidthConverter returns 0.0 for it.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if(EnvelopeSizePopup.IsOpen)
                EnvelopeSizePopup.SetCurrentValue(Popup.IsOpenProperty, false);

            var enclosure = EnvelopeSizeCombobox.SelectedItem as EnvelopeSize;
            enclosure.IsPopupOpen = true;

        }

        /// <summary>
        /// CreateCustomEnvelope returns null when no size is made, and then the popup stays open
        /// and the selection is untouched.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            envelopeSize = EnvelopeSizeCombobox.SelectedItem as EnvelopeSize;
            envelopeSize = envelopeViewModel.CreateCustomEnvelope(envelopeSize);
            if (envelopeSize != null)
            {
                // The handler is attached only around the programmatic change. Clearing
                // SelectedValue raises SelectionChanged, and the handler then clears the new
                // size's flag and selects it.
                EnvelopeSizeCombobox.SelectionChanged += EnvelopeSizeCombobox_SelectionChanged;
                EnvelopeSizeCombobox.SelectedValue = null;
                if (EnvelopeSizePopup.IsOpen)
                    EnvelopeSizePopup.SetCurrentValue(Popup.IsOpenProperty, false);

                // The item selected after the handler has run gets IsPopupOpen set back to true.
                var enclosure = EnvelopeSizeCombobox.SelectedItem as EnvelopeSize;
                enclosure.IsPopupOpen = true;
                EnvelopeSizeCombobox.SelectionChanged -= EnvelopeSizeCombobox_SelectionChanged;
            }
        }

        /// <summary>
        /// This handler runs only while OkButton_Click has it attached, and it relies on
        /// envelopeSize already being set there.
        /// </summary>
        private void EnvelopeSizeCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            envelopeSize.IsPopupOpen = false;
            EnvelopeSizeCombobox.SelectedItem = envelopeSize;

        }
    }
}
