using Helper;

namespace BrameVik.Tests
{
    /// <summary>
    /// The stand-in server (stubs/StandInServer) run inside the test process: the music sites behind
    /// HttpHelper's proxy, and the BrameVik service at <see cref="Address"/>.
    /// </summary>
    public static class StandIn
    {
        static StandInServer.Server server;

        /// <summary>The running server (started on first use).</summary>
        public static StandInServer.Server Server
        {
            get { Start(); return server; }
        }

        /// <summary>"http://127.0.0.1:PORT", the server's own direct address.</summary>
        public static string Address => Server.Address;

        /// <summary>
        /// Starts the server once per test process on a free loopback port, and (every call) points
        /// HttpHelper's global proxy at it and accepts its certificate.
        /// </summary>
        public static void Start()
        {
            lock (typeof(StandIn))
            {
                if (server == null)
                {
                    // The server runs in this process and asks itself through the proxy for the service
                    // pages: the client's and the server's requests share one connection limit here.
                    System.Net.ServicePointManager.DefaultConnectionLimit = 64;
                    var s = new StandInServer.Server { Log = System.IO.TextWriter.Null };
                    s.Start(0);
                    server = s;
                }
                HttpHelper.UseProxy = true;
                HttpHelper.Proxy = server.Address;
                HttpHelper.SetSSL();
            }
        }
    }
}
