namespace ZenreTix.Services85
{
    [Agent("PhoneList Agent", "Interface for the PhoneList Agent. Phone list services")]
    public interface IPhoneListAgent : IAgent
    {
        ZenreTix.Services85.PhoneListItem[] Search(string searchString);
        ZenreTix.Services85.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services85.PhoneListPreferences preferences);
        ZenreTix.Services85.PhoneListItem[] GetDepartmentPhones(int departmentId);
        ZenreTix.Services85.PhoneListItem[] GetFavoritesPhones();
        ZenreTix.Services85.PhoneListItem[] GetContactPhones(int contactId);
        int AddToFavorites(int contactId);
        ZenreTix.Services85.PhoneListPreferences GetPreferences();
        void SetPreferences(ZenreTix.Services85.PhoneListPreferences preferences);
    }
}
