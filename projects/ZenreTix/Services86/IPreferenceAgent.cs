namespace ZenreTix.Services86
{
    [Agent("Preference Agent", "Interface for the Preference Agent. Preferences, user interface tab configuration")]
    public interface IPreferenceAgent : IAgent
    {
        ZenreTix.Services86.Preference CreateDefaultPreference();
        ZenreTix.Services86.PreferenceDescription CreateDefaultPreferenceDescription();
        ZenreTix.Services86.PreferenceDescription SavePreferenceDescription(ZenreTix.Services86.PreferenceDescription preferenceDescription);
        void DeletePreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services86.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine();
        void SavePreference(ZenreTix.Services86.Preference preference);
        void SaveTabOrder(ZenreTix.Services86.TabOrder tabOrder);
        ZenreTix.Services86.TabOrder GetTabOrder(string tabName);
        ZenreTix.Services86.Preference GetPreference(int id);
        ZenreTix.Services86.Preference SavePreferenceEntity(ZenreTix.Services86.Preference preference, bool removeLowerLevels);
        void DeletePreference(int id);
        void DeletePreferences(int[] ids);
        ZenreTix.Services86.Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Services86.PreferenceLevel prefLevel);
        string GetNetServicesStatusUrl();
        void UpdateNetServicesStatus(string xml_or_json);
        ZenreTix.Services86.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services86.PreferenceDescription GetFromSectionAndKey(string section, string key);
        ZenreTix.Services86.PreferenceDescription[] GetAll();
        ZenreTix.Services86.PreferenceDescription[] GetAllFromSection(string section);
        ZenreTix.Services86.PreferenceDescription SaveFromSectionAndKey(string section, string key, ZenreTix.Services86.PreferenceDescription preferenceDescription);
        void DeleteFromSectionAndKey(string section, string key);
        ZenreTix.Services86.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId);
        ZenreTix.Services86.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue);
        ZenreTix.Services86.Preference[] GetPreferences(ZenreTix.Services86.PreferenceSpec[] specifications);
        void SavePreferences(ZenreTix.Services86.Preference[] preferences);
        ZenreTix.Services86.Preference[] GetPreferencesWithDisplayValues(ZenreTix.Services86.PreferenceSpec[] specifications);
        ZenreTix.Services86.TabOrder[] GetTabOrders();
        void SaveTabOrders(ZenreTix.Services86.TabOrder[] tabOrders);
    }
}
