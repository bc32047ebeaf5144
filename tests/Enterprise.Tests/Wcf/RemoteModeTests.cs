using System;
using System.Diagnostics;
using System.IdentityModel.Tokens;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;
using ZenreTix.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.WcfProxy.Services88;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Wcf.WcfTooltipsService;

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
        public RemoteModeTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void TooltipsProxyGetsATooltipFromTheHost()
        {
            var host = StartHost();
            try
            {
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

        [Fact]
        public void TheServersTimeZoneReachesAClientWithNoPrincipalYet()
        {
            // After a sign-in the server sends its time zone back, while the caller that signed in has no principal
            // yet (the login call itself); a stand-in service answers as such a server does.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var baseUrl = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/Remote/Services88/";
            listener.Stop();
            var host = new ServiceHost(new SignedInTooltips());
            host.AddServiceEndpoint(typeof(IWcfTooltipsService), new BasicHttpBinding(), baseUrl + "Tooltips.svc");
            host.Open();
            try
            {
                ZenreTix.SoContext.CloseCurrentSession();
                ConfigFile.WebServices.RemoteBaseURL = baseUrl;
                Assert.Equal("Plain text", new TooltipsAgentWcfProxy().GetTooltip("Plain text"));
            }
            finally
            {
                host.Close();
            }
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        class SignedInTooltips : IWcfTooltipsService
        {
            public GetTooltipResponse GetTooltip(GetTooltipRequest request)
                => new GetTooltipResponse(new SoTimeZoneHeader(7, string.Empty), request.TooltipHint) { Succeeded = true };
        }

        [Fact]
        public void LoginThroughTheHostEndsAtThePasswordCheckOrTheLicenceCheck()
        {
            BehindTheLicenceCheck.AddUser(9200, "remotelogin", "s3cret");
            var host = StartHost();
            try
            {
                // The remote principal that the class factory makes in remote mode signs in through the Services88
                // SoPrincipal proxy; the host runs the password and licence checks, and the client gets their refusal
                // in the server's exception chain that the response carries.
                var wrong = Assert.ThrowsAny<Exception>(() => ClassFactory.Create<SoPrincipal>(new UserNameSecurityToken("remotelogin", "wrong")).Authenticate());
                Assert.Contains("No associate with user name remotelogin and matching password found", ServerMessages(wrong));

                var right = Assert.ThrowsAny<Exception>(() => ClassFactory.Create<SoPrincipal>(new UserNameSecurityToken("remotelogin", "s3cret")).Authenticate());
                Assert.Contains("Missing SERVER license", ServerMessages(right));
            }
            finally
            {
                ConfigFile.Services.DefaultMode = ServiceMode.Local;
                host.Kill();
                host.WaitForExit(10000);
            }
        }

        // The messages of the server's exception chain, as the client's proxy got it.
        private static string ServerMessages(Exception refusal)
            => string.Join(" ", ExceptionHelper.Enumerate(Assert.IsType<SoServerException>(refusal.InnerException).ExceptionInfo).Select(info => info.Message));

        /// <summary>
        /// Starts the host beside the test assembly on a free port, waits until it tells that its services are open,
        /// and switches this process to remote mode against it.
        /// </summary>
        private static Process StartHost()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var baseUrl = "http://127.0.0.1:" + port + "/Remote/";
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
            ConfigFile.Services.DefaultMode = ServiceMode.Remote;
            ConfigFile.WebServices.RemoteBaseURL = baseUrl + "Services88/";
            return host;
        }
    }
}
