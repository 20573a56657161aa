// Stand-in for the internet the programs reach: one local HTTP server that is at once the HTTP proxy
// in front of the music sites (absolute-form requests, and CONNECT host:443 with TLS under the
// stand-in certificate standin.pfx) and the origin server of the BrameVik service at its own address.
// standin.pfx (password "standin") is a self-signed certificate for the https hosts, made with
// `openssl req -x509 ...` and `openssl pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1`
// (the PKCS#12 form Mono reads).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace StandInServer
{
    /// <summary>
    /// The server: Start(port) listens on 127.0.0.1 (port 0 takes a free one), Stop() ends it.
    /// </summary>
    public class Server
    {
        TcpListener listener;
        X509Certificate2 certificate;
        readonly List<TcpClient> clients = new List<TcpClient>();

        public int Port { get; private set; }
        /// <summary>The server's own direct address, "http://127.0.0.1:PORT".</summary>
        public string Address => "http://127.0.0.1:" + Port;
        /// <summary>The folder holding catalogue.json, versions.json and standin.pfx.</summary>
        public string DataFolder { get; set; } = Folder();
        public Catalogue Catalogue { get; private set; }
        public Sites Sites { get; private set; }
        public Service Service { get; private set; }
        /// <summary>Where each request line is written.</summary>
        public TextWriter Log { get; set; } = Console.Out;

        public void Start(int port)
        {
            Catalogue = Catalogue.Load(Path.Combine(DataFolder, "catalogue.json"));
            certificate = new X509Certificate2(Path.Combine(DataFolder, "standin.pfx"), "standin");
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Sites = new Sites(Catalogue, Address);
            Service = new Service(Catalogue, Address, DataFolder);
            // The service pages do their work through BrameVik.BLL, whose requests come back here.
            Helper.HttpHelper.UseProxy = true;
            Helper.HttpHelper.Proxy = Address;
            Helper.HttpHelper.SetSSL();
            new Thread(Accept) { IsBackground = true, Name = "StandIn accept" }.Start();
        }

        public void Stop()
        {
            listener?.Stop();
            lock (clients)
            {
                foreach (var c in clients) c.Close();
                clients.Clear();
            }
        }

        static string Folder()
        {
            // CodeBase keeps the original folder when the test runner shadow-copies the assembly.
            var a = typeof(Server).Assembly;
            var dir = Path.GetDirectoryName(new Uri(a.CodeBase).LocalPath);
            return File.Exists(Path.Combine(dir, "catalogue.json")) ? dir : Path.GetDirectoryName(a.Location);
        }

        void Accept()
        {
            while (true)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (clients) clients.Add(c);
                new Thread(() => Serve(c)) { IsBackground = true, Name = "StandIn client" }.Start();
            }
        }

        void Serve(TcpClient c)
        {
            Stream s = c.GetStream();
            string tunnel = null;
            try
            {
                while (true)
                {
                    var req = Request.Read(s);
                    if (req == null) break;
                    if (req.Method == "CONNECT")
                    {
                        Write("CONNECT " + req.Target);
                        tunnel = req.Target.Split(':')[0];
                        var ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        s.Write(ok, 0, ok.Length);
                        var ssl = new SslStream(s, false);
                        ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                        s = ssl;
                        continue;
                    }
                    if (tunnel != null) req.SetTunnel(tunnel);
                    Write(req.Method + " " + req.Url);
                    if (req.Expects100) { var go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"); s.Write(go, 0, go.Length); }
                    req.ReadBody(s);
                    Response resp;
                    try { resp = Handle(req); }
                    catch (Exception e) { resp = Response.Text(e.ToString(), 500); }
                    resp.Write(s, req.Method == "HEAD", req.KeepAlive);
                    if (!req.KeepAlive) break;
                }
            }
            catch (Exception) { }
            finally
            {
                lock (clients) clients.Remove(c);
                s.Close();
                c.Close();
            }
        }

        void Write(string line)
        {
            lock (Log) { Log.WriteLine(line); Log.Flush(); }
        }

        /// <summary>A music-site host goes to Sites, this server's own address to Service; no other host is reachable.</summary>
        public Response Handle(Request req)
        {
            var own = (req.HostName == "127.0.0.1" || req.HostName == "localhost") && req.Host.EndsWith(":" + Port);
            if (!own) return Sites.Answer(req) ?? Response.Text("cannot reach " + req.Host, 502);
            return Service.Answer(req) ?? Response.Text("not found: " + req.Path, 404);
        }
    }
}
