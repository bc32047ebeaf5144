/*
 * Declares the request-reply operations WCF exposes under the contract name Preference, each
 * taking one request object and returning one response object declared under WcfPreferenceService.
 * WCF dispatches on the action built from the shared namespace, the contract name and the method
 * name. Several families of similarly named operations (single and plural, by id, by name, by
 * section and key) can coexist only because every method name is distinct. No session mode or
 * initiating operation is declared, so the contract enforces no order such as creating a default
 * before saving.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Preference web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Preference", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfPreferenceService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Preference")]
    public interface IWcfPreferenceService
    {
        /// <summary>
        /// CreateDefaultPreference and CreateDefaultPreferenceDescription differ only by name and
        /// message types. The default reply action for this one is the contract namespace followed
        /// by /Preference/CreateDefaultPreferenceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(ZenreTix.Services85.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(ZenreTix.Services85.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(ZenreTix.Services85.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(ZenreTix.Services85.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request);

        /// <summary>
        /// SavePreference and SavePreferenceEntity are two separate actions. WCF selects the method
        /// by action before reading the body, so sending one operation's request type to the
        /// other's action does not reach the other implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferenceResponse SavePreference(ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(ZenreTix.Services85.Wcf.WcfPreferenceService.SaveTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetTabOrderResponse GetTabOrder(ZenreTix.Services85.Wcf.WcfPreferenceService.GetTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceResponse GetPreference(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request);

        /// <summary>
        /// DeletePreference and DeletePreferences are distinct operations. WCF builds the service
        /// description at host startup and would reject a second method named DeletePreference with
        /// a different parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.DeletePreferenceResponse DeletePreference(ZenreTix.Services85.Wcf.WcfPreferenceService.DeletePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.DeletePreferencesResponse DeletePreferences(ZenreTix.Services85.Wcf.WcfPreferenceService.DeletePreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request);

        /// <summary>
        /// GetNetServicesStatusUrl and UpdateNetServicesStatus are ordinary request-reply
        /// operations. An exception inside either reaches the caller as a fault, without exception
        /// detail unless the service behavior enables includeExceptionDetailInFaults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(ZenreTix.Services85.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(ZenreTix.Services85.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request);

        /// <summary>
        /// GetFromSectionAndKey, SaveFromSectionAndKey and DeleteFromSectionAndKey each carry their
        /// own request type, and the contract keeps no state between calls. A save followed by a
        /// get is therefore two independent round trips.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(ZenreTix.Services85.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request);

        /// <summary>
        /// GetAll and GetAllFromSection are request-reply, so the whole result arrives in one
        /// response message. That message must fit within the client binding's
        /// MaxReceivedMessageSize, which is 65,536 bytes on the standard bindings unless configured
        /// higher.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetAllResponse GetAll(ZenreTix.Services85.Wcf.WcfPreferenceService.GetAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(ZenreTix.Services85.Wcf.WcfPreferenceService.GetAllFromSectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(ZenreTix.Services85.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(ZenreTix.Services85.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request);

        /// <summary>
        /// The action here is the contract namespace followed by /Preference/GetPreferences. This
        /// keeps it distinct from the PhoneList contract's GetPreferences, which uses /PhoneList/
        /// in its place.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferencesResponse GetPreferences(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferencesResponse SavePreferences(ZenreTix.Services85.Wcf.WcfPreferenceService.SavePreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(ZenreTix.Services85.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.GetTabOrdersResponse GetTabOrders(ZenreTix.Services85.Wcf.WcfPreferenceService.GetTabOrdersRequest request);

        /// <summary>
        /// GetTabOrders and SaveTabOrders are separate from GetTabOrder and SaveTabOrder in name,
        /// action and message types, so a client must pick the plural or singular operation
        /// explicitly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(ZenreTix.Services85.Wcf.WcfPreferenceService.SaveTabOrdersRequest request);
    }
}
