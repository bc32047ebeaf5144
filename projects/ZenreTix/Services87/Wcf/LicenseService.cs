/*
 * Maps each licence operation in the service contract onto the matching method of a LicenseAgent,
 * reached through the inherited Execute method. Every operation follows one pattern: the request
 * object and a lambda go to Execute, and the lambda receives the agent, reads the request's
 * fields, calls the agent method of the same name and stores its result in the Response property
 * of a newly created response. No request field is checked or transformed here, so null or empty
 * values reach the agent unchanged. Request fields are read inside the lambda, so they are read
 * only when Execute invokes it.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfLicenseService: each operation runs on the versioned LicenseAgent.
    /// </summary>
    public class LicenseService : SoWcfService<ZenreTix.Services87.LicenseAgent>, IWcfLicenseService
    {
        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse GetLicenseForAllOwnersFromDB(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request)
        {
            // No field of the request is read, but the request object is still handed to Execute,
            // as in every operation here.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse { Response = agent.GetLicenseForAllOwnersFromDB() });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse GetLicenseFromLicenseServer(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromLicenseServerRequest request)
        {
            // OwnerName is the only input; GetLicenseStatusFromLicenseServer, GetLicenseFromDB and
            // GetShopUrl forward the same single field in the same way.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse { Response = agent.GetLicenseFromLicenseServer(request.OwnerName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse GetModuleLicenseHistoryFromLicenseServer(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request)
        {
            // Two inputs are passed, LicenseInfo first and ModuleLicense second, and this order
            // has to match the agent method's parameter order.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse { Response = agent.GetModuleLicenseHistoryFromLicenseServer(request.LicenseInfo, request.ModuleLicense) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.ValidateLicenseInfoResponse ValidateLicenseInfo(global::ZenreTix.Services87.Wcf.WcfLicenseService.ValidateLicenseInfoRequest request)
        {
            // ValidateLicenseInfo and ActivateLicenseInfo differ only in the request field they
            // forward: LicenseInfo here, and NewLicense in the next operation.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.ValidateLicenseInfoResponse { Response = agent.ValidateLicenseInfo(request.LicenseInfo) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.ActivateLicenseInfoResponse ActivateLicenseInfo(global::ZenreTix.Services87.Wcf.WcfLicenseService.ActivateLicenseInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.ActivateLicenseInfoResponse { Response = agent.ActivateLicenseInfo(request.NewLicense) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse GetLicenseStatusFromLicenseServer(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse { Response = agent.GetLicenseStatusFromLicenseServer(request.OwnerName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromDBResponse GetLicenseFromDB(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromDBRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromDBResponse { Response = agent.GetLicenseFromDB(request.OwnerName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.ChangeSerialNumberResponse ChangeSerialNumber(global::ZenreTix.Services87.Wcf.WcfLicenseService.ChangeSerialNumberRequest request)
        {
            // Both values go to the agent by position, company name first; reordering them here
            // would give the agent the wrong value without any change to the contract.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.ChangeSerialNumberResponse { Response = agent.ChangeSerialNumber(request.NewCompanyName, request.NewSerialNumber) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesResponse GetUserLicenses(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesRequest request)
        {
            // AssociateId selects user licences here, and SatelliteId in the next operation
            // selects satellite licences; each operation forwards that one field.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesResponse { Response = agent.GetUserLicenses(request.AssociateId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetSatelliteLicensesResponse GetSatelliteLicenses(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetSatelliteLicensesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetSatelliteLicensesResponse { Response = agent.GetSatelliteLicenses(request.SatelliteId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse RemoveLicenseFromDB(global::ZenreTix.Services87.Wcf.WcfLicenseService.RemoveLicenseFromDBRequest request)
        {
            // Removal is keyed by ModuleOwner, not by the OwnerName that the lookups above use,
            // and the field is forwarded as received.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse { Response = agent.RemoveLicenseFromDB(request.ModuleOwner) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromFileResponse GetLicenseFromFile(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromFileRequest request)
        {
            // GetLicenseFromFile and AddLicenseFromFile both forward FileContent unchanged, so
            // this layer does no parsing of the content.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromFileResponse { Response = agent.GetLicenseFromFile(request.FileContent) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetShopUrlResponse GetShopUrl(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetShopUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetShopUrlResponse { Response = agent.GetShopUrl(request.OwnerName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse GetUserLicensesMDOList(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesMDOListRequest request)
        {
            // As in GetLicenseForAllOwnersFromDB, no request field is read.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse { Response = agent.GetUserLicensesMDOList() });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse GetModuleLicenseFromDB(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseFromDBRequest request)
        {
            // OwnerName is passed first and ModuleName second, matching the parameter order of the
            // agent's method.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse { Response = agent.GetModuleLicenseFromDB(request.OwnerName, request.ModuleName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.AddLicenseFromFileResponse AddLicenseFromFile(global::ZenreTix.Services87.Wcf.WcfLicenseService.AddLicenseFromFileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.AddLicenseFromFileResponse { Response = agent.AddLicenseFromFile(request.FileContent) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse GetThirdPartyLicenseAssignments(global::ZenreTix.Services87.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request)
        {
            // The three third-party assignment operations share AssociateId and ModuleOwner as
            // their first two arguments, and the assign and unassign calls add ModuleLicenseNames
            // as the third.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse { Response = agent.GetThirdPartyLicenseAssignments(request.AssociateId, request.ModuleOwner) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse AssignThirdPartyLicenses(global::ZenreTix.Services87.Wcf.WcfLicenseService.AssignThirdPartyLicensesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse { Response = agent.AssignThirdPartyLicenses(request.AssociateId, request.ModuleOwner, request.ModuleLicenseNames) });
        }

        public global::ZenreTix.Services87.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse UnassignThirdPartyLicenses(global::ZenreTix.Services87.Wcf.WcfLicenseService.UnassignThirdPartyLicensesRequest request)
        {
            // This call takes the same three arguments in the same order as
            // AssignThirdPartyLicenses, and its response, like all of them here, carries only what
            // the agent returned.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse { Response = agent.UnassignThirdPartyLicenses(request.AssociateId, request.ModuleOwner, request.ModuleLicenseNames) });
        }
    }
}
