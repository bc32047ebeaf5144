using LorvoNo.DataDirector.Licensing;
using Xunit;

namespace Enterprise.Tests.DataDirector
{
    /// <summary>
    /// What DataDirector Admin meets where no signed DataDirector product and licence are
    /// installed: the status panel shows the refusal, no user licence can be checked out and no
    /// seats are counted.
    /// </summary>
    public class LicensingTests
    {
        [Fact]
        public void WithoutALicenceTheAdminIsRefused()
        {
            Assert.False(LicensingLogicController.GetLicensesCheck());
            Assert.Equal(0, LicensingLogicController.GetLicensesTotal());

            var infos = LicensingLogicController.GetLicensesInfos(3);
            Assert.Equal(new[] { "License status:" }, infos.Keys);
            Assert.Equal("No product information was found.", infos["License status:"]);
        }
    }
}
