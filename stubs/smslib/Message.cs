// Stand-in for smslib's messages (org.smslib.Message, OutboundMessage, InboundMessage): a text and
// the number it goes to or came from. An outbound message gives the PDU (UCS2, in parts of 67
// characters when longer than 70) that a modem in PDU mode sends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace org.smslib
{
    public abstract class Message
    {
        public enum MessageTypes
        {
            INBOUND,
            OUTBOUND,
            STATUSREPORT,
            UNKNOWN
        }

        private readonly String text;

        protected Message(String text)
        {
            this.text = text ?? "";
        }

        public String getText()
        {
            return text;
        }
    }

    public class OutboundMessage : Message
    {
        private static int reference;
        private readonly String recipient;

        public OutboundMessage(String recipient, String text)
            : base(text)
        {
            this.recipient = recipient;
        }

        public String getRecipient()
        {
            return recipient;
        }

        /// <summary>
        /// The SMS-SUBMIT PDUs of this message in hexadecimal, each starting with the "00" that
        /// tells the modem to take the service centre from the SIM card.
        /// </summary>
        internal List<String> getPdus()
        {
            String digits = new String(recipient.Where(char.IsDigit).ToArray());
            StringBuilder address = new StringBuilder(digits.Length.ToString("X2") + (recipient.TrimStart().StartsWith("+") ? "91" : "81"));
            String padded = digits.Length % 2 == 0 ? digits : digits + "F";
            for (int i = 0; i < padded.Length; i += 2)
                address.Append(padded[i + 1]).Append(padded[i]);

            String text = getText();
            int parts = text.Length <= 70 ? 1 : (text.Length + 66) / 67;
            int messageReference = ++reference & 0xFF;
            List<String> pdus = new List<String>();
            for (int part = 0; part < parts; part++)
            {
                byte[] body = Encoding.BigEndianUnicode.GetBytes(parts == 1 ? text : text.Substring(part * 67, Math.Min(67, text.Length - part * 67)));
                String header = parts == 1 ? "" : "050003" + messageReference.ToString("X2") + parts.ToString("X2") + (part + 1).ToString("X2");
                pdus.Add("00" + (parts == 1 ? "11" : "51") + "00" + address + "0008AA"
                    + (body.Length + header.Length / 2).ToString("X2") + header + BitConverter.ToString(body).Replace("-", ""));
            }
            return pdus;
        }
    }

    public class InboundMessage : Message
    {
        private readonly String originator;
        private readonly int memIndex;

        public InboundMessage(String originator, String text, int memIndex)
            : base(text)
        {
            this.originator = originator;
            this.memIndex = memIndex;
        }

        public int getMemIndex()
        {
            return memIndex;
        }

        public override String ToString()
        {
            return "Originator: " + originator + ", Memory Index: " + memIndex + ", Text: " + getText();
        }
    }
}
