/*
 * Declares the Resource service contract, with five request-reply operations whose names concern
 * resource substitutions. Each takes one request object and returns one response object declared
 * under WcfResourceService. The implementing class must provide all five methods, and each method
 * is reached by the Action formed from the contract Namespace, /Resource/ and the method name.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Resource web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Resource", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfResourceService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Resource")]
    public interface IWcfResourceService
    {
        /// <summary>
        /// Set, Delete and Activate are separate operations, so a client performs them as separate
        /// round trips; the contract offers no call that combines them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfResourceService.SetResourceSubstitutionResponse SetResourceSubstitution(ZenreTix.Services85.Wcf.WcfResourceService.SetResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfResourceService.DeleteResourceSubstitutionResponse DeleteResourceSubstitution(ZenreTix.Services85.Wcf.WcfResourceService.DeleteResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfResourceService.ActivateResourceSubstitutionResponse ActivateResourceSubstitution(ZenreTix.Services85.Wcf.WcfResourceService.ActivateResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfResourceService.GetResourceSubstitutionsResponse GetResourceSubstitutions(ZenreTix.Services85.Wcf.WcfResourceService.GetResourceSubstitutionsRequest request);

        /// <summary>
        /// IsResourceSubstitutionActive returns a response object rather than a bare bool, so
        /// callers read the result from that object's members.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfResourceService.IsResourceSubstitutionActiveResponse IsResourceSubstitutionActive(ZenreTix.Services85.Wcf.WcfResourceService.IsResourceSubstitutionActiveRequest request);
    }
}
