/*
 * Covers preferences, preference descriptions and their lines, tab orders and a net-services
 * status by forwarding every call to InnerAgent from AgentBase. Each Services87 type has its own
 * converter, used inward before a call and outward on the result. Single and array overloads cover
 * the one-item and batch methods. PreferenceLevel is an enum that is converted, while section,
 * key, owner ids and status text cross unchanged. No fields are declared, so nothing is kept
 * between calls.
 */
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class PreferenceAgent : AgentBase<ZenreTix.CRM.Services.IPreferenceAgent>, IPreferenceAgent
    {
        public ZenreTix.Services87.Preference CreateDefaultPreference()
        {
            return PreferenceConverter.ToServices87(InnerAgent.CreateDefaultPreference());
        }

        public ZenreTix.Services87.PreferenceDescription CreateDefaultPreferenceDescription()
        {
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.CreateDefaultPreferenceDescription());
        }

        /// <summary>
        /// Converts the description in and back out; callers should use the returned value, since
        /// it is what the inner save produced.
        /// </summary>
        public ZenreTix.Services87.PreferenceDescription SavePreferenceDescription(ZenreTix.Services87.PreferenceDescription preferenceDescription)
        {
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.SavePreferenceDescription(PreferenceDescriptionConverter.FromServices87(preferenceDescription)));
        }

        public void DeletePreferenceDescription(int preferenceDescriptionId)
        {
            InnerAgent.DeletePreferenceDescription(preferenceDescriptionId);
        }

        public ZenreTix.Services87.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
        {
            return PreferenceDescriptionLineConverter.ToServices87(InnerAgent.CreateDefaultPreferenceDescriptionLine());
        }

        /// <summary>
        /// Unlike SavePreferenceEntity below, this save returns nothing, so no converted result
        /// comes back.
        /// </summary>
        public void SavePreference(ZenreTix.Services87.Preference preference)
        {
            InnerAgent.SavePreference(PreferenceConverter.FromServices87(preference));
        }

        public void SaveTabOrder(ZenreTix.Services87.TabOrder tabOrder)
        {
            // One-way save of a single tab order; SaveTabOrders is the array form.
            InnerAgent.SaveTabOrder(TabOrderConverter.FromServices87(tabOrder));
        }

        public ZenreTix.Services87.TabOrder GetTabOrder(string tabName)
        {
            // tabName is forwarded raw and the inner tab order is converted back.
            return TabOrderConverter.ToServices87(InnerAgent.GetTabOrder(tabName));
        }

        public ZenreTix.Services87.Preference GetPreference(int id)
        {
            return PreferenceConverter.ToServices87(InnerAgent.GetPreference(id));
        }

        public ZenreTix.Services87.Preference SavePreferenceEntity(ZenreTix.Services87.Preference preference, bool removeLowerLevels)
        {
            // removeLowerLevels is passed unchanged; whether lower-level preferences are removed
            // is decided by the inner agent.
            return PreferenceConverter.ToServices87(InnerAgent.SavePreferenceEntity(PreferenceConverter.FromServices87(preference), removeLowerLevels));
        }

        public void DeletePreference(int id)
        {
            InnerAgent.DeletePreference(id);
        }

        public void DeletePreferences(int[] ids)
        {
            // Batch form of DeletePreference, passing the id array through as given.
            InnerAgent.DeletePreferences(ids);
        }

        public ZenreTix.Services87.Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Services87.PreferenceLevel prefLevel)
        {
            // Only prefLevel needs conversion, through PreferenceLevelConverter, since section and
            // key are plain strings.
            return PreferenceConverter.ToServices87(InnerAgent.GetPreferenceByName(prefSection, prefKey, PreferenceLevelConverter.FromServices87(prefLevel)));
        }

        public ZenreTix.Services87.Preference GetPreferenceByNameAndId(string prefSection, string prefKey, ZenreTix.Services87.PreferenceLevel prefLevel, int ownerId)
        {
            // Same as GetPreferenceByName, with ownerId added and passed raw.
            return PreferenceConverter.ToServices87(InnerAgent.GetPreferenceByNameAndId(prefSection, prefKey, PreferenceLevelConverter.FromServices87(prefLevel), ownerId));
        }

        public string GetNetServicesStatusUrl()
        {
            // Returns the inner string unchanged; no URL checks are done here.
            return InnerAgent.GetNetServicesStatusUrl();
        }

        public void UpdateNetServicesStatus(string xml_or_json)
        {
            // The parameter is forwarded as received; no parsing or format detection happens at
            // this layer.
            InnerAgent.UpdateNetServicesStatus(xml_or_json);
        }

        public ZenreTix.Services87.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
        {
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.GetPreferenceDescription(preferenceDescriptionId));
        }

        /// <summary>
        /// Finds a description by section and key strings rather than by id, and converts the
        /// result like GetPreferenceDescription.
        /// </summary>
        public ZenreTix.Services87.PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.GetFromSectionAndKey(section, key));
        }

        public ZenreTix.Services87.PreferenceDescription[] GetAll()
        {
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.GetAll());
        }

        public ZenreTix.Services87.PreferenceDescription[] GetAllFromSection(string section)
        {
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.GetAllFromSection(section));
        }

        public ZenreTix.Services87.PreferenceDescription SaveFromSectionAndKey(string section, string key, ZenreTix.Services87.PreferenceDescription preferenceDescription)
        {
            // section and key pass raw while the description is converted in and back out.
            return PreferenceDescriptionConverter.ToServices87(InnerAgent.SaveFromSectionAndKey(section, key, PreferenceDescriptionConverter.FromServices87(preferenceDescription)));
        }

        public void DeleteFromSectionAndKey(string section, string key)
        {
            InnerAgent.DeleteFromSectionAndKey(section, key);
        }

        public ZenreTix.Services87.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            return PreferenceDescriptionLineConverter.ToServices87(InnerAgent.GetPreferenceDescriptionLine(preferenceDescriptionLineId));
        }

        public ZenreTix.Services87.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
            // prefDescId and prefValue pass raw and the single line returned is converted.
            return PreferenceDescriptionLineConverter.ToServices87(InnerAgent.GetPreferenceDescriptionLineFromIdAndValue(prefDescId, prefValue));
        }

        public ZenreTix.Services87.Preference[] GetPreferences(ZenreTix.Services87.PreferenceSpec[] specifications)
        {
            // The specs array is converted inward and the preferences array outward, so two
            // converters take part in one call.
            return PreferenceConverter.ToServices87(InnerAgent.GetPreferences(PreferenceSpecConverter.FromServices87(specifications)));
        }

        public void SavePreferences(ZenreTix.Services87.Preference[] preferences)
        {
            InnerAgent.SavePreferences(PreferenceConverter.FromServices87(preferences));
        }

        public ZenreTix.Services87.Preference[] GetPreferencesWithDisplayValues(ZenreTix.Services87.PreferenceSpec[] specifications)
        {
            // Same conversion path as GetPreferences; any difference in display values comes from
            // the inner agent.
            return PreferenceConverter.ToServices87(InnerAgent.GetPreferencesWithDisplayValues(PreferenceSpecConverter.FromServices87(specifications)));
        }

        public ZenreTix.Services87.TabOrder[] GetTabOrders()
        {
            return TabOrderConverter.ToServices87(InnerAgent.GetTabOrders());
        }

        public void SaveTabOrders(ZenreTix.Services87.TabOrder[] tabOrders)
        {
            InnerAgent.SaveTabOrders(TabOrderConverter.FromServices87(tabOrders));
        }

        public void SavePreferenceEntities(ZenreTix.Services87.Preference[] preferences, bool removeLowerLevels)
        {
            // Batch form of SavePreferenceEntity, but it returns nothing, so the saved values are
            // not sent back.
            InnerAgent.SavePreferenceEntities(PreferenceConverter.FromServices87(preferences), removeLowerLevels);
        }
    }
}
