namespace ZenreTix.Services87
{
    [Agent("Preference Agent", "Interface for the Preference Agent. Preferences, user interface tab configuration")]
    public interface IPreferenceAgent : IAgent
    {
        ZenreTix.Services87.Preference CreateDefaultPreference();
        ZenreTix.Services87.PreferenceDescription CreateDefaultPreferenceDescription();
        ZenreTix.Services87.PreferenceDescription SavePreferenceDescription(ZenreTix.Services87.PreferenceDescription preferenceDescription);
        void DeletePreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services87.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine();
        void SavePreference(ZenreTix.Services87.Preference preference);
        void SaveTabOrder(ZenreTix.Services87.TabOrder tabOrder);
        ZenreTix.Services87.TabOrder GetTabOrder(string tabName);
        ZenreTix.Services87.Preference GetPreference(int id);
        ZenreTix.Services87.Preference SavePreferenceEntity(ZenreTix.Services87.Preference preference, bool removeLowerLevels);
        void DeletePreference(int id);
        void DeletePreferences(int[] ids);
        ZenreTix.Services87.Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Services87.PreferenceLevel prefLevel);
        ZenreTix.Services87.Preference GetPreferenceByNameAndId(string prefSection, string prefKey, ZenreTix.Services87.PreferenceLevel prefLevel, int ownerId);
        string GetNetServicesStatusUrl();
        void UpdateNetServicesStatus(string xml_or_json);
        ZenreTix.Services87.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId);
        ZenreTix.Services87.PreferenceDescription GetFromSectionAndKey(string section, string key);
        ZenreTix.Services87.PreferenceDescription[] GetAll();
        ZenreTix.Services87.PreferenceDescription[] GetAllFromSection(string section);
        ZenreTix.Services87.PreferenceDescription SaveFromSectionAndKey(string section, string key, ZenreTix.Services87.PreferenceDescription preferenceDescription);
        void DeleteFromSectionAndKey(string section, string key);
        ZenreTix.Services87.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId);
        ZenreTix.Services87.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue);
        ZenreTix.Services87.Preference[] GetPreferences(ZenreTix.Services87.PreferenceSpec[] specifications);
        void SavePreferences(ZenreTix.Services87.Preference[] preferences);
        ZenreTix.Services87.Preference[] GetPreferencesWithDisplayValues(ZenreTix.Services87.PreferenceSpec[] specifications);
        ZenreTix.Services87.TabOrder[] GetTabOrders();
        void SaveTabOrders(ZenreTix.Services87.TabOrder[] tabOrders);
        void SavePreferenceEntities(ZenreTix.Services87.Preference[] preferences, bool removeLowerLevels);
    }
}
