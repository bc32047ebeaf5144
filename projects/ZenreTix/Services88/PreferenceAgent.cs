using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Exposes the older preference interface by delegating every call to the current preference
    /// agent held in InnerAgent. No method keeps state or adds rules of its own; each converts
    /// arguments to the current format and results back to the old one.
    /// </summary>
    public class PreferenceAgent : AgentBase<ZenreTix.CRM.Services.IPreferenceAgent>, IPreferenceAgent, IAgent
    {
        /// <summary>
        /// The default object comes from the current service and is only converted here. Defaults
        /// therefore follow the inner agent, and nothing is stored until a save call is made.
        /// </summary>
        public Preference CreateDefaultPreference()
        {
        
            return PreferenceConverter.ToServices88(
                InnerAgent.CreateDefaultPreference());
        }
    
    /// <summary>
    /// Creates a default PreferenceDescription object.
    /// </summary>
    /// <remarks>
    /// This may be used by callers to create a PreferenceDescription object with some default values, then make any changes and
    /// submit the object to SavePreferenceDescription(). The returned object do not exist in the database until it has been saved via
    /// SavePreferenceDescription.
    /// </remarks>
        public PreferenceDescription CreateDefaultPreferenceDescription()
        {
        
            // Defaults are decided by the inner agent; this layer only maps the result into the
            // older PreferenceDescription type.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.CreateDefaultPreferenceDescription());
        }
    
    /// <summary>
    /// Saves a PreferenceDescription.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <returns>
    /// Returns the most updated PreferenceDescription.
    /// </returns>
    /// <param name="preferenceDescription">
    /// The PreferenceDescription to save. If PrefDescId == 0 a new PreferenceDescription is saved to the database.
    /// Otherwise the existing one is updated.
    /// </param>
        public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
        {
        
            // The conversion happens in two steps: the old object is converted before the call,
            // and the inner result is converted back after it. The caller receives the converted
            // inner result, not the object it passed in, so it should use the return value to pick
            // up keys assigned on save.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.SavePreferenceDescription(
                PreferenceDescriptionConverter.FromServices88(preferenceDescription)));
        }
    
    /// <summary>
    /// Deletes a PreferenceDescription by supplying its database key.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// Note that orphaned validation lines, where its preference description does not exist, are not removed with this call.
    /// </remarks>
        public void DeletePreferenceDescription(int preferenceDescriptionId)
        {
        
            // Plain int keys need no conversion, so the id reaches the inner agent exactly as
            // given.
            InnerAgent.DeletePreferenceDescription(
                preferenceDescriptionId);
        }
    
    /// <summary>
    /// Creates a default PreferenceDescriptionLine object including a default PreferenceDescription.
    /// </summary>
    /// <remarks>
    /// This may be used by callers to create a PreferenceDescriptionLine object with some default values, then make any changes and
    /// submit the object to SavePreferenceDescriptionLine(). The returned object do not exist in the database until it has been saved via
    /// SavePreferenceDescriptionLine.
    /// </remarks>
        public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
        {
        
            // As with the other default factories, the object comes from the inner agent and is
            // mapped through the line converter.
            return PreferenceDescriptionLineConverter.ToServices88(
                InnerAgent.CreateDefaultPreferenceDescriptionLine());
        }
    
    /// <summary>
    /// Saves a PreferenceDescriptionLine.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <returns>
    /// Returns the most updated PreferenceDescriptionLine.
    /// </returns>
    /// <param name="preferenceDescriptionLine">
    /// The PreferenceDescriptionLine to save. If PrefDescLineId == 0 a new PreferenceDescriptionLine is saved to the database.
    /// Otherwise the existing one is updated.
    /// </param>
        public PreferenceDescriptionLine SavePreferenceDescriptionLine(PreferenceDescriptionLine preferenceDescriptionLine)
        {
        
            // The same two-step conversion applies here. Any id assigned by the save is present
            // only in the returned object.
            return PreferenceDescriptionLineConverter.ToServices88(
                InnerAgent.SavePreferenceDescriptionLine(
                PreferenceDescriptionLineConverter.FromServices88(preferenceDescriptionLine)));
        }
    
    /// <summary>
    /// Deletes a PreferenceDescriptionLine by supplying its database key.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void DeletePreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
        
            // The id is passed through unchanged.
            InnerAgent.DeletePreferenceDescriptionLine(
                preferenceDescriptionLineId);
        }
    
    /// <summary>
    /// Saves a preference.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// <para>
    /// If the PrefLevel is set to User only this user has access. When the user logs off, the directory created to hold those
    /// settings is removed.  
    /// </para>
    /// <para>
    /// If the PrefLevel is set to Associate only users assigned to the associate has access. 
    /// </para>
    /// <para>
    /// If the PrefLevel is set to Team only users assigned to the team has access.
    /// </para>
    /// <para>
    /// If the PrefLevel is set to LocalMachine then all users that log on to this machine will have access to the settings. 
    /// The settings are stored in the NT registry.   
    /// </para>
    /// </remarks>
        public void SavePreference(Preference preference)
        {
        
            // Nothing is returned, so the result of the inner save is not visible to the caller.
            // Use SavePreferenceEntity when the saved values are needed back.
            InnerAgent.SavePreference(
                PreferenceConverter.FromServices88(preference));
        }
    
    /// <summary>
    /// Saves a TabOrder.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void SaveTabOrder(TabOrder tabOrder)
        {
        
            // The tab order is converted to the current format, and the call returns nothing.
            InnerAgent.SaveTabOrder(
                TabOrderConverter.FromServices88(tabOrder));
        }
    
    /// <summary>
    /// Retrieves the tab order for the supplied tab name.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public TabOrder GetTabOrder(string tabName)
        {
        
            // The tab name is passed through as given, and the inner result is mapped back to the
            // old TabOrder.
            return TabOrderConverter.ToServices88(
                InnerAgent.GetTabOrder(
                tabName));
        }
    
    /// <summary>
    /// Gets a Preference by its identity.
    /// </summary>
    /// <remarks>
    /// A Preference is uniquely identified and may be retrieved via this ID.
    /// </remarks>
        public Preference GetPreference(int id)
        {
        
            // The id goes through unchanged, and only the result is converted.
            return PreferenceConverter.ToServices88(
                InnerAgent.GetPreference(
                id));
        }
    
    /// <summary>
    /// Saves a preference entity with its multiple preferences. This method allows saving a complete preference
    /// group at once, also called preference entity. The
    /// properties in the preference are values that are going to be saved as one preference. The prefSection has to
    /// correspond to a value in the 
    /// preference list which can be accessed via GetPreferenceDescription().
    /// </summary>
    /// <returns>
    /// The saved Preference.
    /// </returns>
    /// <param name="preference">
    /// The Preference to save.
    /// </param>
    /// <param name="removeLowerLevels">
    /// Instructs the method to delete preferences using the same key and section saved on lower preference levels.
    /// </param>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// <para>
    /// The calling user needs write access on the backing prefDescription via SaveFromSectionAndKey(). 
    /// </para>
    /// <para>
    /// The preference level defined when calling the method governs the access of other users and causes the preference
    /// values to persist in the Registry (LocalMachine), in xml files on the application server (associate, team) or
    /// just for the time of use (User). Where to find the values is governed by the key property "Section" in the backing
    /// prefDescription you saved via calling SaveFromSectionAndKey(). 
    /// </para>
    /// </remarks>
        public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
        {
        
            // Only the preference is converted. The removeLowerLevels flag is passed through, so
            // its effect rests entirely with the inner agent.
            return PreferenceConverter.ToServices88(
                InnerAgent.SavePreferenceEntity(
                PreferenceConverter.FromServices88(preference), 
                removeLowerLevels));
        }
    
    /// <summary>
    /// Deletes a preference.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void DeletePreference(int id)
        {
        
            // The id is passed through unchanged.
            InnerAgent.DeletePreference(
                id);
        }
    
    /// <summary>
    /// Deletes a range of preferences.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void DeletePreferences(int[] ids)
        {
        
            // The id array is handed on as is, without copying or checking here, so empty or
            // duplicate ids are handled by the inner agent.
            InnerAgent.DeletePreferences(
                ids);
        }
    
    /// <summary>
    /// Gets a Preference by its section, name and level.
    /// </summary>
        public Preference GetPreferenceByName(string prefSection, string prefKey, PreferenceLevel prefLevel)
        {
        
            // The level enum has its own converter because the old and current PreferenceLevel
            // types differ. Both section and key strings are passed unchanged.
            return PreferenceConverter.ToServices88(
                InnerAgent.GetPreferenceByName(
                prefSection, 
                prefKey, 
                PreferenceLevelConverter.FromServices88(prefLevel)));
        }
    
    /// <summary>
    /// Gets a Preference by its section, name, level and owner.
    /// </summary>
        public Preference GetPreferenceByNameAndId(string prefSection, string prefKey, PreferenceLevel prefLevel, int ownerId)
        {
        
            // This works the same as GetPreferenceByName, with ownerId added and forwarded
            // unchanged.
            return PreferenceConverter.ToServices88(
                InnerAgent.GetPreferenceByNameAndId(
                prefSection, 
                prefKey, 
                PreferenceLevelConverter.FromServices88(prefLevel), 
                ownerId));
        }
    
    /// <summary>
    /// Returns the external URL to retrieve net services status. 
    /// </summary>
        public string GetNetServicesStatusUrl()
        {
        
            // The string is returned directly from the inner agent, since no conversion is needed
            // for a string.
            return InnerAgent.GetNetServicesStatusUrl();
        }
    
    /// <summary>
    /// Update net services status
    /// </summary>
        public void UpdateNetServicesStatus(string xml_or_json)
        {
        
            // The payload text is forwarded without parsing or validation in this layer.
            InnerAgent.UpdateNetServicesStatus(
                xml_or_json);
        }
    
    /// <summary>
    /// [Obsolete("This option is no longer used, and will be removed entirely in the next ZenreTix CRM build.")]
    /// </summary>
        public string[] GetXsrfPaths(string hostname)
        {
        
            // The host name and the result array pass through without conversion.
            return InnerAgent.GetXsrfPaths(
                hostname);
        }
    
    /// <summary>
    /// [Obsolete("This option is no longer used, and will be removed entirely in the next ZenreTix CRM build.")]
    /// </summary>
        public void SetXsrfPaths(string hostname, string[] paths)
        {
        
            // Both arguments are forwarded unchanged.
            InnerAgent.SetXsrfPaths(
                hostname, 
                paths);
        }
    
    /// <summary>
    /// Gets a PreferenceDescription entity by its primary key.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
        {
        
            // The key goes through unchanged, and the result is mapped back to the old type.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.GetPreferenceDescription(
                preferenceDescriptionId));
        }
    
    /// <summary>
    /// Gets a PreferenceDescription using its section and key.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
        
            // Section and key are forwarded as given. Any case or whitespace handling belongs to
            // the inner agent.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.GetFromSectionAndKey(
                section, 
                key));
        }
    
    /// <summary>
    /// Gets all PreferenceDescription entities in the database.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <description>
    /// This method runs one query with no WHERE clause.
    /// </description>
        public PreferenceDescription[] GetAll()
        {
        
            // The array overload of the converter maps every element of the inner result.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.GetAll());
        }
    
    /// <summary>
    /// Gets all PreferenceDescription entities for a given section in the database.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescription[] GetAllFromSection(string section)
        {
        
            // The section string is forwarded unchanged, and the resulting array is converted
            // element by element.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.GetAllFromSection(
                section));
        }
    
    /// <summary>
    /// Saves a PreferenceDescription entity using its section and key as primary key. This method is compatible to the save method
    /// SavePreferenceDescription(PreferenceDescription) and replaces it. 
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <returns>
    /// Returns the most updated PreferenceDescription.
    /// </returns>
    /// <param name="section">
    /// The section of the PreferenceDescription to save.
    /// </param>
    /// <param name="key">
    /// The key of the PreferenceDescription to save.
    /// </param>
    /// <param name="preferenceDescription">
    /// The PreferenceDescription to save.
    /// </param>
        public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
        {
        
            // Section and key travel as separate arguments alongside the converted description.
            // This layer does not check that they agree with fields inside the description.
            return PreferenceDescriptionConverter.ToServices88(
                InnerAgent.SaveFromSectionAndKey(
                section, 
                key, 
                PreferenceDescriptionConverter.FromServices88(preferenceDescription)));
        }
    
    /// <summary>
    /// Deletes a PreferenceDescription using its section and key as primary key.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// Note that orphaned validation lines, where its preference description does not exist, are not removed with this call. 
    /// </remarks>
        public void DeleteFromSectionAndKey(string section, string key)
        {
        
            // The call forwards both strings unchanged and returns nothing.
            InnerAgent.DeleteFromSectionAndKey(
                section, 
                key);
        }
    
    /// <summary>
    /// Gets a PreferenceDescriptionLine entity by its primary key.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
        
            // The key goes through unchanged, and the result is converted.
            return PreferenceDescriptionLineConverter.ToServices88(
                InnerAgent.GetPreferenceDescriptionLine(
                preferenceDescriptionLineId));
        }
    
    /// <summary>
    /// Gets a PreferenceDescriptionLine by its foreign key to a PreferenceDescription and its value.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
        
            // Both the foreign key and the value string are forwarded as given.
            return PreferenceDescriptionLineConverter.ToServices88(
                InnerAgent.GetPreferenceDescriptionLineFromIdAndValue(
                prefDescId, 
                prefValue));
        }
    
    /// <summary>
    /// Gets all PreferenceDescriptionLine entities using foreign key to a PreferenceDescription.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId)
        {
        
            // The inner result array is converted through the array overload.
            return PreferenceDescriptionLineConverter.ToServices88(
                InnerAgent.GetPreferenceDescriptionLinesByPrefDescId(
                prefDescId));
        }
    
    /// <summary>
    /// Saves multiple PreferenceDescriptionLine entities. 
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public PreferenceDescriptionLine[] SavePreferenceDescriptionLines(PreferenceDescriptionLine[] preferenceDescriptionLines)
        {
        
            // Both directions use the array overloads. The returned array is the converted inner
            // result, not the input array.
            return PreferenceDescriptionLineConverter.ToServices88(
                InnerAgent.SavePreferenceDescriptionLines(
                PreferenceDescriptionLineConverter.FromServices88(preferenceDescriptionLines)));
        }
    
    /// <summary>
    /// Deletes multiple PreferenceDescriptionLine entities.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void DeletePreferenceDescriptionLines(int[] prefDescLineIds)
        {
        
            // The id array is forwarded without copying or checking.
            InnerAgent.DeletePreferenceDescriptionLines(
                prefDescLineIds);
        }
    
    /// <summary>
    /// Deletes multiple PreferenceDescriptionLine entities by the ID of a PreferenceDescription entity.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void DeletePrefDescLinesByPrefDescId(int prefDescId)
        {
        
            // The key is passed through unchanged.
            InnerAgent.DeletePrefDescLinesByPrefDescId(
                prefDescId);
        }
    
    /// <summary>
    /// Deletes multiple PreferenceDescriptionLine entities by multiple IDs of PreferenceDescription entities.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public void DeletePrefDescLinesByPrefDescIds(int[] prefDescIds)
        {
        
            // The id array is forwarded without copying or checking.
            InnerAgent.DeletePrefDescLinesByPrefDescIds(
                prefDescIds);
        }
    
    /// <summary>
    /// Gets a batch of preferences in one batch.
    /// </summary>
    /// <remarks>
    /// Preferences are identified by the tuple PrefSection, PrefKey, PrefLevel, and OwnerId. This method lets you
    /// retrieve a range of preferences, each represented using a PreferenceSpec object constructed by you,
    /// and pass it to this method. The PreferenceSpec class has 4 properties:
    /// <list type="number">
    /// 	<item>
    /// 		<term>PrefSection</term>
    /// 	</item>
    /// 	<item>
    /// 		<term>PrefKey</term>
    /// 	</item>
    /// 	<item>
    /// 		<term>PrefLevel</term>
    /// 	</item>
    /// 	<item>
    /// 		<term>OwnerId</term>
    /// 	</item>
    /// </list>
    /// </remarks>
        public Preference[] GetPreferences(PreferenceSpec[] specifications)
        {
        
            // The specs are converted to the current format before the lookup, and the preferences
            // found are converted back.
            return PreferenceConverter.ToServices88(
                InnerAgent.GetPreferences(
                PreferenceSpecConverter.FromServices88(specifications)));
        }
    
    /// <summary>
    /// Saves a batch of preferences in one batch.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// <para>
    /// The preferences to save: An array of Preference objects. The PrefKey, PrefLevel, and OwnerId must be set on each item in
    /// the collection for this call to be meaningful (that is, so that it may be saved to the database). 
    /// </para>
    /// <para>
    /// If the PrefLevel is set to User only this user has access. When the user logs off, the directory created to hold those
    /// settings is removed.  
    /// </para>
    /// <para>
    /// If the PrefLevel is set to Associate only users assigned to the associate has access. 
    /// </para>
    /// <para>
    /// If the PrefLevel is set to Team only users assigned to the team has access.
    /// </para>
    /// <para>
    /// If the PrefLevel is set to LocalMachine then all users that log on to this machine will have access to the settings. 
    /// The settings are stored in the NT registry.   
    /// </para>
    /// </remarks>
        public void SavePreferences(Preference[] preferences)
        {
        
            // The whole array is converted before the inner call. The call returns nothing, so
            // saved state must be read back separately.
            InnerAgent.SavePreferences(
                PreferenceConverter.FromServices88(preferences));
        }
    
    /// <summary>
    /// Gets a batch of preferences with their DisplayValues in one batch. This method returns instead of a Preference object a
    /// PreferenceDisplay which also contains a DisplayValue. The DisplayValue contains a
    /// more expressive value, for example a Picklist (Preference) value number of "6" is resolved to its corresponding PicklistText "Appointment"
    /// and shown in the DisplayValue.
    /// Preferences are identified by the tuple PrefSection, PrefKey, PrefLevel, and OwnerId. This method lets you
    /// retrieve a range of preferences each represented using a PreferenceSpec object constructed by you, and pass it to this method.
    /// The
    /// PreferenceSpec class has 4 properties:
    /// <list type="number">
    /// 	<item>
    /// 		<term>PrefSection</term>
    /// 	</item>
    /// 	<item>
    /// 		<term>PrefKey</term>
    /// 	</item>
    /// 	<item>
    /// 		<term>PrefLevel</term>
    /// 	</item>
    /// 	<item>
    /// 		<term>OwnerId</term>
    /// 	</item>
    /// </list>
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
        public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
        {
        
            // The result is mapped through PreferenceConverter into Preference[], the same mapping
            // that GetPreferences uses.
            return PreferenceConverter.ToServices88(
                InnerAgent.GetPreferencesWithDisplayValues(
                PreferenceSpecConverter.FromServices88(specifications)));
        }
    
    /// <summary>
    /// Retrieves a batch of tab order preferences in one batch.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// <para>
    /// To get the tab order preferences as they exist in the GUI of the ZenreTix application, the active role of the
    /// identity will be used to match and return tab order preferences with the corresponding PrefGroup.
    /// </para>
    /// <para>
    /// Note that tab order preferences may have one of tree types; LocalMachine, Team or Associate and the scope of the
    /// supplied identity's role will decide what preferences to return.
    /// If the identity is on a Team scope, any team matching the active identity's role will be retrieved. If the identity is on an associate scope, any tab order preferences of the active identity's role and belonging
    /// to the associate will be returned. If the identity is on a local machine scope, any tab order preferences of the
    /// active identity's role and belonging to the groupware server will be returned. If tab order preferences are not
    /// found on neither of these scopes, the function will fall back and return tab order preferences of the active
    /// identity's role and belonging to Team, Associate and Local Machine, in that order.
    /// </para>
    /// </remarks>
        public TabOrder[] GetTabOrders()
        {
        
            
            // No arguments are sent. Which tab orders come back depends on the inner agent, and
            // the result array is converted here.
            return TabOrderConverter.ToServices88(InnerAgent.GetTabOrders());
        }
    
    /// <summary>
    /// Saves multiple TabOrders.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// <para>
    /// The Preference level will not be used when saving tab order preferences. Each TabOrder is identified by the combined
    /// key; Tablename, Username and PrefGroupLevel. Any preferences previously saved will be overwritten. 
    /// </para>
    /// <para>
    /// The PrefGroupLevel property will decide which level on which to save the supplied tab order preference to. If this
    /// property is not specified, it will default to identity level; a Team LevelId is interpreted as Team preferences, an
    /// Associate LevelId is interpreted as Associate preferences and any LevelId of 0 or below is interpreted as Machine
    /// preferences.
    /// </para>
    /// <para>
    /// See GetTabOrder and SaveTabOrder for related methods to get and save these preferences based on
    /// a single tab name. 
    /// </para>
    /// </remarks>
        public void SaveTabOrders(TabOrder[] tabOrders)
        {
        
            // The whole array is converted before one inner call, and nothing is returned.
            InnerAgent.SaveTabOrders(
                TabOrderConverter.FromServices88(tabOrders));
        }
    
    /// <summary>
    /// Saves a preference entity with its multiple preferences. This method performs the actions of SavePreferenceEntity(Preference,
    /// bool) for multiple preferences. All
    /// properties in each preference are values that are going to be saved as one preference; the prefSection has to correspond
    /// to a value in the preference
    /// list which can be accessed via GetPreferenceDescription.
    /// </summary>
    /// <returns>
    /// The saved Preferences.
    /// </returns>
    /// <param name="preferences">
    /// The Preferences to save.
    /// </param>
    /// <param name="removeLowerLevels">
    /// Instructs the method to delete preferences using the same key and section saved on lower preference levels.
    /// </param>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <remarks>
    /// <para>
    /// The calling user needs write access on the backing prefDescription via SaveFromSectionAndKey. 
    /// </para>
    /// <para>
    /// The preference level defined when calling the method governs the access of other users and causes the preference values to persist in the
    /// Registry (LocalMachine), in xml files on the application server (associate, team) or just for the time of use (User). Where to find the values
    /// is governed by the key property "Section" in the backing prefDescription you saved via calling SaveFromSectionAndKey.
    /// </para>
    /// </remarks>
        public void SavePreferenceEntities(Preference[] preferences, bool removeLowerLevels)
        {
        
            // This is the batch form of SavePreferenceEntity. The flag applies to all items and is
            // forwarded unchanged. No result is returned.
            InnerAgent.SavePreferenceEntities(
                PreferenceConverter.FromServices88(preferences), 
                removeLowerLevels);
        }
    }
}
