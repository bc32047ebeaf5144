/*
 * Declares the Preference web-service contract: twenty-eight request-reply operations, each
 * mapping one request object to one response object nested in WcfPreferenceService. WCF routes a
 * message to a method by its action, formed from the contract Namespace, "/Preference/" and the
 * method name. It then serializes the returned response under the reply action, which adds
 * "Response". The interface shares no state among operations, and nothing in it requires the calls
 * to be made in any order.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Preference web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Preference", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfPreferenceService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Preference")]
    public interface IWcfPreferenceService
    {
        /// <summary>
        /// With no arguments, the attribute leaves Name, Action, ReplyAction and IsOneWay at their
        /// defaults, so the action for this method ends in "/Preference/CreateDefaultPreference".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(ZenreTix.Services86.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(ZenreTix.Services86.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(ZenreTix.Services86.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(ZenreTix.Services86.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferenceResponse SavePreference(ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(ZenreTix.Services86.Wcf.WcfPreferenceService.SaveTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetTabOrderResponse GetTabOrder(ZenreTix.Services86.Wcf.WcfPreferenceService.GetTabOrderRequest request);

        /// <summary>
        /// GetPreference, GetPreferenceByName and GetPreferences share a prefix but are distinct
        /// names. WCF rejects two operations with the same name in one contract when the host
        /// opens, so methods here cannot be overloaded.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceResponse GetPreference(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.DeletePreferenceResponse DeletePreference(ZenreTix.Services86.Wcf.WcfPreferenceService.DeletePreferenceRequest request);

        /// <summary>
        /// DeletePreference and DeletePreferences carry different request types, so their
        /// serialized bodies differ, as do their actions ".../DeletePreference" and
        /// ".../DeletePreferences".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.DeletePreferencesResponse DeletePreferences(ZenreTix.Services86.Wcf.WcfPreferenceService.DeletePreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(ZenreTix.Services86.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request);

        /// <summary>
        /// Like every other operation here, UpdateNetServicesStatus is request-reply, so the caller
        /// blocks until its response message arrives or the binding's send timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(ZenreTix.Services86.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(ZenreTix.Services86.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request);

        /// <summary>
        /// GetAll is a generic method name, but on the wire its action ".../Preference/GetAll"
        /// stays distinct from any operation of the same name in another contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetAllResponse GetAll(ZenreTix.Services86.Wcf.WcfPreferenceService.GetAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(ZenreTix.Services86.Wcf.WcfPreferenceService.GetAllFromSectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(ZenreTix.Services86.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(ZenreTix.Services86.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request);

        /// <summary>
        /// The method name GetPreferenceDescriptionLineFromIdAndValue becomes both the operation
        /// name in the WSDL and the last segment of its action, so a shorter method name would
        /// change what clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request);

        /// <summary>
        /// This GetPreferences and the one in the PhoneList contract coexist because the contract
        /// Name segment of their actions differs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferencesResponse GetPreferences(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferencesRequest request);

        /// <summary>
        /// No FaultContract is declared, so failures of SavePreferences reach clients only as
        /// untyped SOAP faults, and the WSDL lists no fault messages for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferencesResponse SavePreferences(ZenreTix.Services86.Wcf.WcfPreferenceService.SavePreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(ZenreTix.Services86.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request);

        /// <summary>
        /// SaveTabOrder and GetTabOrder above have plural counterparts in GetTabOrders and
        /// SaveTabOrders. Each pair uses its own request and response types, so changing one pair's
        /// types leaves the other pair's messages unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.GetTabOrdersResponse GetTabOrders(ZenreTix.Services86.Wcf.WcfPreferenceService.GetTabOrdersRequest request);

        /// <summary>
        /// New operations may be added after this one without breaking existing clients, since
        /// dispatch goes by action. Removing or renaming any operation here does break them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(ZenreTix.Services86.Wcf.WcfPreferenceService.SaveTabOrdersRequest request);
    }
}
