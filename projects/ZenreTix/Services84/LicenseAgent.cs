/*
 * Forwards license reads, validation, activation, assignment and removal to the inner CRM services
 * agent inherited from AgentBase. License info and module license arguments go through
 * FromServices84 converters, and returned license info, results, owners, module licenses and links
 * come back through ToServices84. Owner names, file content, ids and module names are forwarded as
 * given. Plain string results, such as the module history and shop URL, are returned without
 * conversion, and the class keeps no state and catches nothing.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services84.Converters;
using System.CodeDom.Compiler;

namespace ZenreTix.Services84
{
    public class LicenseAgent : AgentBase<ZenreTix.CRM.Services.ILicenseAgent>, ILicenseAgent
    {
        public ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            return ExtendedLicenseInfoConverter.ToServices84(InnerAgent.GetLicenseForAllOwnersFromDB());
        }

        public ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            return ExtendedLicenseInfoConverter.ToServices84(InnerAgent.GetLicenseFromLicenseServer(ownerName));
        }

        /// <summary>
        /// Two inputs are converted, license info and module license, and the history string is
        /// returned as is.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
        {
            return InnerAgent.GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfoConverter.FromServices84(licenseInfo), ExtendedModuleLicenseConverter.FromServices84(moduleLicense));
        }

        /// <summary>
        /// Validation converts the license info in and the result out.
        /// </summary>
        public LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            return LicenseResultConverter.ToServices84(InnerAgent.ValidateLicenseInfo(ExtendedLicenseInfoConverter.FromServices84(licenseInfo)));
        }

        /// <summary>
        /// Same conversion path as ValidateLicenseInfo, into the inner activate call.
        /// </summary>
        public LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo newLicense)
        {
            return LicenseResultConverter.ToServices84(InnerAgent.ActivateLicenseInfo(ExtendedLicenseInfoConverter.FromServices84(newLicense)));
        }

        public CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            return CheckLicenseStatusResultConverter.ToServices84(InnerAgent.GetLicenseStatusFromLicenseServer(ownerName));
        }

        public ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            return ExtendedLicenseInfoConverter.ToServices84(InnerAgent.GetLicenseFromDB(ownerName));
        }

        /// <summary>
        /// Both strings are forwarded unchanged; only the result is converted.
        /// </summary>
        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            return LicenseResultConverter.ToServices84(InnerAgent.ChangeSerialNumber(newCompanyName, newSerialNumber));
        }

        /// <summary>
        /// The associate id is forwarded and the returned owner array is converted.
        /// </summary>
        public LicenseOwner[] GetUserLicenses(int associateId)
        {
            return LicenseOwnerConverter.ToServices84(InnerAgent.GetUserLicenses(associateId));
        }

        public LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            return LicenseOwnerConverter.ToServices84(InnerAgent.GetSatelliteLicenses(satelliteId));
        }

        public LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            return LicenseResultConverter.ToServices84(InnerAgent.RemoveLicenseFromDB(moduleOwner));
        }

        /// <summary>
        /// The file content is passed as a string; only the returned license info is converted.
        /// </summary>
        public ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            return ExtendedLicenseInfoConverter.ToServices84(InnerAgent.GetLicenseFromFile(fileContent));
        }

        public string GetShopUrl(string ownerName)
        {
            return InnerAgent.GetShopUrl(ownerName);
        }

        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetUserLicensesMDOList());
        }

        public ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            return ModuleLicenseConverter.ToServices84(InnerAgent.GetModuleLicenseFromDB(ownerName, moduleName));
        }

        /// <summary>
        /// Same inputs as GetLicenseFromFile, but calls the inner add method instead.
        /// </summary>
        public ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            return ExtendedLicenseInfoConverter.ToServices84(InnerAgent.AddLicenseFromFile(fileContent));
        }

        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            return ModuleLicenseLinkConverter.ToServices84(InnerAgent.GetThirdPartyLicenseAssignments(associateId, moduleOwner));
        }

        /// <summary>
        /// Forwards the license names array unchanged and converts the returned links.
        /// </summary>
        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            return ModuleLicenseLinkConverter.ToServices84(InnerAgent.AssignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }

        /// <summary>
        /// Mirror of AssignThirdPartyLicenses against the inner unassign call.
        /// </summary>
        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            return ModuleLicenseLinkConverter.ToServices84(InnerAgent.UnassignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }

    }
}
