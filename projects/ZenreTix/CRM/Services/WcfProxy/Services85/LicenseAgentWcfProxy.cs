/*
 * Forwards each of the license calls below to a remote license service using SOAP over WCF, one
 * remote operation per method. Every method follows the same path. A fill lambda copies its
 * arguments into a typed request, converting license objects to the Services85 wire types where
 * needed. The inherited Execute then sends that request through the IWcfLicenseService contract
 * via a second lambda. Finally, the Response payload of the typed reply is converted back into
 * ZenreTix.License types. The class holds no fields of its own, and strings, integers and string
 * arrays cross the wire unconverted in both directions.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.License;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using WcfLicenseService = ZenreTix.Services85.Wcf.WcfLicenseService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The LicenseAgentWcfProxy implements the ILicenseAgent interface
    /// by using SOAP over WCF and by calling the information on the remote
    /// service.
    /// </summary>
    [AgentRemote(typeof(ILicenseAgent), ServiceAgentVersion.Services85)]
    public class LicenseAgentWcfProxy : SoWcfClient<IWcfLicenseService>, ILicenseAgent
    {
        #region ILicenseAgent Members

        /// <summary>
        /// Execute's type arguments are inferred from the two lambdas: the request type from the
        /// first lambda's declared parameter, and the response type from what the second returns.
        /// This request carries no fields, so the first lambda is empty. It still has to be written
        /// with its parameter type, because without it the request type could not be inferred.
        /// </summary>
        public ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            WcfLicenseService.GetLicenseForAllOwnersFromDBResponse response = Execute(
                (WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request) =>
                {
                },
                (service, request) => { return service.GetLicenseForAllOwnersFromDB(request); }
            );
            // The converter maps the Services85 array onto ExtendedLicenseInfo values, and the
            // proxy returns its result as is, with no filtering of its own.
            return ExtendedLicenseInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Differs from GetLicenseFromDB only in which remote operation receives the owner name;
        /// the request shape and the conversion of the reply are the same.
        /// </summary>
        public ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            WcfLicenseService.GetLicenseFromLicenseServerResponse response = Execute(
                (WcfLicenseService.GetLicenseFromLicenseServerRequest request) =>
                {
                    // ownerName is captured by the closure and copied into the request when
                    // Execute runs the fill lambda. It is not checked here, so null or empty names
                    // reach the service as given.
                    request.OwnerName = ownerName;
                },
                (service, request) => { return service.GetLicenseFromLicenseServer(request); }
            );
            return ExtendedLicenseInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Both arguments travel as Services85 wire objects, while the reply is a plain string that
        /// is returned without any converter.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
        {
            WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse response = Execute(
                (WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request) =>
                {
                    // The conversions run inside the fill lambda, so they happen while Execute
                    // builds the request, not before Execute is called.
                    request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices85(licenseInfo);
                    request.ModuleLicense = ExtendedModuleLicenseConverter.ToServices85(moduleLicense);
                },
                (service, request) => { return service.GetModuleLicenseHistoryFromLicenseServer(request); }
            );
            return response.Response;
        }

        /// <summary>
        /// ValidateLicenseInfo and ActivateLicenseInfo share one shape: a converted
        /// ExtendedLicenseInfo goes out and a LicenseResult comes back through
        /// LicenseResultConverter. Only the remote operation and the request field name,
        /// LicenseInfo versus NewLicense, differ.
        /// </summary>
        public LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            WcfLicenseService.ValidateLicenseInfoResponse response = Execute(
                (WcfLicenseService.ValidateLicenseInfoRequest request) =>
                {
                    request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices85(licenseInfo);
                },
                (service, request) => { return service.ValidateLicenseInfo(request); }
            );
            return LicenseResultConverter.FromServices85(response.Response);
        }

        public LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo newLicense)
        {
            WcfLicenseService.ActivateLicenseInfoResponse response = Execute(
                (WcfLicenseService.ActivateLicenseInfoRequest request) =>
                {
                    request.NewLicense = ExtendedLicenseInfoConverter.ToServices85(newLicense);
                },
                (service, request) => { return service.ActivateLicenseInfo(request); }
            );
            return LicenseResultConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// The reply is a CheckLicenseStatusResult rather than a LicenseResult, so it goes through
        /// its own converter.
        /// </summary>
        public CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            WcfLicenseService.GetLicenseStatusFromLicenseServerResponse response = Execute(
                (WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) => { return service.GetLicenseStatusFromLicenseServer(request); }
            );
            return CheckLicenseStatusResultConverter.FromServices85(response.Response);
        }

        public ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            WcfLicenseService.GetLicenseFromDBResponse response = Execute(
                (WcfLicenseService.GetLicenseFromDBRequest request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) => { return service.GetLicenseFromDB(request); }
            );
            return ExtendedLicenseInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Both strings are sent side by side in one request, unchecked, and the outcome is
        /// reported as a LicenseResult.
        /// </summary>
        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            WcfLicenseService.ChangeSerialNumberResponse response = Execute(
                (WcfLicenseService.ChangeSerialNumberRequest request) =>
                {
                    request.NewCompanyName = newCompanyName;
                    request.NewSerialNumber = newSerialNumber;
                },
                (service, request) => { return service.ChangeSerialNumber(request); }
            );
            return LicenseResultConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// GetUserLicenses and GetSatelliteLicenses both send one integer id and map the reply to
        /// LicenseOwner[] via LicenseOwnerConverter. The id is passed on as is, so zero or negative
        /// values are not rejected here.
        /// </summary>
        public LicenseOwner[] GetUserLicenses(int associateId)
        {
            WcfLicenseService.GetUserLicensesResponse response = Execute(
                (WcfLicenseService.GetUserLicensesRequest request) =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => { return service.GetUserLicenses(request); }
            );
            return LicenseOwnerConverter.FromServices85(response.Response);
        }

        public LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            WcfLicenseService.GetSatelliteLicensesResponse response = Execute(
                (WcfLicenseService.GetSatelliteLicensesRequest request) =>
                {
                    request.SatelliteId = satelliteId;
                },
                (service, request) => { return service.GetSatelliteLicenses(request); }
            );
            return LicenseOwnerConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// The single string goes into the request's ModuleOwner field, and success or failure
        /// comes back as a LicenseResult.
        /// </summary>
        public LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            WcfLicenseService.RemoveLicenseFromDBResponse response = Execute(
                (WcfLicenseService.RemoveLicenseFromDBRequest request) =>
                {
                    request.ModuleOwner = moduleOwner;
                },
                (service, request) => { return service.RemoveLicenseFromDB(request); }
            );
            return LicenseResultConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// GetLicenseFromFile and AddLicenseFromFile send the same single FileContent string and
        /// both convert an ExtendedLicenseInfo back; they differ only in the remote operation they
        /// call.
        /// </summary>
        public ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            WcfLicenseService.GetLicenseFromFileResponse response = Execute(
                (WcfLicenseService.GetLicenseFromFileRequest request) =>
                {
                    request.FileContent = fileContent;
                },
                (service, request) => { return service.GetLicenseFromFile(request); }
            );
            return ExtendedLicenseInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// The reply is returned as the raw string from the response, with no converter in between.
        /// </summary>
        public string GetShopUrl(string ownerName)
        {
            WcfLicenseService.GetShopUrlResponse response = Execute(
                (WcfLicenseService.GetShopUrlRequest request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) => { return service.GetShopUrl(request); }
            );
            return response.Response;
        }

        /// <summary>
        /// Like GetLicenseForAllOwnersFromDB, this call takes no inputs, so its fill lambda is
        /// empty and serves only to fix the request type.
        /// </summary>
        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            WcfLicenseService.GetUserLicensesMDOListResponse response = Execute(
                (WcfLicenseService.GetUserLicensesMDOListRequest request) =>
                {
                },
                (service, request) => { return service.GetUserLicensesMDOList(request); }
            );
            return SelectableMDOListItemConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Returns a ModuleLicense, not the ExtendedModuleLicense taken by
        /// GetModuleLicenseHistoryFromLicenseServer, and therefore uses ModuleLicenseConverter on
        /// the reply.
        /// </summary>
        public ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            WcfLicenseService.GetModuleLicenseFromDBResponse response = Execute(
                (WcfLicenseService.GetModuleLicenseFromDBRequest request) =>
                {
                    request.OwnerName = ownerName;
                    request.ModuleName = moduleName;
                },
                (service, request) => { return service.GetModuleLicenseFromDB(request); }
            );
            return ModuleLicenseConverter.FromServices85(response.Response);
        }

        public ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            WcfLicenseService.AddLicenseFromFileResponse response = Execute(
                (WcfLicenseService.AddLicenseFromFileRequest request) =>
                {
                    request.FileContent = fileContent;
                },
                (service, request) => { return service.AddLicenseFromFile(request); }
            );
            return ExtendedLicenseInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// The three third-party methods all return ModuleLicenseLink[] through
        /// ModuleLicenseLinkConverter. This getter sends only the associate id and module owner,
        /// while Assign and Unassign also send a list of module license names.
        /// </summary>
        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse response = Execute(
                (WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                },
                (service, request) => { return service.GetThirdPartyLicenseAssignments(request); }
            );
            return ModuleLicenseLinkConverter.FromServices85(response.Response);
        }

        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            WcfLicenseService.AssignThirdPartyLicensesResponse response = Execute(
                (WcfLicenseService.AssignThirdPartyLicensesRequest request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    // The names array needs no converter because string[] is the same type on both
                    // sides. It is assigned by reference, and null or empty arrays are passed on
                    // unchecked.
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (service, request) => { return service.AssignThirdPartyLicenses(request); }
            );
            return ModuleLicenseLinkConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Mirrors AssignThirdPartyLicenses field for field; only the remote operation that Execute
        /// invokes differs.
        /// </summary>
        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            WcfLicenseService.UnassignThirdPartyLicensesResponse response = Execute(
                (WcfLicenseService.UnassignThirdPartyLicensesRequest request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (service, request) => { return service.UnassignThirdPartyLicenses(request); }
            );
            // The reply is converted the same way as for the assign call, so callers get the
            // resulting link list in both cases.
            return ModuleLicenseLinkConverter.FromServices85(response.Response);
        }

        #endregion
    }
}
