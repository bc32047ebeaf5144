/*
 * Forwards license queries and changes to InnerAgent: reading licenses from the database, the
 * license server or file content, validating and activating them, and listing or assigning module
 * licenses per associate or satellite. Each method converts its Services86 arguments inward, calls
 * the inner agent once and converts the result with the converter for its type. Plain string
 * results, such as the history text and shop address, are returned unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class LicenseAgent : AgentBase<ZenreTix.CRM.Services.ILicenseAgent>, ILicenseAgent
    {
        /// <summary>
        /// Uses the array overload of ExtendedLicenseInfoConverter; GetLicenseFromDB below returns
        /// one converted entry for a single owner.
        /// </summary>
        public ZenreTix.Services86.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            return ExtendedLicenseInfoConverter.ToServices86(InnerAgent.GetLicenseForAllOwnersFromDB());
        }
        public ZenreTix.Services86.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            return ExtendedLicenseInfoConverter.ToServices86(InnerAgent.GetLicenseFromLicenseServer(ownerName));
        }
        /// <summary>
        /// Two objects are converted inward, the license and the module license, and the string the
        /// inner agent returns is handed back without conversion.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
        {
            return InnerAgent.GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfoConverter.FromServices86(licenseInfo), ExtendedModuleLicenseConverter.FromServices86(moduleLicense));
        }
        /// <summary>
        /// Validate and activate share one shape: one ExtendedLicenseInfo converted in and one
        /// LicenseResult converted out; only the inner method differs.
        /// </summary>
        public ZenreTix.Services86.LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            return LicenseResultConverter.ToServices86(InnerAgent.ValidateLicenseInfo(ExtendedLicenseInfoConverter.FromServices86(licenseInfo)));
        }
        public ZenreTix.Services86.LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo newLicense)
        {
            return LicenseResultConverter.ToServices86(InnerAgent.ActivateLicenseInfo(ExtendedLicenseInfoConverter.FromServices86(newLicense)));
        }
        public ZenreTix.Services86.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            return CheckLicenseStatusResultConverter.ToServices86(InnerAgent.GetLicenseStatusFromLicenseServer(ownerName));
        }
        public ZenreTix.Services86.ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            return ExtendedLicenseInfoConverter.ToServices86(InnerAgent.GetLicenseFromDB(ownerName));
        }
        /// <summary>
        /// Takes raw strings, so nothing is converted inward; only the LicenseResult is converted.
        /// </summary>
        public ZenreTix.Services86.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            return LicenseResultConverter.ToServices86(InnerAgent.ChangeSerialNumber(newCompanyName, newSerialNumber));
        }
        /// <summary>
        /// The user and satellite lookups differ only in the id they pass; both return LicenseOwner
        /// arrays converted in one call.
        /// </summary>
        public ZenreTix.Services86.LicenseOwner[] GetUserLicenses(int associateId)
        {
            return LicenseOwnerConverter.ToServices86(InnerAgent.GetUserLicenses(associateId));
        }
        public ZenreTix.Services86.LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            return LicenseOwnerConverter.ToServices86(InnerAgent.GetSatelliteLicenses(satelliteId));
        }
        /// <summary>
        /// Keyed by module owner name rather than by an object; the outcome comes back as a
        /// converted LicenseResult.
        /// </summary>
        public ZenreTix.Services86.LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            return LicenseResultConverter.ToServices86(InnerAgent.RemoveLicenseFromDB(moduleOwner));
        }
        /// <summary>
        /// GetLicenseFromFile and AddLicenseFromFile both take file content as a string and return
        /// a converted ExtendedLicenseInfo; they differ only in the inner method they call.
        /// </summary>
        public ZenreTix.Services86.ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            return ExtendedLicenseInfoConverter.ToServices86(InnerAgent.GetLicenseFromFile(fileContent));
        }
        public string GetShopUrl(string ownerName)
        {
            return InnerAgent.GetShopUrl(ownerName);
        }
        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetUserLicensesMDOList());
        }
        public ZenreTix.Services86.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            return ModuleLicenseConverter.ToServices86(InnerAgent.GetModuleLicenseFromDB(ownerName, moduleName));
        }
        public ZenreTix.Services86.ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            return ExtendedLicenseInfoConverter.ToServices86(InnerAgent.AddLicenseFromFile(fileContent));
        }
        /// <summary>
        /// Get, assign and unassign share associateId and moduleOwner; assign and unassign also
        /// forward an array of module license names as is, and all three return the converted
        /// links.
        /// </summary>
        public ZenreTix.Services86.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            return ModuleLicenseLinkConverter.ToServices86(InnerAgent.GetThirdPartyLicenseAssignments(associateId, moduleOwner));
        }

        public ZenreTix.Services86.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            return ModuleLicenseLinkConverter.ToServices86(InnerAgent.AssignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }

        public ZenreTix.Services86.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            return ModuleLicenseLinkConverter.ToServices86(InnerAgent.UnassignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }
    }
}
