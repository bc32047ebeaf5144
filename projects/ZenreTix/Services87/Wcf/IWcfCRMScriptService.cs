/*
 * Declares the WCF contract for scripts. It has create-default, save, delete and get operations
 * for the script entity, the same get, save and delete by unique identifier, and execute and
 * validate operations, each in a plain form and a ByIncludeId form. Each is a two-way call with
 * one request wrapper and one response wrapper from the WcfCRMScriptService types. No operation
 * depends on an earlier one at the contract level.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the CRMScript web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="CRMScript", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfCRMScriptService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for CRMScript")]
    public interface IWcfCRMScriptService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse CreateDefaultCRMScriptEntity(ZenreTix.Services87.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptEntityResponse SaveCRMScriptEntity(ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityResponse DeleteCRMScriptEntity(ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptEntityResponse GetCRMScriptEntity(ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptEntityRequest request);

        /// <summary>
        /// ExecuteScript and ValidateScript are two-way, so the caller blocks until the server
        /// answers. A long-running script is bounded by the binding's send and receive timeouts,
        /// not by anything declared here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptResponse ExecuteScript(ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdResponse ExecuteScriptByIncludeId(ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptResponse ValidateScript(ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdResponse ValidateScriptByIncludeId(ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdRequest request);

        /// <summary>
        /// The ByUniqueIdentifier operations are separate entry points beside GetCRMScriptEntity,
        /// SaveCRMScriptEntity and DeleteCRMScriptEntity. Each has its own request type, because
        /// operation names within one WCF contract must be unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse GetCRMScriptByUniqueIdentifier(ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse SaveCRMScriptByUniqueIdentifier(ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse DeleteCRMScriptByUniqueIdentifier(ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest request);
    }
}
