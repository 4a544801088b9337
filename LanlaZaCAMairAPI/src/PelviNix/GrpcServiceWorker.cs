/*
 * A hosted background service that runs two servers side by side on one port number. One is the
 * gRPC server carrying both CAMair services; the other is a partner discovery server. ExecuteAsync
 * completes only when both tasks have finished, and the stopping token ends each of them.
 */
using System;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using LanlaZa.CAMair.Api.Protocol;
using LanlaZa.CAMair.Api.Protocol.V1;
using LanlaZa.CAMair.API.PelviNix.Utils;

namespace LanlaZa.CAMair.API.PelviNix
{
    public class GrpcServiceWorker : BackgroundService
    {
        private readonly ILogger<GrpcServiceWorker> _logger;
        private readonly int _port;

        public GrpcServiceWorker(ILogger<GrpcServiceWorker> logger, int port)
        {
            _logger = logger;
            _port = port;
        }

        protected override Task ExecuteAsync(CancellationToken stoppingToken) =>
            Task.WhenAll(GetGrpcServerExecutionTask(stoppingToken), GetNetworkDiscoveryExecutionTask(stoppingToken));

        private Task GetGrpcServerExecutionTask(CancellationToken cancellationToken)
        {
            // Incoming messages may be as large as ServiceConstants.MaxMessageLength; gRPC refuses
            // larger ones.
            var options = new []
            {
                new ChannelOption(ChannelOptions.MaxReceiveMessageLength, ServiceConstants.MaxMessageLength)
            };

            // Listens on all IPv4 interfaces without TLS. The JobManager is created here, so every
            // call shares one instance, and its log lines go to this worker's logger.
            var server = new Server(options)
            {
                Services =
                {
                    CAMairIntegration.BindService(
                        new CAMairIntegrationGrpcServer(new JobManager(s => _logger.LogInformation(s)))),
                    CAMairMajorVersionCheck.BindService(new CAMairMajorVersionCheckGrpcServer())
                },
                Ports = { new ServerPort("0.0.0.0", _port, ServerCredentials.Insecure)}
            };

            server.Start();
            _logger.LogInformation("Server started at: {time} Port:{port}", DateTimeOffset.Now, _port);
            // Cancelling the token starts a shutdown that is not awaited. The returned
            // ShutdownTask completes only when that shutdown does, so the worker stays alive until
            // then.
            cancellationToken.Register(() =>
            {
                _logger.LogInformation("Server stopping at: {time} Port:{port}", DateTimeOffset.Now, _port);
                server.ShutdownAsync();
            });
            return server.ShutdownTask;
        }

        private Task GetNetworkDiscoveryExecutionTask(CancellationToken cancellationToken)
        {
            var server = new PartnerComponentDiscoveryServer(_logger);
            return server.Start(_port, cancellationToken);
        }
    }
}
