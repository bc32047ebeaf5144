/*
 * Ties the shared owner base to satellite link rows, passing the owner row and satellite id
 * through.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.License
{
    public class SatelliteModuleLicenseOwner : ModuleLicenseOwnerBase<SatelliteModuleLicenseLink, LicenseSatlLinkRow>
    {
        public SatelliteModuleLicenseOwner(ModuleOwnerRow owner, int satelliteId) : base(owner, satelliteId) { }
    }
}
