/*
 * Declares phone list lookups that return PhoneListItem arrays: by search string with or without
 * PhoneListPreferences, and by department, contact or favorites. AddToFavorites takes a contact id
 * and returns an int. Preferences are read with GetPreferences and written with SetPreferences.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the PhoneList Agent. Phone list services
    /// </summary>
    [Reflection.Agent("PhoneList Agent",
                       "Interface for the PhoneList Agent. Phone list services")]
    public interface IPhoneListAgent : IAgent
    {
        PhoneListItem[] Search(string searchString);
        PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences);
        PhoneListItem[] GetDepartmentPhones(int departmentId);
        PhoneListItem[] GetFavoritesPhones();
        PhoneListItem[] GetContactPhones(int contactId);
        int AddToFavorites(int contactId);
        PhoneListPreferences GetPreferences();
        void SetPreferences(PhoneListPreferences preferences);
    }
}
