// Stand-in for smslib's org.smslib.Service: the one service object that holds the gateways,
// starts and stops them, and sends each message through the first started outbound gateway. It
// reads no incoming messages or calls, so only the gateway status notification is ever called.
using System;
using System.Collections.Generic;
using System.Linq;

namespace org.smslib
{
    public class Service
    {
        private static Service instance;
        private readonly List<AGateway> gateways = new List<AGateway>();
        private IInboundMessageNotification inboundMessageNotification;
        private ICallNotification callNotification;
        private IGatewayStatusNotification gatewayStatusNotification;

        public static Service getInstance()
        {
            lock (typeof(Service))
            {
                if (instance == null)
                    instance = new Service();
                return instance;
            }
        }

        public void setInboundMessageNotification(IInboundMessageNotification notification)
        {
            inboundMessageNotification = notification;
        }

        public void setCallNotification(ICallNotification notification)
        {
            callNotification = notification;
        }

        public void setGatewayStatusNotification(IGatewayStatusNotification notification)
        {
            gatewayStatusNotification = notification;
        }

        public void addGateway(AGateway gateway)
        {
            gateway.service = this;
            gateways.Add(gateway);
        }

        public bool removeGateway(AGateway gateway)
        {
            return gateways.Remove(gateway);
        }

        /// <summary>
        /// Starts every gateway; when one fails, the others are stopped again and the error is
        /// thrown.
        /// </summary>
        public void startService()
        {
            try
            {
                foreach (AGateway gateway in gateways.ToArray())
                    gateway.startGateway();
            }
            catch (Exception)
            {
                stopService();
                throw;
            }
        }

        public void stopService()
        {
            foreach (AGateway gateway in gateways.ToArray())
                gateway.stopGateway();
        }

        public bool sendMessage(OutboundMessage msg)
        {
            AGateway gateway = gateways.FirstOrDefault(g => g.isOutbound() && g.getStatus() == AGateway.GatewayStatuses.STARTED);
            return gateway != null && gateway.sendMessage(msg);
        }

        /// <summary>
        /// Returns how many of the messages were sent.
        /// </summary>
        public int sendMessages(OutboundMessage[] msgList)
        {
            return msgList.Count(sendMessage);
        }

        internal void gatewayStatusChanged(AGateway gateway, AGateway.GatewayStatuses oldStatus, AGateway.GatewayStatuses newStatus)
        {
            if (gatewayStatusNotification != null)
                gatewayStatusNotification.process(gateway, oldStatus, newStatus);
        }
    }
}
