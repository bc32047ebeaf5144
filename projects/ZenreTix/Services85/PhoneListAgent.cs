/*
 * Phone-list searches and favourites calls delegated to the inner CRM.Services.IPhoneListAgent,
 * with results converted through ToServices85. Preferences are converted in both directions, so
 * reading them with GetPreferences and writing them back with SetPreferences each cross the
 * boundary once.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class PhoneListAgent : AgentBase<CRM.Services.IPhoneListAgent>, IPhoneListAgent
  {
    #region IPhoneListAgent Members

    public PhoneListItem[] Search(string searchString)
    {
      return InnerAgent.Search(searchString).ToServices85();
    }

    public PhoneListItem[] SearchWithPreferences(string searchString, PhoneListPreferences preferences)
    {
      // The search string goes through untouched, while the preferences object is converted inward
      // before the search.
      return InnerAgent.SearchWithPreferences(searchString, preferences.FromServices85()).ToServices85();
    }

    public PhoneListItem[] GetDepartmentPhones(int departmentId)
    {
      return InnerAgent.GetDepartmentPhones(departmentId).ToServices85();
    }

    public PhoneListItem[] GetFavoritesPhones()
    {
      return InnerAgent.GetFavoritesPhones().ToServices85();
    }

    public PhoneListItem[] GetContactPhones(int contactId)
    {
      return InnerAgent.GetContactPhones(contactId).ToServices85();
    }

    public int AddToFavorites(int contactId)
    {
      // The int the inner agent returns is passed straight back, with no conversion.
      return InnerAgent.AddToFavorites(contactId);
    }

    public PhoneListPreferences GetPreferences()
    {
      return InnerAgent.GetPreferences().ToServices85();
    }

    public void SetPreferences(PhoneListPreferences preferences)
    {
      InnerAgent.SetPreferences(preferences.FromServices85());
    }

    #endregion
  }
}
