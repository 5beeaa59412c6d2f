using Microsoft.Practices.Prism.Events;
using Infrastructure.Model;

namespace Infrastructure
{
    /// <summary>
    /// Prism event carrying the selected Document, despite the EventArgs name.
    /// </summary>
    public class DocumentSelectedEventArgs : CompositePresentationEvent<Document>
    {
    }
}
