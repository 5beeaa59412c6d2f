/*
 * Prism aggregator event carrying a boolean payload; it adds no members.
 */
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class ApplicationShutDownEvent : CompositePresentationEvent<bool>
    {
    }
}
