// Stand-in for smslib's modem gateway (org.smslib.modem.ModemGateway): talks AT commands to a GSM
// modem over the stream its subclass opens. Starting checks the modem (AT), enters the SIM PIN
// when the SIM asks for one and sets PDU or text mode; sending writes AT+CMGS and waits for the
// modem's answer. Incoming messages and calls are not read.
using System;
using System.IO;
using System.Text;

namespace org.smslib.modem
{
    public abstract class ModemGateway : AGateway
    {
        public enum IPProtocols
        {
            TEXT,
            BINARY
        }

        private IPProtocols ipProtocol = IPProtocols.TEXT;
        private String simPin;
        private Stream modem;

        protected ModemGateway(String id)
            : base(id)
        {
        }

        public void setIpProtocol(IPProtocols protocol)
        {
            ipProtocol = protocol;
        }

        public void setSimPin(String pin)
        {
            simPin = pin;
        }

        /// <summary>
        /// Opens the link to the modem.
        /// </summary>
        protected abstract Stream connect();

        public override void startGateway()
        {
            setStatus(GatewayStatuses.STARTING);
            try
            {
                modem = connect();
                command("AT");
                if (command("AT+CPIN?").Contains("SIM PIN"))
                    command("AT+CPIN=\"" + simPin + "\"");
                command("AT+CMGF=" + (getProtocol() == Protocols.PDU ? "0" : "1"));
                setStatus(GatewayStatuses.STARTED);
            }
            catch (Exception)
            {
                stopGateway();
                throw;
            }
        }

        public override void stopGateway()
        {
            if (modem != null)
                modem.Dispose();
            modem = null;
            setStatus(GatewayStatuses.STOPPED);
        }

        public override bool sendMessage(OutboundMessage msg)
        {
            if (getProtocol() == Protocols.TEXT)
                return submit("AT+CMGS=\"" + msg.getRecipient() + "\"", msg.getText());
            foreach (String pdu in msg.getPdus())
                if (!submit("AT+CMGS=" + (pdu.Length / 2 - 1), pdu))
                    return false;
            return true;
        }

        public override bool deleteMessage(InboundMessage msg)
        {
            return reply("AT+CMGD=" + msg.getMemIndex()).EndsWith("OK");
        }

        /// <summary>
        /// AT+CMGS, then at the modem's "&gt;" prompt the message ended by Ctrl-Z; true when the
        /// modem answers OK.
        /// </summary>
        private bool submit(String cmgs, String body)
        {
            write(cmgs + "\r");
            StringBuilder prompt = new StringBuilder();
            while (!prompt.ToString().EndsWith(">"))
            {
                prompt.Append(read());
                if (prompt.ToString().Contains("ERROR"))
                    return false;
            }
            write(body + "\u001A");
            return answer().EndsWith("OK");
        }

        /// <summary>
        /// Sends a command and returns the modem's reply; an ERROR reply throws.
        /// </summary>
        private String command(String at)
        {
            String text = reply(at);
            if (!text.EndsWith("OK"))
                throw new IOException(getGatewayId() + ": " + at + " -> " + text);
            return text;
        }

        private String reply(String at)
        {
            write(at + "\r");
            return answer();
        }

        /// <summary>
        /// The modem's lines up to the final OK or ERROR, without the echo of the command.
        /// </summary>
        private String answer()
        {
            StringBuilder text = new StringBuilder();
            StringBuilder line = new StringBuilder();
            while (true)
            {
                char c = read();
                if (c != '\n')
                {
                    line.Append(c);
                    continue;
                }
                String done = line.ToString().Trim();
                line.Clear();
                if (done.Length == 0 || done.StartsWith("AT"))
                    continue;
                text.Append(text.Length > 0 ? "\n" : "").Append(done);
                if (done == "OK" || done == "ERROR" || done.StartsWith("+CMS ERROR") || done.StartsWith("+CME ERROR"))
                    return text.ToString();
            }
        }

        private void write(String text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            modem.Write(bytes, 0, bytes.Length);
            modem.Flush();
        }

        private char read()
        {
            int b = modem.ReadByte();
            if (b < 0)
                throw new IOException(getGatewayId() + ": the modem closed the connection.");
            return (char)b;
        }
    }
}
