/*
 * Declares the Audience contract, whose request-reply operations fall into three groups: layout
 * entities, configuration parameters and default images. Each operation takes one message from
 * WcfAudienceService and returns its paired response. As in the other contracts, operation names
 * and default actions come from the method names, so renaming a method changes the wire contract.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Audience web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Audience", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfAudienceService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Audience")]
    public interface IWcfAudienceService
    {
        /// <summary>
        /// CreateDefault, Save, Delete and Get form the layout entity operations, each with its own
        /// request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse CreateDefaultAudienceLayoutEntity(ZenreTix.Services87.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.SaveAudienceLayoutEntityResponse SaveAudienceLayoutEntity(ZenreTix.Services87.Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityResponse DeleteAudienceLayoutEntity(ZenreTix.Services87.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest request);

        /// <summary>
        /// SaveConfigParameter and DeleteConfigParameter are the only config parameter operations
        /// here that write; the other config parameter operations read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.SaveConfigParameterResponse SaveConfigParameter(ZenreTix.Services87.Wcf.WcfAudienceService.SaveConfigParameterRequest request);

        /// <summary>
        /// Config parameter reads come in pairs, one returning the parameter and one returning only
        /// its value, as separate operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueResponse GetConfigParameterValue(ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterResponse GetConfigParameter(ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.DeleteConfigParameterResponse DeleteConfigParameter(ZenreTix.Services87.Wcf.WcfAudienceService.DeleteConfigParameterRequest request);

        /// <summary>
        /// The My forms take their own request types, separate from the plain and OnPerson forms.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterResponse GetMyConfigParameter(ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterValueResponse GetMyConfigParameterValue(ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterValueRequest request);

        /// <summary>
        /// The OnPerson forms are separate operations from the My and plain forms, each with its
        /// own request and response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonResponse GetConfigParameterValueOnPerson(ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterOnPersonResponse GetConfigParameterOnPerson(ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest request);

        /// <summary>
        /// GetConfigParametersByLayoutName is the only config parameter read keyed by layout name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameResponse GetConfigParametersByLayoutName(ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest request);

        /// <summary>
        /// The plural forms, GetMyConfigParameters and GetConfigParametersOnPerson, are separate
        /// from the single-parameter reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParametersResponse GetMyConfigParameters(ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParametersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersOnPersonResponse GetConfigParametersOnPerson(ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutEntityResponse GetAudienceLayoutEntity(ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest request);

        /// <summary>
        /// Layout reads come in ByName, My and OnPerson forms, alongside GetAudienceLayoutEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutByNameResponse GetAudienceLayoutByName(ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetMyAudienceLayoutResponse GetMyAudienceLayout(ZenreTix.Services87.Wcf.WcfAudienceService.GetMyAudienceLayoutRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonResponse GetAudienceLayoutOnPerson(ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest request);

        /// <summary>
        /// Default images come as Get and Set operation pairs for the project image, person image
        /// and country flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultProjectImageResponse GetDefaultProjectImage(ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultProjectImageResponse SetDefaultProjectImage(ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultProjectImageRequest request);

        /// <summary>
        /// In the declaration order, the Set operation comes before its Get for the person image
        /// and country flag, but the reverse for the project image.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultPersonImageResponse SetDefaultPersonImage(ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultPersonImageResponse GetDefaultPersonImage(ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultCountryFlagResponse SetDefaultCountryFlag(ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultCountryFlagRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultCountryFlagResponse GetDefaultCountryFlag(ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultCountryFlagRequest request);

        /// <summary>
        /// GetLogoImage and SetLogoImage complete the image pairs and, like the others, use
        /// separate message types for reading and writing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.GetLogoImageResponse GetLogoImage(ZenreTix.Services87.Wcf.WcfAudienceService.GetLogoImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAudienceService.SetLogoImageResponse SetLogoImage(ZenreTix.Services87.Wcf.WcfAudienceService.SetLogoImageRequest request);
    }
}
