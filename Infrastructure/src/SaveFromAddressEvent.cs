/*
 * Prism event type whose subscribers receive a single string payload.
 */
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class SaveFromAddressEvent : CompositePresentationEvent<string>
    {
    }
}
