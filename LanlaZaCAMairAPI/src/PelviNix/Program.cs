/*
 * Runs the gRPC worker inside a generic host, either as a Windows service from Main with a port
 * parsed from the command line, or in process through Start2 and Start. Start2 probes up to 100
 * TCP ports from the requested one, runs the host on a background task, and waits until that port
 * shows an active listener. The static token source and task mark a server as running, and Stop
 * cancels that token. All this state is static, so every instance's Start, Stop and GetServerPort
 * act on the same server.
 */
using System.Net.NetworkInformation;
using CommandLine;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.EventLog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace LanlaZa.CAMair.API.PelviNix
{
    public class Program
    {
        /// <summary>
        /// The host is built and run, blocking until it stops, only when the arguments parse into
        /// CommandLineOptions.
        /// </summary>
        public static void Main(string[] args)
        {
            Parser.Default.ParseArguments<CommandLineOptions>(args)
                .WithParsed(options => CreateWindowsService(args, options).Build().Run());
        }

        /// <summary>
        /// Start compares against this string, so a successful Start2 must return exactly this
        /// value.
        /// </summary>
        private static string SuccessMsg = "Server started successfully.";
        /// <summary>
        /// Stays 0 until a start succeeds; Stop leaves it unchanged.
        /// </summary>
        private static int ServerPort;
        /// <summary>
        /// Non-null while a server is starting or running; Start2 and Stop both test it.
        /// </summary>
        private static CancellationTokenSource cancellationTokenSource;
        private static Task serverTask;

        // Return string where success is 'Server started successfully.'
        public static string Start2(ref int _serverPort)
        {
            string res = "";

            // A server that already runs keeps running, and the caller gets its port, so Stop
            // still reaches it.
            if (cancellationTokenSource != null)
            {
                _serverPort = ServerPort;
                return SuccessMsg;
            }

            // For example, a request for 5000 with 5000 and 5001 listening gives 5002. The result
            // is -1 when all 100 ports from the requested one have listeners.
            int port = FindAvailablePort(_serverPort);
            if (port == -1)
            {
                return "Failed to start server";
            }
            _serverPort = port;

            // The host gets no arguments, so its configuration adds no command-line values.
            string[] args = new string[0];
            cancellationTokenSource = new CancellationTokenSource();
            try
            {
                // Task.Run returns before the host is built, so Start waits until the server
                // listens on its port. A host that ends first failed to build or to bind it.
                serverTask = Task.Run(() => CreateWindowsService(args, port).Build().RunAsync(cancellationTokenSource.Token));
                // A port that leaves the free list means the host's listener is up. After 10
                // seconds with neither event, the start is still reported as a success.
                SpinWait.SpinUntil(() => serverTask.IsCompleted || !IsPortAvailable(port), TimeSpan.FromSeconds(10));
                if (serverTask.IsCompleted)
                {
                    // Clears the flag, so a later Start2 tries again instead of reporting the
                    // failed server as running.
                    cancellationTokenSource.Dispose();
                    cancellationTokenSource = null;
                    return "Failed to start server";
                }
                res = SuccessMsg;
                ServerPort = port;
                
            }
            catch (Exception ex)
            {
                res = "Failed to start server: " + ex.Message;
            }
            return res;
        }

        private static int FindAvailablePort(int startingPort)
        {
            int port = startingPort;
            bool isPortAvailable = false;

            // Checks at most 100 ports: startingPort through startingPort + 99.
            while (!isPortAvailable && (port - startingPort) < 100)
            {
                if (IsPortAvailable(port))
                {
                    isPortAvailable = true;
                }
                else
                {
                    port++;
                }
            }

            return isPortAvailable ? port : -1;
        }

        private static bool IsPortAvailable(int port)
        {
            var ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            var activeTcpListeners = ipGlobalProperties.GetActiveTcpListeners();

            // Only active TCP listeners count, so a port with no listener reads as free; with no
            // listeners at all, every port is free.
            return activeTcpListeners.All(info => info.Port != port);
        }

        // Return server port. If server has not been started, then 0 is returned.
        public int GetServerPort()
        {
            return ServerPort;
        }

        // Return bool where success is 'Server started successfully.'
        public bool Start(ref int port,ref string Msg)
        {
            // The message goes back to the caller whatever the outcome; only an exact match with
            // SuccessMsg counts as success.
            Msg = Start2(ref port);
            
            if (Msg == SuccessMsg)
            {
                return true;
            }
            
            return false;

        }
        public void Stop()
        {
            // Calling Stop with no running server does nothing.
            if (cancellationTokenSource != null)
            {
                // Cancelling the token given to RunAsync asks the host to shut down; Stop returns
                // without waiting for it.
                cancellationTokenSource.Cancel();
                cancellationTokenSource.Dispose();
                cancellationTokenSource = null;
                serverTask = null;
            }
        }


        private static IHostBuilder CreateWindowsService(string[] args, CommandLineOptions options)
        {
            return CreateWindowsService(args, options.Port);
        }


        private static IHostBuilder CreateWindowsService(string[] args, int port)
        {
            return Host.CreateDefaultBuilder(args)
                .ConfigureAppConfiguration(a =>
                {
                    a.AddCommandLine(args);
                })
                .ConfigureServices((hostContext, services) =>
                {
                    // The factory passes the chosen port to the worker, so each host started here
                    // serves on its own port.
                    services.AddHostedService(serviceProvider => new GrpcServiceWorker(serviceProvider.GetService<ILogger<GrpcServiceWorker>>(), port));
                    // Event log entries go to the log and source named in ServiceConstants, and
                    // the filter below passes only Information and higher to that provider.
                    services.Configure<EventLogSettings>(logConfig =>
                    {
                        logConfig.LogName = ServiceConstants.ServiceLogName;
                        logConfig.SourceName = ServiceConstants.ServiceLogSourceName;
                    });
                })
                .ConfigureLogging(options => options.AddFilter<EventLogLoggerProvider>(level => level >= LogLevel.Information))
                .UseWindowsService();

        }
    }
}
