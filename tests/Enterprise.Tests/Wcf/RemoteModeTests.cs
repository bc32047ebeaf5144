using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZenreTix.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.WcfProxy.Services88;

namespace Enterprise.Tests.Wcf
{
    /// <summary>
    /// Remote mode: the web service host runs as its own process in local mode (its App.config:
    /// MariaDB on 127.0.0.1) with its Services88 services on a free port picked here, and this process,
    /// switched to remote mode, calls it through the Services88 proxy.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class RemoteModeTests
    {
        [Fact]
        public void TooltipsProxyGetsATooltipFromTheHost()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var baseUrl = "http://127.0.0.1:" + port + "/Remote/";
            var host = StartHost(baseUrl);
            try
            {
                _ = NetServerSetup.Provider;
                ConfigFile.Services.DefaultMode = ServiceMode.Remote;
                ConfigFile.WebServices.RemoteBaseURL = baseUrl + "Services88/";

                // A call that needs no database: the server's tooltip provider gives back the plain text of a
                // hint as it is (only the {key=value} parts of a hint go to its plug-ins).
                Assert.Equal("Plain text", new TooltipsAgentWcfProxy().GetTooltip("Plain text"));
            }
            finally
            {
                ConfigFile.Services.DefaultMode = ServiceMode.Local;
                host.Kill();
                host.WaitForExit(10000);
            }
        }

        /// <summary>
        /// Starts the host beside the test assembly at the given base URL and waits until it tells that its services are open.
        /// </summary>
        private static Process StartHost(string baseUrl)
        {
            var directory = Path.GetDirectoryName(typeof(RemoteModeTests).Assembly.Location);
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(directory, "ZenreTix.NetServer.Host.exe") + "\" " + baseUrl + " Services88")
            {
                WorkingDirectory = directory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            var host = Process.Start(start);
            var ready = System.Threading.Tasks.Task.Run(() =>
            {
                string line;
                while ((line = host.StandardOutput.ReadLine()) != null)
                    if (line.Contains("web services open"))
                        return true;
                return false;
            });
            if (!ready.Wait(TimeSpan.FromSeconds(120)) || !ready.Result)
            {
                if (!host.HasExited)
                    host.Kill();
                throw new InvalidOperationException("The web service host did not open its services.");
            }
            return host;
        }
    }
}
