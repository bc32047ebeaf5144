/*
 * Declares the Preference WCF service contract with thirty synchronous two-way operations. Each
 * takes one request object and returns one response object nested in WcfPreferenceService. Several
 * operations come in singular and plural pairs, such as SavePreference and SavePreferences,
 * GetTabOrder and GetTabOrders, or SavePreferenceEntity and SavePreferenceEntities; each member of
 * a pair is a separate operation with separate message types. The contract attribute's Name and
 * Namespace, joined with each method name, give the action every message carries, and
 * ConfigurationName is the name that endpoint configuration must use.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Preference web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Preference", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfPreferenceService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Preference")]
    public interface IWcfPreferenceService
    {
        /// <summary>
        /// Preferences, preference descriptions and description lines each have their own
        /// create-default operation. Their actions end in /Preference/CreateDefaultPreference,
        /// /Preference/CreateDefaultPreferenceDescription or
        /// /Preference/CreateDefaultPreferenceDescriptionLine.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request);

        /// <summary>
        /// SavePreference and SavePreferenceEntity are distinct operations with different request
        /// types, so a client chooses between them by the action it sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceResponse SavePreference(ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceRequest request);

        /// <summary>
        /// SaveTabOrder and GetTabOrder pair with the plural SaveTabOrders and GetTabOrders
        /// declared near the end of the interface. The singular and plural names are different
        /// operations, so WCF does not treat them as overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrderResponse GetTabOrder(ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceResponse GetPreference(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request);

        /// <summary>
        /// DeletePreference and DeletePreferences differ by one letter, and that is enough to give
        /// them distinct actions. Renaming one to match the other would give two operations the
        /// same name, which WCF rejects when it builds the contract description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceResponse DeletePreference(ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferencesResponse DeletePreferences(ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdResponse GetPreferenceByNameAndId(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdRequest request);

        /// <summary>
        /// GetNetServicesStatusUrl and UpdateNetServicesStatus are plain two-way operations. Like
        /// the rest of the contract, they return a response object or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(ZenreTix.Services87.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(ZenreTix.Services87.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request);

        /// <summary>
        /// GetFromSectionAndKey, SaveFromSectionAndKey and DeleteFromSectionAndKey share a naming
        /// pattern but are independent operations. Any of them can be called first, because
        /// IsInitiating is left at its default of true.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(ZenreTix.Services87.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request);

        /// <summary>
        /// GetAll and GetAllFromSection have short, general method names that also become their
        /// wire names. The contract Name inside the action, as in /Preference/GetAll, keeps them
        /// distinct from same-named operations in other contracts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllResponse GetAll(ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllFromSectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(ZenreTix.Services87.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(ZenreTix.Services87.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request);

        /// <summary>
        /// GetPreferenceDescriptionLineFromIdAndValue is a separate operation from
        /// GetPreferenceDescriptionLine and has its own request type. Its action is the namespace
        /// followed by /Preference/GetPreferenceDescriptionLineFromIdAndValue.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesResponse GetPreferences(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferencesResponse SavePreferences(ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferencesRequest request);

        /// <summary>
        /// GetPreferencesWithDisplayValues returns a different response type from GetPreferences,
        /// so changes to one response type do not alter the other operation's message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrdersResponse GetTabOrders(ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrdersRequest request);

        /// <summary>
        /// SavePreferenceEntities is the plural counterpart of SavePreferenceEntity. Its reply
        /// action is its request action with Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntitiesResponse SavePreferenceEntities(ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntitiesRequest request);
    }
}
