// Stand-in for the vendor's download and web server, which cannot be reached here. It serves packages built from text sources on 127.0.0.1, answers the public-IP request and accepts Exchange (EWS) send-mail requests.

using System;
using System.IO;
using System.Threading;

namespace VendorServer
{
    /// <summary>Command line entry: <c>VendorServer.exe &lt;port&gt; [packagesDir] [dataDir]</c>.</summary>
    public static class Program
    {
        /// <summary>Runs the server until standard input closes, Ctrl+C is pressed or the process is killed.</summary>
        public static int Main(string[] args)
        {
            int iPort;
            if (args.Length < 1 || !int.TryParse(args[0], out iPort) || iPort <= 0 || iPort > 65535)
            {
                Console.Error.WriteLine("Usage: VendorServer.exe <port> [packagesDir] [dataDir]");
                return 2;
            }
            string strExeDir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            string strPackages = args.Length > 1 ? args[1] : Path.Combine(strExeDir, "packages");
            string strData = args.Length > 2 ? args[2] : Path.Combine(Environment.CurrentDirectory, "vendor-data");

            Server server = new Server(iPort, strPackages, strData);
            server.Start();
            Console.WriteLine("Vendor server listening on " + server.Prefix);

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            Thread stdinWatcher = new Thread(() =>
            {
                while (Console.In.ReadLine() != null)
                {
                }
                stop.Set();
            });
            stdinWatcher.IsBackground = true;
            stdinWatcher.Start();

            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
