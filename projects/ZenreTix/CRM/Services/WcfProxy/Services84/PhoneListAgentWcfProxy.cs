/*
 * Exposes phone-list searches, favorites and preferences to CRM callers by forwarding each call to
 * a Services84 WCF phone-list service. Each method hands the inherited Execute two delegates: the
 * first copies the arguments onto a typed request, the second invokes the matching
 * IWcfPhoneListService operation with it. Where a value comes back, its Response is mapped to CRM
 * types through the Services84 converters, so WCF data types stay inside this class.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute links this class to IPhoneListAgent for ServiceAgentVersion.Services84, and
    /// the SoWcfClient type argument fixes the service type each second delegate receives.
    /// </summary>
    [AgentRemote(typeof(IPhoneListAgent), ServiceAgentVersion.Services84)]
    public class PhoneListAgentWcfProxy : SoWcfClient<IWcfPhoneListService>, IPhoneListAgent
    {
        public ZenreTix.CRM.Services.PhoneListItem[] Search(string searchString)
        {
            // The search text goes onto the request unchanged, and the Services84 item array in
            // Response is converted into CRM PhoneListItem objects.
            return PhoneListItemConverter.FromServices84(Execute(
                delegate (WcfPhoneListService.SearchRequest request)
                {
                    request.SearchString = searchString;
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.SearchRequest request)
                {
                    return service.Search(request);
                }).Response);
        }

        public ZenreTix.CRM.Services.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.CRM.Services.PhoneListPreferences preferences)
        {
            return PhoneListItemConverter.FromServices84(Execute(
                delegate (WcfPhoneListService.SearchWithPreferencesRequest request)
                {
                    request.SearchString = searchString;
                    // Preferences are converted to the Services84 type first, because the WCF
                    // request carries the service's own type rather than the CRM one.
                    request.Preferences = PhoneListPreferencesConverter.ToServices84(preferences);
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.SearchWithPreferencesRequest request)
                {
                    return service.SearchWithPreferences(request);
                }).Response);
        }

        public ZenreTix.CRM.Services.PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            return PhoneListItemConverter.FromServices84(Execute(
                delegate (WcfPhoneListService.GetDepartmentPhonesRequest request)
                {
                    request.DepartmentId = departmentId;
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.GetDepartmentPhonesRequest request)
                {
                    return service.GetDepartmentPhones(request);
                }).Response);
        }

        public ZenreTix.CRM.Services.PhoneListItem[] GetFavoritesPhones()
        {
            // This request needs no fields, so the first delegate is empty but still supplied,
            // giving Execute the same pair of delegates as the other calls.
            return PhoneListItemConverter.FromServices84(Execute(
                delegate (WcfPhoneListService.GetFavoritesPhonesRequest request)
                {
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.GetFavoritesPhonesRequest request)
                {
                    return service.GetFavoritesPhones(request);
                }).Response);
        }

        public ZenreTix.CRM.Services.PhoneListItem[] GetContactPhones(int contactId)
        {
            return PhoneListItemConverter.FromServices84(Execute(
                delegate (WcfPhoneListService.GetContactPhonesRequest request)
                {
                    request.ContactId = contactId;
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.GetContactPhonesRequest request)
                {
                    return service.GetContactPhones(request);
                }).Response);
        }

        public int AddToFavorites(int contactId)
        {
            // Unlike the list calls, the int Response is returned as is, with no converter
            // applied.
            return Execute(
                delegate (WcfPhoneListService.AddToFavoritesRequest request)
                {
                    request.ContactId = contactId;
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.AddToFavoritesRequest request)
                {
                    return service.AddToFavorites(request);
                }).Response;
        }

        public ZenreTix.CRM.Services.PhoneListPreferences GetPreferences()
        {
            // The Services84 preferences in Response go back through the converter that
            // SetPreferences uses, in the opposite direction.
            return PhoneListPreferencesConverter.FromServices84(Execute(
                delegate (WcfPhoneListService.GetPreferencesRequest request)
                {
                },
                delegate (IWcfPhoneListService service, WcfPhoneListService.GetPreferencesRequest request)
                {
                    return service.GetPreferences(request);
                }).Response);
        }

        public void SetPreferences(ZenreTix.CRM.Services.PhoneListPreferences preferences)
        {
            // Nothing is read from the result, so the method ends once Execute returns; the lambda
            // form fills the same roles as the anonymous delegates above.
            Execute(
                (WcfPhoneListService.SetPreferencesRequest request) => request.Preferences = PhoneListPreferencesConverter.ToServices84(preferences),
                (service, request) => service.SetPreferences(request));
        }
    }
}
