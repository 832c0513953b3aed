/*
 * Tests the StorageArchivingCDS3 client against CdsServer instances on loopback ports. All servers
 * of one test read one shared redirect file. Each client is created with the URL of an extra
 * CdsServer, and its calls are expected to go to the server that the file's * line names. Tests
 * rewrite the file to move the client, and CdsServer reads it again at each request. xUnit creates
 * a new instance of this class for each test, so each test has its own file and servers, and
 * Dispose stops them and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using SyteLio.DocumentRepository;
using SyteLio.Stubs;
using Xunit;

namespace SyteLio.Tests
{
    public class StorageArchivingClientTests : IDisposable
    {
        const string ServicePath = "/cds/services/DocumentRepository";

        readonly List<CdsServer> servers = new List<CdsServer>();
        readonly string redirectFile = Path.GetTempFileName();

        public void Dispose()
        {
            servers.ForEach(server => server.Stop());
            File.Delete(redirectFile);
        }

        // Starts a CDS server stand-in on a free loopback port and returns its base URL.
        string Start(string version, int storagePeriod, bool down)
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so that
            // CdsServer can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new CdsServer(port, redirectFile, version, storagePeriod, down);
            server.Start();
            servers.Add(server);
            return "http://127.0.0.1:" + port;
        }

        // The redirect page sends every call to the given server; a client whose user URL is
        // another stand-in reads that page.
        StorageArchivingCDS3 ClientRedirectedTo(string server)
        {
            File.WriteAllText(redirectFile, "* = " + server + "\n");
            // The redirect server answers with version "redirect server" and storage period 0, so
            // a call that reached it instead of the redirected server would fail the value
            // assertions.
            return new StorageArchivingCDS3(Start("redirect server", 0, false) + ServicePath);
        }

        static T Wait<T>(TaskCompletionSource<T> completion)
        {
            // Waits at most 10 seconds, so a Completed event that never fires fails the test
            // instead of hanging it.
            Assert.True(completion.Task.Wait(10000), "no Completed event");
            return completion.Task.Result;
        }

        [Fact]
        public void CallsGoToTheServerThatTheRedirectPageNames()
        {
            string healthy = Start("3.1.4", 30, false);
            var client = ClientRedirectedTo(healthy);
            Assert.Equal(healthy + ServicePath, client.Url);

            Assert.Equal("3.1.4", client.getServiceVersion());
            Assert.Equal(30, client.getStoragePeriod());
            Assert.Equal(30, client.EndgetStoragePeriod(client.BegingetStoragePeriod(null, null)));

            var version = new TaskCompletionSource<DocumentRepository.getServiceVersionCompletedEventArgs>();
            client.getServiceVersionCompleted += (sender, e) => version.SetResult(e);
            client.getServiceVersionAsync();
            Assert.Equal("3.1.4", Wait(version).Result);

            var period = new TaskCompletionSource<getStoragePeriodCompletedEventArgs>();
            client.getStoragePeriodCompleted += (sender, e) => period.SetResult(e);
            // The user state given here must come back unchanged in UserState.
            client.getStoragePeriodAsync("state");
            var periodArgs = Wait(period);
            Assert.Equal(30, periodArgs.Result);
            Assert.Equal("state", periodArgs.UserState);
        }

        [Fact]
        public void AServerThatFailsMakesTheClientRefreshAndRetryOnce()
        {
            string down = Start("down", 0, true);
            var client = ClientRedirectedTo(down);
            // A second client, also sent to the down server, is left unused until the end, so its
            // Url still names that server after the file has moved to the healthy one.
            var ending = ClientRedirectedTo(down);

            var failed = new TaskCompletionSource<getStoragePeriodCompletedEventArgs>();
            client.getStoragePeriodCompleted += (sender, e) => failed.SetResult(e);
            client.getStoragePeriodAsync();
            var args = Wait(failed);
            Assert.IsType<WebException>(args.Error);
            // AsyncCompletedEventArgs rethrows a stored Error from Result wrapped in
            // TargetInvocationException, not as the WebException itself.
            Assert.Throws<TargetInvocationException>(() => args.Result);

            // The refreshed page still names the server that is down, so the retry fails too.
            Assert.Throws<WebException>(() => client.getServiceVersion());

            string healthy = Start("3.1.4", 30, false);
            File.WriteAllText(redirectFile, "* = " + healthy + "\n");
            // This call fails at the down server; the client then refreshes, finds the healthy
            // server in the rewritten file, retries there and keeps that server as its Url.
            Assert.Equal(30, client.getStoragePeriod());
            Assert.Equal(healthy + ServicePath, client.Url);

            // Ending a call that failed sends it again, to the server of the refreshed page.
            Assert.Equal("3.1.4", ending.EndgetServiceVersion(ending.BegingetServiceVersion(null, null)));
            Assert.Equal(healthy + ServicePath, ending.Url);
        }
    }
}
