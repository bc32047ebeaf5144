/*
 * Exposes license operations through a WCF client. Each public method copies its arguments into a
 * typed request inside the first lambda given to the inherited Execute helper. The second lambda
 * forwards that request to the matching IWcfLicenseService operation. The reply's Response value
 * is then turned back into the caller's license types. License objects going out pass through the
 * Services88 converters' ToServices88 methods, and replies come back through FromServices88. The
 * two string-returning methods are the exception and hand back Response unchanged. The class
 * declares no fields, so each method amounts to one request and one reply with nothing kept
 * between calls.
 */
using WcfLicenseService = ZenreTix.Services88.Wcf.WcfLicenseService;
using System.Security.Cryptography.X509Certificates;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	/// <summary>
	/// Records the ILicenseAgent contract and the Services88 service-agent version that this proxy
	/// class answers for.
	/// </summary>
	[ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.ILicenseAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services88)]
    public class LicenseAgentWcfProxy : SoWcfClient<IWcfLicenseService>, ILicenseAgent, IAgent
    {
        /// <summary>
        /// Takes no arguments, so the setup lambda below is left empty; it is still passed because
        /// Execute takes both a setup step and an invocation step.
        /// </summary>
        public ZenreTix.License.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            // The two type arguments must name the request and response of the same operation,
            // since the invocation lambda returns that response type and its Response value is
            // read afterwards.
            var response = this.Execute<WcfLicenseService.GetLicenseForAllOwnersFromDBRequest, WcfLicenseService.GetLicenseForAllOwnersFromDBResponse>(
                request =>
                {
                },
                (service, request) =>
                	service.GetLicenseForAllOwnersFromDB(request)				
            );
            
            // The whole array from the reply is handed to the converter in one call rather than
            // element by element.
            return ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Asks the service for one owner's license; the proxy does no checking of ownerName, so
        /// null or empty values reach the service unchanged.
        /// </summary>
        public ZenreTix.License.ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            var response = this.Execute<WcfLicenseService.GetLicenseFromLicenseServerRequest, WcfLicenseService.GetLicenseFromLicenseServerResponse>(
                request =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                	service.GetLicenseFromLicenseServer(request)				
            );
            
            return ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Both license objects are converted to their Services88 forms before sending, while the
        /// reply is plain text and needs no conversion.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.License.ExtendedLicenseInfo licenseInfo, ZenreTix.License.ExtendedModuleLicense moduleLicense)
        {
            var response = this.Execute<WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest, WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse>(
                request =>
                {
                    // The license info and the module license use separate converters because they
                    // are different types on both sides.
                    request.LicenseInfo = ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.ToServices88(licenseInfo);
                    request.ModuleLicense = ZenreTix.Services88.Converters.ExtendedModuleLicenseConverter.ToServices88(moduleLicense);
                },
                (service, request) =>
                	service.GetModuleLicenseHistoryFromLicenseServer(request)				
            );
            
            // Response is already a string here, so it is returned as received with no converter.
            return response.Response;
            
        }
        
        /// <summary>
        /// Sends a converted license for checking and maps the service's verdict back to a
        /// LicenseResult.
        /// </summary>
        public LicenseResult ValidateLicenseInfo(ZenreTix.License.ExtendedLicenseInfo licenseInfo)
        {
            var response = this.Execute<WcfLicenseService.ValidateLicenseInfoRequest, WcfLicenseService.ValidateLicenseInfoResponse>(
                request =>
                {
                    request.LicenseInfo = ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.ToServices88(licenseInfo);
                },
                (service, request) =>
                	service.ValidateLicenseInfo(request)				
            );
            
            // The same LicenseResultConverter maps the replies of ActivateLicenseInfo,
            // ChangeSerialNumber and RemoveLicenseFromDB as well.
            return ZenreTix.Services88.Converters.LicenseResultConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Same shape as ValidateLicenseInfo, with the license stored under NewLicense instead of
        /// LicenseInfo; any difference in effect lies in the service operation called.
        /// </summary>
        public LicenseResult ActivateLicenseInfo(ZenreTix.License.ExtendedLicenseInfo newLicense)
        {
            var response = this.Execute<WcfLicenseService.ActivateLicenseInfoRequest, WcfLicenseService.ActivateLicenseInfoResponse>(
                request =>
                {
                    request.NewLicense = ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.ToServices88(newLicense);
                },
                (service, request) =>
                	service.ActivateLicenseInfo(request)				
            );
            
            return ZenreTix.Services88.Converters.LicenseResultConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Returns a CheckLicenseStatusResult through its own converter, unlike the other
        /// owner-name lookups, which return license data.
        /// </summary>
        public ZenreTix.License.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            var response = this.Execute<WcfLicenseService.GetLicenseStatusFromLicenseServerRequest, WcfLicenseService.GetLicenseStatusFromLicenseServerResponse>(
                request =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                	service.GetLicenseStatusFromLicenseServer(request)				
            );
            
            return ZenreTix.Services88.Converters.CheckLicenseStatusResultConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Reads one owner's license through the GetLicenseFromDB operation and returns it as
        /// ExtendedLicenseInfo, the same type GetLicenseFromLicenseServer returns.
        /// </summary>
        public ZenreTix.License.ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            var response = this.Execute<WcfLicenseService.GetLicenseFromDBRequest, WcfLicenseService.GetLicenseFromDBResponse>(
                request =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                	service.GetLicenseFromDB(request)				
            );
            
            return ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Both strings are copied into the request as given; the proxy itself does not check or
        /// trim them.
        /// </summary>
        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            var response = this.Execute<WcfLicenseService.ChangeSerialNumberRequest, WcfLicenseService.ChangeSerialNumberResponse>(
                request =>
                {
                    request.NewCompanyName = newCompanyName;
                    request.NewSerialNumber = newSerialNumber;
                },
                (service, request) =>
                	service.ChangeSerialNumber(request)				
            );
            
            return ZenreTix.Services88.Converters.LicenseResultConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// associateId is sent as is, so zero or negative ids go to the service without a check.
        /// </summary>
        public LicenseOwner[] GetUserLicenses(int associateId)
        {
            var response = this.Execute<WcfLicenseService.GetUserLicensesRequest, WcfLicenseService.GetUserLicensesResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) =>
                	service.GetUserLicenses(request)				
            );
            
            // LicenseOwnerConverter turns the reply array into LicenseOwner values;
            // GetSatelliteLicenses uses the same converter.
            return ZenreTix.Services88.Converters.LicenseOwnerConverter.FromServices88(response.Response);
            
        }
        
        public LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            var response = this.Execute<WcfLicenseService.GetSatelliteLicensesRequest, WcfLicenseService.GetSatelliteLicensesResponse>(
                request =>
                {
                    request.SatelliteId = satelliteId;
                },
                (service, request) =>
                	service.GetSatelliteLicenses(request)				
            );
            
            return ZenreTix.Services88.Converters.LicenseOwnerConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// The owner is sent under the ModuleOwner field, not OwnerName as in the lookup methods.
        /// </summary>
        public LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            var response = this.Execute<WcfLicenseService.RemoveLicenseFromDBRequest, WcfLicenseService.RemoveLicenseFromDBResponse>(
                request =>
                {
                    request.ModuleOwner = moduleOwner;
                },
                (service, request) =>
                	service.RemoveLicenseFromDB(request)				
            );
            
            return ZenreTix.Services88.Converters.LicenseResultConverter.FromServices88(response.Response);
            
        }
        /// <summary>
        /// Sends raw file text and returns the parsed license; the proxy treats this exactly like
        /// AddLicenseFromFile, so any difference is in the service operation called.
        /// </summary>
        public ZenreTix.License.ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            var response = this.Execute<WcfLicenseService.GetLicenseFromFileRequest, WcfLicenseService.GetLicenseFromFileResponse>(
                request =>
                {
                    request.FileContent = fileContent;
                },
                (service, request) =>
                	service.GetLicenseFromFile(request)				
            );
            
            return ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// The URL comes back as a plain string and is returned without conversion.
        /// </summary>
        public string GetShopUrl(string ownerName)
        {
            var response = this.Execute<WcfLicenseService.GetShopUrlRequest, WcfLicenseService.GetShopUrlResponse>(
                request =>
                {
                    request.OwnerName = ownerName;
                },
                (service, request) =>
                	service.GetShopUrl(request)				
            );
            
            return response.Response;
            
        }
        
        /// <summary>
        /// Takes no arguments, so the request is sent with nothing set.
        /// </summary>
        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            var response = this.Execute<WcfLicenseService.GetUserLicensesMDOListRequest, WcfLicenseService.GetUserLicensesMDOListResponse>(
                request =>
                {
                },
                (service, request) =>
                	service.GetUserLicensesMDOList(request)				
            );
            
            return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Returns a ModuleLicense through ModuleLicenseConverter rather than an
        /// ExtendedLicenseInfo, and both owner and module name go into the request.
        /// </summary>
        public ZenreTix.License.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            var response = this.Execute<WcfLicenseService.GetModuleLicenseFromDBRequest, WcfLicenseService.GetModuleLicenseFromDBResponse>(
                request =>
                {
                    request.OwnerName = ownerName;
                    request.ModuleName = moduleName;
                },
                (service, request) =>
                	service.GetModuleLicenseFromDB(request)				
            );
            
            return ZenreTix.Services88.Converters.ModuleLicenseConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Posts file text like GetLicenseFromFile, but calls the AddLicenseFromFile operation and
        /// returns that operation's converted reply.
        /// </summary>
        public ZenreTix.License.ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            var response = this.Execute<WcfLicenseService.AddLicenseFromFileRequest, WcfLicenseService.AddLicenseFromFileResponse>(
                request =>
                {
                    request.FileContent = fileContent;
                },
                (service, request) =>
                	service.AddLicenseFromFile(request)				
            );
            
            return ZenreTix.Services88.Converters.ExtendedLicenseInfoConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Looks up assignments for one associate and module owner; the result array is mapped by
        /// ModuleLicenseLinkConverter, which the assign and unassign calls also use.
        /// </summary>
        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            var response = this.Execute<WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest, WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                },
                (service, request) =>
                	service.GetThirdPartyLicenseAssignments(request)				
            );
            
            return ZenreTix.Services88.Converters.ModuleLicenseLinkConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// moduleLicenseNames is stored in the request by reference, not copied, and the call
        /// returns the converted links from the service's reply.
        /// </summary>
        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            var response = this.Execute<WcfLicenseService.AssignThirdPartyLicensesRequest, WcfLicenseService.AssignThirdPartyLicensesResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (service, request) =>
                	service.AssignThirdPartyLicenses(request)				
            );
            
            return ZenreTix.Services88.Converters.ModuleLicenseLinkConverter.FromServices88(response.Response);
            
        }
        
        /// <summary>
        /// Mirrors AssignThirdPartyLicenses field for field, calling the unassign operation
        /// instead.
        /// </summary>
        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            var response = this.Execute<WcfLicenseService.UnassignThirdPartyLicensesRequest, WcfLicenseService.UnassignThirdPartyLicensesResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (service, request) =>
                	service.UnassignThirdPartyLicenses(request)				
            );
            
            return ZenreTix.Services88.Converters.ModuleLicenseLinkConverter.FromServices88(response.Response);
            
        }
    }
}
