// Stand-in for smslib's gateway base (org.smslib.AGateway): a named link to something that sends
// SMS, with its protocol, its direction switches and its status, which it reports to the Service.
using System;

namespace org.smslib
{
    public abstract class AGateway
    {
        public enum GatewayStatuses
        {
            STOPPED,
            STOPPING,
            STARTING,
            STARTED,
            RESTART
        }

        public enum Protocols
        {
            PDU,
            TEXT
        }

        private readonly String gatewayId;
        private GatewayStatuses status = GatewayStatuses.STOPPED;
        private Protocols protocol = Protocols.PDU;
        private bool inbound;
        private bool outbound;
        internal Service service;

        protected AGateway(String id)
        {
            gatewayId = id;
        }

        public String getGatewayId()
        {
            return gatewayId;
        }

        public Protocols getProtocol()
        {
            return protocol;
        }

        public void setProtocol(Protocols protocol)
        {
            this.protocol = protocol;
        }

        /// <summary>
        /// The inbound flag is kept but nothing here reads it, unlike smslib's AGateway, which has
        /// isInbound.
        /// </summary>
        public void setInbound(bool value)
        {
            inbound = value;
        }

        public bool isOutbound()
        {
            return outbound;
        }

        public void setOutbound(bool value)
        {
            outbound = value;
        }

        public GatewayStatuses getStatus()
        {
            return status;
        }

        protected void setStatus(GatewayStatuses newStatus)
        {
            GatewayStatuses oldStatus = status;
            status = newStatus;
            if (service != null && oldStatus != newStatus)
                service.gatewayStatusChanged(this, oldStatus, newStatus);
        }

        public abstract void startGateway();

        public abstract void stopGateway();

        public abstract bool sendMessage(OutboundMessage msg);

        public abstract bool deleteMessage(InboundMessage msg);
    }
}
