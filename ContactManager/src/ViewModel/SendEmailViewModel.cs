using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Infrastructure;
using Infrastructure.EventClass;
using Microsoft.Practices.Prism.Events;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// The send e-mail window's view model: it hands the recipients or the attachment to the e-mail
    /// view in the window's "EmailView" region, and closes when that view asks (after a send).
    /// </summary>
    public class SendEmailViewModel : ViewModelBase
    {
        private readonly IEventAggregator eventAggregator;
        private readonly Attachment attachment;
        private readonly List<ContactViewModel> contacts;
        private readonly SubscriptionToken requestCloseToken;

        /// <summary>
        /// A file sent from the documents, with no recipients.
        /// </summary>
        public SendEmailViewModel(IEventAggregator eventAggregator, Attachment attachment)
        {
            this.eventAggregator = eventAggregator;
            this.attachment = attachment;
            requestCloseToken = eventAggregator.GetEvent<RequestCloseEvent>().Subscribe(close => OnRequestClose());
        }

        /// <summary>
        /// A message to the selected contacts.
        /// </summary>
        public SendEmailViewModel(IEventAggregator eventAggregator, List<ContactViewModel> contacts)
            : this(eventAggregator, (Attachment)null)
        {
            this.contacts = contacts;
        }

        /// <summary>
        /// Publishes the contacts' home and work addresses that are not blank.
        /// </summary>
        public void Publish()
        {
            if (contacts != null)
                eventAggregator.GetEvent<EmailToAddressEvent>().Publish(contacts
                    .SelectMany(c => new[] { c.HomeEmail, c.WorkEmail })
                    .Where(a => !string.IsNullOrWhiteSpace(a)).ToList());
        }

        public void PublishEmailAttachment()
        {
            eventAggregator.GetEvent<EmailAttachmentEvent>().Publish(attachment);
        }

        /// <summary>
        /// The window closes once: it no longer hears the close request.
        /// </summary>
        protected override void OnRequestClose()
        {
            OnDispose();
            base.OnRequestClose();
        }

        /// <summary>
        /// Called when the window has closed, however it was closed.
        /// </summary>
        protected override void OnDispose()
        {
            eventAggregator.GetEvent<RequestCloseEvent>().Unsubscribe(requestCloseToken);
        }
    }
}
