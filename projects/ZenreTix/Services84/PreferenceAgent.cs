using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;
using System.Linq;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Service for accessing Y2 <i>Preferences</i> and <i>DataDefinitions</i><p>
	/// This information corresponds to the Preference and PreferenceDescription tables in ZenreTix.
	/// </summary>
	public class PreferenceAgent : AgentBase<ZenreTix.CRM.Services.IPreferenceAgent>, ZenreTix.Services84.IPreferenceAgent
	{
		/// <summary>
		/// Provides a default preference container as a starting point for construction
		/// </summary>
		public ZenreTix.Services84.Preference CreateDefaultPreference() {
			return PreferenceConverter.ToServices84(InnerAgent.CreateDefaultPreference());
		}

		/// <summary>
		/// Provides a default preference description container as a starting point for construction
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription CreateDefaultPreferenceDescription() {
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.CreateDefaultPreferenceDescription());
		}

		/// <summary>
		/// Saves or updates a preference description in the database<p>
		/// This will update the definition (schema) of a field<p>
		/// This should not be used unless you know what you're doing. It will propagate changes to all direct reports of this agent.
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription SavePreferenceDescription(ZenreTix.Services84.PreferenceDescription preferenceDescription) {
			// Round trip through the converter; going by the summary, saving a schema change
			// propagates to direct reports.
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.SavePreferenceDescription(PreferenceDescriptionConverter.FromServices84(preferenceDescription)));
		}

		/// <summary>
		/// Deletes a preference description from the database<p>
		/// This method is being deprecated and probably don't do what you want it to do!
		/// </summary>
		public void DeletePreferenceDescription(int preferenceDescriptionId) {
			InnerAgent.DeletePreferenceDescription(preferenceDescriptionId);
		}

		/// <summary>
		/// Provides a default preference description line container as a starting point for construction
		/// </summary>
		public ZenreTix.Services84.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine() {
			return PreferenceDescriptionLineConverter.ToServices84(InnerAgent.CreateDefaultPreferenceDescriptionLine());
		}

		/// <summary>
		/// This method saves a preference<p>
		/// Preference table in ZenreTix
		/// </summary>
		public void SavePreference(ZenreTix.Services84.Preference preference) {
			// Unlike SavePreferenceEntity, this returns nothing and has no removeLowerLevels
			// option.
			InnerAgent.SavePreference(PreferenceConverter.FromServices84(preference));
		}

		/// <summary>
		/// This method saves a tabs order for a specific user for a specific tab<p>
		/// Tabs are located in Settings -> Preferences -> Appearance<p>
		/// TabOrder table in ZenreTix
		/// </summary>
		public void SaveTabOrder(ZenreTix.Services84.TabOrder tabOrder) {
			InnerAgent.SaveTabOrder(TabOrderConverter.FromServices84(tabOrder));
		}

		/// <summary>
		/// This method returns the tab order from the database<p>
		/// TabOrder table in ZenreTix
		/// </summary>
		public ZenreTix.Services84.TabOrder GetTabOrder(string tabName) {
			return TabOrderConverter.ToServices84(InnerAgent.GetTabOrder(tabName));
		}

		/// <summary>
		/// This method returns a preference based on the ID<p>
		/// Preference table in ZenreTix
		/// </summary>
		public ZenreTix.Services84.Preference GetPreference(int id) {
			return PreferenceConverter.ToServices84(InnerAgent.GetPreference(id));
		}

		/// <summary>
		/// This method saves a preference<p>
		/// Preference table in ZenreTix
		/// </summary>
		public ZenreTix.Services84.Preference SavePreferenceEntity(ZenreTix.Services84.Preference preference, bool removeLowerLevels) {
			// removeLowerLevels is forwarded unchanged; the saved preference is converted back for
			// the caller.
			return PreferenceConverter.ToServices84(InnerAgent.SavePreferenceEntity(PreferenceConverter.FromServices84(preference), removeLowerLevels));
		}

		/// <summary>
		/// Deletes a preference by id
		/// </summary>
		public void DeletePreference(int id) {
			InnerAgent.DeletePreference(id);
		}

		/// <summary>
		/// Deletes a list of preferences by id
		/// </summary>
		public void DeletePreferences(int[] ids) {
			InnerAgent.DeletePreferences(ids);
		}

		/// <summary>
		/// Returns the Preference for the section, key, and level
		/// </summary>
		public ZenreTix.Services84.Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Services84.PreferenceLevel prefLevel) {
			// The level enum must be converted in, because the older and current PreferenceLevel
			// types differ.
			return PreferenceConverter.ToServices84(InnerAgent.GetPreferenceByName(prefSection, prefKey, PreferenceLevelConverter.FromServices84(prefLevel)));
		}

		/// <summary>
		/// Get the URI for the url for the "NetServices - show status url" in the System section<p>
		/// preference contains a url that will be loaded in the FloatingLogo ie: used by SoLogo, BrowseLogo<p>
		/// </summary>
		/// <returns>The URI for the "NetServices Set status url" in the System setction</returns>
		public string GetNetServicesStatusUrl() {
			return InnerAgent.GetNetServicesStatusUrl();
		}

		/// <summary>
		/// Update the status of the NetServices by passing in an XML file of standard format<p>
		/// Used for updating status of NetServices through Preference. Called by SoLogo and BrowseLogo<p>
		/// Example of the xml_or_json format this method expects are : <?xml version="1.0" encoding="UTF-8"?> <logo> <message>0.004144096e</message> <update_interval>-1</update_interval> <format_msg/> </logo>
		/// Example of the json_or_json format this method expects are : {"message": "0.004144096e","update_interval": -1,"format_msg": ""}
		/// </summary>
		public void UpdateNetServicesStatus(string xml_or_json) {
			// The string is forwarded raw, in either XML or JSON form; parsing happens in the
			// inner agent.
			InnerAgent.UpdateNetServicesStatus(xml_or_json);
		}

		/// <summary>
		/// Returns the container of a preference description
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId) {
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.GetPreferenceDescription(preferenceDescriptionId));
		}

		/// <summary>
		/// Returns the preference description from a section and a key
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription GetFromSectionAndKey(string section, string key) {
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.GetFromSectionAndKey(section, key));
		}

		/// <summary>
		/// Returns all preference descriptions
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription[] GetAll() {
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.GetAll());
		}

		/// <summary>
		/// Returns all preferences from a section
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription[] GetAllFromSection(string section) {
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.GetAllFromSection(section));
		}

		/// <summary>
		/// Saves a preference description<p>
		/// If NativeType is 3 all PreferenceDescriptionLines will be removed, before any new PreferenceDescriptionLines are added
		/// </summary>
		public ZenreTix.Services84.PreferenceDescription SaveFromSectionAndKey(string section, string key, ZenreTix.Services84.PreferenceDescription preferenceDescription) {
			// Going by the summary, when NativeType is 3 existing description lines are removed
			// before the new ones are added.
			return PreferenceDescriptionConverter.ToServices84(InnerAgent.SaveFromSectionAndKey(section, key, PreferenceDescriptionConverter.FromServices84(preferenceDescription)));
		}

		/// <summary>
		/// Deletes a preference description from the database, based on the section and the key.
		/// </summary>
		public void DeleteFromSectionAndKey(string section, string key) {
			InnerAgent.DeleteFromSectionAndKey(section, key);
		}

		/// <summary>
		/// Returns a preference description line based on an ID
		/// </summary>
		public ZenreTix.Services84.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId) {
			return PreferenceDescriptionLineConverter.ToServices84(InnerAgent.GetPreferenceDescriptionLine(preferenceDescriptionLineId));
		}

		/// <summary>
		/// Returns a preference description line from an ID of a preference description and a value
		/// </summary>
		public ZenreTix.Services84.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue) {
			return PreferenceDescriptionLineConverter.ToServices84(InnerAgent.GetPreferenceDescriptionLineFromIdAndValue(prefDescId, prefValue));
		}

		/// <summary>
		/// Returns a preference array from the database<p>
		/// Preference table in ZenreTix
		/// </summary>
		public ZenreTix.Services84.Preference[] GetPreferences(ZenreTix.Services84.PreferenceSpec[] specifications) {
			// Specs are converted in and preferences out; the result order comes from the inner
			// agent.
			return PreferenceConverter.ToServices84(InnerAgent.GetPreferences(PreferenceSpecConverter.FromServices84(specifications)));
		}

		/// <summary>
		/// This is a method that works in the same way as the Set-method the client uses to save preferences.<p>
		/// This method accepts multiple preferences.<p>
		/// Preference table in ZenreTix
		/// </summary>
		public void SavePreferences(ZenreTix.Services84.Preference[] preferences) {
			InnerAgent.SavePreferences(PreferenceConverter.FromServices84(preferences));
		}

		/// <summary>
		/// Gets an array of preferences, just like <link>ZenreTix.CRM.Services.IPreferenceAgent.GetPreferences(ZenreTix.CRM.Data.PreferenceSpec[])</link> but fills in values in the display and help fields as well.<p>
		/// Gets preferences that you specify from the database. Takes an array of PreferenceSpecs. Throws an exception if something goes wrong.
		/// </summary>
		/// <returns>array of preferences in the exact same order as the PreferenceSpec array.</returns>
		public ZenreTix.Services84.Preference[] GetPreferencesWithDisplayValues(ZenreTix.Services84.PreferenceSpec[] specifications) {
			// Returns preferences in the same order as the specs, so callers can match them by
			// index.
			return PreferenceConverter.ToServices84(InnerAgent.GetPreferencesWithDisplayValues(PreferenceSpecConverter.FromServices84(specifications)));
		}

		/// <summary>
		/// Gets a array of TabOrders for a user<p>
		/// Tabs are located in Settings -> Preferences -> Appearance<p>
		/// TabOrder table in ZenreTix
		/// </summary>
		public ZenreTix.Services84.TabOrder[] GetTabOrders() {
			return TabOrderConverter.ToServices84(InnerAgent.GetTabOrders());
		}

		/// <summary>
		/// This method saves a tabs order for a specific user for a specific tab<p>
		/// An array version of <link>ZenreTix.CRM.Services.IPreferenceAgent.SaveTabOrder(ZenreTix.CRM.Services.TabOrder)</link><p>
		/// TabOrder table in ZenreTix
		/// </summary>
		public void SaveTabOrders(ZenreTix.Services84.TabOrder[] tabOrders) {
			// The whole array is converted and saved in a single call.
			InnerAgent.SaveTabOrders(TabOrderConverter.FromServices84(tabOrders));
		}
	}
}
