/*
 * Implements IPhoneListAgent by sending each call to a phone list WCF service through the
 * inherited Execute helper of SoWcfClient. Each method follows one pattern: a delegate copies the
 * arguments onto a typed request object, a lambda calls the matching service operation, and the
 * Response value is handed back. Where the wire types differ, PhoneListItemConverter or
 * PhoneListPreferencesConverter translates them. The class declares no fields of its own.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Plugins;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute links this class to the IPhoneListAgent interface and to
    /// ServiceAgentVersion.Services85.
    /// </summary>
    [AgentRemote(typeof(IPhoneListAgent), ServiceAgentVersion.Services85)]
    public class PhoneListAgentWcfProxy : SoWcfClient<IWcfPhoneListService>, IPhoneListAgent
    {
        public PhoneListItem[] Search(string searchString)
        {
            // Execute's type arguments fix the request and response types. The first delegate
            // fills the request, and the second runs the service operation. PhoneListItemConverter
            // then maps the returned wire items to PhoneListItem.
            return PhoneListItemConverter.FromServices85(Execute<WcfPhoneListService.SearchRequest, WcfPhoneListService.SearchResponse>(
                delegate(WcfPhoneListService.SearchRequest request) { request.SearchString = searchString; },
                (service, request) => service.Search(request)).Response);
        }

        public PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences)
        {
            return PhoneListItemConverter.FromServices85(Execute<WcfPhoneListService.SearchWithPreferencesRequest, WcfPhoneListService.SearchWithPreferencesResponse>(
                delegate(WcfPhoneListService.SearchWithPreferencesRequest request)
                {
                    // The search text is passed through unchanged, as in Search.
                    request.SearchString = searchString;
                    // Preferences go out in the Services85 wire form, so they are converted before
                    // they are placed on the request.
                    request.Preferences = PhoneListPreferencesConverter.ToServices85(preferences);
                },
                (service, request) => service.SearchWithPreferences(request)).Response);
        }

        public PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            // Only the department id is sent, and the resulting items are converted in the same
            // way as a search result.
            return PhoneListItemConverter.FromServices85(Execute<WcfPhoneListService.GetDepartmentPhonesRequest, WcfPhoneListService.GetDepartmentPhonesResponse>(
                delegate(WcfPhoneListService.GetDepartmentPhonesRequest request) { request.DepartmentId = departmentId; },
                (service, request) => service.GetDepartmentPhones(request)).Response);
        }

        public PhoneListItem[] GetFavoritesPhones()
        {
            // The operation takes no arguments, but Execute still needs a request object, so the
            // fill delegate is empty.
            return PhoneListItemConverter.FromServices85(Execute<WcfPhoneListService.GetFavoritesPhonesRequest, WcfPhoneListService.GetFavoritesPhonesResponse>(
                delegate(WcfPhoneListService.GetFavoritesPhonesRequest request) { },
                (service, request) => service.GetFavoritesPhones(request)).Response);
        }

        public PhoneListItem[] GetContactPhones(int contactId)
        {
            return PhoneListItemConverter.FromServices85(Execute<WcfPhoneListService.GetContactPhonesRequest, WcfPhoneListService.GetContactPhonesResponse>(
                delegate(WcfPhoneListService.GetContactPhonesRequest request) { request.ContactId = contactId; },
                (service, request) => service.GetContactPhones(request)).Response);
        }

        public int AddToFavorites(int contactId)
        {
            // The int Response is returned directly with no converter, because the value needs no
            // translation.
            return Execute<WcfPhoneListService.AddToFavoritesRequest, WcfPhoneListService.AddToFavoritesResponse>(
                delegate(WcfPhoneListService.AddToFavoritesRequest request) { request.ContactId = contactId; },
                (service, request) => service.AddToFavorites(request)).Response;
        }

        public PhoneListPreferences GetPreferences()
        {
            // The response is turned back into the client PhoneListPreferences type, which mirrors
            // SetPreferences below.
            return PhoneListPreferencesConverter.FromServices85(Execute<WcfPhoneListService.GetPreferencesRequest, WcfPhoneListService.GetPreferencesResponse>(
                delegate(WcfPhoneListService.GetPreferencesRequest request) { },
                (service, request) => service.GetPreferences(request)).Response);
        }

        public void SetPreferences(PhoneListPreferences preferences)
        {
            // The response object is discarded because the interface method returns void.
            Execute<WcfPhoneListService.SetPreferencesRequest, WcfPhoneListService.SetPreferencesResponse>(
                delegate(WcfPhoneListService.SetPreferencesRequest request) { request.Preferences = PhoneListPreferencesConverter.ToServices85(preferences); },
                (service, request) => service.SetPreferences(request));
        }
    }
}
