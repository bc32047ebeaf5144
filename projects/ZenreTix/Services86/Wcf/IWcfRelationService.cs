/*
 * Declares the four request-reply operations WCF exposes for contact relations under the contract
 * name Relation, in the same namespace as the other service contracts. Each operation takes one
 * request object and returns one response object nested in WcfRelationService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Relation web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Relation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfRelationService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Relation")]
    public interface IWcfRelationService
    {
        /// <summary>
        /// The bare attribute leaves every operation two-way, with its Action built from the
        /// namespace, the contract name Relation and the method name. These four method names are
        /// therefore fixed by the clients already bound to them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse CreateDefaultContactRelationEntity(ZenreTix.Services86.Wcf.WcfRelationService.CreateDefaultContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfRelationService.GetContactRelationEntityResponse GetContactRelationEntity(ZenreTix.Services86.Wcf.WcfRelationService.GetContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfRelationService.SaveContactRelationResponse SaveContactRelation(ZenreTix.Services86.Wcf.WcfRelationService.SaveContactRelationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfRelationService.DeleteContactRelationResponse DeleteContactRelation(ZenreTix.Services86.Wcf.WcfRelationService.DeleteContactRelationRequest request);
    }
}
