/*
 * Exposes the operations of ILicenseAgent over a Services84 WCF service, with each method making
 * one request and response exchange. Every method passes two lambdas to the inherited Execute. The
 * first copies the caller's arguments into a typed request, converting any license objects with a
 * ToServices84 converter. The second hands that request to the matching IWcfLicenseService
 * operation. The payload is then read from the returned Response property and, except for the two
 * string results, mapped back to local types by a FromServices84 converter. The class declares no
 * fields, so the methods keep no state of their own between calls.
 */
using ZenreTix.License;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.Services84;
    using ZenreTix.Services84.Wcf;
    using ZenreTix.Services84.Converters;

    /// <summary>
    /// The attribute links this class to ILicenseAgent for ServiceAgentVersion.Services84, and the
    /// generic argument of SoWcfClient makes IWcfLicenseService the contract type that every second
    /// lambda receives.
    /// </summary>
    [AgentRemote(typeof(ILicenseAgent), ServiceAgentVersion.Services84)]
    public class LicenseAgentWcfProxy : SoWcfClient<IWcfLicenseService>, ILicenseAgent
    {
        /// <summary>
        /// This operation takes no arguments, so its request-filling lambda is empty and the
        /// request goes out with no fields set here. The answer is an array, so the array form of
        /// the converter produces the local ExtendedLicenseInfo array.
        /// </summary>
        public ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            // Both lambdas declare the same request type. The second passes the request whose
            // fields the first one sets to the one service operation built for that type, so they
            // must be changed together.
            var response = Execute(
                (WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request) =>
                {
                },
                (IWcfLicenseService service, WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request) =>
                {
                    return service.GetLicenseForAllOwnersFromDB(request);
                }
            );

            // Response holds the service's payload in Services84 types, which the converter maps
            // to the local ExtendedLicenseInfo that ILicenseAgent returns.
            return ExtendedLicenseInfoConverter.FromServices84(response.Response);
        }

        public ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            var response = Execute(
                (WcfLicenseService.GetLicenseFromLicenseServerRequest request) =>
                {
                    // The lambda captures ownerName and copies it as given, with no null or empty
                    // check here, so any such value reaches the service unchanged.
                    request.OwnerName = ownerName;
                },
                (IWcfLicenseService service, WcfLicenseService.GetLicenseFromLicenseServerRequest request) =>
                {
                    return service.GetLicenseFromLicenseServer(request);
                }
            );

            // The single-item converter is used here because the operation returns one license
            // rather than an array.
            return ExtendedLicenseInfoConverter.FromServices84(response.Response);
        }

        public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
        {
            var response = Execute(
                (WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request) =>
                {
                    // The request carries Services84 types rather than local ones, so each
                    // argument is converted before being set.
                    request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices84(licenseInfo);
                    // The module license has its own converter, separate from the one used for the
                    // license info in the line above.
                    request.ModuleLicense = ExtendedModuleLicenseConverter.ToServices84(moduleLicense);
                },
                (IWcfLicenseService service, WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request) =>
                {
                    return service.GetModuleLicenseHistoryFromLicenseServer(request);
                }
            );

            // The history comes back as a plain string, so it is returned with no converter.
            return response.Response;
        }

        public LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            var response = Execute(
                (WcfLicenseService.ValidateLicenseInfoRequest request) =>
                {
                    // The license info is converted exactly as in
                    // GetModuleLicenseHistoryFromLicenseServer and is sent on its own.
                    request.LicenseInfo = ExtendedLicenseInfoConverter.ToServices84(licenseInfo);
                },
                (IWcfLicenseService service, WcfLicenseService.ValidateLicenseInfoRequest request) =>
                {
                    return service.ValidateLicenseInfo(request);
                }
            );

            // LicenseResultConverter maps the Services84 result to the local LicenseResult.
            // ActivateLicenseInfo, ChangeSerialNumber and RemoveLicenseFromDB reuse the same
            // mapping.
            return LicenseResultConverter.FromServices84(response.Response);
        }

        public LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo newLicense)
        {
            var response = Execute(
                (WcfLicenseService.ActivateLicenseInfoRequest request) =>
                {
                    // Apart from the field name NewLicense, this is the same conversion that
                    // ValidateLicenseInfo applies to its argument.
                    request.NewLicense = ExtendedLicenseInfoConverter.ToServices84(newLicense);
                },
                (IWcfLicenseService service, WcfLicenseService.ActivateLicenseInfoRequest request) =>
                {
                    return service.ActivateLicenseInfo(request);
                }
            );

            return LicenseResultConverter.FromServices84(response.Response);
        }

        public CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            var response = Execute(
                (WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request) =>
                {
                    request.OwnerName = ownerName;
                },
                (IWcfLicenseService service, WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request) =>
                {
                    return service.GetLicenseStatusFromLicenseServer(request);
                }
            );

            // Status has its own result type, so CheckLicenseStatusResultConverter is used instead
            // of the LicenseResult converter.
            return CheckLicenseStatusResultConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// This method has the same shape as GetLicenseFromLicenseServer, taking an owner name and
        /// returning one ExtendedLicenseInfo. Only the service operation it reaches differs.
        /// </summary>
        public ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            var response = Execute(
                (WcfLicenseService.GetLicenseFromDBRequest request) =>
                {
                    request.OwnerName = ownerName;
                },
                (IWcfLicenseService service, WcfLicenseService.GetLicenseFromDBRequest request) =>
                {
                    return service.GetLicenseFromDB(request);
                }
            );

            return ExtendedLicenseInfoConverter.FromServices84(response.Response);
        }

        public LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            var response = Execute(
                (WcfLicenseService.ChangeSerialNumberRequest request) =>
                {
                    // Both strings are set on one request, so the company name and serial number
                    // travel together in a single call. Plain strings need no conversion.
                    request.NewCompanyName = newCompanyName;
                    request.NewSerialNumber = newSerialNumber;
                },
                (IWcfLicenseService service, WcfLicenseService.ChangeSerialNumberRequest request) =>
                {
                    return service.ChangeSerialNumber(request);
                }
            );

            return LicenseResultConverter.FromServices84(response.Response);
        }

        public LicenseOwner[] GetUserLicenses(int associateId)
        {
            var response = Execute(
                (WcfLicenseService.GetUserLicensesRequest request) =>
                {
                    // The integer id is copied directly, and the converter's array form turns the
                    // Services84 owners into a local LicenseOwner array.
                    request.AssociateId = associateId;
                },
                (IWcfLicenseService service, WcfLicenseService.GetUserLicensesRequest request) =>
                {
                    return service.GetUserLicenses(request);
                }
            );

            return LicenseOwnerConverter.FromServices84(response.Response);
        }

        public LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            var response = Execute(
                (WcfLicenseService.GetSatelliteLicensesRequest request) =>
                {
                    // GetSatelliteLicenses mirrors GetUserLicenses, apart from using SatelliteId
                    // in place of AssociateId and a different operation.
                    request.SatelliteId = satelliteId;
                },
                (IWcfLicenseService service, WcfLicenseService.GetSatelliteLicensesRequest request) =>
                {
                    return service.GetSatelliteLicenses(request);
                }
            );

            return LicenseOwnerConverter.FromServices84(response.Response);
        }

        public LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            var response = Execute(
                (WcfLicenseService.RemoveLicenseFromDBRequest request) =>
                {
                    // The argument here is a module owner, so it goes into ModuleOwner rather than
                    // the OwnerName field used by the lookup methods.
                    request.ModuleOwner = moduleOwner;
                },
                (IWcfLicenseService service, WcfLicenseService.RemoveLicenseFromDBRequest request) =>
                {
                    return service.RemoveLicenseFromDB(request);
                }
            );

            return LicenseResultConverter.FromServices84(response.Response);
        }

        public ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            var response = Execute(
                (WcfLicenseService.GetLicenseFromFileRequest request) =>
                {
                    // The method takes the file's content as text rather than a path, so the
                    // caller must supply the content itself.
                    request.FileContent = fileContent;
                },
                (IWcfLicenseService service, WcfLicenseService.GetLicenseFromFileRequest request) =>
                {
                    return service.GetLicenseFromFile(request);
                }
            );

            return ExtendedLicenseInfoConverter.FromServices84(response.Response);
        }
        
        public string GetShopUrl(string ownerName)
        {
            var response = Execute(
                (WcfLicenseService.GetShopUrlRequest request) =>
                {
                    // The owner name is set as in the other owner lookups, but the answer is a
                    // string.
                    request.OwnerName = ownerName;
                },
                (IWcfLicenseService service, WcfLicenseService.GetShopUrlRequest request) =>
                {
                    return service.GetShopUrl(request);
                }
            );

            // Like the license history, the result is a plain string and is returned without
            // conversion.
            return response.Response;
        }

        public SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            // This parameterless call leaves its request-filling lambda empty, as
            // GetLicenseForAllOwnersFromDB does.
            var response = Execute(
                (WcfLicenseService.GetUserLicensesMDOListRequest request) =>
                {
                },
                (IWcfLicenseService service, WcfLicenseService.GetUserLicensesMDOListRequest request) =>
                {
                    return service.GetUserLicensesMDOList(request);
                }
            );

            return SelectableMDOListItemConverter.FromServices84(response.Response);
        }

        public ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            var response = Execute(
                (WcfLicenseService.GetModuleLicenseFromDBRequest request) =>
                {
                    // Owner and module names are sent together. The result is converted to
                    // ModuleLicense, not ExtendedModuleLicense.
                    request.OwnerName = ownerName;
                    request.ModuleName = moduleName;
                },
                (IWcfLicenseService service, WcfLicenseService.GetModuleLicenseFromDBRequest request) =>
                {
                    return service.GetModuleLicenseFromDB(request);
                }
            );

            return ModuleLicenseConverter.FromServices84(response.Response);
        }

        public ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            var response = Execute(
                (WcfLicenseService.AddLicenseFromFileRequest request) =>
                {
                    // AddLicenseFromFile sets the same FileContent field and returns the same type
                    // as GetLicenseFromFile. Only the service operation differs.
                    request.FileContent = fileContent;
                },
                (IWcfLicenseService service, WcfLicenseService.AddLicenseFromFileRequest request) =>
                {
                    return service.AddLicenseFromFile(request);
                }
            );

            return ExtendedLicenseInfoConverter.FromServices84(response.Response);
        }

        public ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            var response = Execute(
                (WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request) =>
                {
                    // The associate id and module owner together pick the assignments to read, and
                    // the links come back through ModuleLicenseLinkConverter.
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                },
                (IWcfLicenseService service, WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request) =>
                {
                    return service.GetThirdPartyLicenseAssignments(request);
                }
            );

            return ModuleLicenseLinkConverter.FromServices84(response.Response);
        }

        public ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            var response = Execute(
                (WcfLicenseService.AssignThirdPartyLicensesRequest request) =>
                {
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    // The names array is set as passed, so a null or empty array reaches the
                    // service unchanged.
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (IWcfLicenseService service, WcfLicenseService.AssignThirdPartyLicensesRequest request) =>
                {
                    return service.AssignThirdPartyLicenses(request);
                }
            );

            return ModuleLicenseLinkConverter.FromServices84(response.Response);
        }

        public ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            var response = Execute(
                (WcfLicenseService.UnassignThirdPartyLicensesRequest request) =>
                {
                    // UnassignThirdPartyLicenses fills the same three fields as
                    // AssignThirdPartyLicenses. Only the operation called differs.
                    request.AssociateId = associateId;
                    request.ModuleOwner = moduleOwner;
                    request.ModuleLicenseNames = moduleLicenseNames;
                },
                (IWcfLicenseService service, WcfLicenseService.UnassignThirdPartyLicensesRequest request) =>
                {
                    return service.UnassignThirdPartyLicenses(request);
                }
            );

            // Like the assign call, this returns ModuleLicenseLink items converted from the
            // service's response, letting the caller see the links after the change.
            return ModuleLicenseLinkConverter.FromServices84(response.Response);
        }
    }
}
