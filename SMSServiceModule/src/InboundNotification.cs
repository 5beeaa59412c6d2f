/*
 * Handles messages received by an smslib gateway. It writes a line naming the message kind and the
 * gateway, prints the message, and then deletes it from the gateway. If the delete fails, the
 * error message and stack trace are written to the console instead of being thrown.
 */
using System;
using System.Linq;
using org.smslib;

namespace SMSServiceModule
{
    public class InboundNotification : IInboundMessageNotification
    {
        public void process(AGateway gateway, Message.MessageTypes msgType,
                            InboundMessage msg)
        {
            // Message types other than INBOUND and STATUSREPORT get no header line, but they are
            // still printed and deleted.
            if (msgType == Message.MessageTypes.INBOUND) Console.WriteLine(">>> New Inbound message detected from Gateway: " + gateway.getGatewayId());
            else if (msgType == Message.MessageTypes.STATUSREPORT) Console.WriteLine(">>> New Inbound Status Report message detected from Gateway: " + gateway.getGatewayId());

            Console.WriteLine(msg);

            try
            {
                gateway.deleteMessage(msg);
            }
            catch (Exception e)
            {
                Console.WriteLine("Oops!!! Something gone bad...");
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }
    }
}
