/*
 * Forwards each version 85 license call to the current license agent in InnerAgent, which comes
 * from AgentBase, and converts the data types at the boundary. Version 85 license objects go in
 * through the FromServices85 converters, and inner results come back through the ToServices85
 * converters. Strings, ints and string arrays pass straight through. Each method makes exactly one
 * inner call, and the class declares no fields, so it imposes no call order of its own.
 */
namespace ZenreTix.Services85
{
    using ZenreTix.Services85.Converters;

    /// <summary>
    /// Adapter for the version 85 license contract on top of the current agent in InnerAgent.
    /// License types are converted in both directions, while owner names, ids and strings are
    /// passed through.
    /// </summary>
    public class LicenseAgent : AgentBase<ZenreTix.CRM.Services.ILicenseAgent>, ILicenseAgent, IAgent
    {

        /// <summary>
        /// Takes no arguments and converts the whole inner array with one call to the array
        /// overload of ExtendedLicenseInfoConverter.ToServices85, so how each element is converted
        /// is left to the converter.
        /// </summary>
        public ZenreTix.Services85.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            ZenreTix.License.ExtendedLicenseInfo[] base_result = this.InnerAgent.GetLicenseForAllOwnersFromDB();
            ZenreTix.Services85.ExtendedLicenseInfo[] result = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// ownerName is forwarded unchanged. This differs from GetLicenseFromDB only in the inner
        /// method it calls, and both share the same result converter.
        /// </summary>
        public ZenreTix.Services85.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            ZenreTix.License.ExtendedLicenseInfo base_result = this.InnerAgent.GetLicenseFromLicenseServer(ownerName);
            ZenreTix.Services85.ExtendedLicenseInfo result = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Both license objects are converted before the call. The history comes back as a string
        /// and needs no conversion.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services85.ExtendedLicenseInfo licenseInfo, ZenreTix.Services85.ExtendedModuleLicense moduleLicense)
        {
            // The two inputs are converted before the inner call. If either conversion throws, the
            // inner agent is never reached.
            ZenreTix.License.ExtendedLicenseInfo mapped_licenseInfo = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.FromServices85(licenseInfo);
            ZenreTix.License.ExtendedModuleLicense mapped_moduleLicense = ZenreTix.Services85.Converters.ExtendedModuleLicenseConverter.FromServices85(moduleLicense);
            // Only the two mapped objects reach the inner agent, so the version 85 instances the
            // caller passed are not handed on.
            string result = this.InnerAgent.GetModuleLicenseHistoryFromLicenseServer(mapped_licenseInfo, mapped_moduleLicense);
            return result;
        }

