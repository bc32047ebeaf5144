/*
 * Exposes the phone list operations of IPhoneListAgent by forwarding them to a WCF phone list
 * service through the inherited Execute method of SoWcfClient. Every method gives Execute two
 * lambdas: the first fills a request whose type is fixed by that lambda's parameter, and the
 * second calls the matching service operation with it. Replies come back in a Response property
 * and are mapped to caller types by PhoneListItemConverter or PhoneListPreferencesConverter, while
 * outgoing preferences go through ToServices86.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof(IPhoneListAgent), ServiceAgentVersion.Services86)]
    public class PhoneListAgentWcfProxy : SoWcfClient<IWcfPhoneListService>, IPhoneListAgent
    {
        /// <summary>
        /// The search string goes into the request unchanged, and the returned Services86 items are
        /// mapped to a PhoneListItem array by PhoneListItemConverter.FromServices86.
        /// </summary>
        public PhoneListItem[] Search(string searchString)
        {
            var response = Execute((WcfPhoneListService.SearchRequest request) =>
            {
                request.SearchString = searchString;
            }, (service, request) =>
            {
                return service.Search(request);
            });
            return PhoneListItemConverter.FromServices86(response.Response);
        }

        public PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences)
        {
            var response = Execute((WcfPhoneListService.SearchWithPreferencesRequest request) =>
            {
                request.SearchString = searchString;
                // The conversion sits inside the prepare lambda, so it runs only when Execute
                // invokes that lambda.
                request.Preferences = PhoneListPreferencesConverter.ToServices86(preferences);
            }, (service, request) =>
            {
                return service.SearchWithPreferences(request);
            });
            return PhoneListItemConverter.FromServices86(response.Response);
        }

        /// <summary>
        /// The department id is the only request field; the resulting list is converted the same
        /// way as in Search.
        /// </summary>
        public PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            var response = Execute((WcfPhoneListService.GetDepartmentPhonesRequest request) =>
            {
                request.DepartmentId = departmentId;
            }, (service, request) =>
            {
                return service.GetDepartmentPhones(request);
            });
            return PhoneListItemConverter.FromServices86(response.Response);
        }

        public PhoneListItem[] GetFavoritesPhones()
        {
            // The lambda reads nothing from the caller, but its parameter type still selects
            // GetFavoritesPhonesRequest for Execute.
            var response = Execute((WcfPhoneListService.GetFavoritesPhonesRequest request) =>
            {
                // No request prepare needed, but Execute-generic makes me do it.
            }, (service, request) =>
            {
                return service.GetFavoritesPhones(request);
            });
            return PhoneListItemConverter.FromServices86(response.Response);
        }

        public PhoneListItem[] GetContactPhones(int contactId)
        {
            var response = Execute((WcfPhoneListService.GetContactPhonesRequest request) =>
            {
                request.ContactId = contactId;
            }, (service, request) =>
            {
                return service.GetContactPhones(request);
            });
            return PhoneListItemConverter.FromServices86(response.Response);
        }

        public int AddToFavorites(int contactId)
        {
            var response = Execute((WcfPhoneListService.AddToFavoritesRequest request) =>
            {
                request.ContactId = contactId;
            }, (service, request) =>
            {
                return service.AddToFavorites(request);
            });
            // The int Response is handed back as is, with no converter step, unlike the list
            // methods.
            return response.Response;
        }

        public PhoneListPreferences GetPreferences()
        {
            var response = Execute((WcfPhoneListService.GetPreferencesRequest request) =>
            {
                // No request prepare needed, but Execute-generic makes me do it.
            }, (service, request) =>
            {
                return service.GetPreferences(request);
            });
            // FromServices86 maps the service's Services86 preferences back to the caller's
            // PhoneListPreferences.
            return PhoneListPreferencesConverter.FromServices86(response.Response);
        }

        public void SetPreferences(PhoneListPreferences preferences)
        {
            // The value Execute returns is not kept, so nothing from the service's reply reaches
            // the caller.
            Execute((WcfPhoneListService.SetPreferencesRequest request) =>
            {
                request.Preferences = PhoneListPreferencesConverter.ToServices86(preferences);
            }, (service, request) =>
            {
                return service.SetPreferences(request);
            });
        }
    }
}
