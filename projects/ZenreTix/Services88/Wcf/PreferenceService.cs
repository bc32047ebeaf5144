/*
 * Exposes preference storage over WCF, with each operation making a single call on a
 * PreferenceAgent through the inherited Execute. It covers preference values, preference
 * descriptions and their description lines, tab orders, section-and-key lookups, a service status
 * URL, and XSRF path lists per host name. Each lambda copies request fields into the agent call. A
 * returned value is put in the Response property of a new response message, while void calls
 * return an empty response after the agent returns. The class holds no state, so each operation
 * depends only on its own request and the agent.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfPreferenceService: each operation runs on the versioned PreferenceAgent.
    /// </summary>
    public class PreferenceService : SoWcfService<ZenreTix.Services88.PreferenceAgent>, IWcfPreferenceService
    {
        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request)
        {
            // CreateDefaultPreference takes no input from the request; whatever object the agent
            // builds is returned as-is in Response, and this method does not save it.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse { Response = agent.CreateDefaultPreference() });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request)
        {
            // Builds a default description through the agent without reading any request field;
            // the matching default for a description line comes from
            // CreateDefaultPreferenceDescriptionLine.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse { Response = agent.CreateDefaultPreferenceDescription() });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request)
        {
            // The saved description comes back in Response, unlike SavePreference below, whose
            // agent call returns nothing and yields an empty response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse { Response = agent.SavePreferenceDescription(request.PreferenceDescription) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request)
        {
            // Deleting by id gives no result from the agent. The empty response is built only
            // after DeletePreferenceDescription returns, so if that call throws, the lambda
            // produces no response object.
            return Execute(request, agent => { agent.DeletePreferenceDescription(request.PreferenceDescriptionId); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse { Response = agent.CreateDefaultPreferenceDescriptionLine() });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionLineResponse SavePreferenceDescriptionLine(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionLineRequest request)
        {
            // Saves one line and returns the agent's result; SavePreferenceDescriptionLines
            // further down takes a collection in one call.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionLineResponse { Response = agent.SavePreferenceDescriptionLine(request.PreferenceDescriptionLine) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionLineResponse DeletePreferenceDescriptionLine(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionLineRequest request)
        {
            // Single-line delete by line id. DeletePreferenceDescriptionLines takes many line ids,
            // and DeletePrefDescLinesByPrefDescId removes lines by the parent description id
            // instead.
            return Execute(request, agent => { agent.DeletePreferenceDescriptionLine(request.PreferenceDescriptionLineId); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionLineResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceResponse SavePreference(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceRequest request)
        {
            // SavePreference passes only the Preference value, whereas SavePreferenceEntity below
            // also passes RemoveLowerLevels and returns the agent's result.
            return Execute(request, agent => { agent.SavePreference(request.Preference); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveTabOrderRequest request)
        {
            // SaveTabOrder stores one tab order and GetTabOrder reads one back by TabName; the
            // plural forms GetTabOrders and SaveTabOrders work on all of them at once.
            return Execute(request, agent => { agent.SaveTabOrder(request.TabOrder); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveTabOrderResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetTabOrderResponse GetTabOrder(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetTabOrderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetTabOrderResponse { Response = agent.GetTabOrder(request.TabName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceResponse GetPreference(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceRequest request)
        {
            // GetPreference and DeletePreference both take the request's Id; DeletePreferences is
            // the collection form of the delete.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceResponse { Response = agent.GetPreference(request.Id) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request)
        {
            // RemoveLowerLevels is forwarded unchanged as the second agent argument, so its effect
            // is decided by the agent. The same flag appears on SavePreferenceEntities for
            // collections.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceEntityResponse { Response = agent.SavePreferenceEntity(request.Preference, request.RemoveLowerLevels) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceResponse DeletePreference(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceRequest request)
        {
            return Execute(request, agent => { agent.DeletePreference(request.Id); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferencesResponse DeletePreferences(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferencesRequest request)
        {
            // DeletePreferences hands the whole Ids collection to one agent call; an empty
            // collection still reaches the agent, since nothing here checks it.
            return Execute(request, agent => { agent.DeletePreferences(request.Ids); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferencesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request)
        {
            // Looks up a preference by section, key and level; GetPreferenceByNameAndId adds
            // OwnerId as a fourth argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceByNameResponse { Response = agent.GetPreferenceByName(request.PrefSection, request.PrefKey, request.PrefLevel) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdResponse GetPreferenceByNameAndId(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdRequest request)
        {
            // The agent receives PrefSection, PrefKey, PrefLevel and OwnerId by position, matching
            // GetPreferenceByName plus the trailing OwnerId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdResponse { Response = agent.GetPreferenceByNameAndId(request.PrefSection, request.PrefKey, request.PrefLevel, request.OwnerId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request)
        {
            // Takes no request field and returns the agent's value in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse { Response = agent.GetNetServicesStatusUrl() });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(global::ZenreTix.Services88.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request)
        {
            // UpdateNetServicesStatus forwards the XmlOrJson value untouched. This method does no
            // parsing or format check, and it returns an empty response after the agent call.
            return Execute(request, agent => { agent.UpdateNetServicesStatus(request.XmlOrJson); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetXsrfPathsResponse GetXsrfPaths(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetXsrfPathsRequest request)
        {
            // XSRF paths are keyed by Hostname: GetXsrfPaths reads them for one host, and
            // SetXsrfPaths stores Paths under the same kind of key.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetXsrfPathsResponse { Response = agent.GetXsrfPaths(request.Hostname) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SetXsrfPathsResponse SetXsrfPaths(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SetXsrfPathsRequest request)
        {
            // SetXsrfPaths passes Hostname and Paths in that order and returns an empty response,
            // so callers can confirm the write only by the call completing.
            return Execute(request, agent => { agent.SetXsrfPaths(request.Hostname, request.Paths); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SetXsrfPathsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request)
        {
            // Reads one description by PreferenceDescriptionId, the same id that
            // DeletePreferenceDescription takes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse { Response = agent.GetPreferenceDescription(request.PreferenceDescriptionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request)
        {
            // The section-and-key operations form a set: GetFromSectionAndKey reads one entry,
            // GetAllFromSection reads a whole section, GetAll reads everything, and
            // SaveFromSectionAndKey and DeleteFromSectionAndKey write or remove one entry.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse { Response = agent.GetFromSectionAndKey(request.Section, request.Key) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetAllResponse GetAll(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetAllRequest request)
        {
            // GetAll reads no request field, so what it returns depends only on the agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetAllResponse { Response = agent.GetAll() });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetAllFromSectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetAllFromSectionResponse { Response = agent.GetAllFromSection(request.Section) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request)
        {
            // SaveFromSectionAndKey passes Section, Key and a PreferenceDescription together and,
            // unlike DeleteFromSectionAndKey, sends the agent's result back in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse { Response = agent.SaveFromSectionAndKey(request.Section, request.Key, request.PreferenceDescription) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request)
        {
            // Removes one section-and-key entry and returns an empty response after the agent
            // call.
            return Execute(request, agent => { agent.DeleteFromSectionAndKey(request.Section, request.Key); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request)
        {
            // Reads one line by PreferenceDescriptionLineId, the same id that
            // DeletePreferenceDescriptionLine takes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse { Response = agent.GetPreferenceDescriptionLine(request.PreferenceDescriptionLineId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request)
        {
            // The line is found by the parent description id together with a value, not by the
            // line's own id as in GetPreferenceDescriptionLine.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse { Response = agent.GetPreferenceDescriptionLineFromIdAndValue(request.PrefDescId, request.PrefValue) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLinesByPrefDescIdResponse GetPreferenceDescriptionLinesByPrefDescId(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLinesByPrefDescIdRequest request)
        {
            // Returns the agent's result for all lines of one description id; this is the read
            // counterpart of DeletePrefDescLinesByPrefDescId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferenceDescriptionLinesByPrefDescIdResponse { Response = agent.GetPreferenceDescriptionLinesByPrefDescId(request.PrefDescId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionLinesResponse SavePreferenceDescriptionLines(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionLinesRequest request)
        {
            // The batch save of description lines returns the agent's result, while the batch
            // deletes that follow return empty responses.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceDescriptionLinesResponse { Response = agent.SavePreferenceDescriptionLines(request.PreferenceDescriptionLines) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionLinesResponse DeletePreferenceDescriptionLines(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionLinesRequest request)
        {
            // Deletes by line ids, whereas the next two methods delete by parent description id,
            // singly or as a collection.
            return Execute(request, agent => { agent.DeletePreferenceDescriptionLines(request.PrefDescLineIds); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePreferenceDescriptionLinesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePrefDescLinesByPrefDescIdResponse DeletePrefDescLinesByPrefDescId(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePrefDescLinesByPrefDescIdRequest request)
        {
            return Execute(request, agent => { agent.DeletePrefDescLinesByPrefDescId(request.PrefDescId); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePrefDescLinesByPrefDescIdResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePrefDescLinesByPrefDescIdsResponse DeletePrefDescLinesByPrefDescIds(global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePrefDescLinesByPrefDescIdsRequest request)
        {
            // PrefDescIds is passed as one collection in a single agent call; this method does not
            // loop over the ids.
            return Execute(request, agent => { agent.DeletePrefDescLinesByPrefDescIds(request.PrefDescIds); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.DeletePrefDescLinesByPrefDescIdsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferencesResponse GetPreferences(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferencesRequest request)
        {
            // Specifications is forwarded as-is; GetPreferencesWithDisplayValues takes the same
            // argument and differs only in which agent method is called.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferencesResponse { Response = agent.GetPreferences(request.Specifications) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferencesResponse SavePreferences(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferencesRequest request)
        {
            // SavePreferences returns an empty response, whereas SavePreferenceEntities below also
            // forwards RemoveLowerLevels.
            return Execute(request, agent => { agent.SavePreferences(request.Preferences); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferencesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse { Response = agent.GetPreferencesWithDisplayValues(request.Specifications) });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetTabOrdersResponse GetTabOrders(global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetTabOrdersRequest request)
        {
            // GetTabOrders reads no request field and returns the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfPreferenceService.GetTabOrdersResponse { Response = agent.GetTabOrders() });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveTabOrdersRequest request)
        {
            return Execute(request, agent => { agent.SaveTabOrders(request.TabOrders); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SaveTabOrdersResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceEntitiesResponse SavePreferenceEntities(global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceEntitiesRequest request)
        {
            // This is the collection form of SavePreferenceEntity: Preferences and
            // RemoveLowerLevels go to one agent call, but here the agent returns nothing, so an
            // empty response is sent.
            return Execute(request, agent => { agent.SavePreferenceEntities(request.Preferences, request.RemoveLowerLevels); return new global::ZenreTix.Services88.Wcf.WcfPreferenceService.SavePreferenceEntitiesResponse(); });
        }
    }
}
