/*
 * Shared test helpers. ServerFixture runs one GrpcServiceWorker in-process on a free loopback port
 * and opens an insecure gRPC channel to it. The static helpers pick free ports, build a one-facet
 * mesh, parse binary STL output and drain server streams. The constructor blocks until the channel
 * connects, so tests can call the server at once. Dispose closes the channel first and then stops
 * the worker.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Grpc.Core;
using LanlaZa.CAMair.Api.Protocol.V1;
using LanlaZa.CAMair.API.PelviNix;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

// The servers share the UDP discovery port, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanlaZaCAMairAPI.Tests
{
    /// <summary>The service as its host runs it: one GrpcServiceWorker on a free port.</summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// Picked once per fixture; both the worker and the channel use this port.
        /// </summary>
        public int Port { get; } = FreePort();
        public Channel Channel { get; }
        private readonly GrpcServiceWorker _worker;

        public ServerFixture()
        {
            _worker = new GrpcServiceWorker(NullLogger<GrpcServiceWorker>.Instance, Port);
            _worker.StartAsync(CancellationToken.None).Wait();
            Channel = new Channel("127.0.0.1", Port, ChannelCredentials.Insecure);
            // The worker starts both servers on a background task: wait until gRPC answers.
            Channel.ConnectAsync(DateTime.UtcNow.AddSeconds(10)).Wait();
        }

        /// <summary>
        /// Lets the OS assign a free loopback port by binding port 0, reads that port, then
        /// releases it so a server can bind it next.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Builds one facet over three vertices: (x, y, z), the origin and (1, 1, 1). They are
        /// indexed 0, 1, 2 and the facet has a +Z normal. Callers vary only the first vertex.
        /// </summary>
        public static Mesh Triangle(double x, double y, double z) => new Mesh
        {
            Vertices = { new Point3d { X = x, Y = y, Z = z }, new Point3d(), new Point3d { X = 1, Y = 1, Z = 1 } },
            Facets = { new Facet { V0Idx = 0, V1Idx = 1, V2Idx = 2, Normal = new DirectionVector { Z = 1 } } }
        };

        /// <summary>The facets of a binary STL: each the normal then three vertices, 12 floats.</summary>
        public static float[][] ReadStl(string path)
        {
            using var reader = new BinaryReader(File.OpenRead(path));
            // Skips the 80-byte header; the next 32-bit integer is the facet count.
            reader.ReadBytes(80);
            var facets = new float[reader.ReadInt32()][];
            for (int i = 0; i < facets.Length; i++)
            {
                facets[i] = new float[12];
                for (int j = 0; j < 12; j++)
                    facets[i][j] = reader.ReadSingle();
                // Skips each facet's 2-byte attribute field, which makes each facet 50 bytes long.
                reader.ReadInt16();
            }
            // The file must end exactly after the last facet: one facet means 80 + 4 + 50 = 134
            // bytes. Any extra bytes fail this check, and missing bytes fail the reads above.
            Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
            return facets;
        }

        /// <summary>
        /// Reads a server stream to its end into a list, so a test can check every message the
        /// server sent.
        /// </summary>
        public static async System.Threading.Tasks.Task<System.Collections.Generic.List<T>> ReadAll<T>(IAsyncStreamReader<T> stream)
        {
            var items = new System.Collections.Generic.List<T>();
            while (await stream.MoveNext(CancellationToken.None))
                items.Add(stream.Current);
            return items;
        }

        public void Dispose()
        {
            Channel.ShutdownAsync().Wait();
            _worker.StopAsync(CancellationToken.None).Wait();
        }
    }
}
