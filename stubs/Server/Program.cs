// Start of the backend stand-in as a program: dotnet run --project stubs/Server -- --port N [--seed file]
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Backend
{
    /// <summary>
    /// Parses --port, --urls or --seed, returning 2 on anything else; starts the server echoing log
    /// lines to the console, and stops it at SIGTERM or SIGINT.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string seed = null;
            for (int i = 0; i < args.Length; i++)
            {
                var a = args[i];
                var value = i + 1 < args.Length ? args[i + 1] : null;
                if (a == "--port" && int.TryParse(value, out var n)) { port = n; i++; }
                else if (a == "--urls" && value != null) { port = new Uri(value.Split(';')[0].Replace("*", "localhost").Replace("+", "localhost")).Port; i++; }
                else if (a == "--seed" && value != null) { seed = value; i++; }
                else
                {
                    Console.Error.WriteLine("usage: Server [--port N | --urls http://127.0.0.1:N] [--seed seed.json]");
                    return 2;
                }
            }

            Console.OutputEncoding = Encoding.UTF8;
            var server = Server.Start(port, seed, line => Console.WriteLine(line));
            Console.WriteLine("listening on http://127.0.0.1:" + server.Port);

            var stop = new ManualResetEventSlim();
            using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
            using var intr = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Set(); });
            stop.Wait();
            server.Stop();
            return 0;
        }
    }
}
