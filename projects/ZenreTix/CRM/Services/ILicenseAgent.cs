/*
 * Declares license operations that read from three sources: the database, a license server and
 * file content passed in as a string. Validate, activate, remove and serial-number changes all
 * return a LicenseResult. Owners are named by strings, while user and satellite lookups take int
 * ids.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the License Agent. License information and validation services
    /// </summary>
    [Reflection.Agent("License Agent",
                       "Interface for the License Agent. License information and validation services")]
    public interface ILicenseAgent : IAgent
    {
        ZenreTix.License.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB();
        /// <summary>
        /// The @ before ownerName and associateId is C# verbatim-identifier syntax; the parameter
        /// names are still ownerName and associateId.
        /// </summary>
        ZenreTix.License.ExtendedLicenseInfo GetLicenseFromLicenseServer(string @ownerName);
        string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.License.ExtendedLicenseInfo licenseInfo, ZenreTix.License.ExtendedModuleLicense moduleLicense);
        LicenseResult ValidateLicenseInfo(ZenreTix.License.ExtendedLicenseInfo licenseInfo);
        LicenseResult ActivateLicenseInfo(ZenreTix.License.ExtendedLicenseInfo newLicense);
        ZenreTix.License.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string @ownerName);
        ZenreTix.License.ExtendedLicenseInfo GetLicenseFromDB(string @ownerName);
        LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber);
        LicenseOwner[] GetUserLicenses(int associateId);
        LicenseOwner[] GetSatelliteLicenses(int satelliteId);
        LicenseResult RemoveLicenseFromDB(string moduleOwner);
        ZenreTix.License.ExtendedLicenseInfo GetLicenseFromFile(string fileContent);
        string GetShopUrl(string ownerName);
        SelectableMDOListItem[] GetUserLicensesMDOList();
        ZenreTix.License.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName);
        ZenreTix.License.ExtendedLicenseInfo AddLicenseFromFile(string fileContent);
        ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int @associateId, string moduleOwner);
        /// <summary>
        /// Assign and Unassign both take an associate id, a module owner and an array of module
        /// license names. Like GetThirdPartyLicenseAssignments, both return ModuleLicenseLink
        /// arrays.
        /// </summary>
        ModuleLicenseLink[] AssignThirdPartyLicenses(int @associateId, string moduleOwner, string[] moduleLicenseNames);
        ModuleLicenseLink[] UnassignThirdPartyLicenses(int @associateId, string moduleOwner, string[] moduleLicenseNames);
    }
}
