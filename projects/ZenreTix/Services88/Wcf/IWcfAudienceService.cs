/*
 * Declares the WCF contract for the Audience endpoint, published as Audience in the shared
 * Services88 namespace. It covers three groups of operations: layout entities, configuration
 * parameters, and get and set pairs for default images. Every method is a request-reply operation
 * whose single request and response types are nested in WcfAudienceService. Endpoint configuration
 * must name the contract WcfAudienceService, so changing ConfigurationName without updating
 * configuration stops the endpoint from loading. Operation names, taken from the method names,
 * become part of the SOAP actions that clients send.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Audience web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Audience", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfAudienceService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Audience")]
    public interface IWcfAudienceService
    {
        /// <summary>
        /// The parameterless attribute names this operation after its method. Its action is the
        /// contract namespace followed by /Audience/CreateDefaultAudienceLayoutEntity, and the
        /// reply uses the same action with Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse CreateDefaultAudienceLayoutEntity(ZenreTix.Services88.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.SaveAudienceLayoutEntityResponse SaveAudienceLayoutEntity(ZenreTix.Services88.Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityResponse DeleteAudienceLayoutEntity(ZenreTix.Services88.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest request);

        /// <summary>
        /// The configuration parameter operations are each separate operations with their own
        /// message types. Saving, reading, reading a value only and deleting do not share request
        /// objects, so a change to one message type affects only that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.SaveConfigParameterResponse SaveConfigParameter(ZenreTix.Services88.Wcf.WcfAudienceService.SaveConfigParameterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterValueResponse GetConfigParameterValue(ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterResponse GetConfigParameter(ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.DeleteConfigParameterResponse DeleteConfigParameter(ZenreTix.Services88.Wcf.WcfAudienceService.DeleteConfigParameterRequest request);

        /// <summary>
        /// GetMyConfigParameter and GetConfigParameterOnPerson are distinct operation names with
        /// distinct actions, not overloads. WCF requires each operation name in a contract to be
        /// unique, and no attribute here supplies an explicit Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetMyConfigParameterResponse GetMyConfigParameter(ZenreTix.Services88.Wcf.WcfAudienceService.GetMyConfigParameterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetMyConfigParameterValueResponse GetMyConfigParameterValue(ZenreTix.Services88.Wcf.WcfAudienceService.GetMyConfigParameterValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonResponse GetConfigParameterValueOnPerson(ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterOnPersonResponse GetConfigParameterOnPerson(ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest request);

        /// <summary>
        /// The plural operations return their results inside one response object, like the
        /// single-item ones. Clients receive whatever collection that response type carries in a
        /// single reply message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameResponse GetConfigParametersByLayoutName(ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetMyConfigParametersResponse GetMyConfigParameters(ZenreTix.Services88.Wcf.WcfAudienceService.GetMyConfigParametersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParametersOnPersonResponse GetConfigParametersOnPerson(ZenreTix.Services88.Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest request);

        /// <summary>
        /// GetAudienceLayoutEntity, GetAudienceLayoutByName, GetMyAudienceLayout and
        /// GetAudienceLayoutOnPerson are four independent operations. The service dispatches each
        /// by its own action, so they can evolve separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetAudienceLayoutEntityResponse GetAudienceLayoutEntity(ZenreTix.Services88.Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetAudienceLayoutByNameResponse GetAudienceLayoutByName(ZenreTix.Services88.Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetMyAudienceLayoutResponse GetMyAudienceLayout(ZenreTix.Services88.Wcf.WcfAudienceService.GetMyAudienceLayoutRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonResponse GetAudienceLayoutOnPerson(ZenreTix.Services88.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest request);

        /// <summary>
        /// Each image setting is exposed as a separate Get and Set pair with its own message types.
        /// The project image, person image and country flag pairs follow the same pattern, so
        /// adding another image means adding two new operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetDefaultProjectImageResponse GetDefaultProjectImage(ZenreTix.Services88.Wcf.WcfAudienceService.GetDefaultProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.SetDefaultProjectImageResponse SetDefaultProjectImage(ZenreTix.Services88.Wcf.WcfAudienceService.SetDefaultProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.SetDefaultPersonImageResponse SetDefaultPersonImage(ZenreTix.Services88.Wcf.WcfAudienceService.SetDefaultPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetDefaultPersonImageResponse GetDefaultPersonImage(ZenreTix.Services88.Wcf.WcfAudienceService.GetDefaultPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.SetDefaultCountryFlagResponse SetDefaultCountryFlag(ZenreTix.Services88.Wcf.WcfAudienceService.SetDefaultCountryFlagRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetDefaultCountryFlagResponse GetDefaultCountryFlag(ZenreTix.Services88.Wcf.WcfAudienceService.GetDefaultCountryFlagRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.GetLogoImageResponse GetLogoImage(ZenreTix.Services88.Wcf.WcfAudienceService.GetLogoImageRequest request);

        /// <summary>
        /// SetLogoImage is request-reply like the other Set operations, since IsOneWay stays false.
        /// The client blocks until the response arrives, and any fault raised while storing the
        /// image comes back to that caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAudienceService.SetLogoImageResponse SetLogoImage(ZenreTix.Services88.Wcf.WcfAudienceService.SetLogoImageRequest request);
    }
}