        /// <summary>
        /// The license is converted in and the validation result converted back. The method only
        /// returns that result.
        /// </summary>
        public ZenreTix.Services85.LicenseResult ValidateLicenseInfo(ZenreTix.Services85.ExtendedLicenseInfo licenseInfo)
        {
            // The input is converted with the License namespace converter, but the result is a
            // CRM.Services type, so this one call uses two separate converter families.
            ZenreTix.License.ExtendedLicenseInfo mapped_licenseInfo = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.FromServices85(licenseInfo);
            ZenreTix.CRM.Services.LicenseResult base_result = this.InnerAgent.ValidateLicenseInfo(mapped_licenseInfo);
            ZenreTix.Services85.LicenseResult result = ZenreTix.Services85.Converters.LicenseResultConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Same conversions as ValidateLicenseInfo, but this method calls ActivateLicenseInfo on
        /// the inner agent.
        /// </summary>
        public ZenreTix.Services85.LicenseResult ActivateLicenseInfo(ZenreTix.Services85.ExtendedLicenseInfo newLicense)
        {
            // newLicense goes through the same ExtendedLicenseInfoConverter.FromServices85 as in
            // ValidateLicenseInfo, so any change to that converter affects both validation and
            // activation.
            ZenreTix.License.ExtendedLicenseInfo mapped_newLicense = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.FromServices85(newLicense);
            ZenreTix.CRM.Services.LicenseResult base_result = this.InnerAgent.ActivateLicenseInfo(mapped_newLicense);
            ZenreTix.Services85.LicenseResult result = ZenreTix.Services85.Converters.LicenseResultConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// The status result uses its own CheckLicenseStatusResultConverter rather than the
        /// license-info converter. ownerName is forwarded as is.
        /// </summary>
        public ZenreTix.Services85.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            ZenreTix.License.CheckLicenseStatusResult base_result = this.InnerAgent.GetLicenseStatusFromLicenseServer(ownerName);
            ZenreTix.Services85.CheckLicenseStatusResult result = ZenreTix.Services85.Converters.CheckLicenseStatusResultConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// This is the database counterpart of GetLicenseFromLicenseServer: it takes the same
        /// parameter and uses the same converter, but calls a different inner method.
        /// </summary>
        public ZenreTix.Services85.ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            ZenreTix.License.ExtendedLicenseInfo base_result = this.InnerAgent.GetLicenseFromDB(ownerName);
            ZenreTix.Services85.ExtendedLicenseInfo result = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Both values are strings, so only the result is converted.
        /// </summary>
        public ZenreTix.Services85.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            // The inner result goes through the same LicenseResultConverter used by
            // ValidateLicenseInfo, ActivateLicenseInfo and RemoveLicenseFromDB, so all four return
            // the same version 85 shape.
            ZenreTix.CRM.Services.LicenseResult base_result = this.InnerAgent.ChangeSerialNumber(newCompanyName, newSerialNumber);
            ZenreTix.Services85.LicenseResult result = ZenreTix.Services85.Converters.LicenseResultConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Each returned owner is converted to the version 85 LicenseOwner type.
        /// </summary>
        public ZenreTix.Services85.LicenseOwner[] GetUserLicenses(int associateId)
        {
            ZenreTix.CRM.Services.LicenseOwner[] base_result = this.InnerAgent.GetUserLicenses(associateId);
            ZenreTix.Services85.LicenseOwner[] result = ZenreTix.Services85.Converters.LicenseOwnerConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Same shape as GetUserLicenses, but keyed by satelliteId. Both methods share
        /// LicenseOwnerConverter, so their results have one version 85 form.
        /// </summary>
        public ZenreTix.Services85.LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            ZenreTix.CRM.Services.LicenseOwner[] base_result = this.InnerAgent.GetSatelliteLicenses(satelliteId);
            ZenreTix.Services85.LicenseOwner[] result = ZenreTix.Services85.Converters.LicenseOwnerConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// moduleOwner is forwarded unchanged, and the LicenseResult is converted like the other
        /// result-returning methods.
        /// </summary>
        public ZenreTix.Services85.LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            ZenreTix.CRM.Services.LicenseResult base_result = this.InnerAgent.RemoveLicenseFromDB(moduleOwner);
            ZenreTix.Services85.LicenseResult result = ZenreTix.Services85.Converters.LicenseResultConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// fileContent is passed through as raw text, and the parsed license comes back converted.
        /// </summary>
        public ZenreTix.Services85.ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            // The raw file text is not parsed or checked here. Any parsing happens in the inner
            // agent.
            ZenreTix.License.ExtendedLicenseInfo base_result = this.InnerAgent.GetLicenseFromFile(fileContent);
            ZenreTix.Services85.ExtendedLicenseInfo result = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// The string result needs no conversion.
        /// </summary>
        public string GetShopUrl(string ownerName)
        {
            // The inner string is returned as is, with no conversion or change made by the
            // adapter.
            string result = this.InnerAgent.GetShopUrl(ownerName);
            return result;
        }

        /// <summary>
        /// Takes no arguments. The selectable list items are converted with
        /// SelectableMDOListItemConverter, which is separate from the LicenseOwner conversion used
        /// by GetUserLicenses.
        /// </summary>
        public ZenreTix.Services85.SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            ZenreTix.CRM.Services.SelectableMDOListItem[] base_result = this.InnerAgent.GetUserLicensesMDOList();
            ZenreTix.Services85.SelectableMDOListItem[] result = ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Returns a single ModuleLicense converted with ModuleLicenseConverter. This is not the
        /// ExtendedModuleLicenseConverter used as input in
        /// GetModuleLicenseHistoryFromLicenseServer.
        /// </summary>
        public ZenreTix.Services85.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            ZenreTix.License.ModuleLicense base_result = this.InnerAgent.GetModuleLicenseFromDB(ownerName, moduleName);
            ZenreTix.Services85.ModuleLicense result = ZenreTix.Services85.Converters.ModuleLicenseConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Differs from GetLicenseFromFile only in the inner method it calls, AddLicenseFromFile.
        /// </summary>
        public ZenreTix.Services85.ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            // fileContent is forwarded unchanged, and the returned license goes through the same
            // ExtendedLicenseInfoConverter.ToServices85 as the other license readers.
            ZenreTix.License.ExtendedLicenseInfo base_result = this.InnerAgent.AddLicenseFromFile(fileContent);
            ZenreTix.Services85.ExtendedLicenseInfo result = ZenreTix.Services85.Converters.ExtendedLicenseInfoConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// This is the read counterpart of AssignThirdPartyLicenses and UnassignThirdPartyLicenses.
        /// It takes the same associateId and moduleOwner and uses the same
        /// ModuleLicenseLinkConverter, so all three return links in one version 85 shape.
        /// </summary>
        public ZenreTix.Services85.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            ZenreTix.CRM.Services.ModuleLicenseLink[] base_result = this.InnerAgent.GetThirdPartyLicenseAssignments(associateId, moduleOwner);
            ZenreTix.Services85.ModuleLicenseLink[] result = ZenreTix.Services85.Converters.ModuleLicenseLinkConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// The license names are passed through as strings. The links the inner agent returns are
        /// converted back.
        /// </summary>
        public ZenreTix.Services85.ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            // The caller's moduleLicenseNames array reference is handed to the inner agent
            // directly, with no copy made here.
            ZenreTix.CRM.Services.ModuleLicenseLink[] base_result = this.InnerAgent.AssignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames);
            ZenreTix.Services85.ModuleLicenseLink[] result = ZenreTix.Services85.Converters.ModuleLicenseLinkConverter.ToServices85(base_result);
            return result;
        }

        /// <summary>
        /// Mirrors AssignThirdPartyLicenses: the inputs are passed through and the returned links
        /// are converted.
        /// </summary>
        public ZenreTix.Services85.ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            // The arguments are forwarded exactly as in AssignThirdPartyLicenses. The two methods
            // differ only in the inner method they call.
            ZenreTix.CRM.Services.ModuleLicenseLink[] base_result = this.InnerAgent.UnassignThirdPartyLicenses(associateId, moduleOwner, moduleLicenseNames);
            ZenreTix.Services85.ModuleLicenseLink[] result = ZenreTix.Services85.Converters.ModuleLicenseLinkConverter.ToServices85(base_result);
            return result;
        }
    }
}
