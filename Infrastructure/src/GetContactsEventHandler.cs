/*
 * Prism event type carrying an int payload; it declares no members.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class GetContactsEventHandler : CompositePresentationEvent<int>
    {

    }
}
