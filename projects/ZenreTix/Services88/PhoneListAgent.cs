/*
 * Passes phone list searches, favourites and preferences on to the inner IPhoneListAgent held by
 * AgentBase. Result lists go out through PhoneListItemConverter, and preferences cross both ways
 * through PhoneListPreferencesConverter.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class PhoneListAgent : AgentBase<ZenreTix.CRM.Services.IPhoneListAgent>, IPhoneListAgent
{
   public PhoneListItem[] Search(System.String searchString)
   {
      return PhoneListItemConverter.ToServices88(InnerAgent.Search(searchString));
   }
   public PhoneListItem[] SearchWithPreferences(System.String searchString, PhoneListPreferences preferences)
   {
      // Only the preferences are converted inward; the search string goes through as is.
      return PhoneListItemConverter.ToServices88(InnerAgent.SearchWithPreferences(searchString, PhoneListPreferencesConverter.FromServices88(preferences)));
   }
   public PhoneListItem[] GetDepartmentPhones(System.Int32 departmentId)
   {
      return PhoneListItemConverter.ToServices88(InnerAgent.GetDepartmentPhones(departmentId));
   }
   public PhoneListItem[] GetFavoritesPhones()
   {
      return PhoneListItemConverter.ToServices88(InnerAgent.GetFavoritesPhones());
   }
   public PhoneListItem[] GetContactPhones(System.Int32 contactId)
   {
      return PhoneListItemConverter.ToServices88(InnerAgent.GetContactPhones(contactId));
   }
   public System.Int32 AddToFavorites(System.Int32 contactId)
   {
      // Returns the inner agent's int without any mapping.
      return InnerAgent.AddToFavorites(contactId);
   }
   public PhoneListPreferences GetPreferences()
   {
      return PhoneListPreferencesConverter.ToServices88(InnerAgent.GetPreferences());
   }
   public void SetPreferences(PhoneListPreferences preferences)
   {
      // This is the counterpart of GetPreferences above and uses the same converter in the
      // opposite direction.
      InnerAgent.SetPreferences(PhoneListPreferencesConverter.FromServices88(preferences));
   }
}
