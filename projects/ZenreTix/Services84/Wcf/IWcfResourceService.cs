/*
 * Declares the WCF contract for the Resource service as five request-reply operations on resource
 * substitutions. Each operation passes one request type and receives one response type from under
 * WcfResourceService. The contract is published as Resource in the declared namespace and bound
 * through the configuration name WcfResourceService.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Resource web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Resource", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfResourceService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Resource")]
    public interface IWcfResourceService
    {
        /// <summary>
        /// The method name is the operation name clients call on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfResourceService.SetResourceSubstitutionResponse SetResourceSubstitution(ZenreTix.Services84.Wcf.WcfResourceService.SetResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfResourceService.DeleteResourceSubstitutionResponse DeleteResourceSubstitution(ZenreTix.Services84.Wcf.WcfResourceService.DeleteResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfResourceService.ActivateResourceSubstitutionResponse ActivateResourceSubstitution(ZenreTix.Services84.Wcf.WcfResourceService.ActivateResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfResourceService.GetResourceSubstitutionsResponse GetResourceSubstitutions(ZenreTix.Services84.Wcf.WcfResourceService.GetResourceSubstitutionsRequest request);

        /// <summary>
        /// Like the others, this query is request-reply with no declared fault contract, so its
        /// outcome reaches the caller only in its response type or as an untyped fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfResourceService.IsResourceSubstitutionActiveResponse IsResourceSubstitutionActive(ZenreTix.Services84.Wcf.WcfResourceService.IsResourceSubstitutionActiveRequest request);
    }
}
