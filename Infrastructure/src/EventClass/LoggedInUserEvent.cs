using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.EventClass
{
    /// <summary>
    /// Prism event carrying the User who has just logged in.
    /// </summary>
    public class LoggedInUserEvent : CompositePresentationEvent<User>
    {
    }
}
