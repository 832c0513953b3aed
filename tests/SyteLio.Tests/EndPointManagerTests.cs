/*
 * Tests how EndPointManager reads the redirect page, shares one instance per server and answers
 * while a refresh is running. Manager installs a handler that returns fixed page text for any URL,
 * then switches unit-testing mode on only around GetInstance, so the page comes from that handler.
 * The handler and the switches are static, so a test that refreshes must turn unit-testing mode on
 * again itself.
 */
using System;
using System.Threading.Tasks;
using Xunit;

// The unit-testing switches of EndPointManager are static, so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyteLio.Tests
{
    public class EndPointManagerTests
    {
        const string Root = "2.16.840.1.113883.3.21";

        static ObjectId Oid(string id)
        {
            return new ObjectId { id = id };
        }

        // A manager for the given server, whose redirect page is the given text.
        static EndPointManager Manager(string server, string page)
        {
            // The handler ignores the URL it is given, so every page read returns this text until
            // another test replaces the handler.
            EndPointManager.UTGetCdsRedirectHandler = url => page;
            EndPointManager.EnableUnitTesting();
            try
            {
                return EndPointManager.GetInstance(server + "/cds/services/DocumentRepository");
            }
            finally
            {
                // The finally switches unit-testing mode off even if GetInstance throws, so the
                // switch cannot stay on into a later test.
                EndPointManager.DisableUnitTesting();
            }
        }

        [Fact]
        public void RedirectPageRules()
        {
            // The expected behaviour of this page: lines starting with # or ~# are dropped. * sets
            // the global URL. A bare 7 matches ids under Root.7, and the longer prefix Root.7.9
            // wins for Root.7.9.1. Root.8.1 matches no rule and gets the global URL. A ~ key is
            // matched against the segment after the underscore, so Media_DC1 finds DC1. DC2 exists
            // only as a commented line, so Media_DC2 falls back to the global URL.
            var manager = Manager("http://rules:1",
                "# = http://commented:1\n" +
                "* = http://global:1\n" +
                "7 = http://site7:1\n" +
                Root + ".7.9 = http://site79:1\n" +
                "~#DC2 = http://commented:2\n" +
                "~DC1 = http://dc1:1\n" +
                "~DC4 = http://dc1:1\n" +
                "~JA3 = http://ja3:1\n" +
                "proxy = http://proxy:1\n");

            Assert.DoesNotContain("commented", manager.ToString());
            Assert.Equal("http://global:1", manager.GetGlobalActiveUrl());
            Assert.Equal("http://proxy:1", manager.GetProxyUrl());

            Assert.Equal("http://site7:1", manager.GetActiveUrl(Oid(Root + ".7.1")));
            Assert.Equal("http://site79:1", manager.GetActiveUrl(Oid(Root + ".7.9.1")));
            Assert.Equal("http://global:1", manager.GetActiveUrl(Oid(Root + ".8.1")));

            Assert.Equal("http://dc1:1", manager.GetActiveUrlFromOid(Oid(Root + ".7.Media_DC1.42")));
            Assert.Equal("http://ja3:1", manager.GetActiveUrlFromOid(Oid(Root + ".7.JobAgency_JA3.5")));
            Assert.Equal("http://global:1", manager.GetActiveUrlFromOid(Oid(Root + ".7.Media_DC2.1")));

            Assert.Equal(new[] { "http://dc1:1", "http://ja3:1" }, manager.GetUrlList());
        }

        [Fact]
        public void ManagersAreSharedPerServerAndFallBack()
        {
            var manager = Manager("http://plain:1", "* = http://global:2\n");
            // The same scheme, host and port with another path must return the same instance.
            Assert.Same(manager, EndPointManager.GetInstance("http://plain:1/other/path"));
            Assert.Equal(new[] { "http://global:2" }, manager.GetUrlList());

            // With an empty page there is no * line, and the global URL is expected to fall back
            // to the server URL itself.
            Assert.Equal("http://empty:1", Manager("http://empty:1", "").GetGlobalActiveUrl());

            // Assert.Throws<Exception> passes only for exactly System.Exception, not for a
            // subclass such as UriFormatException.
            Assert.Throws<Exception>(() => EndPointManager.GetInstance("no-protocol/path"));
        }

        [Fact]
        public void ReadersKeepTheRedirectWhileARefreshRuns()
        {
            // The page fixes both answers, so every read during the refresh loop must return them;
            // a reader that saw a half-built redirect would get the server URL or an empty list
            // instead.
            var manager = Manager("http://race:1", "* = http://global:3\n~DC1 = http://dc1:3\n");
            // Manager turned unit-testing mode off after GetInstance, so it is turned on again
            // here to make Refresh read the same handler text.
            EndPointManager.EnableUnitTesting();
            // As the timer does, on a pool thread.
            var refreshing = Task.Run(() => { for (int i = 0; i < 2000; i++) manager.Refresh(); });
            try
            {
                while (!refreshing.IsCompleted)
                {
                    Assert.Equal("http://global:3", manager.GetActiveUrl(Oid(Root + ".7.1")));
                    Assert.Equal("http://dc1:3", manager.GetActiveUrlFromOid(Oid(Root + ".7.Media_DC1.1")));
                    Assert.Equal(new[] { "http://dc1:3" }, manager.GetUrlList());
                }
            }
            finally
            {
                // Waiting first keeps the refresh loop from running after the switch goes off, and
                // rethrows any exception that Refresh threw.
                refreshing.Wait();
                EndPointManager.DisableUnitTesting();
            }
        }
    }
}
