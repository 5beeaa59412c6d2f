// Stand-in for smslib's org.smslib.modem.IPModemGateway: a GSM modem reached over TCP, here
// through the Comm2IP bridge that serves the modem's serial port. The connection is tried for a
// few seconds, as the bridge may still be starting on its own thread.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace org.smslib.modem
{
    public class IPModemGateway : ModemGateway
    {
        private readonly String ipAddress;
        private readonly int ipPort;

        public IPModemGateway(String id, String ipAddress, int ipPort, String manufacturer, String model)
            : base(id)
        {
            this.ipAddress = ipAddress;
            this.ipPort = ipPort;
        }

        protected override Stream connect()
        {
            for (int attempt = 1; ; attempt++)
            {
                TcpClient client = new TcpClient();
                try
                {
                    client.Connect(ipAddress, ipPort);
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 15000;
                    return stream;
                }
                catch (SocketException)
                {
                    client.Close();
                    if (attempt == 10)
                        throw;
                    Thread.Sleep(300);
                }
            }
        }
    }
}
