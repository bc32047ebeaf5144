namespace ZenreTix.Services88
{
    [Agent("License Agent", "Interface for the License Agent. License information and validation services")]
    public interface ILicenseAgent : IAgent
    {
        ZenreTix.Services88.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB();
        ZenreTix.Services88.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName);
        string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services88.ExtendedLicenseInfo licenseInfo, ZenreTix.Services88.ExtendedModuleLicense moduleLicense);
        ZenreTix.Services88.LicenseResult ValidateLicenseInfo(ZenreTix.Services88.ExtendedLicenseInfo licenseInfo);
        ZenreTix.Services88.LicenseResult ActivateLicenseInfo(ZenreTix.Services88.ExtendedLicenseInfo newLicense);
        ZenreTix.Services88.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName);
        ZenreTix.Services88.ExtendedLicenseInfo GetLicenseFromDB(string ownerName);
        ZenreTix.Services88.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber);
        ZenreTix.Services88.LicenseOwner[] GetUserLicenses(int associateId);
        ZenreTix.Services88.LicenseOwner[] GetSatelliteLicenses(int satelliteId);
        ZenreTix.Services88.LicenseResult RemoveLicenseFromDB(string moduleOwner);
        ZenreTix.Services88.ExtendedLicenseInfo GetLicenseFromFile(string fileContent);
        string GetShopUrl(string ownerName);
        ZenreTix.Services88.SelectableMDOListItem[] GetUserLicensesMDOList();
        ZenreTix.Services88.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName);
        ZenreTix.Services88.ExtendedLicenseInfo AddLicenseFromFile(string fileContent);
        ZenreTix.Services88.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner);
        ZenreTix.Services88.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
        ZenreTix.Services88.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
    }
}
