using Xunit;
using ZenreTix.FeatureToggles;

namespace Enterprise.Tests.FeatureToggles
{
    /// <summary>FeatureToggle.IsOn takes only toggles declared in the ZenreTix.FeatureToggles assembly.</summary>
    [Collection(NetServerSetup.Collection)]
    public class FeatureToggleTests
    {
        public FeatureToggleTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void ToggleOfThe011AssemblyGivesItsDefault()
        {
            // The query processor asks this for every query of a signed-in user.
            Assert.False(FeatureToggle.IsOn<ExtendedLogging>());
        }
    }
}
