/*
 * Declares the WCF contract that clients call for contact relation records. Each of its four
 * operations takes exactly one request object and returns one response object, both nested in the
 * WcfRelationService type, so the message shape of an operation is set by those two types alone.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Relation web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Relation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfRelationService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Relation")]
    public interface IWcfRelationService
    {
        /// <summary>
        /// The bare attribute keeps WCF default naming: the operation is exposed under the method
        /// name, and its action joins the contract namespace, the contract Name Relation and the
        /// method name, so renaming this method changes what existing clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse CreateDefaultContactRelationEntity(ZenreTix.Services88.Wcf.WcfRelationService.CreateDefaultContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfRelationService.GetContactRelationEntityResponse GetContactRelationEntity(ZenreTix.Services88.Wcf.WcfRelationService.GetContactRelationEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfRelationService.SaveContactRelationResponse SaveContactRelation(ZenreTix.Services88.Wcf.WcfRelationService.SaveContactRelationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfRelationService.DeleteContactRelationResponse DeleteContactRelation(ZenreTix.Services88.Wcf.WcfRelationService.DeleteContactRelationRequest request);
    }
}
