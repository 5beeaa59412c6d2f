/*
 * Prism event type whose subscribers receive a single boolean payload.
 */
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class ApplicationCloseEvent : CompositePresentationEvent<bool>
    {

    }
}
