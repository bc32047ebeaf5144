/*
 * Declares the WCF contract published as "Audience", a set of two-way operations that each take
 * one request and return one response typed under WcfAudienceService. Many come in Get and Set (or
 * Save) pairs, but the contract imposes no call order between them. Each call stands alone and is
 * routed by its action: the contract Namespace, "/Audience/" and the method name. Config endpoints
 * refer to the contract as "WcfAudienceService". Renaming any method changes its action and breaks
 * clients built from the current WSDL.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Audience web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Audience", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfAudienceService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Audience")]
    public interface IWcfAudienceService
    {
        /// <summary>
        /// The action ends in "/Audience/CreateDefaultAudienceLayoutEntity". Nothing in the
        /// contract requires this call before SaveAudienceLayoutEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse CreateDefaultAudienceLayoutEntity(ZenreTix.Services86.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request);

        /// <summary>
        /// The action ends in "/Audience/SaveAudienceLayoutEntity", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.SaveAudienceLayoutEntityResponse SaveAudienceLayoutEntity(ZenreTix.Services86.Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest request);

        /// <summary>
        /// The action ends in "/Audience/DeleteAudienceLayoutEntity". Being two-way, it returns
        /// DeleteAudienceLayoutEntityResponse, or a fault if the service throws.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityResponse DeleteAudienceLayoutEntity(ZenreTix.Services86.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest request);

        /// <summary>
        /// The action ends in "/Audience/SaveConfigParameter".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.SaveConfigParameterResponse SaveConfigParameter(ZenreTix.Services86.Wcf.WcfAudienceService.SaveConfigParameterRequest request);

        /// <summary>
        /// GetConfigParameterValue and GetConfigParameter are distinct operations whose names
        /// differ only in the "Value" suffix. Each keeps its own action and request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterValueResponse GetConfigParameterValue(ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterValueRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetConfigParameter".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterResponse GetConfigParameter(ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterRequest request);

        /// <summary>
        /// The action ends in "/Audience/DeleteConfigParameter", and the client still receives a
        /// response message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.DeleteConfigParameterResponse DeleteConfigParameter(ZenreTix.Services86.Wcf.WcfAudienceService.DeleteConfigParameterRequest request);

        /// <summary>
        /// The "My" forms that follow are separate operations from the plain ones. The action here
        /// ends in "/Audience/GetMyConfigParameter".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetMyConfigParameterResponse GetMyConfigParameter(ZenreTix.Services86.Wcf.WcfAudienceService.GetMyConfigParameterRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetMyConfigParameterValue".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetMyConfigParameterValueResponse GetMyConfigParameterValue(ZenreTix.Services86.Wcf.WcfAudienceService.GetMyConfigParameterValueRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetConfigParameterValueOnPerson". It has a separate
        /// request type from GetConfigParameterValue, so its inputs can differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonResponse GetConfigParameterValueOnPerson(ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetConfigParameterOnPerson".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterOnPersonResponse GetConfigParameterOnPerson(ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetConfigParametersByLayoutName". The plural "Parameters"
        /// makes it a different operation from the singular GetConfigParameter names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameResponse GetConfigParametersByLayoutName(ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetMyConfigParameters".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetMyConfigParametersResponse GetMyConfigParameters(ZenreTix.Services86.Wcf.WcfAudienceService.GetMyConfigParametersRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetConfigParametersOnPerson", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParametersOnPersonResponse GetConfigParametersOnPerson(ZenreTix.Services86.Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetAudienceLayoutEntity". The next three layout reads are
        /// separate operations, each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetAudienceLayoutEntityResponse GetAudienceLayoutEntity(ZenreTix.Services86.Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetAudienceLayoutByName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetAudienceLayoutByNameResponse GetAudienceLayoutByName(ZenreTix.Services86.Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetMyAudienceLayout".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetMyAudienceLayoutResponse GetMyAudienceLayout(ZenreTix.Services86.Wcf.WcfAudienceService.GetMyAudienceLayoutRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetAudienceLayoutOnPerson".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonResponse GetAudienceLayoutOnPerson(ZenreTix.Services86.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest request);

        /// <summary>
        /// GetDefaultProjectImage and SetDefaultProjectImage are matched only by name. The contract
        /// does not link their request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetDefaultProjectImageResponse GetDefaultProjectImage(ZenreTix.Services86.Wcf.WcfAudienceService.GetDefaultProjectImageRequest request);

        /// <summary>
        /// The action ends in "/Audience/SetDefaultProjectImage". It is two-way, so the caller
        /// waits for SetDefaultProjectImageResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.SetDefaultProjectImageResponse SetDefaultProjectImage(ZenreTix.Services86.Wcf.WcfAudienceService.SetDefaultProjectImageRequest request);

        /// <summary>
        /// Here the Set operation is declared before its Get. Declaration order has no effect on
        /// routing, which uses the action ending in "/Audience/SetDefaultPersonImage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.SetDefaultPersonImageResponse SetDefaultPersonImage(ZenreTix.Services86.Wcf.WcfAudienceService.SetDefaultPersonImageRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetDefaultPersonImage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetDefaultPersonImageResponse GetDefaultPersonImage(ZenreTix.Services86.Wcf.WcfAudienceService.GetDefaultPersonImageRequest request);

        /// <summary>
        /// The action ends in "/Audience/SetDefaultCountryFlag".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.SetDefaultCountryFlagResponse SetDefaultCountryFlag(ZenreTix.Services86.Wcf.WcfAudienceService.SetDefaultCountryFlagRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetDefaultCountryFlag", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetDefaultCountryFlagResponse GetDefaultCountryFlag(ZenreTix.Services86.Wcf.WcfAudienceService.GetDefaultCountryFlagRequest request);

        /// <summary>
        /// The action ends in "/Audience/GetLogoImage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.GetLogoImageResponse GetLogoImage(ZenreTix.Services86.Wcf.WcfAudienceService.GetLogoImageRequest request);

        /// <summary>
        /// This is the last Audience operation, with an action ending in "/Audience/SetLogoImage".
        /// Any new operation added after it must also be implemented by every class that implements
        /// this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAudienceService.SetLogoImageResponse SetLogoImage(ZenreTix.Services86.Wcf.WcfAudienceService.SetLogoImageRequest request);
    }
}
