namespace ZenreTix.Services85
{
    [Agent("License Agent", "Interface for the License Agent. License information and validation services")]
    public interface ILicenseAgent : IAgent
    {
        ZenreTix.Services85.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB();
        ZenreTix.Services85.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName);
        string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services85.ExtendedLicenseInfo licenseInfo, ZenreTix.Services85.ExtendedModuleLicense moduleLicense);
        ZenreTix.Services85.LicenseResult ValidateLicenseInfo(ZenreTix.Services85.ExtendedLicenseInfo licenseInfo);
        ZenreTix.Services85.LicenseResult ActivateLicenseInfo(ZenreTix.Services85.ExtendedLicenseInfo newLicense);
        ZenreTix.Services85.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName);
        ZenreTix.Services85.ExtendedLicenseInfo GetLicenseFromDB(string ownerName);
        ZenreTix.Services85.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber);
        ZenreTix.Services85.LicenseOwner[] GetUserLicenses(int associateId);
        ZenreTix.Services85.LicenseOwner[] GetSatelliteLicenses(int satelliteId);
        ZenreTix.Services85.LicenseResult RemoveLicenseFromDB(string moduleOwner);
        ZenreTix.Services85.ExtendedLicenseInfo GetLicenseFromFile(string fileContent);
        string GetShopUrl(string ownerName);
        ZenreTix.Services85.SelectableMDOListItem[] GetUserLicensesMDOList();
        ZenreTix.Services85.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName);
        ZenreTix.Services85.ExtendedLicenseInfo AddLicenseFromFile(string fileContent);
        ZenreTix.Services85.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner);
        ZenreTix.Services85.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
        ZenreTix.Services85.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
    }
}
