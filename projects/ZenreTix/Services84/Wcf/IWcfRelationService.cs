/*
 * Declares the WCF contract for the Relation service as four request-reply operations, each taking
 * one request object and returning one response object from the types under WcfRelationService.
 * The host binds it through the ConfigurationName WcfRelationService, so endpoint configuration
 * must use that name rather than the interface name.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Relation web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Relation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfRelationService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Relation")]
    public interface IWcfRelationService
    {
        /// <summary>
        /// With no Name or Action set, the method name becomes the operation name and part of the
        /// SOAP action, so renaming it breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse CreateDefaultContactRelationEntity(ZenreTix.Services84.Wcf.WcfRelationService.CreateDefaultContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfRelationService.GetContactRelationEntityResponse GetContactRelationEntity(ZenreTix.Services84.Wcf.WcfRelationService.GetContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfRelationService.SaveContactRelationResponse SaveContactRelation(ZenreTix.Services84.Wcf.WcfRelationService.SaveContactRelationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfRelationService.DeleteContactRelationResponse DeleteContactRelation(ZenreTix.Services84.Wcf.WcfRelationService.DeleteContactRelationRequest request);
    }
}
