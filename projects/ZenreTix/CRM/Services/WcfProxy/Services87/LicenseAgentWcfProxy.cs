/*
 * Forwards each license operation of ILicenseAgent to a remote WCF service and maps the answer
 * back into the local ZenreTix.License types. Every method hands Execute two lambdas typed on the
 * same generated request class. The first copies the method's arguments onto request fields, and
 * the second passes that request to the matching IWcfLicenseService operation. License objects
 * sent as arguments go through a converter's ToServices87 first, and the value in the returned
 * response's Response property goes through FromServices87, except plain strings, which are
 * returned as they arrive. No method here stores anything between calls; each works only on its
 * own locals.
 */
using System.ServiceModel;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.License;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services87.Wcf;
    using ExtendedModuleLicense = ZenreTix.License.ExtendedModuleLicense;
    using ModuleLicense = ZenreTix.License.ModuleLicense;

    /// <summary>
    /// Registered as the remote implementation of ILicenseAgent for ServiceAgentVersion.Services87;
    /// every method follows one pattern: fill a WCF request object, call the matching service
    /// operation through Execute, then convert the Services87 response into the local license
    /// types.
    /// </summary>
    [AgentRemote(typeof(ILicenseAgent), ServiceAgentVersion.Services87)]
    public class LicenseAgentWcfProxy : SoWcfClient<IWcfLicenseService>, ILicenseAgent
    {
        /// <summary>
        /// Takes no argument, so the service is asked for every owner's license and the returned
        /// array is converted in one step by ExtendedLicenseInfoConverter.
        /// </summary>
        public ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            // The initializer is empty but still passed, because Execute is always called with
            // both lambdas; the lambda's parameter type is what selects
            // GetLicenseForAllOwnersFromDBRequest as the request type.
            var response = Execute((WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request) =>
            {

            }, (IWcfLicenseService service, WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request) =>
            {
                return service.GetLicenseForAllOwnersFromDB(request);
            }
            );

            // response.Response holds the Services87 payload, and FromServices87 turns it into the
            // local ExtendedLicenseInfo array returned to the caller.
            return ExtendedLicenseInfoConverter.FromServices87(response.Response);
        }

        public ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            var response = Execute((WcfLicenseService.GetLicenseFromLicenseServerRequest request) =>
            {
                // ownerName is copied unchanged; this method does no check of its own on it.
                request.OwnerName = ownerName;
            }, (IWcfLicenseService service, WcfLicenseService.GetLicenseFromLicenseServerRequest request) =>
            {
                return service.GetLicenseFromLicenseServer(request);
            }
            );

            return ExtendedLicenseInfoConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Both arguments are local license types, so each is converted to its Services87 form
        /// before it goes on the request, while the answer is a plain string.
        /// </summary>
        public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
        {
            var response = Execute((WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request) =>
            {
                // The license record and one of its modules travel as two separate request fields,
                // each with its own converter.
                request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices87(licenseInfo);
                request.ModuleLicense = ExtendedModuleLicenseConverter.ToServices87(moduleLicense);
            }, (IWcfLicenseService service, WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request) =>
            {
                return service.GetModuleLicenseHistoryFromLicenseServer(request);
            }
            );

            // The history string is passed straight through with no converter, unlike the methods
            // that return license objects.
            return response.Response;
        }

        public LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            var response = Execute((WcfLicenseService.ValidateLicenseInfoRequest request) =>
            {
                // The license to check is converted to its Services87 form, and the service's
                // verdict comes back as a LicenseResult.
                request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices87(licenseInfo);
            }, (IWcfLicenseService service, WcfLicenseService.ValidateLicenseInfoRequest request) =>
            {
                return service.ValidateLicenseInfo(request);
            }
            );

            return LicenseResultConverter.FromServices87(response.Response);
        }

        public LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo newLicense)
        {
            var response = Execute((WcfLicenseService.ActivateLicenseInfoRequest request) =>
            {
                // Differs from ValidateLicenseInfo only in the request type, the field name
                // NewLicense and the operation called; both convert the same way and return
                // LicenseResult.
                request.NewLicense = ExtendedLicenseInfoConverter.ToServices87(newLicense);
            }, (IWcfLicenseService service, WcfLicenseService.ActivateLicenseInfoRequest request) =>
            {
                return service.ActivateLicenseInfo(request);
            }
            );

            return LicenseResultConverter.FromServices87(response.Response);
        }

        public CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            var response = Execute((WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request) =>
            {
                request.OwnerName = ownerName;
            }, (IWcfLicenseService service, WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request) =>
            {
                return service.GetLicenseStatusFromLicenseServer(request);
            }
            );

            // Status uses its own CheckLicenseStatusResultConverter, since its result type is not
            // a LicenseResult.
            return CheckLicenseStatusResultConverter.FromServices87(response.Response);
        }
        /// <summary>
        /// Same owner-name request shape as GetLicenseFromLicenseServer, but it calls the
        /// GetLicenseFromDB operation; both share the return converter.
        /// </summary>
        public ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            var response = Execute((WcfLicenseService.GetLicenseFromDBRequest request) =>
            {
                request.OwnerName = ownerName;
            }, (IWcfLicenseService service, WcfLicenseService.GetLicenseFromDBRequest request) =>
            {
                return service.GetLicenseFromDB(request);
            }
            );

            return ExtendedLicenseInfoConverter.FromServices87(response.Response);
        }

        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            var response = Execute((WcfLicenseService.ChangeSerialNumberRequest request) =>
            {
                // Company name and serial number are set on one request, so they are sent together
                // in a single call rather than changed one at a time.
                request.NewCompanyName = newCompanyName;
                request.NewSerialNumber = newSerialNumber;
            }, (IWcfLicenseService service, WcfLicenseService.ChangeSerialNumberRequest request) =>
            {
                return service.ChangeSerialNumber(request);
            }
            );

            return LicenseResultConverter.FromServices87(response.Response);
        }

        public LicenseOwner[] GetUserLicenses(int associateId)
        { 
            var response = Execute((WcfLicenseService.GetUserLicensesRequest request) =>
            {
                // associateId is passed as is, with no range check here.
                request.AssociateId = associateId;
            }, (IWcfLicenseService service, WcfLicenseService.GetUserLicensesRequest request) =>
            {
                return service.GetUserLicenses(request);
            }
            );

            // LicenseOwnerConverter maps the owner array; GetSatelliteLicenses below uses the same
            // converter for its result.
            return LicenseOwnerConverter.FromServices87(response.Response);
        }

        public LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        { 
            var response = Execute((WcfLicenseService.GetSatelliteLicensesRequest request) =>
            {
                // Only the request type and its SatelliteId field differ from GetUserLicenses.
                request.SatelliteId = satelliteId;
            }, (IWcfLicenseService service, WcfLicenseService.GetSatelliteLicensesRequest request) =>
            {
                return service.GetSatelliteLicenses(request);
            }
            );

            return LicenseOwnerConverter.FromServices87(response.Response);
        }

        public LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            var response = Execute((WcfLicenseService.RemoveLicenseFromDBRequest request) =>
            {
                // The owner goes in a field named ModuleOwner, unlike the OwnerName field used by
                // the lookups.
                request.ModuleOwner = moduleOwner;
            }, (IWcfLicenseService service, WcfLicenseService.RemoveLicenseFromDBRequest request) =>
            {
                return service.RemoveLicenseFromDB(request);
            }
            );

            return LicenseResultConverter.FromServices87(response.Response);
        }

        public ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            var response = Execute((WcfLicenseService.GetLicenseFromFileRequest request) =>
            {
                // GetLicenseFromFile and AddLicenseFromFile send the same FileContent field and
                // return the same converted type; only the operation they call differs.
                request.FileContent = fileContent;
            }, (IWcfLicenseService service, WcfLicenseService.GetLicenseFromFileRequest request) =>
            {
                return service.GetLicenseFromFile(request);
            }
            );

            return ExtendedLicenseInfoConverter.FromServices87(response.Response);
        }

        public string GetShopUrl(string ownerName)
        {
            var response = Execute((WcfLicenseService.GetShopUrlRequest request) =>
            {
                request.OwnerName = ownerName;
            }, (IWcfLicenseService service, WcfLicenseService.GetShopUrlRequest request) =>
            {
                return service.GetShopUrl(request);
            }
            );

            // The shop URL comes back as a plain string and is returned without conversion.
            return response.Response;
        }

        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            // No arguments are needed, so the request is sent with no fields set here.
            var response = Execute((WcfLicenseService.GetUserLicensesMDOListRequest request) =>
            {

            }, (IWcfLicenseService service, WcfLicenseService.GetUserLicensesMDOListRequest request) =>
            {
                return service.GetUserLicensesMDOList(request);
            }
            );

            // SelectableMDOListItemConverter maps the returned list items into the local type.
            return SelectableMDOListItemConverter.FromServices87(response.Response);
        }
        /// <summary>
        /// ModuleLicense here resolves to the ZenreTix.License type through the alias at the top of
        /// the namespace, not to a Services87 type.
        /// </summary>
        public ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            var response = Execute((WcfLicenseService.GetModuleLicenseFromDBRequest request) =>
            {
                request.OwnerName = ownerName;
                // Owner and module name are both required fields on this request, identifying one
                // module within one owner's license.
                request.ModuleName = moduleName;
            }, (IWcfLicenseService service, WcfLicenseService.GetModuleLicenseFromDBRequest request) =>
            {
                return service.GetModuleLicenseFromDB(request);
            }
            );

            // ModuleLicenseConverter is the single-module counterpart of the
            // ExtendedModuleLicenseConverter used for the history request.
            return ModuleLicenseConverter.FromServices87(response.Response);
        }

        public ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            var response = Execute((WcfLicenseService.AddLicenseFromFileRequest request) =>
            {
                request.FileContent = fileContent;
            }, (IWcfLicenseService service, WcfLicenseService.AddLicenseFromFileRequest request) =>
            {
                return service.AddLicenseFromFile(request);
            }
            );

            return ExtendedLicenseInfoConverter.FromServices87(response.Response);
        }

        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            var response = Execute((WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request) =>
            {
                request.AssociateId = associateId;
                // associateId and moduleOwner together scope which third-party assignments are
                // read.
                request.ModuleOwner = moduleOwner;
            }, (IWcfLicenseService service, WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request) =>
            {
                return service.GetThirdPartyLicenseAssignments(request);
            }
            );

            return ModuleLicenseLinkConverter.FromServices87(response.Response);
        }

        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            var response = Execute((WcfLicenseService.AssignThirdPartyLicensesRequest request) =>
            {
                request.AssociateId = associateId;
                request.ModuleOwner = moduleOwner;
                // The names array is set directly on the request with no conversion, since it is
                // already a plain string array.
                request.ModuleLicenseNames = moduleLicenseNames;
            }, (IWcfLicenseService service, WcfLicenseService.AssignThirdPartyLicensesRequest request) =>
            {
                return service.AssignThirdPartyLicenses(request);
            }
            );

            // Assigning returns a ModuleLicenseLink array, the same type as
            // GetThirdPartyLicenseAssignments, converted by ModuleLicenseLinkConverter.
            return ModuleLicenseLinkConverter.FromServices87(response.Response);
        }

        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            var response = Execute((WcfLicenseService.UnassignThirdPartyLicensesRequest request) =>
            {
                request.AssociateId = associateId;
                request.ModuleOwner = moduleOwner;
                // Unassigning fills exactly the same three fields as assigning; only the request
                // type and the operation called differ.
                request.ModuleLicenseNames = moduleLicenseNames;
            }, (IWcfLicenseService service, WcfLicenseService.UnassignThirdPartyLicensesRequest request) =>
            {
                return service.UnassignThirdPartyLicenses(request);
            }
            );

            // The unassign result is mapped by the same ModuleLicenseLinkConverter as the assign
            // and lookup calls.
            return ModuleLicenseLinkConverter.FromServices87(response.Response);
        }
    }
}
