// Stand-in for smslib's notification interfaces (org.smslib.ICallNotification,
// IGatewayStatusNotification, IInboundMessageNotification): what the Service calls back.
using System;

namespace org.smslib
{
    public interface ICallNotification
    {
        void process(AGateway gateway, String callerId);
    }

    public interface IGatewayStatusNotification
    {
        void process(AGateway gateway, AGateway.GatewayStatuses oldStatus, AGateway.GatewayStatuses newStatus);
    }

    public interface IInboundMessageNotification
    {
        void process(AGateway gateway, Message.MessageTypes msgType, InboundMessage msg);
    }
}
