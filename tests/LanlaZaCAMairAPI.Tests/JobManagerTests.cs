/*
 * Tests JobManager, TransformationMatrix and FileUtils directly, without a server. JobManager gets
 * _log.Add as its logging callback, and xUnit builds a new test class for each test, so _log
 * starts empty every time. SaveJobAsStl and SaveStl write real files. These are read back through
 * ServerFixture.ReadStl as float arrays per facet: the normal's three floats come first, then the
 * first vertex. ListWriter takes the place of the gRPC response stream so that the written
 * statuses can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using LanlaZa.CAMair.Api.Protocol.V1;
using LanlaZa.CAMair.API.PelviNix;
using LanlaZa.CAMair.API.PelviNix.Geometry;
using LanlaZa.CAMair.API.PelviNix.Utils;
using Xunit;

namespace LanlaZaCAMairAPI.Tests
{
    public class JobManagerTests
    {
        private readonly List<string> _log = new List<string>();
        private readonly JobManager _jobManager;

        public JobManagerTests()
        {
            _jobManager = new JobManager(_log.Add);
        }

        [Fact]
        public void SaveJobAsStl_SavesBothMeshesAndTheJsonAndAddsTheQuotedRotatedPath()
        {
            // Passed by ref and expected to come back with exactly one entry.
            var paths = new List<string>();
            var jobData = new JobData
            {
                JobDescription = new JobDescription { Indication = IndicationType.Bridge },
                Material = new Material { Name = "Zirconia" },
                MountDirection = new DirectionVector { Y = -1 },
                Mesh = ServerFixture.Triangle(0, -1, 0)
            };

            var jobId = _jobManager.SaveJobAsStl(jobData, ref paths);

            var dataPath = Path.Combine(JobManager.JobDataPath, jobId);
            Assert.Equal("\"" + Path.Combine(dataPath, "Mesh-rotated.stl") + "\"", Assert.Single(paths));
            // The unrotated Mesh.stl keeps the vertex at (0, -1, 0), along the mount direction,
            // while the rotated copy turns it to -Z.
            Assert.Equal(new[] { 0f, -1f, 0f }, ServerFixture.ReadStl(Path.Combine(dataPath, "Mesh.stl"))[0].Skip(3).Take(3));
            var rotated = ServerFixture.ReadStl(Path.Combine(dataPath, "Mesh-rotated.stl"))[0];
            Assert.Equal(new[] { 0f, 0f, -1f }, rotated.Skip(3).Take(3).Select(v => MathF.Round(v, 5)));
            Assert.Contains("\"Bridge\"", File.ReadAllText(Path.Combine(dataPath, "JobDescription.json")));
            Assert.Contains("\"Zirconia\"", File.ReadAllText(Path.Combine(dataPath, "Material.json")));
        }

        [Fact]
        public void SendCmd_StartsAProgramThatExistsWithItsArgumentsAndSkipsOneThatDoesNot()
        {
            // A fresh temp file name, so the marker can't exist before the command runs.
            var marker = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            // Needs /bin/sh, so this test runs only on Unix-like systems.
            _jobManager.SendCmd("/bin/sh", "-c \"echo started > " + marker + "\"");
            // A program that doesn't exist must neither throw nor be logged.
            _jobManager.SendCmd(Path.Combine(Path.GetTempPath(), "no-such-slicer"), "-camair x");

            // The started process isn't awaited, so the test waits up to 100 × 50 ms = 5 s for its
            // marker.
            for (int i = 0; i < 100 && !File.Exists(marker); i++)
                System.Threading.Thread.Sleep(50);
            Assert.True(File.Exists(marker));
            // Only the started program's arguments reach the log.
            Assert.Equal("-c \"echo started > " + marker + "\"", Assert.Single(_log));
        }

        [Fact]
        public async Task SendJobStatusUpdatesForJob_WritesOneNotImplementedStatusWithEmptyErrorData()
        {
            var writer = new ListWriter();

            await _jobManager.SendJobStatusUpdatesForJob(writer);

            var status = Assert.Single(writer.Written);
            Assert.Equal(JobStatus.NotImplemented, status.CurrentStatus);
            // Protobuf messages compare by value, so this checks that no error field is set.
            Assert.Equal(new JobStatusErrorData(), status.JobStatusErrorData);
        }

        [Fact]
        public void BuildRotationToReorientDirection_ParallelOppositeAndZeroLengthSources()
        {
            var down = new Vector3(0, 0, -1);

            // A source already along the target, whatever its length, and a zero vector both give
            // the identity rather than a rotation or NaN.
            Assert.Equal(TransformationMatrix.Identity, TransformationMatrix.BuildRotationToReorientDirection(new Vector3(0, 0, -3), down));
            Assert.Equal(TransformationMatrix.Identity, TransformationMatrix.BuildRotationToReorientDirection(new Vector3(0, 0, 0), down));
            // For opposite directions the half turn's axis isn't checked, only that (0, 0, 1)
            // lands on (0, 0, -1) to nine places.
            var halfTurn = TransformationMatrix.BuildRotationToReorientDirection(new Vector3(0, 0, 5), down);
            var turned = halfTurn.Transform(new Vector3(0, 0, 1));
            Assert.Equal(-1, turned.Z, 9);
            Assert.Equal(0, new Vector3(turned.X, turned.Y, 0).Length(), 9);
        }

        [Fact]
        public void SaveStl_WritesEveryFacetOrOnlyTheFilteredIdsInTheirOrder()
        {
            var mesh = ServerFixture.Triangle(0, 0, 0);
            // Adds vertex 3 at (5, 0, 0) and a second facet that starts at it, with normal (-1, 0,
            // 0).
            mesh.Vertices.Add(new Point3d { X = 5 });
            mesh.Facets.Add(new Facet { V0Idx = 3, V1Idx = 0, V2Idx = 1, Normal = new DirectionVector { X = -1 } });
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".stl");

            FileUtils.SaveStl(mesh, path);
            // Binary STL has an 80-byte header and a 4-byte count, then 50 bytes per facet, so two
            // facets give 184 bytes.
            Assert.Equal(84 + 2 * 50, new FileInfo(path).Length);
            // Element 2 is the normal's Z, expected 1 for the first facet and 0 for the added one.
            Assert.Equal(new[] { 1f, 0f }, ServerFixture.ReadStl(path).Select(f => f[2]));

            // Ids are written in list order and repeats are written again, so ids 1, 0, 1 give
            // three facets with normal Z 0, 1, 0.
            FileUtils.SaveStl(mesh, path, new FacetIdList { Ids = { 1, 0, 1 } });
            var filtered = ServerFixture.ReadStl(path);
            Assert.Equal(new[] { 0f, 1f, 0f }, filtered.Select(f => f[2]));
            // The first written facet is facet 1, whose first vertex is vertex 3, at X = 5.
            Assert.Equal(5f, filtered[0][3]);
        }

        /// <summary>
        /// Records each status synchronously, in place of a gRPC response stream.
        /// </summary>
        private class ListWriter : IServerStreamWriter<JobStatusResponse>
        {
            public List<JobStatusResponse> Written { get; } = new List<JobStatusResponse>();
            public WriteOptions WriteOptions { get; set; }

            public Task WriteAsync(JobStatusResponse message)
            {
                Written.Add(message);
                return Task.CompletedTask;
            }
        }
    }
}
