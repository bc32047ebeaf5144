using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The program's service registration, made once per test run as a single-session process does it:
    /// local mode on the MariaDB that test.sh starts (the settings of the NetServer host's App.config).
    /// </summary>
    public static class NetServerSetup
    {
        public const string Collection = "NetServer";

        public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>
        {
            ["ZenreTix:Services:DefaultMode"] = "Local",
            ["ZenreTix:Data:Database:DatabaseMajor"] = "MySql",
            ["ZenreTix:Data:Database:DatabaseMinor"] = "10",
            ["ZenreTix:Data:Database:Server"] = "127.0.0.1",
            ["ZenreTix:Data:Database:Database"] = "crm",
            ["ZenreTix:Data:Database:TablePrefix"] = "crm7",
            // MySql has no default connection string: the program fills in the placeholders from the settings here.
            ["ZenreTix:Data:Database:ConnectionString"] = "Server=[@Server];Database=[@Database];User ID=[@User];Password=[@Password]",
            ["ZenreTix:Data:Explicit:DBUser"] = "crm",
            ["ZenreTix:Data:Explicit:DBPassword"] = "crm",
            // Queued batch tasks run in this process, as in the host.
            ["ZenreTix:BatchService:RunTasksInProcess"] = "true",
            // Webhooks are kept and sent (the system webhook plugin), as in the host.
            ["ZenreTix:Webhooks:EnableWebhooks"] = "true",
            // The document archive (templates in its Template folder) beside the tests; the document tests make it.
            ["ZenreTix:Documents:ArchivePath"] = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SO_Arc"),
        };

        static readonly Lazy<IServiceProvider> _provider = new Lazy<IServiceProvider>(() =>
            new ServiceCollection()
                .AddNetServerCoreForSingleSessionProcess(new ConfigurationBuilder().AddInMemoryCollection(Settings).Build())
                .BuildServiceProvider()
                .RegisterWithNetServer());

        public static IServiceProvider Provider => _provider.Value;
    }

    /// <summary>The tests that share the process-wide registration run one after the other.</summary>
    [CollectionDefinition(NetServerSetup.Collection, DisableParallelization = true)]
    public class NetServerCollection
    {
    }
}
