/*
 * Declares the Relation service contract. It has four request-reply operations, and each takes one
 * request object and returns one response object declared under WcfRelationService. A host sends
 * an incoming message to the method whose Action matches the message's Action header. So the
 * method names, together with the contract Name and Namespace, fix the strings that clients must
 * send.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Relation web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Relation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfRelationService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Relation")]
    public interface IWcfRelationService
    {
        /// <summary>
        /// No Action is given, so the Action is the contract Namespace plus
        /// /Relation/CreateDefaultContactRelationEntity. The reply carries that same string with
        /// Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse CreateDefaultContactRelationEntity(ZenreTix.Services85.Wcf.WcfRelationService.CreateDefaultContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfRelationService.GetContactRelationEntityResponse GetContactRelationEntity(ZenreTix.Services85.Wcf.WcfRelationService.GetContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfRelationService.SaveContactRelationResponse SaveContactRelation(ZenreTix.Services85.Wcf.WcfRelationService.SaveContactRelationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfRelationService.DeleteContactRelationResponse DeleteContactRelation(ZenreTix.Services85.Wcf.WcfRelationService.DeleteContactRelationRequest request);
    }
}
