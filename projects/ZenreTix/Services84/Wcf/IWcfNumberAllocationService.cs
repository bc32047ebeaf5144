/*
 * Declares the WCF service contract for number allocation. It offers create-default, save, delete
 * and get for reference counter entities, plus calls that write default numbering values into
 * preferences and get or set one yes-or-no setting. That setting controls whether new document
 * templates get their own counters automatically. Every call is request-reply, with one request
 * and one response object qualified by WcfNumberAllocationService.
 */
namespace ZenreTix.Services84.Wcf {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    
    [System.ServiceModel.ServiceContractAttribute(Name="NumberAllocation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfNumberAllocationService")]
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for NumberAllocation")]
    public interface IWcfNumberAllocationService {
        
        /// <summary>
        /// Per its documentation text this is the first step for a new counter entity, since the
        /// defaults it fills in are needed before SaveRefCountEntity can store it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new RefCountEntity.  NetServer calculates default values (" +
            "e.g. Country) on the entity, which is required when creating/storing a new inst" +
            "ance.")]
        WcfNumberAllocationService.CreateDefaultRefCountEntityResponse CreateDefaultRefCountEntity(WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request);
        
        /// <summary>
        /// An empty id in the request makes the save an insert, and any other id updates that
        /// existing entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing RefCountEntity or creates a new RefCountEntity if the id parameter " +
            "is empty.")]
        WcfNumberAllocationService.SaveRefCountEntityResponse SaveRefCountEntity(WcfNumberAllocationService.SaveRefCountEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the RefCountEntity")]
        WcfNumberAllocationService.DeleteRefCountEntityResponse DeleteRefCountEntity(WcfNumberAllocationService.DeleteRefCountEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a RefCountEntity object..")]
        WcfNumberAllocationService.GetRefCountEntityResponse GetRefCountEntity(WcfNumberAllocationService.GetRefCountEntityRequest request);
        
        /// <summary>
        /// Unlike the entity operations above it, this call writes to preferences rather than to a
        /// counter entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves default numbering values in preferences")]
        WcfNumberAllocationService.SaveDefaultNumberingResponse SaveDefaultNumbering(WcfNumberAllocationService.SaveDefaultNumberingRequest request);
        
        /// <summary>
        /// The yes-or-no answer comes back inside GetNumberEachTemplateResponse, not as a bare
        /// bool, as with every operation in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns true or false if Automatically create new counters for new document templates")]
        WcfNumberAllocationService.GetNumberEachTemplateResponse GetNumberEachTemplate(WcfNumberAllocationService.GetNumberEachTemplateRequest request);
        
        /// <summary>
        /// This operation and GetNumberEachTemplate work as a pair over the same preference, one
        /// writing it and the other reading it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves true or false if Automatically create new counters for new document templates")]
        WcfNumberAllocationService.SetNumberEachTemplateResponse SetNumberEachTemplate(WcfNumberAllocationService.SetNumberEachTemplateRequest request);
    }
}
