/*
 * Prism event type handing subscribers a Connection, whose Context holds a DataContext.
 */
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class ServerConnectedEvent : CompositePresentationEvent<Connection>
    {
        public ServerConnectedEvent()
        {
        }
    }

}
