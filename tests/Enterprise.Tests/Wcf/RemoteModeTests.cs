using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZenreTix.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.WcfProxy.Services88;

namespace Enterprise.Tests.Wcf
{
    /// <summary>
    /// Remote mode: the web service host runs as its own process in local mode (its App.config:
    /// MariaDB on 127.0.0.1, base URL http://127.0.0.1:8088/Remote/), and this process, switched to
    /// remote mode, calls it through the Services88 proxy.
    /// </summary>
    public class RemoteModeTests
    {
        private const string RemoteBaseUrl = "http://127.0.0.1:8088/Remote/Services88/";

        [Fact]
        public void TimeZoneProxyGetsTheBaseTimeZoneFromTheHost()
        {
            var host = StartHost();
            try
            {
                new ServiceCollection()
                    .AddNetServerCoreForAsyncLocalProcess(new ConfigurationBuilder().Build())
                    .BuildServiceProvider()
                    .RegisterWithNetServer();
                ConfigFile.Services.DefaultMode = ServiceMode.Remote;
                ConfigFile.WebServices.RemoteBaseURL = RemoteBaseUrl;

                // The test database holds no time zone data: the server then knows no base zone and answers 0.
                Assert.Equal(0, new TimeZoneAgentWcfProxy().GetBaseTimeZoneId());
            }
            finally
            {
                host.Kill();
                host.WaitForExit(10000);
            }
        }

        /// <summary>
        /// Starts the host beside the test assembly and waits until it tells that its services are open.
        /// </summary>
        private static Process StartHost()
        {
            var directory = Path.GetDirectoryName(typeof(RemoteModeTests).Assembly.Location);
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(directory, "ZenreTix.NetServer.Host.exe") + "\"")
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
