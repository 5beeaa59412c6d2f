/*
 * Reports smslib gateway status changes by writing the gateway ID with its old and new status to
 * the console.
 */
using System;
using org.smslib;

namespace SMSServiceModule
{
    public class GatewayStatusNotification : IGatewayStatusNotification
    {
        public void process(AGateway gateway, AGateway.GatewayStatuses oldStatus,
                            AGateway.GatewayStatuses newStatus)
        {
            Console.WriteLine(">>> Gateway Status change for " + gateway.getGatewayId() + ", OLD: " + oldStatus + " -> NEW: " + newStatus);
        }
    }
}
