using System.Collections.Generic;
using System.Windows.Documents;
using EnvelopeModule.ViewModel;
using Infrastructure;
using Infrastructure.EventClass;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Unity;

namespace EnvelopeModule.Command
{
    /// <summary>
    /// The envelope print dialog's view model: 007's EnvelopeViewModel, which prints, with the
    /// return address and the recipients' paragraphs the envelope opener hands over.
    /// </summary>
    public class PrintEnvelopeViewModel : EnvelopeViewModel
    {
        private readonly SubscriptionToken requestCloseToken;

        /// <summary>
        /// The recipient the dialog shows.
        /// </summary>
        public Paragraph ToParagraph { get; private set; }

        public PrintEnvelopeViewModel(string fromAddress, List<Paragraph> toAddressList, IUnityContainer container, IEventAggregator eventAggregator, Paragraph toParagraph, ILoggerFacade loggerService)
            : base(container, eventAggregator, loggerService)
        {
            ToParagraph = toParagraph;
            SetAddresses(fromAddress, toAddressList);
            // The print asks for the close through RequestCloseEvent; the dialog hears RequestClose.
            requestCloseToken = eventAggregator.GetEvent<RequestCloseEvent>().Subscribe(close => OnRequestClose());
        }

        /// <summary>
        /// Called when the dialog has closed: it no longer hears the close request nor, through
        /// the token its envelope panel keeps here, the recipient.
        /// </summary>
        protected override void OnDispose()
        {
            eventAggregator.GetEvent<RequestCloseEvent>().Unsubscribe(requestCloseToken);
            eventAggregator.GetEvent<ToAddressEvent>().Unsubscribe(subscriptionToken);
        }
    }
}
