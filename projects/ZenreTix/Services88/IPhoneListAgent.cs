namespace ZenreTix.Services88
{
    [Agent("PhoneList Agent", "Interface for the PhoneList Agent. Phone list services")]
    public interface IPhoneListAgent : IAgent
    {
        ZenreTix.Services88.PhoneListItem[] Search(string searchString);
        ZenreTix.Services88.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services88.PhoneListPreferences preferences);
        ZenreTix.Services88.PhoneListItem[] GetDepartmentPhones(int departmentId);
        ZenreTix.Services88.PhoneListItem[] GetFavoritesPhones();
        ZenreTix.Services88.PhoneListItem[] GetContactPhones(int contactId);
        int AddToFavorites(int contactId);
        ZenreTix.Services88.PhoneListPreferences GetPreferences();
        void SetPreferences(ZenreTix.Services88.PhoneListPreferences preferences);
    }
}
