using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    /// <summary>
    /// Prism event asking a window to close; every publisher sends true.
    /// </summary>
    public class RequestCloseEvent : CompositePresentationEvent<bool>
    {
    }
}
