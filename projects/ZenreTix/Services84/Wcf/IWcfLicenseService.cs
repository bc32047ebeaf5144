/*
 * Declares the two-way operations of the License WCF contract. Each takes one request object and
 * returns one response object, both nested in the WcfLicenseService class. By name, the operations
 * read licenses from the database, a license server or a file, change or remove stored licenses,
 * and assign third-party licenses. Every call is synchronous on the contract and declares no fault
 * contracts.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the License web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="License", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfLicenseService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for License")]
    public interface IWcfLicenseService
    {
        /// <summary>
        /// With default attribute values, the operation name equals the method name and the action
        /// is the contract Namespace followed by "/License/GetLicenseForAllOwnersFromDB".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse GetLicenseForAllOwnersFromDB(ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request);

        /// <summary>
        /// The calls whose names mention a license server are ordinary synchronous operations. The
        /// client thread waits for the reply until the binding's send timeout expires, whatever the
        /// implementation does behind the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse GetLicenseFromLicenseServer(ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services84.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request);

        /// <summary>
        /// ValidateLicenseInfo and ActivateLicenseInfo are separate operations. The contract does
        /// not make activation depend on a prior validation, so any such order must be kept by the
        /// caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.ValidateLicenseInfoResponse ValidateLicenseInfo(ZenreTix.Services84.Wcf.WcfLicenseService.ValidateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.ActivateLicenseInfoResponse ActivateLicenseInfo(ZenreTix.Services84.Wcf.WcfLicenseService.ActivateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse GetLicenseStatusFromLicenseServer(ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseFromDBResponse GetLicenseFromDB(ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseFromDBRequest request);

        /// <summary>
        /// ChangeSerialNumber, RemoveLicenseFromDB and AddLicenseFromFile are two-way calls. The
        /// client receives their response objects only after the implementation completes, which
        /// lets it confirm the change before acting further.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.ChangeSerialNumberResponse ChangeSerialNumber(ZenreTix.Services84.Wcf.WcfLicenseService.ChangeSerialNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetUserLicensesResponse GetUserLicenses(ZenreTix.Services84.Wcf.WcfLicenseService.GetUserLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetSatelliteLicensesResponse GetSatelliteLicenses(ZenreTix.Services84.Wcf.WcfLicenseService.GetSatelliteLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse RemoveLicenseFromDB(ZenreTix.Services84.Wcf.WcfLicenseService.RemoveLicenseFromDBRequest request);

        /// <summary>
        /// GetLicenseFromFile and AddLicenseFromFile are distinct operations with distinct actions.
        /// Reading a file's license through the first does not store it; storing happens only
        /// through the second.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseFromFileResponse GetLicenseFromFile(ZenreTix.Services84.Wcf.WcfLicenseService.GetLicenseFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetShopUrlResponse GetShopUrl(ZenreTix.Services84.Wcf.WcfLicenseService.GetShopUrlRequest request);

        /// <summary>
        /// GetUserLicenses and GetUserLicensesMDOList are separate operations because operation
        /// names must be unique in a contract. An overload with the same CLR name would need an
        /// explicit Name on its attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse GetUserLicensesMDOList(ZenreTix.Services84.Wcf.WcfLicenseService.GetUserLicensesMDOListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse GetModuleLicenseFromDB(ZenreTix.Services84.Wcf.WcfLicenseService.GetModuleLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.AddLicenseFromFileResponse AddLicenseFromFile(ZenreTix.Services84.Wcf.WcfLicenseService.AddLicenseFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse GetThirdPartyLicenseAssignments(ZenreTix.Services84.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request);

        /// <summary>
        /// AssignThirdPartyLicenses and UnassignThirdPartyLicenses form a pair.
        /// GetThirdPartyLicenseAssignments above is a separate read, so a client that changes
        /// assignments must call it again to see the result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse AssignThirdPartyLicenses(ZenreTix.Services84.Wcf.WcfLicenseService.AssignThirdPartyLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse UnassignThirdPartyLicenses(ZenreTix.Services84.Wcf.WcfLicenseService.UnassignThirdPartyLicensesRequest request);
    }
}
