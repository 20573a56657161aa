using System.Collections.Generic;
using System.Data;
using System.Linq;
using BrameVik.BLL;
using Helper;

namespace BrameVik.Tests
{
    /// <summary>
    /// The stand-in server (stubs/StandInServer) run inside the test process: the music sites behind
    /// HttpHelper's proxy, and the BrameVik service at <see cref="Address"/>; beside it the SQL Server
    /// stand-in (stubs/SqlServer) at the port of App.config's connection string, where ErrReportBLL keeps the reports.
    /// </summary>
    public static class StandIn
    {
        static StandInServer.Server server;

        /// <summary>The running server (started on first use).</summary>
        public static StandInServer.Server Server
        {
            get { Start(); return server; }
        }

        /// <summary>The messages of the error reports kept through ErrReportBLL, newest first.</summary>
        public static List<string> Reports() => ErrReportBLL.Quary().Rows.Cast<DataRow>().Select(r => (string)r["Message"]).ToList();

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
                    var sql = new System.Data.SqlClient.SqlConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["SqlServer"].ConnectionString);
                    new SqlServer.Server { Log = System.IO.TextWriter.Null }.Start(int.Parse(sql.DataSource.Split(',')[1]));
                    server = s;
                }
                HttpHelper.UseProxy = true;
                HttpHelper.Proxy = server.Address;
                HttpHelper.SetSSL();
            }
        }
    }
}
