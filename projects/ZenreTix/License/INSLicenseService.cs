/*
 * Declares the WCF service contract that a client proxy uses to call a remote licensing service
 * over SOAP. Each method is one operation: its OperationContract attribute ties it to an Action
 * URI under the contract namespace, and the matching reply is recognised by its ReplyAction.
 * ConfigurationName is the name under which an endpoint in configuration binds to this contract.
 * Request and result types travel as the message body of each call.
 */
namespace ZenreTix.License
{
    /// <summary>
    /// GeneratedCode marks the interface as output of the System.ServiceModel tooling, so
    /// regenerating the proxy replaces hand edits here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "8.0.9.1")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://licensing.example/v1/", ConfigurationName="ZenreTix.License.INSLicenseService")]
    public interface INSLicenseService
    {
        
        /// <summary>
        /// Returns void but is not marked IsOneWay, so the call still waits for the reply message
        /// and can surface faults from the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/AcceptLicense", ReplyAction="http://licensing.example/v1/AcceptLicenseResponse")]
        void AcceptLicense(AcceptLicenseRequest req);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/ChangeSerialNumber", ReplyAction="http://licensing.example/v1/ChangeSerialNumberResponse")]
        ChangeSerialNumberResult ChangeSerialNumber(ChangeSerialNumberRequest req);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/GetCurrentLicenseInfo", ReplyAction="http://licensing.example/v1/GetCurrentLicenseInfoResponse")]
        GetCurrentLicenseInfoResult GetCurrentLicenseInfo(GetCurrentLicenseInfoRequest req);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/GetCurrentLicenseInfoWithAssignments", ReplyAction="http://licensing.example/v1/GetCurrentLicenseInfoWithAssignmentsResposne")]
        GetCurrentLicenseInfoWithAssignmentsResult GetCurrentLicenseInfoWithAssignments(GetCurrentLicenseInfoWithAssignmentsRequest req);

        /// <summary>
        /// The url travels as its own message part next to the request object, and the reply is
        /// read back as a plain string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/GetLicenseModuleDetails", ReplyAction="http://licensing.example/v1/GetLicenseModuleDetailsResponse")]
        string GetLicenseModuleDetails(string url, GetLicenseModuleDetailsRequest req);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/GetLicenseUrl", ReplyAction="http://licensing.example/v1/GetLicenseUrlResponse")]
        string GetLicenseUrl(string url);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/GetShopUrl", ReplyAction="http://licensing.example/v1/GetShopUrlResponse")]
        string GetShopUrl(GetShopUrlRequest req);

        /// <summary>
        /// Like GetLicenseModuleDetails, this sends the url as a separate part beside the request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/MakeTestLicense", ReplyAction="http://licensing.example/v1/MakeTestLicenseResponse")]
        MakeTestLicenseResult MakeTestLicense(string url, MakeTestLicenseRequest req);
            
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/PingLicenseSystem", ReplyAction="http://licensing.example/v1/PingLicenseSystemResponse")]
        CheckLicenseStatusResult PingLicenseSystem(CheckLicenseStatusRequest req);
            
        /// <summary>
        /// Sends one string value; the contract itself puts no rule on its content or on null.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/SetLicenseUrlOverride", ReplyAction="http://licensing.example/v1/SetLicenseUrlOverrideResponse")]
        void SetLicenseUrlOverride(string licenseUrlOverride);
            
        /// <summary>
        /// The contract enforces no range on numSeconds; zero or negative values are passed through
        /// as they are.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/SetTimeout", ReplyAction="http://licensing.example/v1/SetTimeoutResponse")]
        void SetTimeout(int numSeconds);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://licensing.example/v1/UpdateLicense", ReplyAction="http://licensing.example/v1/UpdateLicenseResponse")]
        UpdateLicenseResult UpdateLicense(UpdateLicenseRequest req);
    }
}
