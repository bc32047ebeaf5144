using System;
using ZenreTix.CRM.Entities;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Farm mode license agent
    /// In a farm up to three different servers are involved:
    /// - The SCM server
    /// - The license server
    /// - The risk server
    /// 
    /// ZenreTix.Licensing.Server:
    /// Each method takes in arguments from this namespace and returns these types.
    /// They are translated from JSON to C# types here. The service methods take in JSON and sends JSON to the SOSE clients for backward/forward compatibility.
    /// </summary>
    public class LicenseAgent : AgentBase<ZenreTix.CRM.Services.ILicenseAgent>, ILicenseAgent
    {
        /// <summary>
        /// Get all module licenses in Database
        /// </summary>
        public ZenreTix.Services87.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB ()
        {
            // Licences are read from the database, not from the license server.
            return ExtendedLicenseInfoConverter.ToServices87(InnerAgent.GetLicenseForAllOwnersFromDB());
        }


        /// <summary>
        /// Get license from license server
        /// </summary>
        public ZenreTix.Services87.ExtendedLicenseInfo GetLicenseFromLicenseServer (string ownerName)
        {
            // This queries the license server for the named owner, unlike the FromDB methods.
            return ExtendedLicenseInfoConverter.ToServices87(InnerAgent.GetLicenseFromLicenseServer(ownerName));
        }


        /// <summary>
        /// Get license history
        /// </summary>
        public System.String GetModuleLicenseHistoryFromLicenseServer (ZenreTix.Services87.ExtendedLicenseInfo licenseInfo, ZenreTix.Services87.ExtendedModuleLicense moduleLicense)
        {
            // Both the licence and the module are converted to core types before the history
            // lookup, which returns a plain string.
            return InnerAgent.GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfoConverter.FromServices87(licenseInfo), ExtendedModuleLicenseConverter.FromServices87(moduleLicense));
        }


        /// <summary>
        /// Validate the new licenses
        /// </summary>
        public ZenreTix.Services87.LicenseResult ValidateLicenseInfo (ZenreTix.Services87.ExtendedLicenseInfo licenseInfo)
        {
            // Validation only returns a result; activating is a separate call to
            // ActivateLicenseInfo.
            return LicenseResultConverter.ToServices87(InnerAgent.ValidateLicenseInfo(ExtendedLicenseInfoConverter.FromServices87(licenseInfo)));
        }


        /// <summary>
        /// Activate license, called from web page after validation and choshing OK
        /// </summary>
        public ZenreTix.Services87.LicenseResult ActivateLicenseInfo (ZenreTix.Services87.ExtendedLicenseInfo newLicense)
        {
            // This is meant to follow ValidateLicenseInfo, and the licence is converted to the
            // core type before it is activated.
            return LicenseResultConverter.ToServices87(InnerAgent.ActivateLicenseInfo(ExtendedLicenseInfoConverter.FromServices87(newLicense)));
        }


        /// <summary>
        /// Retrieves licensestatus for one owner only
        /// Can be used if only the status is needed.
        /// </summary>
        public ZenreTix.Services87.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer (string ownerName)
        {
            // This returns the status only, which suits callers that do not need the full licence
            // info.
            return CheckLicenseStatusResultConverter.ToServices87(InnerAgent.GetLicenseStatusFromLicenseServer(ownerName));
        }


        /// <summary>
        /// Get license information for a module
        /// </summary>
        public ZenreTix.Services87.ExtendedLicenseInfo GetLicenseFromDB (string ownerName)
        {
            // The licence is read from the database for a single owner.
            return ExtendedLicenseInfoConverter.ToServices87(InnerAgent.GetLicenseFromDB(ownerName));
        }


        /// <summary>
        /// Change the serial number
        /// </summary>
        public ZenreTix.Services87.LicenseResult ChangeSerialNumber (string newCompanyName, string newSerialNumber)
        {
            // The company name and serial number are changed together in one call.
            return LicenseResultConverter.ToServices87(InnerAgent.ChangeSerialNumber(newCompanyName, newSerialNumber));
        }


        /// <summary>
        /// Returns the licensenames of modules licesed to the given associate.
        /// </summary>
        public ZenreTix.Services87.LicenseOwner[] GetUserLicenses (int associateId)
        {
            // The licence owners are returned for a single associate ID.
            return LicenseOwnerConverter.ToServices87(InnerAgent.GetUserLicenses(associateId));
        }


        /// <summary>
        /// Returns the licensenames of modules licensed to the given satellite.
        /// </summary>
        public ZenreTix.Services87.LicenseOwner[] GetSatelliteLicenses (int satelliteId)
        {
            // This is the same conversion as GetUserLicenses but for a satellite ID.
            return LicenseOwnerConverter.ToServices87(InnerAgent.GetSatelliteLicenses(satelliteId));
        }


        /// <summary>
        /// Remove one or more licenses owners
        /// so that no new licenses are fetched from the
        /// license server.
        /// </summary>
        public ZenreTix.Services87.LicenseResult RemoveLicenseFromDB (string moduleOwner)
        {
            // This removes the owner's licence from the database so that no new licences are
            // fetched for it.
            return LicenseResultConverter.ToServices87(InnerAgent.RemoveLicenseFromDB(moduleOwner));
        }


        /// <summary>
        /// Gets license from file
        /// </summary>
        public ZenreTix.Services87.ExtendedLicenseInfo GetLicenseFromFile (string fileContent)
        {
            // The licence is parsed from file content and returned converted.
            return ExtendedLicenseInfoConverter.ToServices87(InnerAgent.GetLicenseFromFile(fileContent));
        }


        /// <summary>
        /// Gets the shop URL for a given module name
        /// </summary>
        public System.String GetShopUrl (string ownerName)
        {
            // The shop URL string is returned for the owner without conversion.
            return InnerAgent.GetShopUrl(ownerName);
        }


        /// <summary>
        /// Gets the assigned licenses for a given user.
        /// </summary>
        public ZenreTix.Services87.SelectableMDOListItem[] GetUserLicensesMDOList ()
        {
            // This takes no parameters, so the user is decided by the core.
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetUserLicensesMDOList());
        }


        /// <summary>
        /// Get license information for a module, including usage and activation status
        /// </summary>
        public ZenreTix.Services87.ModuleLicense GetModuleLicenseFromDB (string ownerName, string moduleName)
        {
            // This returns a single module licence for the owner and module name pair.
            return ModuleLicenseConverter.ToServices87(InnerAgent.GetModuleLicenseFromDB(ownerName, moduleName));
        }


        /// <summary>
        /// Adds license using the file content
        /// </summary>
        public ZenreTix.Services87.ExtendedLicenseInfo AddLicenseFromFile (string fileContent)
        {
            // Unlike GetLicenseFromFile, this call adds the licence from the file content.
            return ExtendedLicenseInfoConverter.ToServices87(InnerAgent.AddLicenseFromFile(fileContent));
        }


        /// <summary>
        /// Get all licenses and associates that have access to a certain third party module owner.
        /// </summary>
        public ZenreTix.Services87.ModuleLicenseLink[] GetThirdPartyLicenseAssignments (int associateId, string moduleOwner)
        {
            // The assignments are returned for the given associate and third-party owner.
            return ModuleLicenseLinkConverter.ToServices87(InnerAgent.GetThirdPartyLicenseAssignments(associateId, moduleOwner));
        }


        /// <summary>
        /// Assign licenses from third party module owner to associates.
        /// </summary>
        public ZenreTix.Services87.ModuleLicenseLink[] AssignThirdPartyLicenses (int associateId, string moduleOwner, System.String[] moduleLicenseNames)
        {
            // The licence names pass through unchanged, and the updated links are returned
            // converted.
            return ModuleLicenseLinkConverter.ToServices87(InnerAgent.AssignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }


        /// <summary>
        /// Unassign licenses from third party module owner to associates.
        /// </summary>
        public ZenreTix.Services87.ModuleLicenseLink[] UnassignThirdPartyLicenses (int associateId, string moduleOwner, System.String[] moduleLicenseNames)
        {
            // This mirrors AssignThirdPartyLicenses and returns the links after removal.
            return ModuleLicenseLinkConverter.ToServices87(InnerAgent.UnassignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames));
        }
    }
}
