namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The attribute's first argument is the agent's display name and the second repeats the
    /// summary text, so keep both in step with the interface's purpose when renaming.
    /// </summary>
    [Reflection.Agent("Preference Agent",
                       "Interface for the Preference Agent. Preferences, user interface tab configuration")]
    public interface IPreferenceAgent : IAgent
    {
        /// <summary>
        /// Creates a default Preference object
        /// </summary>
        /// <returns>The default object</returns>
        Preference CreateDefaultPreference();

        /// <summary>
        /// Creates a default PreferenceDescription object
        /// </summary>
        /// <returns>The default object</returns>
        PreferenceDescription CreateDefaultPreferenceDescription();

        /// <summary>
        /// Saves a PreferenceDescription object
        /// </summary>
        /// <param name="preferenceDescription">The object to save</param>
        /// <returns>The new saved object</returns>
        PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription);

        /// <summary>
        /// Deletes a PreferenceDescription object
        /// </summary>
        /// <param name="preferenceDescriptionId">The PreferenceDescriptionId of the object to delete</param>
        void DeletePreferenceDescription(int preferenceDescriptionId);

        /// <summary>
        /// Creates a default PreferenceDescriptionLine object
        /// </summary>
        /// <returns>The default object</returns>
        PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine();

        /// <summary>
        /// Saves a PreferenceDescriptionLine object
        /// </summary>
        /// <param name="preferenceDescriptionLine">The object to save</param>
        /// <returns>The new saved object</returns>
        PreferenceDescriptionLine SavePreferenceDescriptionLine(PreferenceDescriptionLine preferenceDescriptionLine);

        /// <summary>
        /// Deletes a PreferenceDescriptionLine object
        /// </summary>
        /// <param name="preferenceDescriptionLineId">The PreferenceDescriptionLineId of the object to delete</param>
        void DeletePreferenceDescriptionLine(int preferenceDescriptionLineId);

        /// <summary>
        /// Returns nothing, so a caller that needs the stored identity must read it back, for
        /// example with GetPreferenceByName.
        /// </summary>
        void SavePreference(Preference preference);
        void SaveTabOrder(TabOrder tabOrder);

        /// <summary>
        /// The tab order is looked up by a name string, with no owner or level given.
        /// </summary>
        TabOrder GetTabOrder(string tabName);
        Preference GetPreference(int id);

        /// <summary>
        /// Unlike SavePreference, this returns the saved object; removeLowerLevels is passed
        /// through as the caller's choice about preferences at lower levels.
        /// </summary>
        Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels);
        void DeletePreference(int id);
        void DeletePreferences(int[] ids);

        /// <summary>
        /// A preference is addressed by section, key and level together; the same section and key
        /// may exist once per level.
        /// </summary>
        Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel);

        /// <summary>
        /// Same lookup as GetPreferenceByName, with ownerId narrowing the level to one owner.
        /// </summary>
        Preference GetPreferenceByNameAndId(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel, int ownerId);

        /// <summary>
        /// Gets the url to the page / api that reports the status of NetServices.
        /// </summary>
        /// <returns>A url where the status of NetServices can be pulled.</returns>
        string GetNetServicesStatusUrl();

        /// <summary>
        /// The status arrives as a single string; the parameter name allows either XML or JSON
        /// text.
        /// </summary>
        void UpdateNetServicesStatus(string xmlOrJson);

        /// <summary>
        /// Paths are kept per host name, so the same host name must be used to read back what
        /// SetXsrfPaths stored.
        /// </summary>
        string[] GetXsrfPaths(string hostname);

        /// <summary>
        /// Takes the full array of paths for one host name.
        /// </summary>
        void SetXsrfPaths(string hostname, string[] paths);
        PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId);

        /// <summary>
        /// A description can be reached by section and key as well as by its integer id.
        /// </summary>
        PreferenceDescription GetFromSectionAndKey(string section, string key);
        PreferenceDescription[] GetAll();
        PreferenceDescription[] GetAllFromSection(string section);

        /// <summary>
        /// Section and key select the description to save, alongside the object itself.
        /// </summary>
        PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription);
        void DeleteFromSectionAndKey(string section, string key);
        PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId);

        /// <summary>
        /// Looks up one line of a description by the description id plus the line's stored value
        /// string.
        /// </summary>
        PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue);
        PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId);

        /// <summary>
        /// Batch form of SavePreferenceDescriptionLine; returns an array of the saved lines.
        /// </summary>
        PreferenceDescriptionLine[] SavePreferenceDescriptionLines(PreferenceDescriptionLine[] preferenceDescriptionLines);
        void DeletePreferenceDescriptionLines(int[] prefDescLineIds);

        /// <summary>
        /// Deletes by the parent description id, not by line ids as
        /// DeletePreferenceDescriptionLines does.
        /// </summary>
        void DeletePrefDescLinesByPrefDescId(int prefDescId);
        void DeletePrefDescLinesByPrefDescIds(int[] prefDescIds);

        /// <summary>
        /// Each spec in the array describes one preference to fetch.
        /// </summary>
        Preference[] GetPreferences(PreferenceSpec[] specifications);
        void SavePreferences(Preference[] preferences);

        /// <summary>
        /// Same input as GetPreferences; the returned preferences also carry display values.
        /// </summary>
        Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications);
        TabOrder[] GetTabOrders();
        void SaveTabOrders(TabOrder[] tabOrders);

        /// <summary>
        /// Batch form of SavePreferenceEntity with one removeLowerLevels flag applied to every
        /// item.
        /// </summary>
        void SavePreferenceEntities(Preference[] preferences, bool removeLowerLevels);
    }
}
