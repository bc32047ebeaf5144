/*
 * Exposes phone list operations as web service calls. Each operation hands its request to Execute
 * along with a lambda that receives a PhoneListAgent, reads the request's fields, calls the
 * matching agent method and wraps the result. The class holds no state of its own, so anything
 * shared between calls, including where the agent comes from, lies in SoWcfService. Operations
 * that return data put the agent's result in the response's Response property. SetPreferences
 * instead returns an empty response once the agent call has finished.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfPhoneListService: each operation runs on the versioned PhoneListAgent.
    /// </summary>
    public class PhoneListService : SoWcfService<ZenreTix.Services84.PhoneListAgent>, IWcfPhoneListService
    {
        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.SearchResponse Search(global::ZenreTix.Services84.Wcf.WcfPhoneListService.SearchRequest request)
        {
            // The search string is read from the request only when Execute runs the lambda, and
            // the agent's result is passed back unchanged as Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.SearchResponse { Response = agent.Search(request.SearchString) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.SearchWithPreferencesResponse SearchWithPreferences(global::ZenreTix.Services84.Wcf.WcfPhoneListService.SearchWithPreferencesRequest request)
        {
            // The search string and the preferences go to the agent together in a single call, in
            // that argument order.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.SearchWithPreferencesResponse { Response = agent.SearchWithPreferences(request.SearchString, request.Preferences) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetDepartmentPhonesResponse GetDepartmentPhones(global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetDepartmentPhonesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetDepartmentPhonesResponse { Response = agent.GetDepartmentPhones(request.DepartmentId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetFavoritesPhonesResponse GetFavoritesPhones(global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetFavoritesPhonesRequest request)
        {
            // GetFavoritesPhones passes nothing from its request to the agent, so here the request
            // serves only as the first argument to Execute.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetFavoritesPhonesResponse { Response = agent.GetFavoritesPhones() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetContactPhonesResponse GetContactPhones(global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetContactPhonesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetContactPhonesResponse { Response = agent.GetContactPhones(request.ContactId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.AddToFavoritesResponse AddToFavorites(global::ZenreTix.Services84.Wcf.WcfPhoneListService.AddToFavoritesRequest request)
        {
            // Only ContactId is read from the request, the same field GetContactPhones uses, and
            // the agent's result comes back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.AddToFavoritesResponse { Response = agent.AddToFavorites(request.ContactId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetPreferencesResponse GetPreferences(global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetPreferencesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfPhoneListService.GetPreferencesResponse { Response = agent.GetPreferences() });
        }

        public global::ZenreTix.Services84.Wcf.WcfPhoneListService.SetPreferencesResponse SetPreferences(global::ZenreTix.Services84.Wcf.WcfPhoneListService.SetPreferencesRequest request)
        {
            // The lambda runs the agent call first and builds the empty response only after it
            // returns, so an exception from SetPreferences leaves the lambda without a response.
            return Execute(request, agent => { agent.SetPreferences(request.Preferences); return new global::ZenreTix.Services84.Wcf.WcfPhoneListService.SetPreferencesResponse(); });
        }
    }
}
