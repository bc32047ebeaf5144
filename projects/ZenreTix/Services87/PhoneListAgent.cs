/*
 * Searches and maintains the phone list by forwarding to InnerAgent from AgentBase. Result items
 * are converted to Services87 PhoneListItem arrays, and PhoneListPreferences are converted in both
 * directions. Ids, search strings and the favorite result cross unchanged.
 */
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class PhoneListAgent : AgentBase<ZenreTix.CRM.Services.IPhoneListAgent>, IPhoneListAgent
    {
        public ZenreTix.Services87.PhoneListItem[] Search(string searchString)
        {
            return PhoneListItemConverter.ToServices87(InnerAgent.Search(searchString));
        }

        public ZenreTix.Services87.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services87.PhoneListPreferences preferences)
        {
            // The preferences are converted to the inner type only for this call and are not saved
            // here; SetPreferences is the call that stores them.
            return PhoneListItemConverter.ToServices87(InnerAgent.SearchWithPreferences(searchString, PhoneListPreferencesConverter.FromServices87(preferences)));
        }

        public ZenreTix.Services87.PhoneListItem[] GetDepartmentPhones(int departmentId)
        {
            return PhoneListItemConverter.ToServices87(InnerAgent.GetDepartmentPhones(departmentId));
        }

        public ZenreTix.Services87.PhoneListItem[] GetFavoritesPhones()
        {
            return PhoneListItemConverter.ToServices87(InnerAgent.GetFavoritesPhones());
        }

        public ZenreTix.Services87.PhoneListItem[] GetContactPhones(int contactId)
        {
            return PhoneListItemConverter.ToServices87(InnerAgent.GetContactPhones(contactId));
        }

        /// <summary>
        /// Returns the inner agent's int result unchanged; nothing is converted.
        /// </summary>
        public int AddToFavorites(int contactId)
        {
            return InnerAgent.AddToFavorites(contactId);
        }

        /// <summary>
        /// Read and write pair with SetPreferences, both using PhoneListPreferencesConverter.
        /// </summary>
        public ZenreTix.Services87.PhoneListPreferences GetPreferences()
        {
            return PhoneListPreferencesConverter.ToServices87(InnerAgent.GetPreferences());
        }

        public void SetPreferences(ZenreTix.Services87.PhoneListPreferences preferences)
        {
            // One-way: the converted preferences go in and no result is returned.
            InnerAgent.SetPreferences(PhoneListPreferencesConverter.FromServices87(preferences));
        }
    }
}
