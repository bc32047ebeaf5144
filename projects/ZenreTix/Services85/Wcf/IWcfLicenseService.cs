/*
 * Declares the request-reply operations WCF exposes under the contract name License, each taking
 * one request object and returning one response object declared under WcfLicenseService. Config
 * endpoints bind to it through the ConfigurationName WcfLicenseService, while clients see the wire
 * name License in every action. No session mode is set, so the binding alone decides whether calls
 * share a session. The contract enforces no order, for example between validating and activating.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the License web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="License", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfLicenseService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for License")]
    public interface IWcfLicenseService
    {
        /// <summary>
        /// The default action for this operation is the contract namespace followed by
        /// /License/GetLicenseForAllOwnersFromDB, and the reply action appends Response. The CLR
        /// method name is therefore part of the published interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse GetLicenseForAllOwnersFromDB(ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse GetLicenseFromLicenseServer(ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services85.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request);

        /// <summary>
        /// ValidateLicenseInfo and ActivateLicenseInfo are distinct operations that both reply
        /// synchronously. A fault from either arrives instead of its response object, so callers
        /// never read a partial result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.ValidateLicenseInfoResponse ValidateLicenseInfo(ZenreTix.Services85.Wcf.WcfLicenseService.ValidateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.ActivateLicenseInfoResponse ActivateLicenseInfo(ZenreTix.Services85.Wcf.WcfLicenseService.ActivateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse GetLicenseStatusFromLicenseServer(ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseFromDBResponse GetLicenseFromDB(ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.ChangeSerialNumberResponse ChangeSerialNumber(ZenreTix.Services85.Wcf.WcfLicenseService.ChangeSerialNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetUserLicensesResponse GetUserLicenses(ZenreTix.Services85.Wcf.WcfLicenseService.GetUserLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetSatelliteLicensesResponse GetSatelliteLicenses(ZenreTix.Services85.Wcf.WcfLicenseService.GetSatelliteLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse RemoveLicenseFromDB(ZenreTix.Services85.Wcf.WcfLicenseService.RemoveLicenseFromDBRequest request);

        /// <summary>
        /// A file-based request must fit in a single message, limited by the binding's
        /// MaxReceivedMessageSize, which is 65,536 bytes on the standard bindings unless configured
        /// higher. The same limit applies to AddLicenseFromFile.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseFromFileResponse GetLicenseFromFile(ZenreTix.Services85.Wcf.WcfLicenseService.GetLicenseFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetShopUrlResponse GetShopUrl(ZenreTix.Services85.Wcf.WcfLicenseService.GetShopUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse GetUserLicensesMDOList(ZenreTix.Services85.Wcf.WcfLicenseService.GetUserLicensesMDOListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse GetModuleLicenseFromDB(ZenreTix.Services85.Wcf.WcfLicenseService.GetModuleLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.AddLicenseFromFileResponse AddLicenseFromFile(ZenreTix.Services85.Wcf.WcfLicenseService.AddLicenseFromFileRequest request);

        /// <summary>
        /// GetThirdPartyLicenseAssignments, AssignThirdPartyLicenses and UnassignThirdPartyLicenses
        /// are three independent actions. No operation is marked as initiating or terminating a
        /// session, so nothing in the contract makes an assign depend on an earlier get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse GetThirdPartyLicenseAssignments(ZenreTix.Services85.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse AssignThirdPartyLicenses(ZenreTix.Services85.Wcf.WcfLicenseService.AssignThirdPartyLicensesRequest request);

        /// <summary>
        /// Like the other operations here, this is not one-way: WCF waits for the implementation to
        /// return before sending the reply. An unhandled exception becomes a fault without
        /// exception detail unless the service behavior enables it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse UnassignThirdPartyLicenses(ZenreTix.Services85.Wcf.WcfLicenseService.UnassignThirdPartyLicensesRequest request);
    }
}
