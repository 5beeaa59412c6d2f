/*
 * Handles smslib incoming-call events by writing the gateway ID and the caller ID to the console.
 */
using System;
using System.Linq;
using org.smslib;

namespace SMSServiceModule
{
    public class CallNotification : ICallNotification
    {
        public void process(AGateway gateway, String callerId)
        {
            Console.WriteLine(">>> New call detected from Gateway: " + gateway.getGatewayId() + " : " + callerId);
        }
    }
}
