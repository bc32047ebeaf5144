/*
 * Declares the request-reply operations of the License WCF contract; each takes one request object
 * and returns one response object nested in WcfLicenseService. Name, Namespace and
 * ConfigurationName are fixed on the attribute, so the interface can be renamed without changing
 * the wire contract. Each method name, however, is the operation name and action that clients bind
 * to. The interface carries no shared state and imposes no call order between operations.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the License web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="License", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfLicenseService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for License")]
    public interface IWcfLicenseService
    {
        /// <summary>
        /// The FromDB, FromLicenseServer and FromFile suffixes on otherwise similar names make each
        /// one a distinct operation name. The suffix is part of the action, so a client selects the
        /// variant by calling the method with that exact name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse GetLicenseForAllOwnersFromDB(ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse GetLicenseFromLicenseServer(ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services88.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.ValidateLicenseInfoResponse ValidateLicenseInfo(ZenreTix.Services88.Wcf.WcfLicenseService.ValidateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.ActivateLicenseInfoResponse ActivateLicenseInfo(ZenreTix.Services88.Wcf.WcfLicenseService.ActivateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse GetLicenseStatusFromLicenseServer(ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseFromDBResponse GetLicenseFromDB(ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.ChangeSerialNumberResponse ChangeSerialNumber(ZenreTix.Services88.Wcf.WcfLicenseService.ChangeSerialNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetUserLicensesResponse GetUserLicenses(ZenreTix.Services88.Wcf.WcfLicenseService.GetUserLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetSatelliteLicensesResponse GetSatelliteLicenses(ZenreTix.Services88.Wcf.WcfLicenseService.GetSatelliteLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse RemoveLicenseFromDB(ZenreTix.Services88.Wcf.WcfLicenseService.RemoveLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseFromFileResponse GetLicenseFromFile(ZenreTix.Services88.Wcf.WcfLicenseService.GetLicenseFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetShopUrlResponse GetShopUrl(ZenreTix.Services88.Wcf.WcfLicenseService.GetShopUrlRequest request);

        /// <summary>
        /// GetUserLicenses and GetUserLicensesMDOList are separate operations with separate request
        /// and response types. Changing the message shape of one leaves the other's unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse GetUserLicensesMDOList(ZenreTix.Services88.Wcf.WcfLicenseService.GetUserLicensesMDOListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse GetModuleLicenseFromDB(ZenreTix.Services88.Wcf.WcfLicenseService.GetModuleLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.AddLicenseFromFileResponse AddLicenseFromFile(ZenreTix.Services88.Wcf.WcfLicenseService.AddLicenseFromFileRequest request);

        /// <summary>
        /// GetThirdPartyLicenseAssignments, AssignThirdPartyLicenses and UnassignThirdPartyLicenses
        /// are three independent two-way exchanges, each with its own request type. A caller that
        /// reads and then changes assignments makes separate calls and waits for each response in
        /// turn.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse GetThirdPartyLicenseAssignments(ZenreTix.Services88.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse AssignThirdPartyLicenses(ZenreTix.Services88.Wcf.WcfLicenseService.AssignThirdPartyLicensesRequest request);

        /// <summary>
        /// This last operation closes the contract. New operations can be appended without altering
        /// existing actions, but renaming any method here changes its action and breaks clients
        /// bound to the old name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse UnassignThirdPartyLicenses(ZenreTix.Services88.Wcf.WcfLicenseService.UnassignThirdPartyLicensesRequest request);
    }
}
