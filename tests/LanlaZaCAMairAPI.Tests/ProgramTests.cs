/*
 * Tests Program's Start and Stop in-process, and its Main entry as a separate process. The
 * in-process tests check whether a server is live by opening raw TCP connections to loopback. They
 * poll with WaitUntil before asserting, so server startup and shutdown have time to finish. The
 * in-process tests end with Stop and then wait for the port to go quiet, so no server is left
 * listening for the next test.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Grpc.Core;
using LanlaZa.CAMair.Api.Protocol.V1;
using LanlaZa.CAMair.API.PelviNix;
using Xunit;

namespace LanlaZaCAMairAPI.Tests
{
    /// <summary>Program as a user starts it and as the tray app's MainWindow calls it.</summary>
    public class ProgramTests
    {
        /// <summary>
        /// xUnit builds a new ProgramTests instance for each test, so each test drives its own
        /// Program object.
        /// </summary>
        private readonly Program _program = new Program();

        /// <summary>
        /// Reports whether anything accepts a TCP connection on the loopback port. A completed
        /// Connect means a listener is there; a SocketException means none is.
        /// </summary>
        private static bool Answers(int port)
        {
            try
            {
                using var client = new TcpClient();
                client.Connect(IPAddress.Loopback, port);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Polls the condition every 100 ms for at most 100 rounds, about ten seconds, and returns
        /// quietly either way. Callers assert afterwards, so a timeout shows up as that assertion
        /// failing.
        /// </summary>
        private static void WaitUntil(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
        }

        [Fact]
        public void Start_FromATakenPort_MovesToTheNextFreeOneAndReportsIt()
        {
            // Holds a free port open so that Start finds it taken and has to move on. The listener
            // stays up until the finally block.
            var taken = new TcpListener(IPAddress.Loopback, ServerFixture.FreePort());
            taken.Start();
            int port = ((IPEndPoint)taken.LocalEndpoint).Port;
            string msg = "";
            try
            {
                // Start takes the port by ref and writes back the port it actually bound. msg is
                // passed as the assertion text so that a failure shows Program's reason.
                Assert.True(_program.Start(ref port, ref msg), msg);

                // The new port must lie above the taken one, so the search moves upward from the
                // requested port.
                Assert.True(port > ((IPEndPoint)taken.LocalEndpoint).Port);
                Assert.Equal(port, _program.GetServerPort());
                WaitUntil(() => Answers(port));
                Assert.True(Answers(port));
            }
            finally
            {
                _program.Stop();
                taken.Stop();
            }
            // Waits, without asserting, for the server to stop answering so the next test does not
            // meet it still listening.
            WaitUntil(() => !Answers(port));
        }

        [Fact]
        public void TwoStartsAndOneStop_LeaveNoServerAnsweringOnEitherPort()
        {
            int first = ServerFixture.FreePort(), second = ServerFixture.FreePort();
            // Start overwrites these ref copies, while first and second keep the requested ports
            // for the final checks.
            int firstPort = first, secondPort = second;
            string msg = "";

            Assert.True(_program.Start(ref firstPort, ref msg), msg);
            WaitUntil(() => Answers(firstPort));
            Assert.True(_program.Start(ref secondPort, ref msg), msg);
            // A second Start while a server is running does not bind the second port. It succeeds
            // and reports the port the first server already holds.
            Assert.Equal(firstPort, secondPort);
            _program.Stop();

            WaitUntil(() => !Answers(first) && !Answers(second));
            // Waits an extra half second after both ports go quiet, so a server that came up late
            // is still caught by the asserts below.
            Thread.Sleep(500);
            Assert.False(Answers(first));
            Assert.False(Answers(second));
        }

        [Fact]
        public void Main_WithThePortOption_AnswersConnectOnThatPort()
        {
            int port = ServerFixture.FreePort();
            // Runs the built Program assembly through the dotnet host the test runner names,
            // falling back to the dotnet command, and passes the port as a --Port argument.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                ArgumentList = { typeof(Program).Assembly.Location, "--Port", port.ToString() }
            };
            using var service = Process.Start(start)!;
            var channel = new Channel("127.0.0.1", port, ChannelCredentials.Insecure);
            try
            {
                // Blocks until the child process's gRPC server accepts the channel, allowing up to
                // 30 seconds for process startup.
                channel.ConnectAsync(DateTime.UtcNow.AddSeconds(30)).Wait();
                var response = new CAMairIntegration.CAMairIntegrationClient(channel).Connect(new ConnectRequest());

                Assert.Equal(3, response.ServerProtocolVersion);
            }
            finally
            {
                channel.ShutdownAsync().Wait();
                // Kills the child and waits for it to exit so that its port is released before the
                // next test.
                Process.GetProcessById(service.Id).Kill();
                service.WaitForExit();
            }
        }
    }
}
