/*
 * Hosts a WCF sign-in service for each test on a fresh loopback port, under a site path, and
 * drives the client's login code against it. LoginHelper is given only the site URL and must find
 * the service at the site's Services path to learn that federated login is needed and where to go.
 * The facade authenticates against the service directly, getting one ticket claim or a refusal.
 * Closing the host early shows that an unreachable service means no federated login.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;
using ZenreTix.SuperId.LoginService;
using ZenreTix.SuperId.LoginService.Contracts;
using ZenreTix.SuperId.WinClient;
using ZenreTix.SuperId.WinClient.Services;

namespace Enterprise.Tests.SuperId
{
    /// <summary>
    /// The client's login code against the sign-in service's stand-in, hosted where a customer site's
    /// services live (&lt;site&gt;/Services/SuperIdLoginService.svc).
    /// </summary>
    public class LoginTests : IDisposable
    {
        readonly ServiceHost _host;
        readonly Uri _customerUrl;
        static readonly Uri FederatedLoginUrl = new Uri("https://login.example/superid/");

        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own port and host, and
        /// Dispose closes it.
        /// </summary>
        public LoginTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The client is handed this page URL, while the service sits at the sibling path
            // /Cust1234/Services/SuperIdLoginService.svc.
            _customerUrl = new Uri("http://127.0.0.1:" + port + "/Cust1234/default.aspx");
            // The service instance knows one user and the federated login URL it reports back to
            // the client.
            var service = new SuperIdLoginService(new Dictionary<string, string> { ["alice"] = "s3cret" }, FederatedLoginUrl);
            // Passing an instance rather than a type makes the host use this one service object
            // for every call.
            _host = new ServiceHost(service);
            _host.AddServiceEndpoint(typeof(ISuperIdLoginService01), new BasicHttpBinding(),
                "http://127.0.0.1:" + port + "/Cust1234/Services/SuperIdLoginService.svc");
            _host.Open();
        }

        public void Dispose() => _host.Close();

        [Fact]
        public void RequirementsComeFromTheSiteServiceUrl()
        {
            // The two nulls are passed for LoginHelper's second and third arguments, which these
            // calls do not need.
            var requirements = new LoginHelper(new SuperIdLoginServiceFacade(), null, null).GetAuthenticationRequirements(_customerUrl);
            Assert.True(requirements.IsFederatedLoginRequired);
            Assert.Equal(FederatedLoginUrl, requirements.SuperIdLoginUrl);

            // The site's own URL, with no slash after the site name, leads to the same service.
            var site = new Uri(_customerUrl.GetLeftPart(UriPartial.Authority) + "/Cust1234");
            Assert.True(new LoginHelper(new SuperIdLoginServiceFacade(), null, null).GetAuthenticationRequirements(site).IsFederatedLoginRequired);
        }

        [Fact]
        public void ServiceSideLoginGivesTheTicketClaimOrRefuses()
        {
            var facade = new SuperIdLoginServiceFacade();
            var response = facade.Authenticate(_customerUrl, "alice", "s3cret");
            Assert.True(response.IsSuccessful);
            var claim = Assert.Single(response.Claims);
            Assert.Equal("ticket", claim.ClaimType);
            Assert.False(string.IsNullOrEmpty((string)claim.Resource));

            var refused = facade.Authenticate(_customerUrl, "alice", "wrong");
            Assert.False(refused.IsSuccessful);
            // A refusal carries null rather than an empty claim list.
            Assert.Null(refused.Claims);
        }

        [Fact]
        public void AnUnreachableServiceMeansNoFederatedLogin()
        {
            // The host is closed before the call, so the request has no listener to reach.
            _host.Close();
            var requirements = new LoginHelper(new SuperIdLoginServiceFacade(), null, null).GetAuthenticationRequirements(_customerUrl);
            Assert.False(requirements.IsFederatedLoginRequired);
            Assert.Null(requirements.SuperIdLoginUrl);
        }
    }
}
