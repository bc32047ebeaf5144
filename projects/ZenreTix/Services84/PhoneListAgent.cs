using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;


namespace ZenreTix.Services84
{
	/// <summary>
	/// This is an agent that handles an internal form of companyphone management on the server<p>
	/// PhoneListAgent access and searches through the CompanyPhones ZenreTix table to determine search results for the client phonelist object
	/// </summary>
	public class PhoneListAgent : AgentBase<ZenreTix.CRM.Services.IPhoneListAgent>, ZenreTix.Services84.IPhoneListAgent
	{
		/// <summary>
		/// Returns a set of results based on the associates preferences.<p>
		/// Is the same as calling SearchWithPreferences(..) with preferences=GetPreferences()
		/// </summary>
		public ZenreTix.Services84.PhoneListItem[] Search(string searchString) {
			// Uses the associate's stored preferences; call SearchWithPreferences when the
			// preferences have just changed and may not be stored yet.
			return PhoneListItemConverter.ToServices84(InnerAgent.Search(searchString));
		}

		/// <summary>
		/// Well, Obvious..?<p>
		/// We need to send the preferences aswell as it can happen that the client does not update a search result immediately after changing prefs
		/// </summary>
		public ZenreTix.Services84.PhoneListItem[] SearchWithPreferences(string searchString, ZenreTix.Services84.PhoneListPreferences preferences) {
			// The preferences are converted in with the search, so the results follow them even
			// before SetPreferences has saved them.
			return PhoneListItemConverter.ToServices84(InnerAgent.SearchWithPreferences(searchString, PhoneListPreferencesConverter.FromServices84(preferences)));
		}

		/// <summary>
		/// Returns all the department phones associated with the params
		/// </summary>
		public ZenreTix.Services84.PhoneListItem[] GetDepartmentPhones(int departmentId) {
			return PhoneListItemConverter.ToServices84(InnerAgent.GetDepartmentPhones(departmentId));
		}

		/// <summary>
		/// Returns all the favourite phones associated with the params
		/// </summary>
		public ZenreTix.Services84.PhoneListItem[] GetFavoritesPhones() {
			return PhoneListItemConverter.ToServices84(InnerAgent.GetFavoritesPhones());
		}

		/// <summary>
		/// Get contact info for the defined contactId
		/// </summary>
		public ZenreTix.Services84.PhoneListItem[] GetContactPhones(int contactId) {
			return PhoneListItemConverter.ToServices84(InnerAgent.GetContactPhones(contactId));
		}

		/// <summary>
		/// Adds a contact to the list of favorites for current associate used if the Associate wants to add a query/person to Favorites.
		/// </summary>
		public int AddToFavorites(int contactId) {
			// The returned int comes straight from the inner agent.
			return InnerAgent.AddToFavorites(contactId);
		}

		/// <summary>
		/// Get (or create) the preferences for this associate.
		/// </summary>
		public ZenreTix.Services84.PhoneListPreferences GetPreferences() {
			// Going by the summary, the inner agent creates the preferences if none exist, so this
			// read may also write.
			return PhoneListPreferencesConverter.ToServices84(InnerAgent.GetPreferences());
		}

		/// <summary>
		/// Set the preferences for this associate.
		/// </summary>
		public void SetPreferences(ZenreTix.Services84.PhoneListPreferences preferences) {
			// Converts the older preferences shape in before storing.
			InnerAgent.SetPreferences(PhoneListPreferencesConverter.FromServices84(preferences));
		}
	}
}
