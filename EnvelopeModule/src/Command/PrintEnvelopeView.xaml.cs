using EnvelopeModule.View;
using Infrastructure.EventClass;
using MahApps.Metro.Controls;

namespace EnvelopeModule.Command
{
    /// <summary>
    /// The envelope print dialog: 007's envelope panel over the dialog's view model.
    /// </summary>
    public partial class PrintEnvelopeView : MetroWindow
    {
        public PrintEnvelopeView(PrintEnvelopeViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            EnvelopeContent.Content = new EnvelopeView(viewModel);
            // The panel shows the recipient it hears through ToAddressEvent.
            viewModel.eventAggregator.GetEvent<ToAddressEvent>().Publish(viewModel.ToParagraph);
            Closed += delegate { viewModel.Dispose(); };
        }
    }
}
