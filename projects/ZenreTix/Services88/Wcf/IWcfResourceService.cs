/*
 * Declares the WCF contract for resource substitution calls: setting, deleting, activating,
 * listing and checking a substitution. Each method swaps one request object for one response
 * object nested in WcfResourceService.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Resource web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Resource", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfResourceService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Resource")]
    public interface IWcfResourceService
    {
        /// <summary>
        /// Set, delete and activate are independent request-reply operations, and the contract
        /// declares no session, so each call is identified to the service only by what its request
        /// object carries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfResourceService.SetResourceSubstitutionResponse SetResourceSubstitution(ZenreTix.Services88.Wcf.WcfResourceService.SetResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfResourceService.DeleteResourceSubstitutionResponse DeleteResourceSubstitution(ZenreTix.Services88.Wcf.WcfResourceService.DeleteResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfResourceService.ActivateResourceSubstitutionResponse ActivateResourceSubstitution(ZenreTix.Services88.Wcf.WcfResourceService.ActivateResourceSubstitutionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfResourceService.GetResourceSubstitutionsResponse GetResourceSubstitutions(ZenreTix.Services88.Wcf.WcfResourceService.GetResourceSubstitutionsRequest request);

        /// <summary>
        /// The reply to IsResourceSubstitutionActive travels under the default reply action, which
        /// is the request action with Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfResourceService.IsResourceSubstitutionActiveResponse IsResourceSubstitutionActive(ZenreTix.Services88.Wcf.WcfResourceService.IsResourceSubstitutionActiveRequest request);
    }
}
