using System;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.CRM.Services;

using System.ServiceModel;

namespace ZenreTix.Services85.Wcf
{
	/// <summary>
	/// Interface for NumberAllocation WCF web service methods
	/// </summary>
	[ServiceContract(
     Name="NumberAllocation",
     Namespace="http://www.crm-services.example/ws/crm/NetServer/Services85",
     ConfigurationName="WcfNumberAllocationService"
    ),
    WsdlDocumentationAttribute("Declaration of Wcf web services for NumberAllocation")]
	public interface IWcfNumberAllocationService
    {
        #region RefCountEntity interface
    
    
    
        /// <summary>
        /// Loading default values into a new RefCountEntity.  NetServer calculates default values (e.g. Country) on the 
        /// entity, which is required when creating/storing a new instance.
        /// </summary>
        /// <returns>
        /// The call returns an integer that reflects the key for the new row.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new RefCountEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfNumberAllocationService.CreateDefaultRefCountEntityResponse CreateDefaultRefCountEntity(WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request);
        /// <summary>
        /// Updates the existing RefCountEntity or creates a new RefCountEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Updates the existing RefCountEntity or creates a new RefCountEntity if the id parameter is empty.")]
        WcfNumberAllocationService.SaveRefCountEntityResponse SaveRefCountEntity(WcfNumberAllocationService.SaveRefCountEntityRequest request);

        /// <summary>
        /// Deletes the RefCountEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Deletes the RefCountEntity")]
        WcfNumberAllocationService.DeleteRefCountEntityResponse DeleteRefCountEntity(WcfNumberAllocationService.DeleteRefCountEntityRequest request);
        #endregion // RefCountEntity interface

        #region Additional methods

        /// <summary>
        /// Gets a RefCountEntity object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a RefCountEntity object..")]
        WcfNumberAllocationService.GetRefCountEntityResponse GetRefCountEntity(WcfNumberAllocationService.GetRefCountEntityRequest request);
        /// <param name="ticket">
        /// The logged on contextual data</param>
        /// <param name="value">
        /// A Boolean value specifying the new setting of the default numbering mode</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Saves default numbering values in preferences")]
        WcfNumberAllocationService.SaveDefaultNumberingResponse SaveDefaultNumbering(WcfNumberAllocationService.SaveDefaultNumberingRequest request);
        /// <param name="ticket">
        /// The logged on contextual data</param>
        /// <returns>
        /// If Number Document Templates Individually then return true</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Returns true or false if Automatically create new counters for new document templates")]
        WcfNumberAllocationService.GetNumberEachTemplateResponse GetNumberEachTemplate(WcfNumberAllocationService.GetNumberEachTemplateRequest request);
        /// <param name="ticket">
        /// The logged on contextual data</param>
        /// <param name="value">
        /// If set to True, the system will allow different numbering schemes for the document templates</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Saves true or false if Automatically create new counters for new document templates")]
        WcfNumberAllocationService.SetNumberEachTemplateResponse SetNumberEachTemplate(WcfNumberAllocationService.SetNumberEachTemplateRequest request);
        #endregion
    }
}
