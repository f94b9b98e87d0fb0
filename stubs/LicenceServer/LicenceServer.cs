// Stand-in for the licence server at licensing.example, which the app asks for a licence file
// (GET /payment/orders/{contract}/license?serial=...). It listens on a loopback port and is made
// the default web proxy, so the app's requests come here and reach no real host. It has no
// licence to hand out: a licence request gets 403 "No more activations", anything else 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace StandIns
{
    public sealed class LicenceServer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public LicenceServer()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.UnsafeStart();
        }

        public string Url => "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";

        // Sends every request made with WebRequest (as the app does) to this server.
        public void UseAsProxy()
        {
            WebRequest.DefaultWebProxy = new WebProxy(Url);
        }

        void Serve()
        {
            try
            {
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                        Answer(client.GetStream());
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static void Answer(Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine()))
            {
            }
            bool licence = request.Length == 3 && request[0] == "GET"
                && Regex.IsMatch(new Uri(new Uri("http://licensing.example/"), request[1]).AbsolutePath, "^/payment/orders/[^/]+/license$");
            byte[] body = Encoding.UTF8.GetBytes(licence ? "No more activations" : "Not found");
            byte[] head = Encoding.ASCII.GetBytes((licence ? "HTTP/1.1 403 Forbidden" : "HTTP/1.1 404 Not Found")
                + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
