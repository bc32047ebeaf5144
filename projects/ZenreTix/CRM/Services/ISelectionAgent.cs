namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for selections.
    /// </summary>
    [Reflection.Agent("Selection Agent",
                       "Interface for the Selection Agent. Selections, entities, members and tasks")]
    public interface ISelectionAgent : IAgent
    {
        /// <summary>
        /// Creates a default MailMergeSettings object
        /// </summary>
        /// <returns>The default object</returns>
        MailMergeSettings CreateDefaultMailMergeSettings();

        /// <summary>
        /// Creates a default MailMergeTask object
        /// </summary>
        /// <returns>The default object</returns>
        MailMergeTask CreateDefaultMailMergeTask();

        /// <summary>
        /// Creates a default SelectionEntity object
        /// </summary>
        /// <returns>The default object</returns>
        SelectionEntity CreateDefaultSelectionEntity();

        /// <summary>
        /// Saves a SelectionEntity object
        /// </summary>
        /// <param name="selectionEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity);

        /// <summary>
        /// Deletes a SelectionEntity object
        /// </summary>
        /// <param name="selectionEntityId">The SelectionEntityId of the object to delete</param>
        void DeleteSelectionEntity(int selectionEntityId);

        /// <summary>
        /// Reads an entity saved with SaveSelectionEntity.
        /// </summary>
        SelectionEntity GetSelectionEntity(int selectionEntityId);

        /// <summary>
        /// Creates a new, empty, SelectionEntity object on the target table
        /// </summary>
        /// <param name="targetTableName">The table to create a new object on. Can be Contact or Person</param>
        /// <returns>The created object</returns>
        SelectionEntity CreateSelectionEntity(string targetTableName);

        /// <summary>
        /// Creates a Selection entity from an existing selection
        /// </summary>
        /// <param name="selectionId">The selection to create the new selection from</param>
        /// <param name="name">The name of the new selection</param>
        /// <param name="targetSelectionType">The table for the new selection (contact or person)</param>
        /// <param name="copyMembers">If true, all members in the source selection is dummy-saved to the new selection</param>
        /// <returns>The created object</returns>
        SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Data.SelectionType targetSelectionType, bool copyMembers);

        /// <summary>
        /// Creates a temporary Selection entity with members from a list of contact-person relations
        /// </summary>
        /// <param name="contactPersonIds">An array of contact person relations. As with all lists in a temporary selection,
        /// this can hold a maximum of one million IDs</param>
        /// <returns>The created object</returns>
        SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds);

        /// <summary>
        /// Creates a temporary Selection entity with members from a project's project members
        /// </summary>
        /// <param name="projectId">The project to get the project members from</param>
        /// <returns>The created object</returns>
        SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId);

        /// <summary>
        /// Copies the members in one selection to another
        /// </summary>
        /// <param name="fromSelectionId">The id of the selection to copy from</param>
        /// <param name="toSelectionId">Thei d of the selection to copy the members to</param>
        void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId);

        /// <summary>
        /// Statistics for an existing selection.
        /// </summary>
        RecipientStatistics GetRecipientStatistics(int selectionId);

        /// <summary>
        /// Statistics from a project's members.
        /// </summary>
        RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId);
        RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds);

        /// <summary>
        /// Members are given as contact-person pairs.
        /// </summary>
        void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds);

        /// <summary>
        /// Removes by contact-person pairs.
        /// </summary>
        void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds);

        /// <summary>
        /// Removes by selection member ids rather than pairs.
        /// </summary>
        void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds);

        /// <summary>
        /// The storage key names a stored search; returns an int count.
        /// </summary>
        int AddContactSelectionMembersFromSearch(int selectionId, string storageKey);

        /// <summary>
        /// Counterpart of AddContactSelectionMembersFromSearch, also returning an int.
        /// </summary>
        int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey);

        /// <summary>
        /// Creates an empty temporary contact selection.
        /// </summary>
        SelectionEntity CreateTemporaryContactSelection();

        /// <summary>
        /// Picks given member ids out of an existing selection into a new temporary one.
        /// </summary>
        SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds);

        /// <summary>
        /// Four separate arrays add or remove company and contact interests in one call.
        /// </summary>
        void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests);

        /// <summary>
        /// Edit values apply to the selection's members.
        /// </summary>
        void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues);

        /// <summary>
        /// Use the ids in a selection to generate folowup appointments
        /// </summary>
        /// <param name="selectionId">The selection with the contacts to generate appointments for.</param>
        /// <param name="appointmentEntity">Specify the setting of the appointments to be created (dummy it with default values). if set to null, a default appointment is created.</param>
        /// <param name="associateId">The associate to own the appointment, can be null and appointmentEntity.Associates will be used instead (must be set).</param>
        /// <param name="saveOnContactOwner">Save appointment on diary of the contact owner. If false, will save on all associates listed in the appointment AssociateIds (must be at least one associate).</param>
        /// <param name="uniqueContact">True to generate appointment per contact in selection, false to generate appointment per person in selection.</param>
        void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact);

        /// <summary>
        /// Export selection to excel using template.
        /// </summary>
        /// <param name="selectionId">Id of selection to be exported.</param>
        /// <param name="templateName">Name of template to use for export of selection.</param>
        /// <param name="useContacts">Use contacts if true; otherwise persons.</param>
        /// <returns>Stream with document when done.</returns>
        byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts);

        /// <summary>
        /// Export selection to excel.
        /// </summary>
        /// <param name="selectionId">Id of selection to be exported.</param>
        /// <param name="templateName">Name of template to use for export of selection.</param>
        /// <param name="useContacts">Use contacts if true; otherwise persons.</param>
        /// <param name="orderBy">Determined sorting of list.</param>
        /// <returns>Stream with document when done.</returns>
        byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy);

        /// <summary>
        /// Start a mail merge operation
        /// </summary>
        /// <param name="settings">The settings for the mail merge</param>
        void StartMailMerge(MailMergeSettings settings);

        /// <summary>
        /// Same name as the project agent's method, here on the selection agent.
        /// </summary>
        void SetDuplicateRulesStatus(DuplicateRule[] rules);

        /// <summary>
        /// Duplicate lookup by a name string.
        /// </summary>
        DuplicateEntry[] GetDuplicates(string name);

        /// <summary>
        /// Returns all duplicate rules.
        /// </summary>
        DuplicateRule[] GetDuplicateRules();

        /// <summary>
        /// Create a new entry based upon the dupicate template.
        /// </summary>
        /// <returns>The new archive id for the new entry</returns>
        int CreateNewEntry(DuplicateEntry duplicate);

        /// <summary>
        /// Deletes all contacts in selection
        /// </summary>
        /// <param name="selectionId">Selection id to delete from</param>
        void DeleteContacts(int selectionId);

        /// <summary>
        /// Add entities to a selection
        /// </summary>
        /// <param name="selectionId">Selection to add to</param>
        /// <param name="ids">Ids of entities to add to the selection</param>
        /// <returns>Number of entities in the selection</returns>
        int AddSelectionMembers(int selectionId, int[] ids);

        /// <summary>
        /// Removes the record entries with the specific record ID from the selection. If the record
        /// entry does not exist the operation will be ignored.
        /// </summary>
        /// <param name="selectionId">Selection to remove from</param>
        /// <param name="selectionMemberIds">Record IDs to remove</param>
        void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds);

        /// <summary>
        /// Removes the record entries for all the record IDs from the selection. If the record
        /// entry does not exist the operation will be ignored.
        /// </summary>
        /// <param name="selectionId">Selection to remove from</param>
        /// <param name="ids">Ids of entities to remove from the selection</param>
        void RemoveSelectionMembersById(int selectionId, int[] ids);

        /// <summary>
        /// Adds the search structured in search database to the selection
        /// </summary>
        /// <param name="selectionId">Selection to add to</param>
        /// <param name="storageKey">Search key</param>
        /// <returns>Number of entities in the selection</returns>
        int AddSelectionMembersFromSearch(int selectionId, string storageKey);

        /// <summary>
        /// Removes the search structured in the search database from the selection
        /// </summary>
        /// <param name="selectionId">Selection to remove from</param>
        /// <param name="storageKey">Search key</param>
        /// <returns>Number of entities in the selection</returns>
        int RemoveSelectionMembersFromSearch(int selectionId, string storageKey);

        /// <summary>
        /// Copies all members of a selection to a another selection
        /// </summary>
        /// <param name="fromSelectionId">Selection to copy from</param>
        /// <param name="toSelectionId">Selection to copt to</param>
        void CopySelectionMembers(int fromSelectionId, int toSelectionId);

        /// <summary>
        /// Creates a temporary selection from the specified ids. If Count exceeds 1,000,000
        /// an exception will occur.
        /// </summary>
        /// <param name="ids">Ids to create temporary selection from</param>
        /// <param name="targetTableNumber">Table to create selection for</param>
        /// <returns>The created selection</returns>
        SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber);

        /// <summary>
        /// Creates a selection from an existing selection
        /// </summary>
        /// <param name="selectionId">Selection to create from</param>
        /// <param name="name">New selection name</param>
        /// <param name="targetSelectionType">Table to create the selection on. Must be Contact or Person. If it's a dynamic selection it may contain members for other tables than the base table name property of the selection</param>
        /// <param name="copyMembers">True to copy members from source selection</param>
        /// <returns>The selection created</returns>
        SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Data.SelectionType targetSelectionType, bool copyMembers);

        /// <summary>
        /// Creates a regular contact selection from a dynamic selection. Regular contact query and person query members will be copied to the new selection
        /// </summary>
        /// <param name="selectionId">Selection to create from</param>
        /// <param name="name">New selection name</param>
        /// <returns>The selection created</returns>
        SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name);

        /// <summary>
        /// Deletes a selection
        /// </summary>
        /// <param name="selectionId">Selection to delete</param>
        void DeleteEntities(int selectionId);

        /// <summary>
        /// Get ids to selections with this selection as source
        /// </summary>
        /// <param name="selectionId">Selection to get from</param>
        /// <returns>Selection Ids for selections with reference to this</returns>
        int[] GetParentCombinedSelections(int selectionId);

        /// <summary>
        /// Return all persons in a selection as ArchiveListItems
        /// </summary>
        /// <param name="selectionId">Selection to get from</param>
        /// <param name="select">Comma separated list of fields to get</param>
        ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select);

        /// <summary>
        /// Return all shadow persons in a selection as ArchiveListItems
        /// </summary>
        /// <param name="selectionId">Selection to get from</param>
        /// <param name="select">Comma separated list of fields to get</param>
        ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select);

        /// <summary>
        /// Returns selection criteria for dynamic selections
        /// </summary>
        /// <param name="selectionId">Selection to get from</param>
        /// <returns>Collection of restrictions</returns>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId);

        /// <summary>
        /// Set the criteria of a dymanic selection
        /// </summary>
        /// <param name="selectionId">Id of selection to by updated</param>
        /// <param name="criteria">Criteria to be set</param>
        /// <returns>The criteria</returns>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria);

        /// <summary>
        /// The criteria are given as a filter string.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter);

        /// <summary>
        /// Takes both a criteria array and a filter string.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria, string filter);

        /// <summary>
        /// Deletes all persons in selection
        /// </summary>
        /// <param name="selectionId">Selection id to delete from</param>
        void DeletePersons(int selectionId);

        /// <summary>
        /// Returns selection criteria for dynamic selections defined in preset groups
        /// </summary>
        /// <param name="selectionId">Selection to get from</param>
        /// <returns>Collection of restriction groups</returns>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId);

        /// <summary>
        /// Set the criteria for a dymanic selection defined in preset groups
        /// </summary>
        /// <param name="selectionId">Id of selection to by updated</param>
        /// <param name="criteria">Criteria to be set</param>
        /// <returns>The criteria</returns>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] criteria);

        /// <summary>
        /// Returns a temporary selection used for find in smart lists. Any record ids attached are also stored in a database selection. Note, you need to delete this selection as well if you're not going to use it anymore
        /// </summary>
        /// <param name="entityName">The typical entity to search in</param>
        /// <param name="typicalSearchId">The typical search id to search for</param>
        SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId);

        /// <summary>
        /// Updates the streetname in a typcical search for all currently supported entities
        /// </summary>
        /// <param name="searches">The search information in streetname terms</param>
        /// <returns>The error message if any occurrs. Null if no errors occurs.</returns>
        string UpdateTypicalSearch(TypicalSearches searches);
    }
}
