// Stand-in for the real ObroTia server, which this repository does not hold.
// Usage: ObroTia.Server.exe [port]   (default: the client's MainForm.tcpIPport)
using System;
using System.IO;
using System.Threading;

namespace ObroTia.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : ObroTia.MainForm.tcpIPport;
            var server = new StandInServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            server.Start(port);
            Console.WriteLine("ObroTia stand-in server on 127.0.0.1:" + port);
            // Runs until killed; works without stdin, e.g. started in the background.
            new ManualResetEvent(false).WaitOne();
        }
    }
}
