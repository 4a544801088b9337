using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using LanlaZa.CAMair.Api.Protocol;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.Linq;

namespace LanlaZa.CAMair.API.PelviNix
{
    public class PartnerComponentDiscoveryServer
    {
        private readonly ILogger<GrpcServiceWorker> _logger;

        public PartnerComponentDiscoveryServer(ILogger<GrpcServiceWorker> logger)
        {
            _logger = logger;
        }

        public async Task Start(int grpcCommunicationPort, CancellationToken cancellationToken)
        {
            // Listen for broadcast messages on port 6643
            UdpClient udpClient = new UdpClient
            {
                ExclusiveAddressUse = false, // allow other processes to bind to port
                EnableBroadcast = true,      // receive broadcast messages
                MulticastLoopback = false    // no need for IP multicast (optimization for IGMP)
            };
            // ReuseAddress has to be set before Bind to take effect, so that other processes can
            // share the discovery port.
            udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true); // allow reuse of the local address
            udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, (int)NetworkDiscoveryPort.Value));

            while (!cancellationToken.IsCancellationRequested)
            {
                // A socket error ends only this pass, so discovery goes on answering.
                try
                {
                    await StartReceivingMessages(udpClient, grpcCommunicationPort, cancellationToken);
                }
                catch (SocketException ex)
                {
                    _logger.LogWarning("UDP socket error:");
                    _logger.LogWarning(ex.ToString());
                }
            }

            // Reached only after cancellation ends the loop.
            udpClient.Close();
        }

        private async Task StartReceivingMessages(UdpClient udpClient, int grpcCommunicationPort, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            Task<UdpReceiveResult> receivingTask = udpClient.ReceiveAsync();
            // ReceiveAsync takes no token, so an infinite delay is raced against it. Its token
            // source is linked to the token for this pass only: the delay finishes when
            // cancellation is requested, and is released from the token when the pass returns.
            using var passCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            var isCancelled = (await Task.WhenAny(receivingTask, Task.Delay(Timeout.Infinite, passCancellation.Token))) != receivingTask;
            if (isCancelled)
            {
                return;
            }

            UdpReceiveResult receiveResult = await receivingTask;

            IPEndPoint senderEndpoint = receiveResult.RemoteEndPoint;
            try
            {
                // The parsed request is discarded. Parsing only filters out packets that are not
                // valid discovery requests; those go to the catch and get no reply.
                ComponentDiscoveryRequest.Parser.ParseFrom(receiveResult.Buffer);

                byte[] response = new ComponentDiscoveryResponse()
                {
                    Port = grpcCommunicationPort,
                    Host = Dns.GetHostName(),
                }.ToByteArray();

                // The reply is sent by unicast back to the sender's address and port, not
                // broadcast.
                await udpClient.SendAsync(response, response.Length, senderEndpoint);
            }
            catch (InvalidProtocolBufferException ex)
            {
                _logger.LogWarning("Invalid UDP packet:");
                _logger.LogWarning(ex.ToString());
            }
        }
    }
}
