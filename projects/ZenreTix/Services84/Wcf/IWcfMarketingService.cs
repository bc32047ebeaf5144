/*
 * Declares the WCF service contract for marketing forms and form submissions, giving each of the
 * two entity kinds the same create-default, save, delete and get operations. Every operation takes
 * one request object and returns one response object qualified by WcfMarketingService. The
 * documentation text sets the order for a new record: CreateDefault first, so the server fills in
 * the defaults it needs, then Save with an empty id, which inserts rather than updates.
 */
namespace ZenreTix.Services84.Wcf {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    
    /// <summary>
    /// The Namespace is the same in every contract in this document, so operations across them are
    /// told apart by the contract Name, here Marketing, in their default actions, for example the
    /// namespace followed by /Marketing/SaveFormEntity.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Marketing", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfMarketingService")]
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Marketing")]
    public interface IWcfMarketingService {

        /// <summary>
        /// The three literals are concatenated at compile time into one constant string, as an
        /// attribute argument requires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormEntity.  NetServer calculates default values (e.g." +
            " Country) on the entity, which is required when creating/storing a new instance" +
            ".")]
        WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(WcfMarketingService.CreateDefaultFormEntityRequest request);
        
        /// <summary>
        /// The id inside the request decides between update and insert, so a client that wants a
        /// new record must leave it empty rather than reuse an old one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.")]
        WcfMarketingService.SaveFormEntityResponse SaveFormEntity(WcfMarketingService.SaveFormEntityRequest request);
        
        /// <summary>
        /// Delete is request-reply rather than one-way, so a failure on the service side reaches
        /// the caller as a fault instead of going unreported.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormEntity")]
        WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(WcfMarketingService.DeleteFormEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormSubmissionEntity.  NetServer calculates default va" +
            "lues (e.g. Country) on the entity, which is required when creating/storing a ne" +
            "w instance.")]
        WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the" +
            " id parameter is empty.")]
        WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(WcfMarketingService.SaveFormSubmissionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormSubmissionEntity")]
        WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(WcfMarketingService.DeleteFormSubmissionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormEntity object..")]
        WcfMarketingService.GetFormEntityResponse GetFormEntity(WcfMarketingService.GetFormEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormSubmissionEntity object..")]
        WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(WcfMarketingService.GetFormSubmissionEntityRequest request);
    }
}
