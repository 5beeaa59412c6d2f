using System.Windows.Documents;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.EventClass
{
    /// <summary>
    /// Prism event carrying a recipient's address as a WPF Paragraph; kept in a file of its own so
    /// the other events name no WPF type.
    /// </summary>
    public class ToAddressEvent : CompositePresentationEvent<Paragraph>
    {
    }
}
