/*
 * Prism event whose payload is a CheckSMSBalance instance handed to subscribers.
 */
using Microsoft.Practices.Prism.Events;

namespace Infrastructure
{
    public class CheckSMSBalanceEvent : CompositePresentationEvent<CheckSMSBalance>
    {
    }
}
