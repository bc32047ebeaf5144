using System;
using System.IO;
using Xunit;
using ZenreTix.Utilities.Verifiers;

namespace Enterprise.Tests.Verifiers
{
    /// <summary>
    /// The installer's check of a config file: the verifier runs in a new AppDomain that reads the file, and connects to
    /// the database the file names.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ConfigVerifierTests
    {
        [Fact]
        public void ConnectionVerifierConnectsToTheDatabaseOfTheConfigFile()
        {
            // The web-service host's config (MariaDB, crm7), copied beside the tests, and the same naming no real database.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZenreTix.NetServer.Host.exe.config");
            string missing = Path.Combine(Path.GetTempPath(), "verifier-missing-database.config");
            File.WriteAllText(missing, File.ReadAllText(config).Replace("\"Database\" value=\"crm\"", "\"Database\" value=\"crmverifiermissing\""));

            using (var container = ConfigVerifier.LoadWithConfigurationFile(config))
            {
                ConnectionVerificationResult result = container.Verifier.VerifyConnection();
                Assert.True(result.Succeeded, result.ToString());
            }
            using (var container = ConfigVerifier.LoadWithConfigurationFile(missing))
            {
                ConnectionVerificationResult result = container.Verifier.VerifyConnection();
                Assert.False(result.Succeeded);
                Assert.Equal("Failed connecting to the database using configuration file " + missing, result.Reason[0]);
                Assert.Contains("crmverifiermissing", string.Join("\n", result.Reason));
            }
        }
    }
}
