namespace ZenreTix.Services86
{
    [Agent("License Agent", "Interface for the License Agent. License information and validation services")]
    public interface ILicenseAgent : IAgent
    {
        ZenreTix.Services86.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB();
        ZenreTix.Services86.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName);
        string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services86.ExtendedLicenseInfo licenseInfo, ZenreTix.Services86.ExtendedModuleLicense moduleLicense);
        ZenreTix.Services86.LicenseResult ValidateLicenseInfo(ZenreTix.Services86.ExtendedLicenseInfo licenseInfo);
        ZenreTix.Services86.LicenseResult ActivateLicenseInfo(ZenreTix.Services86.ExtendedLicenseInfo newLicense);
        ZenreTix.Services86.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName);
        ZenreTix.Services86.ExtendedLicenseInfo GetLicenseFromDB(string ownerName);
        ZenreTix.Services86.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber);
        ZenreTix.Services86.LicenseOwner[] GetUserLicenses(int associateId);
        ZenreTix.Services86.LicenseOwner[] GetSatelliteLicenses(int satelliteId);
        ZenreTix.Services86.LicenseResult RemoveLicenseFromDB(string moduleOwner);
        ZenreTix.Services86.ExtendedLicenseInfo GetLicenseFromFile(string fileContent);
        string GetShopUrl(string ownerName);
        ZenreTix.Services86.SelectableMDOListItem[] GetUserLicensesMDOList();
        ZenreTix.Services86.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName);
        ZenreTix.Services86.ExtendedLicenseInfo AddLicenseFromFile(string fileContent);
        ZenreTix.Services86.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner);
        ZenreTix.Services86.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
        ZenreTix.Services86.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames);
    }
}
