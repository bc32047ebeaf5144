namespace ZenreTix.Services87
{
    [Agent("PhoneList Agent", "Interface for the PhoneList Agent. Phone list services")]
    public interface IPhoneListAgent : IAgent
    {
        ZenreTix.Services87.PhoneListItem[] Search(string searchString);
        ZenreTix.Services87.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services87.PhoneListPreferences preferences);
        ZenreTix.Services87.PhoneListItem[] GetDepartmentPhones(int departmentId);
        ZenreTix.Services87.PhoneListItem[] GetFavoritesPhones();
        ZenreTix.Services87.PhoneListItem[] GetContactPhones(int contactId);
        int AddToFavorites(int contactId);
        ZenreTix.Services87.PhoneListPreferences GetPreferences();
        void SetPreferences(ZenreTix.Services87.PhoneListPreferences preferences);
    }
}
