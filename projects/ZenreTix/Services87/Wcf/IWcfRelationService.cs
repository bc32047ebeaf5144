/*
 * Declares the Relation service contract as four request-reply operations. Each operation takes
 * one request type and returns one response type, both nested in WcfRelationService, so this
 * contract and those types change together. Clients and hosts resolve the contract by the
 * configuration name WcfRelationService rather than by the interface's type name.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Relation web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Relation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfRelationService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Relation")]
    public interface IWcfRelationService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse CreateDefaultContactRelationEntity(ZenreTix.Services87.Wcf.WcfRelationService.CreateDefaultContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfRelationService.GetContactRelationEntityResponse GetContactRelationEntity(ZenreTix.Services87.Wcf.WcfRelationService.GetContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfRelationService.SaveContactRelationResponse SaveContactRelation(ZenreTix.Services87.Wcf.WcfRelationService.SaveContactRelationRequest request);

        /// <summary>
        /// IsOneWay is left false, so even a delete returns a DeleteContactRelationResponse, and a
        /// failure reaches the caller as a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfRelationService.DeleteContactRelationResponse DeleteContactRelation(ZenreTix.Services87.Wcf.WcfRelationService.DeleteContactRelationRequest request);
    }
}
