/*
 * Declares the Resource service contract as five request-reply operations for setting, deleting,
 * activating, listing and checking resource substitutions. Each has a request and a response type
 * nested in WcfResourceService. Hosts and clients find the contract through the configuration name
 * WcfResourceService.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Resource web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Resource", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfResourceService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Resource")]
    public interface IWcfResourceService
    {
        /// <summary>
        /// Each operation has exactly one parameter, so any values for a set, delete or activate
        /// call must be carried inside its request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfResourceService.SetResourceSubstitutionResponse SetResourceSubstitution(ZenreTix.Services87.Wcf.WcfResourceService.SetResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfResourceService.DeleteResourceSubstitutionResponse DeleteResourceSubstitution(ZenreTix.Services87.Wcf.WcfResourceService.DeleteResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfResourceService.ActivateResourceSubstitutionResponse ActivateResourceSubstitution(ZenreTix.Services87.Wcf.WcfResourceService.ActivateResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfResourceService.GetResourceSubstitutionsResponse GetResourceSubstitutions(ZenreTix.Services87.Wcf.WcfResourceService.GetResourceSubstitutionsRequest request);

        /// <summary>
        /// The check IsResourceSubstitutionActive returns a response object rather than a bare
        /// Boolean, and the shape of its answer is set by IsResourceSubstitutionActiveResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfResourceService.IsResourceSubstitutionActiveResponse IsResourceSubstitutionActive(ZenreTix.Services87.Wcf.WcfResourceService.IsResourceSubstitutionActiveRequest request);
    }
}
