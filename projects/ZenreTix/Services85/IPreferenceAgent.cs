namespace ZenreTix.Services85
{
    [Agent("Preference Agent", "Interface for the Preference Agent. Preferences, user interface tab configuration")]
    public interface IPreferenceAgent : IAgent
    {
        ZenreTix.Services85.Preference CreateDefaultPreference();
        ZenreTix.Services85.PreferenceDescription CreateDefaultPreferenceDescription();
        ZenreTix.Services85.PreferenceDescription SavePreferenceDescription(ZenreTix.Services85.PreferenceDescription preferenceDescription);
        void DeletePreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services85.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine();
        void SavePreference(ZenreTix.Services85.Preference preference);
        void SaveTabOrder(ZenreTix.Services85.TabOrder tabOrder);
        ZenreTix.Services85.TabOrder GetTabOrder(string tabName);
        ZenreTix.Services85.Preference GetPreference(int id);
        ZenreTix.Services85.Preference SavePreferenceEntity(ZenreTix.Services85.Preference preference, bool removeLowerLevels);
        void DeletePreference(int id);
        void DeletePreferences(int[] ids);
        ZenreTix.Services85.Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Services85.PreferenceLevel prefLevel);
        string GetNetServicesStatusUrl();
        void UpdateNetServicesStatus(string xml_or_json);
        ZenreTix.Services85.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services85.PreferenceDescription GetFromSectionAndKey(string section, string key);
        ZenreTix.Services85.PreferenceDescription[] GetAll();
        ZenreTix.Services85.PreferenceDescription[] GetAllFromSection(string section);
        ZenreTix.Services85.PreferenceDescription SaveFromSectionAndKey(string section, string key, ZenreTix.Services85.PreferenceDescription preferenceDescription);
        void DeleteFromSectionAndKey(string section, string key);
        ZenreTix.Services85.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId);
        ZenreTix.Services85.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue);
        ZenreTix.Services85.Preference[] GetPreferences(ZenreTix.Services85.PreferenceSpec[] specifications);
        void SavePreferences(ZenreTix.Services85.Preference[] preferences);
        ZenreTix.Services85.Preference[] GetPreferencesWithDisplayValues(ZenreTix.Services85.PreferenceSpec[] specifications);
        ZenreTix.Services85.TabOrder[] GetTabOrders();
        void SaveTabOrders(ZenreTix.Services85.TabOrder[] tabOrders);
    }
}
