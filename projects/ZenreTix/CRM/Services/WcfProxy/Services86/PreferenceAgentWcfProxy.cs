/*
 * Exposes the preference agent over a WCF service by turning each agent call into one request and
 * response exchange. Every method calls the inherited Execute with two delegates. The first fills
 * the request's fields from the arguments, converting domain objects to Services86 wire types
 * through the converter classes. The second calls the matching operation on IWcfPreferenceService
 * with that request. Methods that return a value convert the response's Response property back
 * with FromServices86. Methods that return nothing ignore the response. No state is kept between
 * calls, so methods can be called in any order.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute ties this proxy to the IPreferenceAgent contract and the Services86 agent
    /// version. The base class is closed over the Services86 service interface, so every Execute
    /// call here targets that contract.
    /// </summary>
    [AgentRemote(typeof(IPreferenceAgent), ServiceAgentVersion.Services86)]
    public class PreferenceAgentWcfProxy : SoWcfClient<IWcfPreferenceService>, IPreferenceAgent
    {
        /// <summary>
        /// The request has no fields, so the fill delegate is empty; the service alone decides what
        /// a default preference holds.
        /// </summary>
        public Preference CreateDefaultPreference()
        {
            var response = Execute<WcfPreferenceService.CreateDefaultPreferenceRequest, WcfPreferenceService.CreateDefaultPreferenceResponse>(
                request => { },
                (service, request) => service.CreateDefaultPreference(request));
            // Conversion happens only after the call returns, so a change to PreferenceConverter
            // affects what every Preference-returning method here gives back.
            return PreferenceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Like CreateDefaultPreference, this sends an empty request and maps the returned wire
        /// description back to the domain type.
        /// </summary>
        public PreferenceDescription CreateDefaultPreferenceDescription()
        {
            var response = Execute<WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest, WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse>(
                request => { },
                (service, request) => service.CreateDefaultPreferenceDescription(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The description is converted before sending, and the result is the converted response
        /// rather than the argument, so callers should use the returned object.
        /// </summary>
        public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
        {
            var response = Execute<WcfPreferenceService.SavePreferenceDescriptionRequest, WcfPreferenceService.SavePreferenceDescriptionResponse>(
                request => { request.PreferenceDescription = PreferenceDescriptionConverter.ToServices86(preferenceDescription); },
                (service, request) => service.SavePreferenceDescription(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Only the id goes over the wire; the response type exists but is never read.
        /// </summary>
        public void DeletePreferenceDescription(int preferenceDescriptionId)
        {
            Execute<WcfPreferenceService.DeletePreferenceDescriptionRequest, WcfPreferenceService.DeletePreferenceDescriptionResponse>(
                request => { request.PreferenceDescriptionId = preferenceDescriptionId; },
                (service, request) => service.DeletePreferenceDescription(request));
        }

        /// <summary>
        /// Sends an empty request and maps the single returned line with
        /// PreferenceDescriptionLineConverter.
        /// </summary>
        public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
        {
            var response = Execute<WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest, WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse>(
                request => { },
                (service, request) => service.CreateDefaultPreferenceDescriptionLine(request));
            return PreferenceDescriptionLineConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Unlike SavePreferenceEntity, nothing comes back, so the caller keeps its own unconverted
        /// Preference instance after the save.
        /// </summary>
        public void SavePreference(Preference preference)
        {
            Execute<WcfPreferenceService.SavePreferenceRequest, WcfPreferenceService.SavePreferenceResponse>(
                request => { request.Preference = PreferenceConverter.ToServices86(preference); },
                (service, request) => service.SavePreference(request));
        }

        /// <summary>
        /// The tab order is mapped to its wire form inside the fill delegate; the response is
        /// discarded.
        /// </summary>
        public void SaveTabOrder(TabOrder tabOrder)
        {
            Execute<WcfPreferenceService.SaveTabOrderRequest, WcfPreferenceService.SaveTabOrderResponse>(
                request => { request.TabOrder = TabOrderConverter.ToServices86(tabOrder); },
                (service, request) => service.SaveTabOrder(request));
        }

        /// <summary>
        /// The tab name is copied into the request as given, with no trimming or checks in this
        /// proxy.
        /// </summary>
        public TabOrder GetTabOrder(string tabName)
        {
            var response = Execute<WcfPreferenceService.GetTabOrderRequest, WcfPreferenceService.GetTabOrderResponse>(
                request => { request.TabName = tabName; },
                (service, request) => service.GetTabOrder(request));
            return TabOrderConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The single id is copied into the request, and the wire result is mapped back through
        /// PreferenceConverter.
        /// </summary>
        public Preference GetPreference(int id)
        {
            var response = Execute<WcfPreferenceService.GetPreferenceRequest, WcfPreferenceService.GetPreferenceResponse>(
                request => { request.Id = id; },
                (service, request) => service.GetPreference(request));
            return PreferenceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Both fields are set in one fill delegate, so the converted preference and the
        /// RemoveLowerLevels flag always travel in the same request.
        /// </summary>
        public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
        {
            var response = Execute<WcfPreferenceService.SavePreferenceEntityRequest, WcfPreferenceService.SavePreferenceEntityResponse>(
                request =>
                {
                    request.Preference = PreferenceConverter.ToServices86(preference);
                    request.RemoveLowerLevels = removeLowerLevels;
                },
                (service, request) => service.SavePreferenceEntity(request));
            // The saved entity is read from the response, so callers should use this returned
            // object rather than the argument.
            return PreferenceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Only the id is sent; nothing is returned to the caller.
        /// </summary>
        public void DeletePreference(int id)
        {
            Execute<WcfPreferenceService.DeletePreferenceRequest, WcfPreferenceService.DeletePreferenceResponse>(
                request => { request.Id = id; },
                (service, request) => service.DeletePreference(request));
        }

        /// <summary>
        /// The int array is assigned directly with no converter, since ids need no mapping to a
        /// wire type; an empty array is sent unchanged.
        /// </summary>
        public void DeletePreferences(int[] ids)
        {
            Execute<WcfPreferenceService.DeletePreferencesRequest, WcfPreferenceService.DeletePreferencesResponse>(
                request => { request.Ids = ids; },
                (service, request) => service.DeletePreferences(request));
        }

        /// <summary>
        /// A preference is looked up by three parts: section, key and level.
        /// </summary>
        public Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel)
        {
            var response = Execute<WcfPreferenceService.GetPreferenceByNameRequest, WcfPreferenceService.GetPreferenceByNameResponse>(
                request =>
                {
                    request.PrefSection = prefSection;
                    request.PrefKey = prefKey;
                    // The level is the ZenreTix.Data enum and must be mapped with
                    // PreferenceLevelConverter; the section and key strings go over unchanged.
                    request.PrefLevel = PreferenceLevelConverter.ToServices86(prefLevel);
                },
                (service, request) => service.GetPreferenceByName(request));
            return PreferenceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The response already carries a plain string, so it is returned without any converter.
        /// </summary>
        public string GetNetServicesStatusUrl()
        {
            var response = Execute<WcfPreferenceService.GetNetServicesStatusUrlRequest, WcfPreferenceService.GetNetServicesStatusUrlResponse>(
                request => { },
                (service, request) => service.GetNetServicesStatusUrl(request));
            return response.Response;
        }

        /// <summary>
        /// The payload string is passed through untouched, so this proxy does no XML or JSON
        /// parsing; its format is left to the service.
        /// </summary>
        public void UpdateNetServicesStatus(string xmlOrJson)
        {
            Execute<WcfPreferenceService.UpdateNetServicesStatusRequest, WcfPreferenceService.UpdateNetServicesStatusResponse>(
                request => { request.XmlOrJson = xmlOrJson; },
                (service, request) => service.UpdateNetServicesStatus(request));
        }

        /// <summary>
        /// Looks up one description by id and maps it back with the same converter used by the save
        /// and create methods.
        /// </summary>
        public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
        {
            var response = Execute<WcfPreferenceService.GetPreferenceDescriptionRequest, WcfPreferenceService.GetPreferenceDescriptionResponse>(
                request => { request.PreferenceDescriptionId = preferenceDescriptionId; },
                (service, request) => service.GetPreferenceDescription(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Section and key are sent together as plain strings; SaveFromSectionAndKey and
        /// DeleteFromSectionAndKey use the same pair.
        /// </summary>
        public PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
            var response = Execute<WcfPreferenceService.GetFromSectionAndKeyRequest, WcfPreferenceService.GetFromSectionAndKeyResponse>(
                request =>
                {
                    request.Section = section;
                    request.Key = key;
                },
                (service, request) => service.GetFromSectionAndKey(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Uses the array overload of PreferenceDescriptionConverter, mapping the whole response
        /// array in one call.
        /// </summary>
        public PreferenceDescription[] GetAll()
        {
            var response = Execute<WcfPreferenceService.GetAllRequest, WcfPreferenceService.GetAllResponse>(
                request => { },
                (service, request) => service.GetAll(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The section string is the only filter; the returned array is mapped with the same array
        /// overload as GetAll.
        /// </summary>
        public PreferenceDescription[] GetAllFromSection(string section)
        {
            var response = Execute<WcfPreferenceService.GetAllFromSectionRequest, WcfPreferenceService.GetAllFromSectionResponse>(
                request => { request.Section = section; },
                (service, request) => service.GetAllFromSection(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The section and key are sent alongside the converted description, and the returned value
        /// is the service's saved version, not the argument.
        /// </summary>
        public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
        {
            var response = Execute<WcfPreferenceService.SaveFromSectionAndKeyRequest, WcfPreferenceService.SaveFromSectionAndKeyResponse>(
                request =>
                {
                    request.Section = section;
                    request.Key = key;
                    request.PreferenceDescription = PreferenceDescriptionConverter.ToServices86(preferenceDescription);
                },
                (service, request) => service.SaveFromSectionAndKey(request));
            return PreferenceDescriptionConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Same section and key fields as the lookup and save, but the response is never read.
        /// </summary>
        public void DeleteFromSectionAndKey(string section, string key)
        {
            Execute<WcfPreferenceService.DeleteFromSectionAndKeyRequest, WcfPreferenceService.DeleteFromSectionAndKeyResponse>(
                request =>
                {
                    request.Section = section;
                    request.Key = key;
                },
                (service, request) => service.DeleteFromSectionAndKey(request));
        }

        /// <summary>
        /// Fetches one description line by its own id, distinct from the description id used by
        /// GetPreferenceDescription.
        /// </summary>
        public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            var response = Execute<WcfPreferenceService.GetPreferenceDescriptionLineRequest, WcfPreferenceService.GetPreferenceDescriptionLineResponse>(
                request => { request.PreferenceDescriptionLineId = preferenceDescriptionLineId; },
                (service, request) => service.GetPreferenceDescriptionLine(request));
            return PreferenceDescriptionLineConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Combines a description id with a value string, for example id 5 and value "1", to pick
        /// one line of that description.
        /// </summary>
        public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
            var response = Execute<WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest, WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse>(
                request =>
                {
                    request.PrefDescId = prefDescId;
                    request.PrefValue = prefValue;
                },
                (service, request) => service.GetPreferenceDescriptionLineFromIdAndValue(request));
            return PreferenceDescriptionLineConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The spec array is converted as a whole by PreferenceSpecConverter, and the preference
        /// array in the response is mapped back the same way.
        /// </summary>
        public Preference[] GetPreferences(PreferenceSpec[] specifications)
        {
            var response = Execute<WcfPreferenceService.GetPreferencesRequest, WcfPreferenceService.GetPreferencesResponse>(
                request => { request.Specifications = PreferenceSpecConverter.ToServices86(specifications); },
                (service, request) => service.GetPreferences(request));
            return PreferenceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch form of SavePreference: one request carries the whole converted array, and nothing
        /// is returned.
        /// </summary>
        public void SavePreferences(Preference[] preferences)
        {
            Execute<WcfPreferenceService.SavePreferencesRequest, WcfPreferenceService.SavePreferencesResponse>(
                request => { request.Preferences = PreferenceConverter.ToServices86(preferences); },
                (service, request) => service.SavePreferences(request));
        }

        /// <summary>
        /// Same request shape as GetPreferences but calls a different service operation; the
        /// returned array goes through the same PreferenceConverter.
        /// </summary>
        public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
        {
            var response = Execute<WcfPreferenceService.GetPreferencesWithDisplayValuesRequest, WcfPreferenceService.GetPreferencesWithDisplayValuesResponse>(
                request => { request.Specifications = PreferenceSpecConverter.ToServices86(specifications); },
                (service, request) => service.GetPreferencesWithDisplayValues(request));
            return PreferenceConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Empty request; the tab order array in the response is mapped back with
        /// TabOrderConverter's array overload.
        /// </summary>
        public TabOrder[] GetTabOrders()
        {
            var response = Execute<WcfPreferenceService.GetTabOrdersRequest, WcfPreferenceService.GetTabOrdersResponse>(
                request => { },
                (service, request) => service.GetTabOrders(request));
            return TabOrderConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// Batch form of SaveTabOrder: the whole array is converted and sent in one request, and
        /// the response is discarded.
        /// </summary>
        public void SaveTabOrders(TabOrder[] tabOrders)
        {
            Execute<WcfPreferenceService.SaveTabOrdersRequest, WcfPreferenceService.SaveTabOrdersResponse>(
                request => { request.TabOrders = TabOrderConverter.ToServices86(tabOrders); },
                (service, request) => service.SaveTabOrders(request));
        }
    }
}
