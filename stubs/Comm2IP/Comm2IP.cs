// Stand-in for Comm2IP (Comm2IP.Comm2IP): the bridge that serves a serial port on a TCP port, so
// that a TCP client (smslib's IPModemGateway) talks to the modem on that port. Run listens on the
// address and port, opens the serial port for each client and copies the bytes both ways until
// one side closes or Stop is called. Without the device the serial port does not open, the client
// is dropped and Run ends.
using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Comm2IP
{
    public class Comm2IP
    {
        private readonly IPAddress address;
        private readonly int port;
        private readonly string comPort;
        private readonly int baudRate;
        private TcpListener listener;
        private TcpClient client;
        private SerialPort serialPort;
        private volatile bool stopped;

        public Comm2IP(byte[] address, int port, string comPort, int baudRate)
        {
            this.address = new IPAddress(address);
            this.port = port;
            this.comPort = comPort;
            this.baudRate = baudRate;
        }

        /// <summary>
        /// Serves one client at a time until Stop; meant to run on a thread of its own.
        /// </summary>
        public void Run()
        {
            try
            {
                listener = new TcpListener(address, port);
                listener.Start();
                while (!stopped)
                {
                    client = listener.AcceptTcpClient();
                    serialPort = new SerialPort(comPort, baudRate);
                    serialPort.Open();
                    NetworkStream network = client.GetStream();
                    Task toModem = network.CopyToAsync(serialPort.BaseStream);
                    Task fromModem = serialPort.BaseStream.CopyToAsync(network);
                    Task.WaitAny(toModem, fromModem);
                    Close();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Comm2IP " + comPort + ": " + e.Message);
            }
            finally
            {
                Close();
                if (listener != null)
                    listener.Stop();
            }
        }

        public void Stop()
        {
            stopped = true;
            Close();
            if (listener != null)
                listener.Stop();
        }

        private void Close()
        {
            if (serialPort != null)
                serialPort.Dispose();
            if (client != null)
                client.Close();
            serialPort = null;
            client = null;
        }
    }
}
