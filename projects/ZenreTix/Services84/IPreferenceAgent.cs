namespace ZenreTix.Services84
{
    [Agent("Preference Agent", "Interface for the Preference Agent. Preferences, user interface tab configuration")]
    public interface IPreferenceAgent : IAgent
    {
        ZenreTix.Services84.Preference CreateDefaultPreference();
        ZenreTix.Services84.PreferenceDescription CreateDefaultPreferenceDescription();
        ZenreTix.Services84.PreferenceDescription SavePreferenceDescription(ZenreTix.Services84.PreferenceDescription preferenceDescription);
        void DeletePreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services84.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine();
        void SavePreference(ZenreTix.Services84.Preference preference);
        void SaveTabOrder(ZenreTix.Services84.TabOrder tabOrder);
        ZenreTix.Services84.TabOrder GetTabOrder(string tabName);
        ZenreTix.Services84.Preference GetPreference(int id);
        ZenreTix.Services84.Preference SavePreferenceEntity(ZenreTix.Services84.Preference preference, bool removeLowerLevels);
        void DeletePreference(int id);
        void DeletePreferences(int[] ids);
        ZenreTix.Services84.Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Services84.PreferenceLevel prefLevel);
        string GetNetServicesStatusUrl();
        void UpdateNetServicesStatus(string xml_or_json);
        ZenreTix.Services84.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services84.PreferenceDescription GetFromSectionAndKey(string section, string key);
        ZenreTix.Services84.PreferenceDescription[] GetAll();
        ZenreTix.Services84.PreferenceDescription[] GetAllFromSection(string section);
        ZenreTix.Services84.PreferenceDescription SaveFromSectionAndKey(string section, string key, ZenreTix.Services84.PreferenceDescription preferenceDescription);
        void DeleteFromSectionAndKey(string section, string key);
        ZenreTix.Services84.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId);
        ZenreTix.Services84.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue);
        ZenreTix.Services84.Preference[] GetPreferences(ZenreTix.Services84.PreferenceSpec[] specifications);
        void SavePreferences(ZenreTix.Services84.Preference[] preferences);
        ZenreTix.Services84.Preference[] GetPreferencesWithDisplayValues(ZenreTix.Services84.PreferenceSpec[] specifications);
        ZenreTix.Services84.TabOrder[] GetTabOrders();
        void SaveTabOrders(ZenreTix.Services84.TabOrder[] tabOrders);
    }
}
