/*
 * Two loopback fakes for tests that talk to outside services: Gateway answers HTTP requests and
 * records each query string, and SmtpListener plays an SMTP server that collects each message's
 * session lines and can upgrade to TLS. Each constructor starts a background thread that blocks on
 * accepting connections. Dispose closes the listener, which makes that blocking call throw and
 * ends the thread. Tests read Requests or Messages after the code under test has returned.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace ContactManager.Tests
{
    /// <summary>
    /// An SMS gateway on a free 127.0.0.1 port (an HttpListener): records each request's query and
    /// answers Reply with its length, so that the connection stays open for the next request, as a
    /// gateway's does.
    /// </summary>
    sealed class Gateway : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public readonly List<NameValueCollection> Requests = new List<NameValueCollection>();
        public string Reply = "OK";

        public Gateway()
        {
            // HttpListener needs an explicit port, so a TcpListener on port 0 lets the system pick
            // a free one and is stopped at once to release it for the prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            // The prefix ends in "/" and matches every path under it, so send, schedule and
            // balance calls all arrive here.
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    // Close in Dispose makes GetContext throw, which is the only way out of this
                    // loop.
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; } // the gateway was closed
                    // Only the query string is kept, so tests tell requests apart by their
                    // parameters, not by their path.
                    lock (Requests) Requests.Add(context.Request.QueryString);
                    // Reply is read on every request, so a test can change it between calls and
                    // the next request gets the new answer.
                    byte[] body = Encoding.UTF8.GetBytes(Reply);
                    // A known length lets the client read the whole answer without the server
                    // closing the connection.
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// An SMTP server on a free 127.0.0.1 port. Each message received is kept as the lines its
    /// session sent up to the end of its DATA. Given a certificate, it offers STARTTLS and keeps only
    /// the messages that came over TLS.
    /// </summary>
    sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose; Port reads the chosen number after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly X509Certificate2 cert;
        public readonly BlockingCollection<string> Messages = new BlockingCollection<string>();

        public SmtpListener(X509Certificate2 cert)
        {
            this.cert = cert;
            listener.Start();
            // Clients are served one at a time: the next accept only happens after QUIT or a
            // disconnect.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        void Serve()
        {
            try
            {
                while (true)
                    using (var client = listener.AcceptTcpClient())
                    {
                        Stream stream = client.GetStream();
                        var reader = new StreamReader(stream);
                        // SMTP replies end in CRLF, and AutoFlush sends each reply before the next
                        // blocking read.
                        var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                        // Holds every command of the session (EHLO, MAIL FROM, RCPT TO) and the
                        // DATA lines, so a kept message includes its envelope.
                        var seen = new StringBuilder();
                        writer.WriteLine("220 test");
                        string line;
                        while ((line = reader.ReadLine()) != null && line != "QUIT")
                        {
                            seen.AppendLine(line);
                            // "250-" continues a multi-line reply and "250 " ends it. STARTTLS is
                            // offered only before the upgrade and only when there is a
                            // certificate; without one, EHLO gets the plain "250 ok" below.
                            if (line.StartsWith("EHLO") && cert != null)
                                writer.WriteLine(stream is SslStream ? "250 test" : "250-test\r\n250 STARTTLS");
                            else if (line == "STARTTLS")
                            {
                                // The go-ahead must travel in plain text before the handshake
                                // starts.
                                writer.WriteLine("220 go");
                                var tls = new SslStream(stream);
                                tls.AuthenticateAsServer(cert);
                                stream = tls;
                                // The old reader and writer are bound to the raw stream, so both
                                // are rebuilt over the TLS one.
                                reader = new StreamReader(stream);
                                writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                            }
                            else if (line == "DATA")
                            {
                                writer.WriteLine("354 go");
                                while ((line = reader.ReadLine()) != ".")
                                    seen.AppendLine(line);
                                // With a certificate, a message sent without the upgrade is
                                // dropped, so its arrival proves it came over TLS.
                                if (cert == null || stream is SslStream)
                                    Messages.Add(seen.ToString());
                                // Clearing after each message lets a second message in the same
                                // session start with only its own lines.
                                seen.Clear();
                                writer.WriteLine("250 ok");
                            }
                            else
                                writer.WriteLine("250 ok");
                        }
                        writer.WriteLine("221 bye");
                    }
            }
            catch (Exception) { } // the listener was stopped
        }

        public void Dispose()
        {
            // Stop makes AcceptTcpClient throw, which Serve catches to end its thread.
            listener.Stop();
        }
    }
}
