/*
 * Exposes the phone list agent operations by sending each call to a Services87 WCF phone list
 * service. Every method hands Execute two lambdas: the first fills a freshly typed request object
 * from the method's arguments, and the second calls the matching operation on the service with
 * that request. Where the result is structured data, the response's Response value goes through a
 * Services87 converter to become the agent's own type. Requests carrying preferences are converted
 * the other way before they are sent. No state is kept in this class beyond what the base client
 * holds.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{

    /// <summary>
    /// The attribute's arguments tie this proxy to the IPhoneListAgent contract and the Services87
    /// agent version.
    /// </summary>
    [AgentRemote(typeof(IPhoneListAgent), ServiceAgentVersion.Services87)]
    public class PhoneListAgentWcfProxy : SoWcfClient<IWcfPhoneListService>, IPhoneListAgent
    {
        /// <summary>
        /// Only the search text goes into the request, and the returned Services87 items are turned
        /// into a PhoneListItem array by the converter.
        /// </summary>
        public PhoneListItem[] Search(string searchString) => PhoneListItemConverter.FromServices87(Execute<WcfPhoneListService.SearchRequest, WcfPhoneListService.SearchResponse>(
                request => { request.SearchString = searchString; },
                (service, request) => { return service.Search(request); }
                ).Response);


        /// <summary>
        /// Behaves like Search, but the request also carries the caller's preferences.
        /// </summary>
        public PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences) => PhoneListItemConverter.FromServices87(Execute<WcfPhoneListService.SearchWithPreferencesRequest, WcfPhoneListService.SearchWithPreferencesResponse>(
                request =>
                {
                    request.SearchString = searchString;
                    // Preferences must be in their Services87 form before they can be assigned to
                    // the WCF request.
                    request.Preferences = PhoneListPreferencesConverter.ToServices87(preferences);
                },
                (service, request) => { return service.SearchWithPreferences(request); }
                ).Response);

        public PhoneListItem[] GetDepartmentPhones(int departmentId) => PhoneListItemConverter.FromServices87(Execute<WcfPhoneListService.GetDepartmentPhonesRequest, WcfPhoneListService.GetDepartmentPhonesResponse>(
                request => { request.DepartmentId = departmentId; },
                (service, request) => { return service.GetDepartmentPhones(request); }
                ).Response);

        /// <summary>
        /// The request initializer is empty because the operation takes no arguments, but Execute
        /// still needs one to build the request.
        /// </summary>
        public PhoneListItem[] GetFavoritesPhones() => PhoneListItemConverter.FromServices87(Execute<WcfPhoneListService.GetFavoritesPhonesRequest, WcfPhoneListService.GetFavoritesPhonesResponse>(
                request => { },
                (service, request) => { return service.GetFavoritesPhones(request); }
                ).Response);

        public PhoneListItem[] GetContactPhones(int contactId) => PhoneListItemConverter.FromServices87(Execute<WcfPhoneListService.GetContactPhonesRequest, WcfPhoneListService.GetContactPhonesResponse>(
                request => { request.ContactId = contactId; },
                (service, request) => { return service.GetContactPhones(request); }
                ).Response);

        /// <summary>
        /// The integer Response is returned as it is, with no converter, since it needs no mapping
        /// to an agent type.
        /// </summary>
        public int AddToFavorites(int contactId) => Execute<WcfPhoneListService.AddToFavoritesRequest, WcfPhoneListService.AddToFavoritesResponse>(
                request => { request.ContactId = contactId; },
                (service, request) => { return service.AddToFavorites(request); }
                ).Response;

        public PhoneListPreferences GetPreferences() => PhoneListPreferencesConverter.FromServices87(Execute<WcfPhoneListService.GetPreferencesRequest, WcfPhoneListService.GetPreferencesResponse>(
                request => { },
                (service, request) => { return service.GetPreferences(request); }
                ).Response);

        /// <summary>
        /// The call's result is discarded; the method only sends the converted preferences.
        /// </summary>
        public void SetPreferences(PhoneListPreferences preferences) => Execute<WcfPhoneListService.SetPreferencesRequest, WcfPhoneListService.SetPreferencesResponse>(
                request => { request.Preferences = PhoneListPreferencesConverter.ToServices87(preferences); },
                (service, request) => { return service.SetPreferences(request); }
                );
    }
}
