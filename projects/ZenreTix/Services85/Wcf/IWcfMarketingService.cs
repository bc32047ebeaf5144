using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.CRM.Services;

using System.ServiceModel;

namespace ZenreTix.Services85.Wcf
{
	/// <summary>
	/// Interface for Marketing WCF web service methods
	/// </summary>
	[ServiceContract(
     Name="Marketing",
     Namespace="http://www.crm-services.example/ws/crm/NetServer/Services85",
     ConfigurationName="WcfMarketingService"
    ),
    WsdlDocumentationAttribute("Declaration of Wcf web services for Marketing")]
	public interface IWcfMarketingService
    {
        #region FormEntity interface
    
    
    
        /// <summary>
        /// Loading default values into a new FormEntity.  NetServer calculates default values (e.g. Country) on the 
        /// entity, which is required when creating/storing a new instance.
        /// </summary>
        /// <returns>
        /// The call returns an integer that reflects the key for the new row.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new FormEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(WcfMarketingService.CreateDefaultFormEntityRequest request);
        /// <summary>
        /// Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.")]
        WcfMarketingService.SaveFormEntityResponse SaveFormEntity(WcfMarketingService.SaveFormEntityRequest request);

        /// <summary>
        /// Deletes the FormEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Deletes the FormEntity")]
        WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(WcfMarketingService.DeleteFormEntityRequest request);
        #endregion // FormEntity interface

        #region FormSubmissionEntity interface
    
    
    
        /// <summary>
        /// Loading default values into a new FormSubmissionEntity.  NetServer calculates default values (e.g. Country) on the 
        /// entity, which is required when creating/storing a new instance.
        /// </summary>
        /// <returns>
        /// The call returns an integer that reflects the key for the new row.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new FormSubmissionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request);
        /// <summary>
        /// Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the id parameter is empty.")]
        WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(WcfMarketingService.SaveFormSubmissionEntityRequest request);

        /// <summary>
        /// Deletes the FormSubmissionEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Deletes the FormSubmissionEntity")]
        WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(WcfMarketingService.DeleteFormSubmissionEntityRequest request);
        #endregion // FormSubmissionEntity interface


        #region FormEntity additional methods
        /// <summary>
        /// Gets a FormEntity object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a FormEntity object..")]
        WcfMarketingService.GetFormEntityResponse GetFormEntity(WcfMarketingService.GetFormEntityRequest request);
        /// <summary>
        /// Gets a FormSubmissionEntity object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a FormSubmissionEntity object..")]
        WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(WcfMarketingService.GetFormSubmissionEntityRequest request);
        #endregion // FormEntity additional methods
    
    }
}
