/*
 * Forwards preference, preference description, description line and tab order operations from the
 * Services86 contract to the inner CRM preference agent provided by AgentBase. Each entity type
 * has its own converter, used inward for saves and outward for reads. PreferenceSpec and
 * PreferenceLevel values are converted before lookups. Section, key and id values, the status URL
 * string and the status payload string pass through unchanged.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class PreferenceAgent : AgentBase<ZenreTix.CRM.Services.IPreferenceAgent>, ZenreTix.Services86.IPreferenceAgent
    {
        public Preference CreateDefaultPreference()
        {
            return PreferenceConverter.ToServices86(InnerAgent.CreateDefaultPreference());
        }

        public PreferenceDescription CreateDefaultPreferenceDescription()
        {
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.CreateDefaultPreferenceDescription());
        }

        public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
        {
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.SavePreferenceDescription(PreferenceDescriptionConverter.FromServices86(preferenceDescription)));
        }

        public void DeletePreferenceDescription(int preferenceDescriptionId)
        {
            InnerAgent.DeletePreferenceDescription(preferenceDescriptionId);
        }

        public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
        {
            return PreferenceDescriptionLineConverter.ToServices86(InnerAgent.CreateDefaultPreferenceDescriptionLine());
        }

        /// <summary>
        /// Unlike SavePreferenceEntity below, this save returns nothing, so the caller receives no
        /// converted copy of the stored preference.
        /// </summary>
        public void SavePreference(Preference preference)
        {
            InnerAgent.SavePreference(PreferenceConverter.FromServices86(preference));
        }

        public void SaveTabOrder(TabOrder tabOrder)
        {
            InnerAgent.SaveTabOrder(TabOrderConverter.FromServices86(tabOrder));
        }

        public TabOrder GetTabOrder(string tabName)
        {
            return TabOrderConverter.ToServices86(InnerAgent.GetTabOrder(tabName));
        }

        public Preference GetPreference(int id)
        {
            return PreferenceConverter.ToServices86(InnerAgent.GetPreference(id));
        }

        public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
        {
            // The removeLowerLevels flag goes to the inner agent together with the converted
            // preference, and the inner result is converted back for the caller.
            return PreferenceConverter.ToServices86(InnerAgent.SavePreferenceEntity(PreferenceConverter.FromServices86(preference), removeLowerLevels));
        }

        public void DeletePreference(int id)
        {
            InnerAgent.DeletePreference(id);
        }

        public void DeletePreferences(int[] ids)
        {
            // The id array passes through unconverted, just as DeletePreference above passes its
            // single id.
            InnerAgent.DeletePreferences(ids);
        }

        public Preference GetPreferenceByName(string prefSection, string prefKey, PreferenceLevel prefLevel)
        {
            // Only prefLevel needs conversion; section and key are plain strings.
            return PreferenceConverter.ToServices86(InnerAgent.GetPreferenceByName(prefSection, prefKey, PreferenceLevelConverter.FromServices86(prefLevel)));
        }

        public string GetNetServicesStatusUrl()
        {
            return InnerAgent.GetNetServicesStatusUrl();
        }

        public void UpdateNetServicesStatus(string xml_or_json)
        {
            // The payload string is passed on as is, and nothing here checks whether it holds XML
            // or JSON.
            InnerAgent.UpdateNetServicesStatus(xml_or_json);
        }

        public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
        {
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.GetPreferenceDescription(preferenceDescriptionId));
        }

        public PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.GetFromSectionAndKey(section, key));
        }

        public PreferenceDescription[] GetAll()
        {
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.GetAll());
        }

        public PreferenceDescription[] GetAllFromSection(string section)
        {
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.GetAllFromSection(section));
        }

        public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
        {
            // Section and key are passed alongside the converted description. The description
            // returned is the inner agent's result, converted, not the argument.
            return PreferenceDescriptionConverter.ToServices86(InnerAgent.SaveFromSectionAndKey(section, key, PreferenceDescriptionConverter.FromServices86(preferenceDescription)));
        }

        public void DeleteFromSectionAndKey(string section, string key)
        {
            InnerAgent.DeleteFromSectionAndKey(section, key);
        }

        public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            return PreferenceDescriptionLineConverter.ToServices86(InnerAgent.GetPreferenceDescriptionLine(preferenceDescriptionLineId));
        }

        public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
            // Looks up a line by description id and value string, and converts the result with
            // PreferenceDescriptionLineConverter.
            return PreferenceDescriptionLineConverter.ToServices86(InnerAgent.GetPreferenceDescriptionLineFromIdAndValue(prefDescId, prefValue));
        }

        public Preference[] GetPreferences(PreferenceSpec[] specifications)
        {
            // The spec array is converted before the call and the preference array after it.
            // GetPreferencesWithDisplayValues below follows the same shape against a different
            // inner method.
            return PreferenceConverter.ToServices86(InnerAgent.GetPreferences(PreferenceSpecConverter.FromServices86(specifications)));
        }

        public void SavePreferences(Preference[] preferences)
        {
            // This is the bulk counterpart of SavePreference: the whole array is converted in one
            // call and nothing is returned.
            InnerAgent.SavePreferences(PreferenceConverter.FromServices86(preferences));
        }

        public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
        {
            return PreferenceConverter.ToServices86(InnerAgent.GetPreferencesWithDisplayValues(PreferenceSpecConverter.FromServices86(specifications)));
        }

        public TabOrder[] GetTabOrders()
        {
            return TabOrderConverter.ToServices86(InnerAgent.GetTabOrders());
        }

        public void SaveTabOrders(TabOrder[] tabOrders)
        {
            // Tab orders are saved as one converted array, whereas SaveTabOrder above converts a
            // single item.
            InnerAgent.SaveTabOrders(TabOrderConverter.FromServices86(tabOrders));
        }
    }
}
