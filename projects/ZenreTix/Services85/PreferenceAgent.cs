/*
 * Forwards preference, preference-description and tab-order calls to the inner
 * CRM.Services.IPreferenceAgent from AgentBase. Typed objects, arrays of them and the
 * PreferenceLevel enum cross through FromServices85 inward and ToServices85 outward. Ids, section
 * and key strings and the status text are passed unchanged. Some save methods return the converted
 * saved object while others return nothing, so a caller needing the stored result must use a
 * returning variant.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class PreferenceAgent : AgentBase<CRM.Services.IPreferenceAgent>, IPreferenceAgent
  {
    #region IPreferenceAgent Members

    public Preference CreateDefaultPreference()
    {
      return InnerAgent.CreateDefaultPreference().ToServices85();
    }

    public PreferenceDescription CreateDefaultPreferenceDescription()
    {
      return InnerAgent.CreateDefaultPreferenceDescription().ToServices85();
    }

    public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
    {
      return InnerAgent.SavePreferenceDescription(preferenceDescription.FromServices85()).ToServices85();
    }

    public void DeletePreferenceDescription(int preferenceDescriptionId)
    {
      InnerAgent.DeletePreferenceDescription(preferenceDescriptionId);
    }

    public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
    {
      return InnerAgent.CreateDefaultPreferenceDescriptionLine().ToServices85();
    }

    public void SavePreference(Preference preference)
    {
      // Returns nothing, unlike SavePreferenceEntity, which hands back the converted saved
      // preference.
      InnerAgent.SavePreference(preference.FromServices85());
    }

    public void SaveTabOrder(TabOrder tabOrder)
    {
      InnerAgent.SaveTabOrder(tabOrder.FromServices85());
    }

    public TabOrder GetTabOrder(string tabName)
    {
      return InnerAgent.GetTabOrder(tabName).ToServices85();
    }

    public Preference GetPreference(int id)
    {
      return InnerAgent.GetPreference(id).ToServices85();
    }

    public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
    {
      // The removeLowerLevels flag is forwarded unchanged alongside the converted preference.
      return InnerAgent.SavePreferenceEntity(preference.FromServices85(), removeLowerLevels).ToServices85();
    }

    public void DeletePreference(int id)
    {
      InnerAgent.DeletePreference(id);
    }

    public void DeletePreferences(int[] ids)
    {
      // The id array is forwarded unchanged in one call; no per-id handling happens in this
      // method.
      InnerAgent.DeletePreferences(ids);
    }

    public Preference GetPreferenceByName(string prefSection, string prefKey, PreferenceLevel prefLevel)
    {
      // Section and key go through as strings, while the level enum is converted inward before the
      // lookup.
      return InnerAgent.GetPreferenceByName(prefSection, prefKey, prefLevel.FromServices85()).ToServices85();
    }

    public string GetNetServicesStatusUrl()
    {
      return InnerAgent.GetNetServicesStatusUrl();
    }

    public void UpdateNetServicesStatus(string xml_or_json)
    {
      // The payload string is forwarded as given, without parsing or checking.
      InnerAgent.UpdateNetServicesStatus(xml_or_json);
    }

    public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
    {
      return InnerAgent.GetPreferenceDescription(preferenceDescriptionId).ToServices85();
    }

    public PreferenceDescription GetFromSectionAndKey(string section, string key)
    {
      return InnerAgent.GetFromSectionAndKey(section, key).ToServices85();
    }

    public PreferenceDescription[] GetAll()
    {
      return InnerAgent.GetAll().ToServices85();
    }

    public PreferenceDescription[] GetAllFromSection(string section)
    {
      return InnerAgent.GetAllFromSection(section).ToServices85();
    }

    public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
    {
      // Section and key travel as plain strings next to the converted description, and the result
      // is converted back.
      return InnerAgent.SaveFromSectionAndKey(section, key, preferenceDescription.FromServices85()).ToServices85();
    }

    public void DeleteFromSectionAndKey(string section, string key)
    {
      InnerAgent.DeleteFromSectionAndKey(section, key);
    }

    public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
    {
      return InnerAgent.GetPreferenceDescriptionLine(preferenceDescriptionLineId).ToServices85();
    }

    public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
    {
      return InnerAgent.GetPreferenceDescriptionLineFromIdAndValue(prefDescId, prefValue).ToServices85();
    }

    public Preference[] GetPreferences(PreferenceSpec[] specifications)
    {
      // The spec array is converted inward and the returned preference array outward in one
      // delegated call.
      return InnerAgent.GetPreferences(specifications.FromServices85()).ToServices85();
    }

    public void SavePreferences(Preference[] preferences)
    {
      InnerAgent.SavePreferences(preferences.FromServices85());
    }

    public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
    {
      // Same conversion path as GetPreferences but calls the inner display-value variant.
      return InnerAgent.GetPreferencesWithDisplayValues(specifications.FromServices85()).ToServices85();
    }

    public TabOrder[] GetTabOrders()
    {
      return InnerAgent.GetTabOrders().ToServices85();
    }

    public void SaveTabOrders(TabOrder[] tabOrders)
    {
      // The whole tab-order array is converted inward and saved in a single inner call.
      InnerAgent.SaveTabOrders(tabOrders.FromServices85());
    }

    #endregion
  }
}
