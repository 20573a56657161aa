// Stand-in for Microsoft SQL Server (which cannot run here): `mono SqlServer.exe [port]` listens on
// 127.0.0.1 (default 14330), speaks the TDS subset the SqlClient needs and keeps the ErrReport table
// in memory; each statement run is written to stdout.
using System;
using System.Threading;

namespace SqlServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            var server = new Server();
            server.Start(port);
            Console.WriteLine("SqlServer listening on 127.0.0.1:{0}", server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
