using Microsoft.Practices.Prism.Events;
using Infrastructure.Model;

namespace Infrastructure
{
    /// <summary>
    /// Prism event carrying the selected Document.
    /// </summary>
    public class DocumentSelectedEvent : CompositePresentationEvent<Document>
    {
    }
}
