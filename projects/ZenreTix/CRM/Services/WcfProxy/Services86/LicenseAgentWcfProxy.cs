/*
 * Implements ILicenseAgent by forwarding each call to a Services86 WCF license service, through
 * the Execute helper inherited from SoWcfClient<IWcfLicenseService>. Each method hands Execute two
 * lambdas: the first copies the caller's arguments onto a typed request, and the second calls the
 * service operation of the same name with that request. The Response of the result is then turned
 * into a local type by a Services86 converter, except in the two methods that return a string,
 * which pass it through as is. License objects going out are converted with ToServices86 before
 * they are placed on a request.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;
using License = ZenreTix.License;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute ties this proxy to ILicenseAgent for the Services86 agent version; the class
    /// declares no fields, so each call depends only on its arguments and on the inherited client.
    /// </summary>
    [AgentRemote(typeof(ILicenseAgent), ServiceAgentVersion.Services86)]
    public class LicenseAgentWcfProxy : SoWcfClient<IWcfLicenseService>, ILicenseAgent
    {
        /// <summary>
        /// Takes no input, so the request-filling lambda is empty and the request goes out as
        /// Execute supplies it; the returned array is mapped as a whole by the array overload of
        /// FromServices86.
        /// </summary>
        public License.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            return ExtendedLicenseInfoConverter.FromServices86(
                Execute<WcfLicenseService.GetLicenseForAllOwnersFromDBRequest, WcfLicenseService.GetLicenseForAllOwnersFromDBResponse>(
                (request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetLicenseForAllOwnersFromDB(request);
                }).Response);
        }

        /// <summary>
        /// The owner name is copied onto the request unchanged; the proxy does no null or empty
        /// check, so any such value reaches the service as given.
        /// </summary>
        public License.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            return ExtendedLicenseInfoConverter.FromServices86(
                Execute<WcfLicenseService.GetLicenseFromLicenseServerRequest, WcfLicenseService.GetLicenseFromLicenseServerResponse>(
                (request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                {
                    return service.GetLicenseFromLicenseServer(request);
                }).Response);
        }

        /// <summary>
        /// Both license arguments are mapped to Services86 form inside the request lambda; unlike
        /// most methods here, the string Response is returned directly with no converter step.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(License.ExtendedLicenseInfo licenseInfo, License.ExtendedModuleLicense moduleLicense)
        {
            return Execute<WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest, WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse>(
                (request) =>
                {
                    request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices86(licenseInfo);
                    request.ModuleLicense = ExtendedModuleLicenseConverter.ToServices86(moduleLicense);
                },
                (service, request) =>
                {
                    return service.GetModuleLicenseHistoryFromLicenseServer(request);
                }).Response;
        }

        /// <summary>
        /// The license is converted to Services86 form and sent for the ValidateLicenseInfo
        /// operation; the reply is mapped back to a local LicenseResult.
        /// </summary>
        public LicenseResult ValidateLicenseInfo(License.ExtendedLicenseInfo licenseInfo)
        {
            return LicenseResultConverter.FromServices86(Execute<WcfLicenseService.ValidateLicenseInfoRequest, WcfLicenseService.ValidateLicenseInfoResponse>(
                (request) =>
                {
                    request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices86(licenseInfo);
                },
                (service, request) =>
                {
                    return service.ValidateLicenseInfo(request);
                }).Response);
        }

        /// <summary>
        /// Same shape as ValidateLicenseInfo, but the converted license goes into the NewLicense
        /// field and the ActivateLicenseInfo operation is called.
        /// </summary>
        public LicenseResult ActivateLicenseInfo(License.ExtendedLicenseInfo newLicense)
        {
            return LicenseResultConverter.FromServices86(Execute<WcfLicenseService.ActivateLicenseInfoRequest, WcfLicenseService.ActivateLicenseInfoResponse>(
                (request) =>
                {
                    request.NewLicense = ExtendedLicenseInfoConverter.ToServices86(newLicense);
                },
                (service, request) =>
                {
                    return service.ActivateLicenseInfo(request);
                }).Response);
        }

        /// <summary>
        /// Sends only the owner name; the status reply is mapped by its own converter,
        /// CheckLicenseStatusResultConverter, rather than the license-info one.
        /// </summary>
        public License.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            return CheckLicenseStatusResultConverter.FromServices86(Execute<WcfLicenseService.GetLicenseStatusFromLicenseServerRequest, WcfLicenseService.GetLicenseStatusFromLicenseServerResponse>(
                (request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                {
                    return service.GetLicenseStatusFromLicenseServer(request);
                }).Response);
        }

        /// <summary>
        /// Same request shape as GetLicenseFromLicenseServer, an owner name only, but it calls the
        /// GetLicenseFromDB operation; the two differ only in which operation the second lambda
        /// invokes.
        /// </summary>
        public License.ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            return ExtendedLicenseInfoConverter.FromServices86(Execute<WcfLicenseService.GetLicenseFromDBRequest, WcfLicenseService.GetLicenseFromDBResponse>(
                (request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                {
                    return service.GetLicenseFromDB(request);
                }).Response);
        }

        /// <summary>
        /// Both strings are set on the request as given; the two arguments have the same type, so
        /// swapping them at the call site would not be caught by the compiler.
        /// </summary>
        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            return LicenseResultConverter.FromServices86(Execute<WcfLicenseService.ChangeSerialNumberRequest, WcfLicenseService.ChangeSerialNumberResponse>(
                (request) =>
                {
                    request.NewCompanyName = newCompanyName;
                    request.NewSerialNumber = newSerialNumber;
                },
                (service, request) =>
                {
                    return service.ChangeSerialNumber(request);
                }).Response);
        }

        /// <summary>
        /// The associate id is copied as an int into AssociateId, and the LicenseOwner array reply
        /// is mapped by LicenseOwnerConverter.
        /// </summary>
        public LicenseOwner[] GetUserLicenses(int associateId)
        {
            return LicenseOwnerConverter.FromServices86(Execute<WcfLicenseService.GetUserLicensesRequest, WcfLicenseService.GetUserLicensesResponse>(
                (request) =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) =>
                {
                    return service.GetUserLicenses(request);
                }).Response);
        }

        /// <summary>
        /// Mirrors GetUserLicenses but keys on SatelliteId and calls GetSatelliteLicenses; both
        /// share the same owner-array converter.
        /// </summary>
        public LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            return LicenseOwnerConverter.FromServices86(Execute<WcfLicenseService.GetSatelliteLicensesRequest, WcfLicenseService.GetSatelliteLicensesResponse>(
                (request) =>
                {
                    request.SatelliteId = satelliteId;
                },
                (service, request) =>
                {
                    return service.GetSatelliteLicenses(request);
                }).Response);
        }

        /// <summary>
        /// The parameter is named moduleOwner and lands in the request's ModuleOwner field, not
        /// OwnerName as in the other lookups.
        /// </summary>
        public LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            return LicenseResultConverter.FromServices86(Execute<WcfLicenseService.RemoveLicenseFromDBRequest, WcfLicenseService.RemoveLicenseFromDBResponse>(
                (request) =>
                {
                    request.ModuleOwner = moduleOwner;
                },
                (service, request) =>
                {
                    return service.RemoveLicenseFromDB(request);
                }).Response);
        }

        /// <summary>
        /// The raw file content string is sent unchanged to the GetLicenseFromFile operation, and
        /// the reply is mapped to a local ExtendedLicenseInfo.
        /// </summary>
        public License.ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            return ExtendedLicenseInfoConverter.FromServices86(Execute<WcfLicenseService.GetLicenseFromFileRequest, WcfLicenseService.GetLicenseFromFileResponse>(
                (request) =>
                {
                    request.FileContent = fileContent;
                },
                (service, request) =>
                {
                    return service.GetLicenseFromFile(request);
                }).Response);
        }

        /// <summary>
        /// Returns the service's string Response with no conversion, like
        /// GetModuleLicenseHistoryFromLicenseServer.
        /// </summary>
        public string GetShopUrl(string ownerName)
        {
            return Execute<WcfLicenseService.GetShopUrlRequest, WcfLicenseService.GetShopUrlResponse>(
                (request) =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                {
                    return service.GetShopUrl(request);
                }).Response;
        }

        /// <summary>
        /// Another call with no arguments and an empty request lambda; the list-item array is
        /// mapped by SelectableMDOListItemConverter.
        /// </summary>
        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfLicenseService.GetUserLicensesMDOListRequest, WcfLicenseService.GetUserLicensesMDOListResponse>(
                (request) =>
                {
                },
                (service, request) =>
                {
                    return service.GetUserLicensesMDOList(request);
                }).Response);
        }

        /// <summary>
        /// Owner and module name together select the request; the reply is a single module license,
        /// mapped by ModuleLicenseConverter, not an ExtendedLicenseInfo.
        /// </summary>
        public License.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            return ModuleLicenseConverter.FromServices86(Execute<WcfLicenseService.GetModuleLicenseFromDBRequest, WcfLicenseService.GetModuleLicenseFromDBResponse>(
                (request) =>
                {
                    request.OwnerName = ownerName;
                    request.ModuleName = moduleName;
                },
                (service, request) =>
                {
                    return service.GetModuleLicenseFromDB(request);
                }).Response);
        }

        /// <summary>
        /// Sends the same FileContent field as GetLicenseFromFile but calls AddLicenseFromFile, so
        /// only the operation name tells the two apart on this side.
        /// </summary>
        public License.ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            return ExtendedLicenseInfoConverter.FromServices86(Execute<WcfLicenseService.AddLicenseFromFileRequest, WcfLicenseService.AddLicenseFromFileResponse>(
                (request) =>
                {
                    request.FileContent = fileContent;
                },
                (service, request) =>
                {
                    return service.AddLicenseFromFile(request);
                }).Response);
        }

        /// <summary>
        /// The associate id and module owner are copied onto the request, and the ModuleLicenseLink
        /// array reply is mapped by ModuleLicenseLinkConverter.
        /// </summary>
        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            return ModuleLicenseLinkConverter.FromServices86(Execute<WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest, WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse>(
                (request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                },
                (service, request) =>
                {
                    return service.GetThirdPartyLicenseAssignments(request);
                }).Response);
        }

        /// <summary>
        /// The same names array reference is set on the request, so the proxy neither filters
        /// duplicates nor treats a null or empty array in any special way; the reply is mapped like
        /// GetThirdPartyLicenseAssignments.
        /// </summary>
        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            return ModuleLicenseLinkConverter.FromServices86(Execute<WcfLicenseService.AssignThirdPartyLicensesRequest, WcfLicenseService.AssignThirdPartyLicensesResponse>(
                (request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (service, request) =>
                {
                    return service.AssignThirdPartyLicenses(request);
                }).Response);
        }

        /// <summary>
        /// Shape matches AssignThirdPartyLicenses field for field; only the
        /// UnassignThirdPartyLicenses operation called in the second lambda differs.
        /// </summary>
        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            return ModuleLicenseLinkConverter.FromServices86(Execute<WcfLicenseService.UnassignThirdPartyLicensesRequest, WcfLicenseService.UnassignThirdPartyLicensesResponse>(
                (request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (service, request) =>
                {
                    return service.UnassignThirdPartyLicenses(request);
                }).Response);
        }
    }
}
