using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Cylavik.DTS.UI.DTSservices;
using DtsServer;
using Xunit;

namespace Cylavik.DTS.Tests
{
    /// <summary>
    /// The DTS web-service stand-in on a free port of this machine, with a fresh data folder holding
    /// the sample server.xml.
    /// </summary>
    public sealed class DtsServerFixture : IDisposable
    {
        private readonly DtsService server;

        public DtsServerFixture()
        {
            TestConfiguration.Keep();
            DataFolder = Path.Combine(Path.GetTempPath(), "dts-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            File.Copy(Path.Combine(DatabaseFixture.Root, "stubs", "DtsServer", "data", "server.xml"), Path.Combine(DataFolder, "server.xml"));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new DtsService(DataFolder);
            server.Start(port);
            Url = "http://127.0.0.1:" + port + "/DTS/services";
        }

        public string DataFolder { get; private set; }

        public string Url { get; private set; }

        /// <summary>The project's own client, pointed at the stand-in.</summary>
        public services Client()
        {
            return new services { Url = Url };
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
