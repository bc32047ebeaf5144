// DO NOT CHANGE THIS CODE
// -----------------------
// Please make your changes on the contract, and re-run the code generator.
namespace ZenreTix.Services85.Wcf
{
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.Web.Services;
    using System.Xml.Serialization;
    using ZenreTix;
    using ZenreTix.Services;
    using ZenreTix.Services85;

    /// <summary>
    /// This contract shares its XML namespace with the Archive and Associate contracts. Clients see
    /// it as Audience, and configuration refers to it as WcfAudienceService.
    /// </summary>
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Audience")]
    [ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfAudienceService", Name="Audience")]
    public interface IWcfAudienceService
    {
        
        // Methods

        [WsdlDocumentationAttribute(@"Loading default values into a new AudienceLayoutEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse CreateDefaultAudienceLayoutEntity(WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request);

        /// <summary>
        /// One operation covers both insert and update, and an empty id selects creation. When
        /// creating, call CreateDefaultAudienceLayoutEntity first, since its documentation says the
        /// defaults it computes are needed to store a new instance.
        /// </summary>
        [WsdlDocumentationAttribute(@"Updates the existing AudienceLayoutEntity or creates a new AudienceLayoutEntity if the id parameter is empty.")]
        [OperationContractAttribute()]
        WcfAudienceService.SaveAudienceLayoutEntityResponse SaveAudienceLayoutEntity(WcfAudienceService.SaveAudienceLayoutEntityRequest request);

        /// <summary>
        /// This deletes the whole layout entity; DeleteConfigParameter removes just one parameter
        /// within a layout.
        /// </summary>
        [WsdlDocumentationAttribute(@"Deletes the AudienceLayoutEntity")]
        [OperationContractAttribute()]
        WcfAudienceService.DeleteAudienceLayoutEntityResponse DeleteAudienceLayoutEntity(WcfAudienceService.DeleteAudienceLayoutEntityRequest request);

        /// <summary>
        /// A configuration parameter always belongs to a layout. Parameters are grouped by layout,
        /// and the GetConfigParameter operations find them by parameter name.
        /// </summary>
        [WsdlDocumentationAttribute(@"Saves an Audience configuration parameter belonging to a Audience layout")]
        [OperationContractAttribute()]
        WcfAudienceService.SaveConfigParameterResponse SaveConfigParameter(WcfAudienceService.SaveConfigParameterRequest request);

        /// <summary>
        /// This returns only the parameter's string value, whereas GetConfigParameter returns the
        /// whole parameter.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the string value of an Audience configuration parameter belonging to a given Audience layout with the specified configuration parameter name")]
        [OperationContractAttribute()]
        WcfAudienceService.GetConfigParameterValueResponse GetConfigParameterValue(WcfAudienceService.GetConfigParameterValueRequest request);

        /// <summary>
        /// Lookup is by layout plus parameter name; the My and OnPerson variants below choose the
        /// layout through a user or a person instead.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets an Audience configuration parameter belonging to a given Audience layout with the specified configuration parameter name")]
        [OperationContractAttribute()]
        WcfAudienceService.GetConfigParameterResponse GetConfigParameter(WcfAudienceService.GetConfigParameterRequest request);

        /// <summary>
        /// This is the counterpart of SaveConfigParameter and is scoped to one layout.
        /// </summary>
        [WsdlDocumentationAttribute(@"Deletes an Audience configuration parameter belonging to a Audience layout")]
        [OperationContractAttribute()]
        WcfAudienceService.DeleteConfigParameterResponse DeleteConfigParameter(WcfAudienceService.DeleteConfigParameterRequest request);

        /// <summary>
        /// The owner is not passed in the request but taken from the currently logged on user, so
        /// the result depends on who calls.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets an Audience configuration parameter belonging to the currently logged on user with the specified configuration parameter name.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetMyConfigParameterResponse GetMyConfigParameter(WcfAudienceService.GetMyConfigParameterRequest request);

        /// <summary>
        /// This is the value-only form of GetMyConfigParameter, and it is scoped to the logged on
        /// user in the same way.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the string value of an Audience configuration parameter belonging to the currently logged on user with the specified configuration parameter name.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetMyConfigParameterValueResponse GetMyConfigParameterValue(WcfAudienceService.GetMyConfigParameterValueRequest request);

        /// <summary>
        /// The request names the person explicitly rather than relying on the logged on user.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the string value of an Audience configuration parameter with the specified configuration parameter name on the person specified")]
        [OperationContractAttribute()]
        WcfAudienceService.GetConfigParameterValueOnPersonResponse GetConfigParameterValueOnPerson(WcfAudienceService.GetConfigParameterValueOnPersonRequest request);

        /// <summary>
        /// This returns the whole parameter for the named person, where
        /// GetConfigParameterValueOnPerson returns only its string value.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets an Audience configuration parameter with the specified configuration parameter name on the person specified")]
        [OperationContractAttribute()]
        WcfAudienceService.GetConfigParameterOnPersonResponse GetConfigParameterOnPerson(WcfAudienceService.GetConfigParameterOnPersonRequest request);

        /// <summary>
        /// This lists every parameter for a layout named in the request, with no parameter name
        /// needed.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the Audience configuration parameters belonging to a given Audience layout.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetConfigParametersByLayoutNameResponse GetConfigParametersByLayoutName(WcfAudienceService.GetConfigParametersByLayoutNameRequest request);

        /// <summary>
        /// This is the list form scoped to the logged on user.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the Audience configuration parameters belonging to the currently logged on user.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetMyConfigParametersResponse GetMyConfigParameters(WcfAudienceService.GetMyConfigParametersRequest request);

        /// <summary>
        /// This is the list form scoped to a named person.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the Audience configuration parameters belonging to the person specified")]
        [OperationContractAttribute()]
        WcfAudienceService.GetConfigParametersOnPersonResponse GetConfigParametersOnPerson(WcfAudienceService.GetConfigParametersOnPersonRequest request);

        /// <summary>
        /// Fetches a layout entity through its own request message. GetAudienceLayoutByName instead
        /// looks a layout up by its instance name.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets a AudienceLayoutEntity object..")]
        [OperationContractAttribute()]
        WcfAudienceService.GetAudienceLayoutEntityResponse GetAudienceLayoutEntity(WcfAudienceService.GetAudienceLayoutEntityRequest request);

        /// <summary>
        /// Layouts are looked up here by instance name, the name that scopes configuration
        /// parameters and default images.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets an Audience layout by it's instance name")]
        [OperationContractAttribute()]
        WcfAudienceService.GetAudienceLayoutByNameResponse GetAudienceLayoutByName(WcfAudienceService.GetAudienceLayoutByNameRequest request);

        /// <summary>
        /// The layout is chosen by the logged on user, matching the My parameter operations.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the Audience layout belonging to the currently logged on user.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetMyAudienceLayoutResponse GetMyAudienceLayout(WcfAudienceService.GetMyAudienceLayoutRequest request);

        /// <summary>
        /// The layout is chosen by a named person, matching the OnPerson parameter operations.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets the Audience layout belonging to the person specified.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetAudienceLayoutOnPersonResponse GetAudienceLayoutOnPerson(WcfAudienceService.GetAudienceLayoutOnPersonRequest request);

        /// <summary>
        /// Default images are kept per layout instance. Two layouts can therefore show different
        /// fallback project or event images.
        /// </summary>
        [WsdlDocumentationAttribute(@"Returns the default project or event image that is displayed in Audience when no project/event image is found. The image belongs to a specific Audience layout instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetDefaultProjectImageResponse GetDefaultProjectImage(WcfAudienceService.GetDefaultProjectImageRequest request);

        /// <summary>
        /// This is the write side of GetDefaultProjectImage, and it sets the image on one layout
        /// instance.
        /// </summary>
        [WsdlDocumentationAttribute(@"Stores the default project or event image that is displayed in Audience when no project/event image is found. The image is set on a specific Audience layout instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.SetDefaultProjectImageResponse SetDefaultProjectImage(WcfAudienceService.SetDefaultProjectImageRequest request);

        /// <summary>
        /// This is the write side of GetDefaultPersonImage. It is declared before its getter, which
        /// has no effect on the contract.
        /// </summary>
        [WsdlDocumentationAttribute(@"Stores the default person (sales rep) image that is displayed in Audience when no person image is found. The image is set on a specific Audience layout instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.SetDefaultPersonImageResponse SetDefaultPersonImage(WcfAudienceService.SetDefaultPersonImageRequest request);

        /// <summary>
        /// Returns the person fallback image for one layout instance, the image
        /// SetDefaultPersonImage stores.
        /// </summary>
        [WsdlDocumentationAttribute(@"Returns the default person (sales rep) image that is displayed in Audience when no person image is found. The image belongs to a specific Audience layout instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetDefaultPersonImageResponse GetDefaultPersonImage(WcfAudienceService.GetDefaultPersonImageRequest request);

        /// <summary>
        /// The country flag fallback is also kept per layout instance, like the project and person
        /// images.
        /// </summary>
        [WsdlDocumentationAttribute(@"Stores the default country flag image that is displayed in Audience when no person image is found. The image is set on a specific Audience layout instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.SetDefaultCountryFlagResponse SetDefaultCountryFlag(WcfAudienceService.SetDefaultCountryFlagRequest request);

        /// <summary>
        /// This reads the flag image stored by SetDefaultCountryFlag for the same layout instance.
        /// </summary>
        [WsdlDocumentationAttribute(@"Returns the default country flag image that is displayed in Audience when no person image is found. The image belongs to a specific Audience layout instance.")]
        [OperationContractAttribute()]
        WcfAudienceService.GetDefaultCountryFlagResponse GetDefaultCountryFlag(WcfAudienceService.GetDefaultCountryFlagRequest request);

        /// <summary>
        /// This and SetLogoImage form a get and set pair for a logo image, declared like the other
        /// image pairs.
        /// </summary>
        [WsdlDocumentationAttribute(@"")]
        [OperationContractAttribute()]
        WcfAudienceService.GetLogoImageResponse GetLogoImage(WcfAudienceService.GetLogoImageRequest request);

        /// <summary>
        /// This is the write side of GetLogoImage, with its own request and response messages from
        /// WcfAudienceService.
        /// </summary>
        [WsdlDocumentationAttribute(@"")]
        [OperationContractAttribute()]
        WcfAudienceService.SetLogoImageResponse SetLogoImage(WcfAudienceService.SetLogoImageRequest request);
    }
}
