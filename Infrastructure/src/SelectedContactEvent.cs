/*
 * Prism event type delivering a Contact model object to its subscribers.
 */
using Microsoft.Practices.Prism.Events;
using Infrastructure.Model;

namespace Infrastructure
{
    public class SelectedContactEvent : CompositePresentationEvent<Contact>
    {
    }
}
