// Stand-in for the relay web service (its ctspendpoint API, with the phone app behind it) and for the
// update host, which cannot be reached from here. It keeps its state in memory and prints one line
// per call, so a user sees what the phone received. Run: mono RelayServer.exe --port 8085
// [--version 1.1.000] [--changelog "text"]
using System;
using System.Threading;

namespace RelayServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 8085;
            string version = "1.0.000", changelog = "";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--version") version = args[i + 1];
                else if (args[i] == "--changelog") changelog = args[i + 1];
            }

            new Server(port, version, changelog).Start();
            Console.WriteLine("Relay stand-in listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
