using System;
using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZenreTix.Configuration;
using ZenreTix.Configuration.File;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Framework
{
    /// <summary>
    /// The settings every job starts from: NetServer reads the service mode and the database
    /// settings from its config file through ConfigFile.
    /// </summary>
    public class ConfigFileTests : IDisposable
    {
        private readonly string _configPath = Path.Combine(Path.GetTempPath(), "framework-" + Guid.NewGuid().ToString("N") + ".config");

        private const string Config = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <sectionGroup name=""ZenreTix"">
      <section name=""Services"" type=""System.Configuration.NameValueSectionHandler"" />
      <sectionGroup name=""Data"">
        <section name=""Database"" type=""System.Configuration.NameValueSectionHandler"" />
      </sectionGroup>
    </sectionGroup>
  </configSections>
  <ZenreTix>
    <Services>
      <add key=""DefaultMode"" value=""WcfProxy"" />
      <add key=""RemoteBaseURL"" value=""http://127.0.0.1:8080/NetServer/"" />
    </Services>
    <Data>
      <Database>
        <add key=""DatabaseMajor"" value=""MySQL"" />
        <add key=""Server"" value=""127.0.0.1"" />
        <add key=""Database"" value=""crm"" />
        <add key=""CommandTimeout"" value=""90"" />
      </Database>
    </Data>
  </ZenreTix>
</configuration>";

        public ConfigFileTests()
        {
            File.WriteAllText(_configPath, Config);
            ConfigFileFacade.SetGlobalConfigFile(_configPath);
            var services = new ServiceCollection();
            services.AddNetServerCoreForSingleSessionProcess(new ConfigurationBuilder().Build());
            services.BuildServiceProvider().RegisterWithNetServer();
        }

        public void Dispose()
        {
            File.Delete(_configPath);
        }

        [Fact]
        public void ServiceModeAndDatabaseSettingsAreReadFromTheConfigFile()
        {
            // WcfProxy is one of the names of the remote mode.
            Assert.Equal(ServiceMode.Remote, ConfigFile.Services.DefaultMode);
            Assert.Equal("http://127.0.0.1:8080/NetServer/", ConfigFile.Services.RemoteBaseURL);
            Assert.Equal("MySQL", ConfigFile.Data.Database.DatabaseMajor);
            Assert.Equal("127.0.0.1", ConfigFile.Data.Database.Server);
            Assert.Equal("crm", ConfigFile.Data.Database.DatabaseName);
            Assert.Equal(90, ConfigFile.Data.Database.CommandTimeout);
            // Not in the file: the section's default.
            Assert.Equal("CRM5", ConfigFile.Data.Database.TablePrefix);
        }

        [Fact]
        public void AnOverriddenServiceModeReachesTheSectionAndAnUnknownOneMeansLocal()
        {
            var facade = ClassFactory.CreateRequired<ConfigFileFacade>();
            try
            {
                facade.AddOverride("ZenreTix/Services", "DefaultMode", "Local");
                Assert.Equal(ServiceMode.Local, ConfigFile.Services.DefaultMode);

                facade.AddOverride("ZenreTix/Services", "DefaultMode", "NoSuchMode");
                Assert.Equal(ServiceMode.Local, ConfigFile.Services.DefaultMode);

                facade.AddOverride("ZenreTix/Services", "DefaultMode", "webproxy");
                Assert.Equal(ServiceMode.Switch, ConfigFile.Services.DefaultMode);
            }
            finally
            {
                facade.RemoveAllOverrides();
            }
        }
    }
}
