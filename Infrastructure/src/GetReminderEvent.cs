/*
 * Prism event type whose payload is a Reminder model object.
 */
using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class GetReminderEvent : CompositePresentationEvent<Reminder>
    {

    }
}
