/*
 * Declares the License web-service contract with nineteen request-reply operations, each mapping
 * one request object to one response object defined inside WcfLicenseService. A client call
 * travels as a message whose action is built from the contract Namespace, "/License/" and the
 * method name. WCF matches that action to the method and serializes the returned response back.
 * The interface itself holds no state, so any relation between operations rests on the
 * implementing class.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the License web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="License", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfLicenseService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for License")]
    public interface IWcfLicenseService
    {
        /// <summary>
        /// The default action here ends in "/License/GetLicenseForAllOwnersFromDB" and the reply
        /// action in "GetLicenseForAllOwnersFromDBResponse". Both follow the method's exact
        /// spelling, so even a change of letter case alters the wire contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse GetLicenseForAllOwnersFromDB(ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse GetLicenseFromLicenseServer(ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services86.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request);

        /// <summary>
        /// ValidateLicenseInfo and ActivateLicenseInfo below are independent operations in the
        /// contract, and nothing in the interface makes a client call one before the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.ValidateLicenseInfoResponse ValidateLicenseInfo(ZenreTix.Services86.Wcf.WcfLicenseService.ValidateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.ActivateLicenseInfoResponse ActivateLicenseInfo(ZenreTix.Services86.Wcf.WcfLicenseService.ActivateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse GetLicenseStatusFromLicenseServer(ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseFromDBResponse GetLicenseFromDB(ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.ChangeSerialNumberResponse ChangeSerialNumber(ZenreTix.Services86.Wcf.WcfLicenseService.ChangeSerialNumberRequest request);

        /// <summary>
        /// GetUserLicenses and GetUserLicensesMDOList further down are distinct operation names, as
        /// WCF requires within one contract. They are not overloads, since each has its own request
        /// and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetUserLicensesResponse GetUserLicenses(ZenreTix.Services86.Wcf.WcfLicenseService.GetUserLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetSatelliteLicensesResponse GetSatelliteLicenses(ZenreTix.Services86.Wcf.WcfLicenseService.GetSatelliteLicensesRequest request);

        /// <summary>
        /// Every operation is request-reply, so even an operation like this one blocks the client
        /// until a response message arrives or the binding's timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse RemoveLicenseFromDB(ZenreTix.Services86.Wcf.WcfLicenseService.RemoveLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseFromFileResponse GetLicenseFromFile(ZenreTix.Services86.Wcf.WcfLicenseService.GetLicenseFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetShopUrlResponse GetShopUrl(ZenreTix.Services86.Wcf.WcfLicenseService.GetShopUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse GetUserLicensesMDOList(ZenreTix.Services86.Wcf.WcfLicenseService.GetUserLicensesMDOListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse GetModuleLicenseFromDB(ZenreTix.Services86.Wcf.WcfLicenseService.GetModuleLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.AddLicenseFromFileResponse AddLicenseFromFile(ZenreTix.Services86.Wcf.WcfLicenseService.AddLicenseFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse GetThirdPartyLicenseAssignments(ZenreTix.Services86.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request);

        /// <summary>
        /// Assign and Unassign are separate operations with separate message types, so the contract
        /// offers no single call that does both; a client needing both makes two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse AssignThirdPartyLicenses(ZenreTix.Services86.Wcf.WcfLicenseService.AssignThirdPartyLicensesRequest request);

        /// <summary>
        /// Adding an operation after this one only extends the contract, and existing clients keep
        /// working, because dispatch goes by action, not by position in the interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse UnassignThirdPartyLicenses(ZenreTix.Services86.Wcf.WcfLicenseService.UnassignThirdPartyLicensesRequest request);
    }
}
