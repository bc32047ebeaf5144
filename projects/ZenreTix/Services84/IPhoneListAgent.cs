namespace ZenreTix.Services84
{
    [Agent("PhoneList Agent", "Interface for the PhoneList Agent. Phone list services")]
    public interface IPhoneListAgent : IAgent
    {
        ZenreTix.Services84.PhoneListItem[] Search(string searchString);
        ZenreTix.Services84.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services84.PhoneListPreferences preferences);
        ZenreTix.Services84.PhoneListItem[] GetDepartmentPhones(int departmentId);
        ZenreTix.Services84.PhoneListItem[] GetFavoritesPhones();
        ZenreTix.Services84.PhoneListItem[] GetContactPhones(int contactId);
        int AddToFavorites(int contactId);
        ZenreTix.Services84.PhoneListPreferences GetPreferences();
        void SetPreferences(ZenreTix.Services84.PhoneListPreferences preferences);
    }
}
