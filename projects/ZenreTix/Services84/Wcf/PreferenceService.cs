/*
 * Exposes preference storage as web service calls. It covers preferences, tab orders, and
 * preference descriptions with their lines, which can be read by id, by section and key, or by
 * lists of specifications. Each operation passes its request to Execute with a lambda that takes a
 * PreferenceAgent, reads the request's fields and calls the agent method of the same name. The
 * lambda wraps the agent's result in Response, or returns an empty response after the agent call
 * finishes when that method has no result. The service keeps no state, so this class places no
 * order on the calls.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfPreferenceService: each operation runs on the versioned PreferenceAgent.
    /// </summary>
    public class PreferenceService : SoWcfService<ZenreTix.Services84.PreferenceAgent>, IWcfPreferenceService
    {
        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request)
        {
            // CreateDefaultPreference takes no input from the request; the agent builds the
            // default object, it comes back in Response, and nothing in this method saves it.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse { Response = agent.CreateDefaultPreference() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request)
        {
            // As with CreateDefaultPreference, the agent alone decides what the default
            // description contains, because no request field reaches it.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse { Response = agent.CreateDefaultPreferenceDescription() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request)
        {
            // The caller gets the agent's return value in Response, not the description object
            // that was sent.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse { Response = agent.SavePreferenceDescription(request.PreferenceDescription) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request)
        {
            // Deletion is by PreferenceDescriptionId only, and the empty response is built after
            // the agent call, so a failing delete yields no response from the lambda.
            return Execute(request, agent => { agent.DeletePreferenceDescription(request.PreferenceDescriptionId); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request)
        {
            // Returns a default line from the agent with no request input, following the same
            // pattern as the other CreateDefault operations.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse { Response = agent.CreateDefaultPreferenceDescriptionLine() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceResponse SavePreference(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceRequest request)
        {
            // SavePreference gives the caller nothing back, whereas SavePreferenceEntity returns
            // the agent's result; use the latter when that result is needed.
            return Execute(request, agent => { agent.SavePreference(request.Preference); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrderRequest request)
        {
            // SaveTabOrder takes a single TabOrder and SaveTabOrders takes a collection; both
            // return an empty response after the agent call.
            return Execute(request, agent => { agent.SaveTabOrder(request.TabOrder); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrderResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrderResponse GetTabOrder(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrderRequest request)
        {
            // The tab order is looked up by TabName, which is the only request field read here.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrderResponse { Response = agent.GetTabOrder(request.TabName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceResponse GetPreference(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceRequest request)
        {
            // Looks up a preference by Id, while GetPreferenceByName reaches preferences by
            // section, key and level instead.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceResponse { Response = agent.GetPreference(request.Id) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request)
        {
            // Preference and RemoveLowerLevels go to the agent in that order; the agent decides
            // what the flag does, and its result comes back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceEntityResponse { Response = agent.SavePreferenceEntity(request.Preference, request.RemoveLowerLevels) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceResponse DeletePreference(global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceRequest request)
        {
            // A single Id is passed to the agent unchanged; DeletePreferences is the form for
            // several ids.
            return Execute(request, agent => { agent.DeletePreference(request.Id); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferencesResponse DeletePreferences(global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferencesRequest request)
        {
            // The Ids collection is handed over whole, so any handling of empty or duplicate ids
            // is up to the agent.
            return Execute(request, agent => { agent.DeletePreferences(request.Ids); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferencesResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request)
        {
            // PrefSection, PrefKey and PrefLevel are passed by position in that order, so any
            // change to the agent's parameter order must be matched here.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceByNameResponse { Response = agent.GetPreferenceByName(request.PrefSection, request.PrefKey, request.PrefLevel) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request)
        {
            // No request data is used; the agent alone supplies the status URL returned in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse { Response = agent.GetNetServicesStatusUrl() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(global::ZenreTix.Services84.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request)
        {
            // Xml_or_json is passed on as received, with no parsing in this method, and the
            // response carries no data.
            return Execute(request, agent => { agent.UpdateNetServicesStatus(request.Xml_or_json); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request)
        {
            // Reads a description by PreferenceDescriptionId, the same key
            // DeletePreferenceDescription takes.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse { Response = agent.GetPreferenceDescription(request.PreferenceDescriptionId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request)
        {
            // Section comes before Key in the agent call, matching SaveFromSectionAndKey and
            // DeleteFromSectionAndKey.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse { Response = agent.GetFromSectionAndKey(request.Section, request.Key) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllResponse GetAll(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllRequest request)
        {
            // GetAll takes no filter input, while GetAllFromSection narrows the same kind of read
            // to one Section.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllResponse { Response = agent.GetAll() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllFromSectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllFromSectionResponse { Response = agent.GetAllFromSection(request.Section) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request)
        {
            // Section and Key come first, followed by the PreferenceDescription to store under
            // them, and the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse { Response = agent.SaveFromSectionAndKey(request.Section, request.Key, request.PreferenceDescription) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request)
        {
            // Removes by the same Section and Key pair used for reading and saving, then returns
            // an empty response.
            return Execute(request, agent => { agent.DeleteFromSectionAndKey(request.Section, request.Key); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request)
        {
            // Fetches one line by its own id, PreferenceDescriptionLineId, rather than by its
            // description's id.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse { Response = agent.GetPreferenceDescriptionLine(request.PreferenceDescriptionLineId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request)
        {
            // Finds a line from PrefDescId and PrefValue together, passed in that order.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse { Response = agent.GetPreferenceDescriptionLineFromIdAndValue(request.PrefDescId, request.PrefValue) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesResponse GetPreferences(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesRequest request)
        {
            // The Specifications are passed whole; GetPreferencesWithDisplayValues takes the same
            // input but calls a different agent method.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesResponse { Response = agent.GetPreferences(request.Specifications) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferencesResponse SavePreferences(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferencesRequest request)
        {
            // The Preferences collection goes to the agent in one call, and the returned response
            // carries no data.
            return Execute(request, agent => { agent.SavePreferences(request.Preferences); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferencesResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request)
        {
            // The Specifications are forwarded just as in GetPreferences, and the agent's result
            // comes back as Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse { Response = agent.GetPreferencesWithDisplayValues(request.Specifications) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrdersResponse GetTabOrders(global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrdersRequest request)
        {
            // GetTabOrders reads all tab orders with no input, whereas GetTabOrder needs a
            // TabName.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrdersResponse { Response = agent.GetTabOrders() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrdersRequest request)
        {
            // TabOrders is sent as one collection, and the lambda returns the empty response only
            // after SaveTabOrders returns.
            return Execute(request, agent => { agent.SaveTabOrders(request.TabOrders); return new global::ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrdersResponse(); });
        }
    }
}
