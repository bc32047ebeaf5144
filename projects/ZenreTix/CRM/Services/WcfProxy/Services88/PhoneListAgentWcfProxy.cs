/*
 * Implements the phone-list agent by relaying each call to a remote phone-list WCF service. Every
 * method uses the same pattern through Execute from the SoWcfClient base. One callback copies the
 * arguments onto a typed request, and a second passes that request to the matching service
 * operation. The method then reads the response's Response member. Client types cross the boundary
 * through PhoneListItemConverter and PhoneListPreferencesConverter: outgoing preferences go
 * through ToServices88, and incoming items or preferences through FromServices88. The class
 * declares no fields, so each call stands on its own apart from whatever the base client holds.
 */
using WcfPhoneListService = ZenreTix.Services88.Wcf.WcfPhoneListService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Marks this class as the Services88-version remote implementation of IPhoneListAgent.
    /// </summary>
    [AgentRemote(typeof(IPhoneListAgent), ServiceAgentVersion.Services88)]
    public class PhoneListAgentWcfProxy : SoWcfClient<IWcfPhoneListService>, IPhoneListAgent
    {
        /// <summary>
        /// The search string goes out unchanged, with no trimming or validation here. The wire
        /// items that come back are converted to PhoneListItem values.
        /// </summary>
        public PhoneListItem[] Search(string searchString)
        {
            var response = Execute<WcfPhoneListService.SearchRequest, WcfPhoneListService.SearchResponse>(
                request =>
                {
                    request.SearchString = searchString;
                },
                (service, request) =>
                {
                    return service.Search(request);
                });

            return PhoneListItemConverter.FromServices88(response.Response);
        }

        public PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences)
        {
            var response = Execute<WcfPhoneListService.SearchWithPreferencesRequest, WcfPhoneListService.SearchWithPreferencesResponse>(
                request =>
                {
                    request.SearchString = searchString;
                    // The preferences are mapped to the wire form inside the request callback, so
                    // the conversion runs only when Execute invokes that callback.
                    request.Preferences = PhoneListPreferencesConverter.ToServices88(preferences);
                },
                (service, request) =>
                {
                    return service.SearchWithPreferences(request);
                });

            return PhoneListItemConverter.FromServices88(response.Response);
        }

        public PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            var response = Execute<WcfPhoneListService.GetDepartmentPhonesRequest, WcfPhoneListService.GetDepartmentPhonesResponse>(
                request =>
                {
                    request.DepartmentId = departmentId;
                },
                (service, request) =>
                {
                    return service.GetDepartmentPhones(request);
                });

            return PhoneListItemConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Unlike the other lookups, this one takes no input.
        /// </summary>
        public PhoneListItem[] GetFavoritesPhones()
        {
            // The empty callback means the request goes out with no fields set; only the choice of
            // operation distinguishes this call.
            var response = Execute<WcfPhoneListService.GetFavoritesPhonesRequest, WcfPhoneListService.GetFavoritesPhonesResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.GetFavoritesPhones(request);
                });

            return PhoneListItemConverter.FromServices88(response.Response);
        }

        public PhoneListItem[] GetContactPhones(int contactId)
        {
            var response = Execute<WcfPhoneListService.GetContactPhonesRequest, WcfPhoneListService.GetContactPhonesResponse>(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, request) =>
                {
                    return service.GetContactPhones(request);
                });

            return PhoneListItemConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Unlike the array-returning methods, the service's integer result is returned as is, with
        /// no converter.
        /// </summary>
        public int AddToFavorites(int contactId)
        {
            var response = Execute<WcfPhoneListService.AddToFavoritesRequest, WcfPhoneListService.AddToFavoritesResponse>(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, request) =>
                {
                    return service.AddToFavorites(request);
                });

            return response.Response;
        }

        /// <summary>
        /// GetPreferences and SetPreferences use the same converter in opposite directions. A value
        /// that is read, edited and written back passes through FromServices88 and then
        /// ToServices88.
        /// </summary>
        public PhoneListPreferences GetPreferences()
        {
            var response = Execute<WcfPhoneListService.GetPreferencesRequest, WcfPhoneListService.GetPreferencesResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.GetPreferences(request);
                });

            return PhoneListPreferencesConverter.FromServices88(response.Response);
        }

        public void SetPreferences(PhoneListPreferences preferences)
        {
            // The response is discarded, so the caller learns of a failure only if Execute throws.
            Execute<WcfPhoneListService.SetPreferencesRequest, WcfPhoneListService.SetPreferencesResponse>(
                request =>
                {
                    request.Preferences = PhoneListPreferencesConverter.ToServices88(preferences);
                },
                (service, request) =>
                {
                    return service.SetPreferences(request);
                });
        }
    }
}
