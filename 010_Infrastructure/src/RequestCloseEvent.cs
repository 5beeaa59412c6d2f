using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    /// <summary>
    /// Prism event whose payload is a Configure instance.
    /// </summary>
    public class RequestCloseEvent : CompositePresentationEvent<Configure>
    {
    }
}
