/*
 * Relays license queries and changes to the inner CRM.Services license agent supplied by
 * AgentBase. It translates license info, module licenses, results, owners, list items and links
 * between Services88 and inner types. Each method makes one InnerAgent call of the same name with
 * its arguments in the same order. Methods named for the DB, the license server or a file differ
 * here only in which InnerAgent method they reach, since this class converts their arguments and
 * results the same way.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88 {
    public class LicenseAgent : AgentBase<ZenreTix.CRM.Services.ILicenseAgent>, ILicenseAgent {
        public ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB() {
            return ExtendedLicenseInfoConverter.ToServices88(InnerAgent.GetLicenseForAllOwnersFromDB());
        }

        public ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName) {
            return ExtendedLicenseInfoConverter.ToServices88(InnerAgent.GetLicenseFromLicenseServer(ownerName));
        }

        /// <summary>
        /// The two arguments are converted separately, with ExtendedLicenseInfoConverter and
        /// ExtendedModuleLicenseConverter, and the history comes back as a plain string.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense) {
            return InnerAgent.GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfoConverter.FromServices88(licenseInfo), ExtendedModuleLicenseConverter.FromServices88(moduleLicense));
        }

        /// <summary>
        /// ValidateLicenseInfo and ActivateLicenseInfo share the same signature and conversions, so
        /// any difference between checking and activating lies entirely in InnerAgent.
        /// </summary>
        public LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo) {
            return LicenseResultConverter.ToServices88(InnerAgent.ValidateLicenseInfo(ExtendedLicenseInfoConverter.FromServices88(licenseInfo)));
        }

        public LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo newLicense) {
            return LicenseResultConverter.ToServices88(InnerAgent.ActivateLicenseInfo(ExtendedLicenseInfoConverter.FromServices88(newLicense)));
        }

        public CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName) {
            return CheckLicenseStatusResultConverter.ToServices88(InnerAgent.GetLicenseStatusFromLicenseServer(ownerName));
        }

        public ExtendedLicenseInfo GetLicenseFromDB(string ownerName) {
            return ExtendedLicenseInfoConverter.ToServices88(InnerAgent.GetLicenseFromDB(ownerName));
        }

        /// <summary>
        /// Takes plain strings and returns a converted LicenseResult; no license object is built on
        /// this side.
        /// </summary>
        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber) {
            return LicenseResultConverter.ToServices88(InnerAgent.ChangeSerialNumber(newCompanyName, newSerialNumber));
        }

        public LicenseOwner[] GetUserLicenses(int associateId) {
            return LicenseOwnerConverter.ToServices88(InnerAgent.GetUserLicenses(associateId));
        }

        public LicenseOwner[] GetSatelliteLicenses(int satelliteId) {
            return LicenseOwnerConverter.ToServices88(InnerAgent.GetSatelliteLicenses(satelliteId));
        }

        public LicenseResult RemoveLicenseFromDB(string moduleOwner) {
            return LicenseResultConverter.ToServices88(InnerAgent.RemoveLicenseFromDB(moduleOwner));
        }

        /// <summary>
        /// GetLicenseFromFile and AddLicenseFromFile both pass the file content string unchanged
        /// and convert the ExtendedLicenseInfo result, so any difference between them is inside
        /// InnerAgent.
        /// </summary>
        public ExtendedLicenseInfo GetLicenseFromFile(string fileContent) {
            return ExtendedLicenseInfoConverter.ToServices88(InnerAgent.GetLicenseFromFile(fileContent));
        }

        public string GetShopUrl(string ownerName) {
            return InnerAgent.GetShopUrl(ownerName);
        }

        /// <summary>
        /// Selectable list items go through SelectableMDOListItemConverter, a different converter
        /// from the MDOListItemConverter used for plain list items.
        /// </summary>
        public SelectableMDOListItem[] GetUserLicensesMDOList() {
            return SelectableMDOListItemConverter.ToServices88(InnerAgent.GetUserLicensesMDOList());
        }

        public ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName) {
            return ModuleLicenseConverter.ToServices88(InnerAgent.GetModuleLicenseFromDB(ownerName, moduleName));
        }

        public ExtendedLicenseInfo AddLicenseFromFile(string fileContent) {
            return ExtendedLicenseInfoConverter.ToServices88(InnerAgent.AddLicenseFromFile(fileContent));
        }

        /// <summary>
        /// The three third-party assignment methods take associateId and moduleOwner first. Assign
        /// and Unassign also take the module names array, and all three return the converted
        /// ModuleLicenseLink array from InnerAgent.
        /// </summary>
        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner) {
            return ModuleLicenseLinkConverter.ToServices88(InnerAgent.GetThirdPartyLicenseAssignments(associateId, moduleOwner));
        }

        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames) {
            return ModuleLicenseLinkConverter.ToServices88(InnerAgent.AssignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }

        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames) {
            return ModuleLicenseLinkConverter.ToServices88(InnerAgent.UnassignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }
    }
}
