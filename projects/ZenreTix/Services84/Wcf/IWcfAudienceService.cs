using ZenreTix.Services84;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Audience
    /// </summary>
    [ServiceContract(Name = "Audience", Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services84", ConfigurationName = "WcfAudienceService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Audience")]
    public interface IWcfAudienceService
    {
        /// <summary>
        /// Loading default values into a new AudienceLayoutEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new AudienceLayoutEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse CreateDefaultAudienceLayoutEntity(WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request);
        /// <summary>
        /// Updates the existing AudienceLayoutEntity or creates a new AudienceLayoutEntity if the id parameter is empty.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Updates the existing AudienceLayoutEntity or creates a new AudienceLayoutEntity if the id parameter is empty.")]
        WcfAudienceService.SaveAudienceLayoutEntityResponse SaveAudienceLayoutEntity(WcfAudienceService.SaveAudienceLayoutEntityRequest request);
        /// <summary>
        /// Deletes the AudienceLayoutEntity
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Deletes the AudienceLayoutEntity")]
        WcfAudienceService.DeleteAudienceLayoutEntityResponse DeleteAudienceLayoutEntity(WcfAudienceService.DeleteAudienceLayoutEntityRequest request);
        /// <summary>
        /// Saves an Audience configuration parameter belonging to a Audience layout
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Saves an Audience configuration parameter belonging to a Audience layout")]
        WcfAudienceService.SaveConfigParameterResponse SaveConfigParameter(WcfAudienceService.SaveConfigParameterRequest request);
        /// <summary>
        /// Gets the string value of an Audience configuration parameter belonging to a given Audience layout with the specified configuration parameter name
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the string value of an Audience configuration parameter belonging to a given Audience layout with the specified configuration parameter name")]
        WcfAudienceService.GetConfigParameterValueResponse GetConfigParameterValue(WcfAudienceService.GetConfigParameterValueRequest request);
        /// <summary>
        /// Gets an Audience configuration parameter belonging to a given Audience layout with the specified configuration parameter name
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets an Audience configuration parameter belonging to a given Audience layout with the specified configuration parameter name")]
        WcfAudienceService.GetConfigParameterResponse GetConfigParameter(WcfAudienceService.GetConfigParameterRequest request);
        /// <summary>
        /// Deletes an Audience configuration parameter belonging to a Audience layout
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Deletes an Audience configuration parameter belonging to a Audience layout")]
        WcfAudienceService.DeleteConfigParameterResponse DeleteConfigParameter(WcfAudienceService.DeleteConfigParameterRequest request);
        /// <summary>
        /// Gets an Audience configuration parameter belonging to the currently logged on user with the specified configuration parameter name.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets an Audience configuration parameter belonging to the currently logged on user with the specified configuration parameter name.")]
        WcfAudienceService.GetMyConfigParameterResponse GetMyConfigParameter(WcfAudienceService.GetMyConfigParameterRequest request);
        /// <summary>
        /// Gets the string value of an Audience configuration parameter belonging to the currently logged on user with the specified configuration parameter name.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the string value of an Audience configuration parameter belonging to the currently logged on user with the specified configuration parameter name.")]
        WcfAudienceService.GetMyConfigParameterValueResponse GetMyConfigParameterValue(WcfAudienceService.GetMyConfigParameterValueRequest request);
        /// <summary>
        /// Gets the string value of an Audience configuration parameter with the specified configuration parameter name on the person specified
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the string value of an Audience configuration parameter with the specified configuration parameter name on the person specified")]
        WcfAudienceService.GetConfigParameterValueOnPersonResponse GetConfigParameterValueOnPerson(WcfAudienceService.GetConfigParameterValueOnPersonRequest request);
        /// <summary>
        /// Gets an Audience configuration parameter with the specified configuration parameter name on the person specified
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets an Audience configuration parameter with the specified configuration parameter name on the person specified")]
        WcfAudienceService.GetConfigParameterOnPersonResponse GetConfigParameterOnPerson(WcfAudienceService.GetConfigParameterOnPersonRequest request);
        /// <summary>
        /// Gets the Audience configuration parameters belonging to a given Audience layout.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the Audience configuration parameters belonging to a given Audience layout.")]
        WcfAudienceService.GetConfigParametersByLayoutNameResponse GetConfigParametersByLayoutName(WcfAudienceService.GetConfigParametersByLayoutNameRequest request);
        /// <summary>
        /// Gets the Audience configuration parameters belonging to the currently logged on user.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the Audience configuration parameters belonging to the currently logged on user.")]
        WcfAudienceService.GetMyConfigParametersResponse GetMyConfigParameters(WcfAudienceService.GetMyConfigParametersRequest request);
        /// <summary>
        /// Gets the Audience configuration parameters belonging to the person specified
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the Audience configuration parameters belonging to the person specified")]
        WcfAudienceService.GetConfigParametersOnPersonResponse GetConfigParametersOnPerson(WcfAudienceService.GetConfigParametersOnPersonRequest request);
        /// <summary>
        /// Gets a AudienceLayoutEntity object..
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets a AudienceLayoutEntity object..")]
        WcfAudienceService.GetAudienceLayoutEntityResponse GetAudienceLayoutEntity(WcfAudienceService.GetAudienceLayoutEntityRequest request);
        /// <summary>
        /// Gets an Audience layout by it's instance name
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets an Audience layout by it's instance name")]
        WcfAudienceService.GetAudienceLayoutByNameResponse GetAudienceLayoutByName(WcfAudienceService.GetAudienceLayoutByNameRequest request);
        /// <summary>
        /// Gets the Audience layout belonging to the currently logged on user.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the Audience layout belonging to the currently logged on user.")]
        WcfAudienceService.GetMyAudienceLayoutResponse GetMyAudienceLayout(WcfAudienceService.GetMyAudienceLayoutRequest request);
        /// <summary>
        /// Gets the Audience layout belonging to the person specified.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets the Audience layout belonging to the person specified.")]
        WcfAudienceService.GetAudienceLayoutOnPersonResponse GetAudienceLayoutOnPerson(WcfAudienceService.GetAudienceLayoutOnPersonRequest request);
        /// <summary>
        /// Returns the default project or event image that is displayed in Audience when no project/event image is found. The image belongs to a specific Audience layout instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Returns the default project or event image that is displayed in Audience when no project/event image is found. The image belongs to a specific Audience layout instance.")]
        WcfAudienceService.GetDefaultProjectImageResponse GetDefaultProjectImage(WcfAudienceService.GetDefaultProjectImageRequest request);
        /// <summary>
        /// Stores the default project or event image that is displayed in Audience when no project/event image is found. The image is set on a specific Audience layout instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Stores the default project or event image that is displayed in Audience when no project/event image is found. The image is set on a specific Audience layout instance.")]
        WcfAudienceService.SetDefaultProjectImageResponse SetDefaultProjectImage(WcfAudienceService.SetDefaultProjectImageRequest request);
        /// <summary>
        /// Stores the default person (sales rep) image that is displayed in Audience when no person image is found. The image is set on a specific Audience layout instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Stores the default person (sales rep) image that is displayed in Audience when no person image is found. The image is set on a specific Audience layout instance.")]
        WcfAudienceService.SetDefaultPersonImageResponse SetDefaultPersonImage(WcfAudienceService.SetDefaultPersonImageRequest request);
        /// <summary>
        /// Returns the default person (sales rep) image that is displayed in Audience when no person image is found. The image belongs to a specific Audience layout instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Returns the default person (sales rep) image that is displayed in Audience when no person image is found. The image belongs to a specific Audience layout instance.")]
        WcfAudienceService.GetDefaultPersonImageResponse GetDefaultPersonImage(WcfAudienceService.GetDefaultPersonImageRequest request);
        /// <summary>
        /// Stores the default country flag image that is displayed in Audience when no person image is found. The image is set on a specific Audience layout instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Stores the default country flag image that is displayed in Audience when no person image is found. The image is set on a specific Audience layout instance.")]
        WcfAudienceService.SetDefaultCountryFlagResponse SetDefaultCountryFlag(WcfAudienceService.SetDefaultCountryFlagRequest request);
        /// <summary>
        /// Returns the default country flag image that is displayed in Audience when no person image is found. The image belongs to a specific Audience layout instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Returns the default country flag image that is displayed in Audience when no person image is found. The image belongs to a specific Audience layout instance.")]
        WcfAudienceService.GetDefaultCountryFlagResponse GetDefaultCountryFlag(WcfAudienceService.GetDefaultCountryFlagRequest request);
		/// <summary>
		/// The operation name on the wire comes from the method name, because OperationContract
		/// sets no Name here. Renaming this method therefore changes the SOAP action and the WSDL
		/// operation that existing clients bind to. The request and response are wrapper message
		/// types, so fields can be added to those types without changing this signature. The
		/// documentation string is empty, so the generated WSDL describes this operation with no
		/// text, unlike the other operations in this contract.
		/// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("")]
        WcfAudienceService.GetLogoImageResponse GetLogoImage(WcfAudienceService.GetLogoImageRequest request);
		/// <summary>
		/// This operation pairs with GetLogoImage in the same way that the other Set and Get image
		/// operations in this contract pair up. Its name also comes from the method name and
		/// reaches clients through the ConfigurationName "WcfAudienceService" endpoint. Changing
		/// the method name, the wrapper types or the contract namespace breaks clients built from
		/// the published WSDL. The empty documentation string leaves the generated WSDL with no
		/// text describing this operation.
		/// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("")]
        WcfAudienceService.SetLogoImageResponse SetLogoImage(WcfAudienceService.SetLogoImageRequest request);
    }
}
