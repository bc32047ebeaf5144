/*
 * Implements IPreferenceAgent on the client side by forwarding every call to a remote preference
 * service over WCF, using the call machinery inherited from SoWcfClient. Each method gives the
 * base Execute a request and response type pair, a lambda that copies the arguments into the
 * request, and a lambda that invokes the matching operation on the service. Domain-type arguments
 * pass through a ToServices85 converter on the way out. Methods that return something read the
 * Response member of the reply and, for domain types, pass it through a FromServices85 converter.
 * The class declares no fields of its own.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using WcfPreferenceService = ZenreTix.Services85.Wcf.WcfPreferenceService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85;

/// <summary>
/// The attribute pairs this class with the IPreferenceAgent interface and the Services85 value of
/// ServiceAgentVersion, the same version the imported converters are built for.
/// </summary>
[Reflection.AgentRemote(typeof(IPreferenceAgent), Reflection.ServiceAgentVersion.Services85)]
public class PreferenceAgentWcfProxy : SoWcfClient<IWcfPreferenceService>, IPreferenceAgent
{
    #region GENERATED
    /// <summary>
    /// Sends a request with no fields set by this code and turns the reply into the data-layer
    /// Preference type.
    /// </summary>
    public Preference CreateDefaultPreference()
    {
        // The empty first lambda adds nothing to the request; only the Response member of the
        // object Execute returns is used.
        return PreferenceConverter.FromServices85(Execute<WcfPreferenceService.CreateDefaultPreferenceRequest, WcfPreferenceService.CreateDefaultPreferenceResponse>(
                                     request => { },
                                     (service, request) => service.CreateDefaultPreference(request))
            .Response);
    }
    /// <summary>
    /// Follows the same empty-request pattern as CreateDefaultPreference, converting with
    /// PreferenceDescriptionConverter instead.
    /// </summary>
    public PreferenceDescription CreateDefaultPreferenceDescription()
    {
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest, WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse>(
                                     request => { },
                                     (service, request) => service.CreateDefaultPreferenceDescription(request))
            .Response);
    }
    /// <summary>
    /// The return value comes from the service's reply, converted back from the Services85 shape,
    /// not from the argument the caller passed in.
    /// </summary>
    public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
    {
        // The description is converted before assignment, so the request carries the Services85
        // form and never the caller's data-layer object.
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.SavePreferenceDescriptionRequest, WcfPreferenceService.SavePreferenceDescriptionResponse>(
                                     request => { request.PreferenceDescription = PreferenceDescriptionConverter.ToServices85(preferenceDescription); },
                                     (service, request) => service.SavePreferenceDescription(request))
            .Response);
    }
    /// <summary>
    /// Only the integer id is sent, with no conversion; the response type is named for Execute, but
    /// the result is discarded, as in every void method here.
    /// </summary>
    public void DeletePreferenceDescription(Int32 preferenceDescriptionId)
    {
        Execute<WcfPreferenceService.DeletePreferenceDescriptionRequest, WcfPreferenceService.DeletePreferenceDescriptionResponse>(
             request => { request.PreferenceDescriptionId = preferenceDescriptionId; },
             (service, request) => service.DeletePreferenceDescription(request)
        );
    }
    /// <summary>
    /// Same empty-request pattern, converting the reply with PreferenceDescriptionLineConverter.
    /// </summary>
    public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
    {
        return PreferenceDescriptionLineConverter.FromServices85(Execute<WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest, WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse>(
                                     request => { },
                                     (service, request) => service.CreateDefaultPreferenceDescriptionLine(request))
            .Response);
    }
    /// <summary>
    /// Unlike SavePreferenceEntity, this discards the reply, so the caller gets nothing back from
    /// the service.
    /// </summary>
    public void SavePreference(Preference preference)
    {
        Execute<WcfPreferenceService.SavePreferenceRequest, WcfPreferenceService.SavePreferenceResponse>(
             request => { request.Preference = PreferenceConverter.ToServices85(preference); },
             (service, request) => service.SavePreference(request)
        );
    }
    /// <summary>
    /// Converts the tab order with TabOrderConverter before sending and ignores the response.
    /// </summary>
    public void SaveTabOrder(TabOrder tabOrder)
    {
        Execute<WcfPreferenceService.SaveTabOrderRequest, WcfPreferenceService.SaveTabOrderResponse>(
             request => { request.TabOrder = TabOrderConverter.ToServices85(tabOrder); },
             (service, request) => service.SaveTabOrder(request)
        );
    }
    /// <summary>
    /// The tab name string is sent unchanged; the reply's Response is converted into a TabOrder.
    /// </summary>
    public TabOrder GetTabOrder(String tabName)
    {
        return TabOrderConverter.FromServices85(Execute<WcfPreferenceService.GetTabOrderRequest, WcfPreferenceService.GetTabOrderResponse>(
                                     request => { request.TabName = tabName; },
                                     (service, request) => service.GetTabOrder(request))
            .Response);
    }
    /// <summary>
    /// Looks a preference up by numeric id; the id is copied into request.Id without conversion.
    /// </summary>
    public Preference GetPreference(Int32 id)
    {
        return PreferenceConverter.FromServices85(Execute<WcfPreferenceService.GetPreferenceRequest, WcfPreferenceService.GetPreferenceResponse>(
                                     request => { request.Id = id; },
                                     (service, request) => service.GetPreference(request))
            .Response);
    }
    /// <summary>
    /// Sets two request fields in one lambda, the converted preference and the removeLowerLevels
    /// flag, and returns the converted reply.
    /// </summary>
    public Preference SavePreferenceEntity(Preference preference, Boolean removeLowerLevels)
    {
        return PreferenceConverter.FromServices85(Execute<WcfPreferenceService.SavePreferenceEntityRequest, WcfPreferenceService.SavePreferenceEntityResponse>(
                                     request => { request.Preference = PreferenceConverter.ToServices85(preference); request.RemoveLowerLevels = removeLowerLevels; },
                                     (service, request) => service.SavePreferenceEntity(request))
            .Response);
    }
    /// <summary>
    /// Deletes by a single id; see DeletePreferences for the array form.
    /// </summary>
    public void DeletePreference(Int32 id)
    {
        Execute<WcfPreferenceService.DeletePreferenceRequest, WcfPreferenceService.DeletePreferenceResponse>(
             request => { request.Id = id; },
             (service, request) => service.DeletePreference(request)
        );
    }
    /// <summary>
    /// The ids array is assigned directly to request.Ids, so the same array reference goes into the
    /// request, for example new[] { 3, 7 } with no per-element conversion.
    /// </summary>
    public void DeletePreferences(Int32[] ids)
    {
        Execute<WcfPreferenceService.DeletePreferencesRequest, WcfPreferenceService.DeletePreferencesResponse>(
             request => { request.Ids = ids; },
             (service, request) => service.DeletePreferences(request)
        );
    }
    /// <summary>
    /// The level is the only argument converted here: prefSection and prefKey go in as strings, and
    /// prefLevel goes through PreferenceLevelConverter.
    /// </summary>
    public Preference GetPreferenceByName(String prefSection, String prefKey, PreferenceLevel prefLevel)
    {
        return PreferenceConverter.FromServices85(Execute<WcfPreferenceService.GetPreferenceByNameRequest, WcfPreferenceService.GetPreferenceByNameResponse>(
                                     request => { request.PrefSection = prefSection; request.PrefKey = prefKey; request.PrefLevel = PreferenceLevelConverter.ToServices85(prefLevel); },
                                     (service, request) => service.GetPreferenceByName(request))
            .Response);
    }
    /// <summary>
    /// The reply's Response is returned as a plain string with no converter, unlike the methods
    /// that return domain types.
    /// </summary>
    public String GetNetServicesStatusUrl()
    {
        return Execute<WcfPreferenceService.GetNetServicesStatusUrlRequest, WcfPreferenceService.GetNetServicesStatusUrlResponse>(
                                     request => { },
                                     (service, request) => service.GetNetServicesStatusUrl(request))
            .Response;
    }
    /// <summary>
    /// The xmlOrJson string is placed in the request unchanged; nothing here parses or checks it.
    /// </summary>
    public void UpdateNetServicesStatus(String xmlOrJson)
    {
        Execute<WcfPreferenceService.UpdateNetServicesStatusRequest, WcfPreferenceService.UpdateNetServicesStatusResponse>(
             request => { request.XmlOrJson = xmlOrJson; },
             (service, request) => service.UpdateNetServicesStatus(request)
        );
    }
    /// <summary>
    /// Mirrors GetPreference but for descriptions, looking one up by its integer id.
    /// </summary>
    public PreferenceDescription GetPreferenceDescription(Int32 preferenceDescriptionId)
    {
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.GetPreferenceDescriptionRequest, WcfPreferenceService.GetPreferenceDescriptionResponse>(
                                     request => { request.PreferenceDescriptionId = preferenceDescriptionId; },
                                     (service, request) => service.GetPreferenceDescription(request))
            .Response);
    }
    /// <summary>
    /// Section and key are both copied into the request and no other field is set.
    /// </summary>
    public PreferenceDescription GetFromSectionAndKey(String section, String key)
    {
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.GetFromSectionAndKeyRequest, WcfPreferenceService.GetFromSectionAndKeyResponse>(
                                     request => { request.Section = section; request.Key = key; },
                                     (service, request) => service.GetFromSectionAndKey(request))
            .Response);
    }
    /// <summary>
    /// Uses the array overload of PreferenceDescriptionConverter.FromServices85, since Response
    /// here holds a collection.
    /// </summary>
    public PreferenceDescription[] GetAll()
    {
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.GetAllRequest, WcfPreferenceService.GetAllResponse>(
                                     request => { },
                                     (service, request) => service.GetAll(request))
            .Response);
    }
    /// <summary>
    /// Narrows GetAll to one section; the section string is the only request field set.
    /// </summary>
    public PreferenceDescription[] GetAllFromSection(String section)
    {
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.GetAllFromSectionRequest, WcfPreferenceService.GetAllFromSectionResponse>(
                                     request => { request.Section = section; },
                                     (service, request) => service.GetAllFromSection(request))
            .Response);
    }
    /// <summary>
    /// Three fields are set: section and key as strings, and the description after conversion; the
    /// converted reply is returned.
    /// </summary>
    public PreferenceDescription SaveFromSectionAndKey(String section, String key, PreferenceDescription preferenceDescription)
    {
        return PreferenceDescriptionConverter.FromServices85(Execute<WcfPreferenceService.SaveFromSectionAndKeyRequest, WcfPreferenceService.SaveFromSectionAndKeyResponse>(
                                     request => { request.Section = section; request.Key = key; request.PreferenceDescription = PreferenceDescriptionConverter.ToServices85(preferenceDescription); },
                                     (service, request) => service.SaveFromSectionAndKey(request))
            .Response);
    }
    /// <summary>
    /// Deletes by section and key; the response is not read.
    /// </summary>
    public void DeleteFromSectionAndKey(String section, String key)
    {
        Execute<WcfPreferenceService.DeleteFromSectionAndKeyRequest, WcfPreferenceService.DeleteFromSectionAndKeyResponse>(
             request => { request.Section = section; request.Key = key; },
             (service, request) => service.DeleteFromSectionAndKey(request)
        );
    }
    /// <summary>
    /// Fetches one description line by id and converts it with the single-item FromServices85
    /// overload.
    /// </summary>
    public PreferenceDescriptionLine GetPreferenceDescriptionLine(Int32 preferenceDescriptionLineId)
    {
        return PreferenceDescriptionLineConverter.FromServices85(Execute<WcfPreferenceService.GetPreferenceDescriptionLineRequest, WcfPreferenceService.GetPreferenceDescriptionLineResponse>(
                                     request => { request.PreferenceDescriptionLineId = preferenceDescriptionLineId; },
                                     (service, request) => service.GetPreferenceDescriptionLine(request))
            .Response);
    }
    /// <summary>
    /// Sends a description id together with a value string and converts the single line in the
    /// reply.
    /// </summary>
    public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(Int32 prefDescId, String prefValue)
    {
        return PreferenceDescriptionLineConverter.FromServices85(Execute<WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest, WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse>(
                                     request => { request.PrefDescId = prefDescId; request.PrefValue = prefValue; },
                                     (service, request) => service.GetPreferenceDescriptionLineFromIdAndValue(request))
            .Response);
    }
    /// <summary>
    /// The specifications array is converted as a whole with PreferenceSpecConverter, and the reply
    /// array is converted back with PreferenceConverter.
    /// </summary>
    public Preference[] GetPreferences(PreferenceSpec[] specifications)
    {
        return PreferenceConverter.FromServices85(Execute<WcfPreferenceService.GetPreferencesRequest, WcfPreferenceService.GetPreferencesResponse>(
                                     request => { request.Specifications = PreferenceSpecConverter.ToServices85(specifications); },
                                     (service, request) => service.GetPreferences(request))
            .Response);
    }
    /// <summary>
    /// The whole preferences array is converted in one ToServices85 call; the reply is discarded.
    /// </summary>
    public void SavePreferences(Preference[] preferences)
    {
        Execute<WcfPreferenceService.SavePreferencesRequest, WcfPreferenceService.SavePreferencesResponse>(
             request => { request.Preferences = PreferenceConverter.ToServices85(preferences); },
             (service, request) => service.SavePreferences(request)
        );
    }
    /// <summary>
    /// Sends the same request shape as GetPreferences but calls GetPreferencesWithDisplayValues on
    /// the service.
    /// </summary>
    public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
    {
        return PreferenceConverter.FromServices85(Execute<WcfPreferenceService.GetPreferencesWithDisplayValuesRequest, WcfPreferenceService.GetPreferencesWithDisplayValuesResponse>(
                                     request => { request.Specifications = PreferenceSpecConverter.ToServices85(specifications); },
                                     (service, request) => service.GetPreferencesWithDisplayValues(request))
            .Response);
    }
    /// <summary>
    /// Takes no arguments and converts the reply with the array overload of TabOrderConverter.
    /// </summary>
    public TabOrder[] GetTabOrders()
    {
        return TabOrderConverter.FromServices85(Execute<WcfPreferenceService.GetTabOrdersRequest, WcfPreferenceService.GetTabOrdersResponse>(
                                     request => { },
                                     (service, request) => service.GetTabOrders(request))
            .Response);
    }
    /// <summary>
    /// Array counterpart of SaveTabOrder; the tab orders are converted together and the response is
    /// ignored.
    /// </summary>
    public void SaveTabOrders(TabOrder[] tabOrders)
    {
        Execute<WcfPreferenceService.SaveTabOrdersRequest, WcfPreferenceService.SaveTabOrdersResponse>(
             request => { request.TabOrders = TabOrderConverter.ToServices85(tabOrders); },
             (service, request) => service.SaveTabOrders(request)
        );
    }
    #endregion
}
