/*
 * Reads --host, --port and --settings, or falls back to the defaults, and starts the service host.
 * It then blocks until Ctrl+C, stops the host and shuts NLog down. An IOException at startup
 * prints its message and exits with code 1; a normal stop exits with 0.
 */
using NLog;

namespace ControllerGrpc
{
    /// <summary>
    /// Starts the controller service: ControllerGrpc [--host HOST] [--port PORT] [--settings FILE].
    /// Ctrl+C stops it.
    /// </summary>
    public static class Program
    {
        public const string DefaultHost = "127.0.0.1";
        public const int DefaultPort = 50051;

        public static int Main(string[] args)
        {
            var host = GetArgument(args, "--host") ?? DefaultHost;
            var port = int.Parse(GetArgument(args, "--port") ?? DefaultPort.ToString());
            var settingsFile = GetArgument(args, "--settings")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "ControllerService", "settings.json");

            var stopRequested = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) =>
            {
                // Cancelling the default termination keeps the process alive, so the Stop and log
                // shutdown after Wait still run.
                e.Cancel = true;
                stopRequested.Set();
            };

            ServiceHost service;
            try
            {
                service = ServiceHost.Start(host, port, settingsFile);
            }
            catch (IOException e)
            {
                // A busy port: Grpc.Core's message names it.
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            stopRequested.Wait();
            service.Stop();
            LogManager.Shutdown();
            return 0;
        }

        private static string? GetArgument(string[] args, string name)
        {
            var i = Array.IndexOf(args, name);
            // A flag given last with no value yields null, so the default applies. Array.IndexOf
            // means only the first occurrence of a flag counts.
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }
    }
}
