/*
 * Declares the License WCF service contract with eighteen synchronous two-way operations. Each
 * takes a request object and returns a response object, both nested in WcfLicenseService. The
 * contract attribute's Name and Namespace form the prefix of every action, and ConfigurationName
 * is the contract name that endpoint configuration looks up. No operation sets its own Name or
 * Action, so each method name is also its operation name on the wire, and renaming a method breaks
 * clients built from the WSDL.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the License web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="License", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfLicenseService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for License")]
    public interface IWcfLicenseService
    {
        /// <summary>
        /// The action here is the namespace followed by /License/GetLicenseForAllOwnersFromDB. The
        /// reply action is the same string with Response appended, and a client generated from the
        /// WSDL sends and expects exactly these two strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBResponse GetLicenseForAllOwnersFromDB(ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseForAllOwnersFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromLicenseServerResponse GetLicenseFromLicenseServer(ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerResponse GetModuleLicenseHistoryFromLicenseServer(ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseHistoryFromLicenseServerRequest request);

        /// <summary>
        /// ValidateLicenseInfo and ActivateLicenseInfo are declared as separate two-way calls. Each
        /// waits for its own response or fault, and the contract does not make either one part of
        /// the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.ValidateLicenseInfoResponse ValidateLicenseInfo(ZenreTix.Services87.Wcf.WcfLicenseService.ValidateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.ActivateLicenseInfoResponse ActivateLicenseInfo(ZenreTix.Services87.Wcf.WcfLicenseService.ActivateLicenseInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerResponse GetLicenseStatusFromLicenseServer(ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseStatusFromLicenseServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromDBResponse GetLicenseFromDB(ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromDBRequest request);

        /// <summary>
        /// ChangeSerialNumber's action ends in /License/ChangeSerialNumber. Reordering the methods
        /// in this interface changes no action; only renaming a method does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.ChangeSerialNumberResponse ChangeSerialNumber(ZenreTix.Services87.Wcf.WcfLicenseService.ChangeSerialNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesResponse GetUserLicenses(ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetSatelliteLicensesResponse GetSatelliteLicenses(ZenreTix.Services87.Wcf.WcfLicenseService.GetSatelliteLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.RemoveLicenseFromDBResponse RemoveLicenseFromDB(ZenreTix.Services87.Wcf.WcfLicenseService.RemoveLicenseFromDBRequest request);

        /// <summary>
        /// GetLicenseFromFile and AddLicenseFromFile each have their own nested request and
        /// response types. Changing the fields of one leaves the other's messages untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromFileResponse GetLicenseFromFile(ZenreTix.Services87.Wcf.WcfLicenseService.GetLicenseFromFileRequest request);

        /// <summary>
        /// AsyncPattern is left at its default of false, so WCF dispatches this synchronous
        /// signature as declared and there is no Begin/End pair for GetShopUrl.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetShopUrlResponse GetShopUrl(ZenreTix.Services87.Wcf.WcfLicenseService.GetShopUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesMDOListResponse GetUserLicensesMDOList(ZenreTix.Services87.Wcf.WcfLicenseService.GetUserLicensesMDOListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseFromDBResponse GetModuleLicenseFromDB(ZenreTix.Services87.Wcf.WcfLicenseService.GetModuleLicenseFromDBRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.AddLicenseFromFileResponse AddLicenseFromFile(ZenreTix.Services87.Wcf.WcfLicenseService.AddLicenseFromFileRequest request);

        /// <summary>
        /// The three third-party license operations (get, assign and unassign) are all two-way.
        /// Assign and Unassign each return a response object, so a caller learns of completion or a
        /// fault before its proxy call returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsResponse GetThirdPartyLicenseAssignments(ZenreTix.Services87.Wcf.WcfLicenseService.GetThirdPartyLicenseAssignmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.AssignThirdPartyLicensesResponse AssignThirdPartyLicenses(ZenreTix.Services87.Wcf.WcfLicenseService.AssignThirdPartyLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfLicenseService.UnassignThirdPartyLicensesResponse UnassignThirdPartyLicenses(ZenreTix.Services87.Wcf.WcfLicenseService.UnassignThirdPartyLicensesRequest request);
    }
}
