namespace ZenreTix.Services84
{
    [Agent("License Agent", "Interface for the License Agent. License information and validation services")]
    public interface ILicenseAgent : IAgent
    {
        ZenreTix.Services84.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB();
        ZenreTix.Services84.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName);
        string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services84.ExtendedLicenseInfo licenseInfo, ZenreTix.Services84.ExtendedModuleLicense moduleLicense);
        ZenreTix.Services84.LicenseResult ValidateLicenseInfo(ZenreTix.Services84.ExtendedLicenseInfo licenseInfo);
        ZenreTix.Services84.LicenseResult ActivateLicenseInfo(ZenreTix.Services84.ExtendedLicenseInfo newLicense);
        ZenreTix.Services84.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName);
        ZenreTix.Services84.ExtendedLicenseInfo GetLicenseFromDB(string ownerName);
        ZenreTix.Services84.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber);
        ZenreTix.Services84.LicenseOwner[] GetUserLicenses(int associateId);
        ZenreTix.Services84.LicenseOwner[] GetSatelliteLicenses(int satelliteId);
        ZenreTix.Services84.LicenseResult RemoveLicenseFromDB(string moduleOwner);
        ZenreTix.Services84.ExtendedLicenseInfo GetLicenseFromFile(string fileContent);
        string GetShopUrl(string ownerName);
        ZenreTix.Services84.SelectableMDOListItem[] GetUserLicensesMDOList();
        ZenreTix.Services84.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName);
        ZenreTix.Services84.ExtendedLicenseInfo AddLicenseFromFile(string fileContent);
        ZenreTix.Services84.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner);
        ZenreTix.Services84.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
        ZenreTix.Services84.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
    }
}
