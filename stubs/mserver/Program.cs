// Replacement of the app's backend: dotnet run --project stubs/mserver -- --port 8089 [--data FILE]
using System;
using System.Threading;

namespace Mserver
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = 8089;
            string data = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            var server = new Server(data);
            server.Start(port);
            Console.WriteLine("mserver on " + server.Url + " (Ctrl-C stops it)");
            new ManualResetEvent(false).WaitOne();
        }
    }
}
