/*
 * Declares the two-way operations of the Preference WCF contract. Each takes one request object
 * and returns one response object, both nested in the WcfPreferenceService class. Preferences,
 * their descriptions, description lines and tab orders each have create-default, save, read and
 * delete operations. A second group works on preferences addressed by section and key. Singular
 * and plural forms, such as SaveTabOrder and SaveTabOrders, are separate operations because names
 * in a contract must be unique.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Preference web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Preference", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfPreferenceService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Preference")]
    public interface IWcfPreferenceService
    {
        /// <summary>
        /// With no attribute arguments, the operation name equals the method name and the action is
        /// the contract Namespace followed by "/Preference/CreateDefaultPreference". Renaming the
        /// method changes both for every client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request);

        /// <summary>
        /// The CreateDefault operations for descriptions and description lines are separate from
        /// the save operations. A default object returned here is persisted only when a client
        /// sends it back through a save call such as SavePreferenceDescription.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request);

        /// <summary>
        /// SavePreference and SavePreferenceEntity are distinct operations with different request
        /// types. Changing the shape of one does not change the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceResponse SavePreference(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceRequest request);

        /// <summary>
        /// SaveTabOrder and GetTabOrder form a single-item pair, and SaveTabOrders and GetTabOrders
        /// below are the plural counterparts. All four are separately dispatched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrderResponse GetTabOrder(ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceResponse GetPreference(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request);

        /// <summary>
        /// DeletePreference and DeletePreferences are separate operations. Deleting several
        /// preferences through the plural form is one message, while looping over the singular form
        /// sends one message per preference.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceResponse DeletePreference(ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferencesResponse DeletePreferences(ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request);

        /// <summary>
        /// GetNetServicesStatusUrl and UpdateNetServicesStatus are ordinary two-way operations in
        /// this contract. They share its namespace and configuration name with all the preference
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(ZenreTix.Services84.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(ZenreTix.Services84.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request);

        /// <summary>
        /// GetFromSectionAndKey, GetAll, GetAllFromSection, SaveFromSectionAndKey and
        /// DeleteFromSectionAndKey form the section-and-key group. Their request types carry the
        /// addressing, not this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(ZenreTix.Services84.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllResponse GetAll(ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllFromSectionRequest request);

        /// <summary>
        /// The save and delete by section and key are independent two-way calls. The contract
        /// offers no transaction across them, so each reply reports on that call alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(ZenreTix.Services84.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(ZenreTix.Services84.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request);

        /// <summary>
        /// GetPreferenceDescriptionLine and GetPreferenceDescriptionLineFromIdAndValue are both
        /// lookups, but they are separate operations with separate actions. A client proxy must
        /// call the one whose request type it fills.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesResponse GetPreferences(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferencesResponse SavePreferences(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferencesRequest request);

        /// <summary>
        /// GetPreferencesWithDisplayValues is a separate operation from GetPreferences. A client
        /// that needs display values must call this one, and its response type is independent of
        /// the plain read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrdersResponse GetTabOrders(ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrdersRequest request);

        /// <summary>
        /// Default action for the last operation: the contract Namespace followed by
        /// "/Preference/SaveTabOrders". Declaration order in the interface has no effect on
        /// dispatch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrdersRequest request);
    }
}
