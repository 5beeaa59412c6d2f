using System.Net.Mail;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.EventClass
{
    /// <summary>
    /// Prism event carrying the file that goes with the e-mail being written.
    /// </summary>
    public class EmailAttachmentEvent : CompositePresentationEvent<Attachment>
    {
    }
}
