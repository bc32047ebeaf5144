using System;
using Xunit;
using ZenreTix.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.WcfProxy.Services88;
using ZenreTix.Factory;

namespace Enterprise.Tests.Services
{
    /// <summary>
    /// The class factory hands out the agent class of the configured service mode, the way the program
    /// asks for an agent: ClassFactory.Create of the agent interface, after the services are registered
    /// with RegisterWithNetServer.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ClassFactoryAgentTests
    {
        public ClassFactoryAgentTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void LocalModeGivesTheLocalAgent()
        {
            ConfigFile.Services.DefaultMode = ServiceMode.Local;

            Assert.IsType<ContactAgentLocal>(ClassFactory.Create<IContactAgent>());
        }

        [Fact]
        public void RemoteModeGivesTheWcfProxyOfTheServicesVersion()
        {
            ConfigFile.WebServices.RemoteBaseURL = "http://127.0.0.1/Cust1234/Remote/Services88";
            ConfigFile.Services.DefaultMode = ServiceMode.Remote;
            try
            {
                Assert.IsType<ContactAgentWcfProxy>(ClassFactory.Create<IContactAgent>());
            }
            finally
            {
                ConfigFile.Services.DefaultMode = ServiceMode.Local;
            }
        }

        // A temporary binding of an agent that had none leaves no binding behind: the agent is made as before.
        [Fact]
        public void TemporaryBindingOfAnUnboundAgentEndsWithTheLocalAgentAgain()
        {
            ConfigFile.Services.DefaultMode = ServiceMode.Local;
            using (ClassFactory.TemporaryBind<IContactAgent, ContactAgentLocal>())
                Assert.IsType<ContactAgentLocal>(ClassFactory.Create<IContactAgent>());

            Assert.IsType<ContactAgentLocal>(ClassFactory.Create<IContactAgent>());
            Assert.False(ClassFactory.HasBinding<IContactAgent>());
        }
    }
}
