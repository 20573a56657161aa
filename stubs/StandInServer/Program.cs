// Stand-in for everything the programs reach on the internet (the music sites, the BrameVik web
// service and the update feed): `mono StandInServer.exe [port]` listens on 127.0.0.1 (default 8888)
// as HTTP proxy and service; each request line is written to stdout.
using System;
using System.Net;
using System.Threading;

namespace StandInServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8888;
            ServicePointManager.DefaultConnectionLimit = 16;
            var server = new Server();
            server.Start(port);
            Console.WriteLine("StandInServer listening on {0}", server.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
