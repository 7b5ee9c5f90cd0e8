// Stand-in for the app's back-end, run alone: dotnet run --project stubs/ForecastServer -- --key KEY [--port N]
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace ForecastServer
{
    /// <summary>Starts the server on 127.0.0.1, prints its URL and runs until Ctrl+C or SIGTERM.</summary>
    public static class Program
    {
        const string Usage = "usage: ForecastServer --key KEY [--port N]   (port 0 or none: a free port)";

        public static async Task<int> Main(string[] args)
        {
            string key = null;
            int port = 0;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if ((arg == "--key" || arg == "-k") && i + 1 < args.Length)
                    key = args[++i];
                else if (arg.StartsWith("--key=", StringComparison.Ordinal))
                    key = arg.Substring(6);
                else if ((arg == "--port" || arg == "-p") && i + 1 < args.Length)
                {
                    if (!int.TryParse(args[++i], NumberStyles.None, CultureInfo.InvariantCulture, out port) || port > 65535)
                        return Fail("not a port: " + args[i]);
                }
                else if (arg.StartsWith("--port=", StringComparison.Ordinal))
                {
                    if (!int.TryParse(arg.Substring(7), NumberStyles.None, CultureInfo.InvariantCulture, out port) || port > 65535)
                        return Fail("not a port: " + arg.Substring(7));
                }
                else if (arg == "--help" || arg == "-h")
                {
                    Console.WriteLine(Usage);
                    return 0;
                }
                else
                    return Fail("unknown argument: " + arg);
            }
            if (string.IsNullOrEmpty(key))
                return Fail("--key is required");

            Server server;
            try
            {
                server = await Server.StartAsync(key, port);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ForecastServer: cannot start: " + e.Message);
                return 1;
            }

            var stop = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Console.CancelKeyPress += (_, e) =>
            {
                e.Cancel = true;
                stop.TrySetResult(true);
            };
            using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, context =>
            {
                context.Cancel = true;
                stop.TrySetResult(true);
            });

            Console.WriteLine(server.BaseUrl);
            Console.Out.Flush();
            await stop.Task;
            await server.StopAsync();
            return 0;
        }

        static int Fail(string message)
        {
            Console.Error.WriteLine("ForecastServer: " + message);
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
