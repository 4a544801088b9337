/*
 * Runs the gRPC services and the UDP discovery end to end against the server that ServerFixture
 * starts, with clients built on its channel. Connect, GetNeededData and the major-version check
 * are unary calls with empty requests, and GetJobStatuses streams its answers back. StartJob
 * streams two items and reads the responses only after its request stream is completed. Discovery
 * sends protobuf packets over plain UDP to the fixed discovery port and parses the answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using LanlaZa.CAMair.Api.Protocol;
using LanlaZa.CAMair.Api.Protocol.V1;
using LanlaZa.CAMair.API.PelviNix;
using Xunit;

namespace LanlaZaCAMairAPI.Tests
{
    /// <summary>
    /// xUnit creates the fixture once for the class and hands the same instance to each test's
    /// constructor, so every test talks to one server.
    /// </summary>
    public class GrpcServiceTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture _server;
        private readonly CAMairIntegration.CAMairIntegrationClient _client;

        public GrpcServiceTests(ServerFixture server)
        {
            _server = server;
            _client = new CAMairIntegration.CAMairIntegrationClient(server.Channel);
        }

        [Fact]
        public void Connect_AnswersProtocolVersion3AndTheSixMachines()
        {
            // An empty request is enough; the answer must list six machine IDs, all from one
            // manufacturer and including one given model.
            var response = _client.Connect(new ConnectRequest());

            Assert.Equal(3, response.ServerProtocolVersion);
            Assert.Equal(6, response.MachineIds.Count);
            Assert.All(response.MachineIds, id => Assert.Equal("Qualavik", id.ManufacturerId));
            Assert.Contains(response.MachineIds, id => id.MachineModelId == "Sonic CS+");
        }

        [Fact]
        public void GetNeededData_AsksForMeshMountDirectionAndMaterial()
        {
            var response = _client.GetNeededData(new GetNeededDataRequest());

            // One assertion covers all three flags, so a failure doesn't show which of them was
            // false.
            Assert.True(response.Mesh && response.MountDirection && response.Material);
        }

        [Fact]
        public async Task StartJob_SavesTheJsonAndOneRotatedStlPerKey()
        {
            // Each item's one vertex lies along its mount direction.
            static StartJobRequest Item(string key, double x, double z) => new StartJobRequest
            {
                Key = key,
                JobData = new JobData
                {
                    JobDescription = new JobDescription { Indication = IndicationType.Crown },
                    Material = new Material { Name = "Resin A" },
                    MountDirection = new DirectionVector { X = 2 * x, Z = z },
                    Mesh = ServerFixture.Triangle(x, 0, z)
                }
            };
            // Both items are written and the request stream is completed before any response is
            // read. For "lower" the direction is (2, 0, 0) and the vertex must still land at unit
            // length on (0, 0, -1), so the direction's length of 2 must not scale the mesh.
            using var call = _client.StartJob();
            await call.RequestStream.WriteAsync(Item("upper", 0, 1));
            await call.RequestStream.WriteAsync(Item("lower", 1, 0));
            await call.RequestStream.CompleteAsync();
            var responses = await ServerFixture.ReadAll(call.ResponseStream);

            // Responses come back in the order the items were sent, each with its own job ID.
            Assert.Equal(new[] { "upper", "lower" }, responses.Select(r => r.Key));
            Assert.NotEqual(responses[0].JobId, responses[1].JobId);
            // Both rotated files are looked up in the folder of the first job ID, numbered 0 and 1
            // in send order.
            var jobPath = Path.Combine(JobManager.JobDataPath, responses[0].JobId);
            Assert.Contains("\"Crown\"", File.ReadAllText(Path.Combine(jobPath, "JobDescription.json")));
            Assert.Contains("\"Resin A\"", File.ReadAllText(Path.Combine(jobPath, "Material.json")));
            // Each mount direction now points to -Z, and so does the vertex that lay along it.
            for (int i = 0; i < 2; i++)
            {
                var facet = ServerFixture.ReadStl(Path.Combine(jobPath, "Mesh-rotated_" + i + ".stl")).Single();
                // Floats 3 to 5 of a facet are its first vertex, after the three of the normal;
                // rounding to five places absorbs float error from the rotation.
                Assert.Equal(new[] { 0f, 0f, -1f }, facet.Skip(3).Take(3).Select(v => MathF.Round(v, 5)));
            }
        }

        [Fact]
        public async Task GetJobStatuses_StreamsOneFinishedStatus()
        {
            using var call = _client.GetJobStatuses(new JobStatusRequest());
            var statuses = await ServerFixture.ReadAll(call.ResponseStream);

            // Assert.Single fails unless exactly one status arrived, and returns that status.
            Assert.Equal(JobStatus.JobFinishedSuccessfully, Assert.Single(statuses).CurrentStatus);
            // The time stamp, read as a UTC time, must be less than a minute old.
            Assert.True(DateTime.UtcNow - statuses[0].TimeStamp.ToDateTime() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void GetSupportedMajorVersions_AnswersMajorVersion1()
        {
            // The version-check service is reached over the same channel, through its own client.
            var client = new CAMairMajorVersionCheck.CAMairMajorVersionCheckClient(_server.Channel);

            var response = client.GetSupportedMajorVersions(new GetSupportedMajorVersionsRequest());

            Assert.Equal(new[] { (int)MajorVersionV1.Value }, response.ServerSupportedMajorVersions);
        }

        [Fact]
        public void Discovery_AnswersARequestWithPortAndHostAndIgnoresAMalformedPacket()
        {
            // Bound to a free loopback port; with the one-second timeout, Receive throws
            // SocketException when nothing answers, and Ask turns that into null.
            using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            udp.Client.ReceiveTimeout = 1000;
            var target = new IPEndPoint(IPAddress.Loopback, (int)NetworkDiscoveryPort.Value);
            byte[] Ask(byte[] packet)
            {
                udp.Send(packet, packet.Length, target);
                try
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    return udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    return null;
                }
            }

            // A server stopped by another test may hold the shared port for a moment: ask again
            // until this one answers.
            ComponentDiscoveryResponse answer = null;
            // Up to 20 tries, each waiting at most a second; a null answer never equals the port,
            // so the loop asks again.
            for (int i = 0; i < 20 && answer?.Port != _server.Port; i++)
            {
                var bytes = Ask(new ComponentDiscoveryRequest().ToByteArray());
                answer = bytes == null ? null : ComponentDiscoveryResponse.Parser.ParseFrom(bytes);
            }

            Assert.Equal(_server.Port, answer?.Port);
            Assert.Equal(Dns.GetHostName(), answer.Host);
            // A packet that doesn't parse as a request must get no reply within the timeout.
            Assert.Null(Ask(new byte[] { 0x0A, 0xFF }));
        }
    }
}
