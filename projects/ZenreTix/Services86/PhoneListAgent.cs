/*
 * Serves phone-list searches and favourites from the Services86 contract by delegating to the
 * inner CRM phone list agent from AgentBase. Phone list items come back through
 * PhoneListItemConverter. The preferences object is converted inward by SearchWithPreferences and
 * SetPreferences, and outward by GetPreferences.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class PhoneListAgent : AgentBase<ZenreTix.CRM.Services.IPhoneListAgent>, ZenreTix.Services86.IPhoneListAgent
    {
        public PhoneListItem[] Search(string searchString)
        {
            return PhoneListItemConverter.ToServices86(InnerAgent.Search(searchString));
        }

        public PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences)
        {
            // The preferences are only converted and handed to this one inner search; this method
            // stores nothing, unlike SetPreferences below.
            return PhoneListItemConverter.ToServices86(InnerAgent.SearchWithPreferences(searchString, PhoneListPreferencesConverter.FromServices86(preferences)));
        }

        public PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            return PhoneListItemConverter.ToServices86(InnerAgent.GetDepartmentPhones(departmentId));
        }

        public PhoneListItem[] GetFavoritesPhones()
        {
            return PhoneListItemConverter.ToServices86(InnerAgent.GetFavoritesPhones());
        }

        public PhoneListItem[] GetContactPhones(int contactId)
        {
            return PhoneListItemConverter.ToServices86(InnerAgent.GetContactPhones(contactId));
        }

        public int AddToFavorites(int contactId)
        {
            // The int result from the inner agent is returned with no conversion.
            return InnerAgent.AddToFavorites(contactId);
        }

        public PhoneListPreferences GetPreferences()
        {
            return PhoneListPreferencesConverter.ToServices86(InnerAgent.GetPreferences());
        }

        public void SetPreferences(PhoneListPreferences preferences)
        {
            InnerAgent.SetPreferences(PhoneListPreferencesConverter.FromServices86(preferences));
        }
    }
}
