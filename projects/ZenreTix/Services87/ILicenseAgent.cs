namespace ZenreTix.Services87
{
    [Agent("License Agent", "Interface for the License Agent. License information and validation services")]
    public interface ILicenseAgent : IAgent
    {
        ZenreTix.Services87.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB();
        ZenreTix.Services87.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName);
        string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services87.ExtendedLicenseInfo licenseInfo, ZenreTix.Services87.ExtendedModuleLicense moduleLicense);
        ZenreTix.Services87.LicenseResult ValidateLicenseInfo(ZenreTix.Services87.ExtendedLicenseInfo licenseInfo);
        ZenreTix.Services87.LicenseResult ActivateLicenseInfo(ZenreTix.Services87.ExtendedLicenseInfo newLicense);
        ZenreTix.Services87.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName);
        ZenreTix.Services87.ExtendedLicenseInfo GetLicenseFromDB(string ownerName);
        ZenreTix.Services87.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber);
        ZenreTix.Services87.LicenseOwner[] GetUserLicenses(int associateId);
        ZenreTix.Services87.LicenseOwner[] GetSatelliteLicenses(int satelliteId);
        ZenreTix.Services87.LicenseResult RemoveLicenseFromDB(string moduleOwner);
        ZenreTix.Services87.ExtendedLicenseInfo GetLicenseFromFile(string fileContent);
        string GetShopUrl(string ownerName);
        ZenreTix.Services87.SelectableMDOListItem[] GetUserLicensesMDOList();
        ZenreTix.Services87.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName);
        ZenreTix.Services87.ExtendedLicenseInfo AddLicenseFromFile(string fileContent);
        ZenreTix.Services87.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner);
        ZenreTix.Services87.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
        ZenreTix.Services87.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
    }
}
