namespace ZenreTix.Services86
{
    [Agent("PhoneList Agent", "Interface for the PhoneList Agent. Phone list services")]
    public interface IPhoneListAgent : IAgent
    {
        ZenreTix.Services86.PhoneListItem[] Search(string searchString);
        ZenreTix.Services86.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services86.PhoneListPreferences preferences);
        ZenreTix.Services86.PhoneListItem[] GetDepartmentPhones(int departmentId);
        ZenreTix.Services86.PhoneListItem[] GetFavoritesPhones();
        ZenreTix.Services86.PhoneListItem[] GetContactPhones(int contactId);
        int AddToFavorites(int contactId);
        ZenreTix.Services86.PhoneListPreferences GetPreferences();
        void SetPreferences(ZenreTix.Services86.PhoneListPreferences preferences);
    }
}
