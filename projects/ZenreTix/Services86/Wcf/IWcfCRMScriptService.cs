/*
 * Declares the request-reply operations WCF publishes under the CRMScript contract name. Each
 * method passes one request object from WcfCRMScriptService and gets back one response object,
 * with no logic in the interface. Each default SOAP action is built from the contract name, the
 * shared namespace and the method name, so method names must stay stable for existing clients.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the CRMScript web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="CRMScript", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfCRMScriptService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for CRMScript")]
    public interface IWcfCRMScriptService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse CreateDefaultCRMScriptEntity(ZenreTix.Services86.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest request);

        /// <summary>
        /// Has its own request type, distinct from CreateDefaultCRMScriptEntity's, so the two
        /// message schemas change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.SaveCRMScriptEntityResponse SaveCRMScriptEntity(ZenreTix.Services86.Wcf.WcfCRMScriptService.SaveCRMScriptEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityResponse DeleteCRMScriptEntity(ZenreTix.Services86.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.GetCRMScriptEntityResponse GetCRMScriptEntity(ZenreTix.Services86.Wcf.WcfCRMScriptService.GetCRMScriptEntityRequest request);

        /// <summary>
        /// ExecuteScript and ExecuteScriptByIncludeId are two actions with different request types;
        /// WCF allows no overload of one operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.ExecuteScriptResponse ExecuteScript(ZenreTix.Services86.Wcf.WcfCRMScriptService.ExecuteScriptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdResponse ExecuteScriptByIncludeId(ZenreTix.Services86.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdRequest request);

        /// <summary>
        /// ValidateScript has a request type separate from ExecuteScript's, so a client cannot
        /// reuse one message for both calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.ValidateScriptResponse ValidateScript(ZenreTix.Services86.Wcf.WcfCRMScriptService.ValidateScriptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdResponse ValidateScriptByIncludeId(ZenreTix.Services86.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdRequest request);

        /// <summary>
        /// The ByUniqueIdentifier operations form a second set of get, save and delete actions
        /// beside the entity ones above, each with its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse GetCRMScriptByUniqueIdentifier(ZenreTix.Services86.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse SaveCRMScriptByUniqueIdentifier(ZenreTix.Services86.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest request);

        /// <summary>
        /// Request-reply, so even a delete returns a response the caller waits for.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse DeleteCRMScriptByUniqueIdentifier(ZenreTix.Services86.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest request);
    }
}
