/*
 * Exposes the preference operations of IPreferenceAgent by forwarding each call to InnerAgent from
 * AgentBase<IPreferenceAgent> and returning its result unchanged. The calls cover preferences,
 * preference descriptions and their lines, tab orders, and a few server settings, and the class
 * treats them all alike. No argument is checked, copied or converted, and any null, empty array or
 * exception from the inner agent reaches the caller as is. The class declares no fields, so no
 * state is shared between calls here, and it requires no call order.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facade over the inner preference agent, as the other agents of this part are: each call is
    /// handed unchanged to the implementation that the class factory gives for IPreferenceAgent.
    /// </summary>
    public class PreferenceAgent : AgentBase<IPreferenceAgent>, IPreferenceAgent
    {
        public Preference CreateDefaultPreference()
        {
            return InnerAgent.CreateDefaultPreference();
        }
        public PreferenceDescription CreateDefaultPreferenceDescription()
        {
            return InnerAgent.CreateDefaultPreferenceDescription();
        }
        public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
        {
            return InnerAgent.SavePreferenceDescription(preferenceDescription);
        }
        public void DeletePreferenceDescription(int preferenceDescriptionId)
        {
            InnerAgent.DeletePreferenceDescription(preferenceDescriptionId);
        }
        public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
        {
            return InnerAgent.CreateDefaultPreferenceDescriptionLine();
        }
        public PreferenceDescriptionLine SavePreferenceDescriptionLine(PreferenceDescriptionLine preferenceDescriptionLine)
        {
            return InnerAgent.SavePreferenceDescriptionLine(preferenceDescriptionLine);
        }
        public void DeletePreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            InnerAgent.DeletePreferenceDescriptionLine(preferenceDescriptionLineId);
        }
        /// <summary>
        /// Unlike SavePreferenceEntity this returns nothing, so a caller that needs the stored
        /// result must read it back, for example with GetPreference.
        /// </summary>
        public void SavePreference(Preference preference)
        {
            InnerAgent.SavePreference(preference);
        }
        public void SaveTabOrder(TabOrder tabOrder)
        {
            InnerAgent.SaveTabOrder(tabOrder);
        }
        public TabOrder GetTabOrder(string tabName)
        {
            return InnerAgent.GetTabOrder(tabName);
        }
        public Preference GetPreference(int id)
        {
            return InnerAgent.GetPreference(id);
        }
        /// <summary>
        /// removeLowerLevels is forwarded as given, and its effect on preferences at other levels
        /// is decided by the inner agent alone.
        /// </summary>
        public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
        {
            return InnerAgent.SavePreferenceEntity(preference, removeLowerLevels);
        }
        public void DeletePreference(int id)
        {
            InnerAgent.DeletePreference(id);
        }
        /// <summary>
        /// ids is passed on as the same array, and a null or empty array or duplicate ids are not
        /// filtered here.
        /// </summary>
        public void DeletePreferences(int[] ids)
        {
            InnerAgent.DeletePreferences(ids);
        }
        /// <summary>
        /// This call and GetPreferenceByNameAndId differ only by ownerId, and the PreferenceLevel
        /// value is passed through without any mapping.
        /// </summary>
        public Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel)
        {
            return InnerAgent.GetPreferenceByName(prefSection, prefKey, prefLevel);
        }
        public Preference GetPreferenceByNameAndId(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel, int ownerId)
        {
            return InnerAgent.GetPreferenceByNameAndId(prefSection, prefKey, prefLevel, ownerId);
        }
        public string GetNetServicesStatusUrl()
        {
            return InnerAgent.GetNetServicesStatusUrl();
        }
        /// <summary>
        /// xmlOrJson is forwarded as one unparsed string; this class does not inspect which format
        /// it holds.
        /// </summary>
        public void UpdateNetServicesStatus(string xmlOrJson)
        {
            InnerAgent.UpdateNetServicesStatus(xmlOrJson);
        }
        public string[] GetXsrfPaths(string hostname)
        {
            return InnerAgent.GetXsrfPaths(hostname);
        }
        /// <summary>
        /// paths goes to the inner agent as the same array, together with hostname, with no
        /// validation of either.
        /// </summary>
        public void SetXsrfPaths(string hostname, string[] paths)
        {
            InnerAgent.SetXsrfPaths(hostname, paths);
        }
        public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
        {
            return InnerAgent.GetPreferenceDescription(preferenceDescriptionId);
        }
        public PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
            return InnerAgent.GetFromSectionAndKey(section, key);
        }
        public PreferenceDescription[] GetAll()
        {
            return InnerAgent.GetAll();
        }
        public PreferenceDescription[] GetAllFromSection(string section)
        {
            return InnerAgent.GetAllFromSection(section);
        }
        /// <summary>
        /// section and key travel separately from preferenceDescription, and nothing here checks
        /// that they agree with the values inside the object.
        /// </summary>
        public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
        {
            return InnerAgent.SaveFromSectionAndKey(section, key, preferenceDescription);
        }
        public void DeleteFromSectionAndKey(string section, string key)
        {
            InnerAgent.DeleteFromSectionAndKey(section, key);
        }
        public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            return InnerAgent.GetPreferenceDescriptionLine(preferenceDescriptionLineId);
        }
        public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
            return InnerAgent.GetPreferenceDescriptionLineFromIdAndValue(prefDescId, prefValue);
        }
        public PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId)
        {
            return InnerAgent.GetPreferenceDescriptionLinesByPrefDescId(prefDescId);
        }
        public PreferenceDescriptionLine[] SavePreferenceDescriptionLines(PreferenceDescriptionLine[] preferenceDescriptionLines)
        {
            return InnerAgent.SavePreferenceDescriptionLines(preferenceDescriptionLines);
        }
        public void DeletePreferenceDescriptionLines(int[] prefDescLineIds)
        {
            InnerAgent.DeletePreferenceDescriptionLines(prefDescLineIds);
        }
        /// <summary>
        /// This call and DeletePrefDescLinesByPrefDescIds differ only in taking one id or an array
        /// of ids, and neither checks that the description exists.
        /// </summary>
        public void DeletePrefDescLinesByPrefDescId(int prefDescId)
        {
            InnerAgent.DeletePrefDescLinesByPrefDescId(prefDescId);
        }
        public void DeletePrefDescLinesByPrefDescIds(int[] prefDescIds)
        {
            InnerAgent.DeletePrefDescLinesByPrefDescIds(prefDescIds);
        }
        /// <summary>
        /// This call and GetPreferencesWithDisplayValues take the same PreferenceSpec array and
        /// differ only in which inner method they call.
        /// </summary>
        public Preference[] GetPreferences(PreferenceSpec[] specifications)
        {
            return InnerAgent.GetPreferences(specifications);
        }
        public void SavePreferences(Preference[] preferences)
        {
            InnerAgent.SavePreferences(preferences);
        }
        public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
        {
            return InnerAgent.GetPreferencesWithDisplayValues(specifications);
        }
        public TabOrder[] GetTabOrders()
        {
            return InnerAgent.GetTabOrders();
        }
        public void SaveTabOrders(TabOrder[] tabOrders)
        {
            InnerAgent.SaveTabOrders(tabOrders);
        }
        /// <summary>
        /// This is the bulk counterpart of SavePreferenceEntity, with one removeLowerLevels flag
        /// for the whole array and no entities returned.
        /// </summary>
        public void SavePreferenceEntities(Preference[] preferences, bool removeLowerLevels)
        {
            InnerAgent.SavePreferenceEntities(preferences, removeLowerLevels);
        }
    }
}
