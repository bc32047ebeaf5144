using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'SelectionAgent' service.
	///   <para> This service provides entry points to handle selections and duplicates. When a selections server entity is retrieved from the database, the server will only return the partial information also included in the data vars.</para>
	/// </summary>
	public class SelectionAgent : AgentBase<ZenreTix.CRM.Services.ISelectionAgent>, ISelectionAgent
	{
		/// <summary>Create default mail merge settings</summary>
		/// <returns>The fully populated default mail merge settings</returns>
		public MailMergeSettings CreateDefaultMailMergeSettings()
		{
			return MailMergeSettingsConverter.ToServices86(InnerAgent.CreateDefaultMailMergeSettings());
		}

		/// <summary>Create default mail merge task</summary>
		/// <returns>The fully populated default mail merge task</returns>
		public MailMergeTask CreateDefaultMailMergeTask()
		{
			return MailMergeTaskConverter.ToServices86(InnerAgent.CreateDefaultMailMergeTask());
		}

		/// <summary>Create default selection entity, populated with values from the SelectionEntity.DefaultXXX properties.</summary>
		/// <returns>The fully populated default selection entity</returns>
		public SelectionEntity CreateDefaultSelectionEntity()
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateDefaultSelectionEntity());
		}

		/// <summary>Saves a selection entity.</summary>
		/// <returns>The saved selection entity</returns>
		/// <param name="selectionEntity">The selection entity to save</param>
		public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
		{
			// The selection is converted both ways; the server returns only partial information,
			// so the returned entity may hold fewer fields than the one sent.
			return SelectionEntityConverter.ToServices86(InnerAgent.SaveSelectionEntity(SelectionEntityConverter.FromServices86(selectionEntity)));
		}

		/// <summary>Deletes the specified selection</summary>
		/// <param name="selectionEntityId">The selection entity ID</param>
		public void DeleteSelectionEntity(int selectionEntityId)
		{
			InnerAgent.DeleteSelectionEntity(selectionEntityId);
		}

		/// <summary>Gets a selection entity</summary>
		/// <returns>The selection entity</returns>
		/// <param name="selectionEntityId">The selection entity ID</param>
		public SelectionEntity GetSelectionEntity(int selectionEntityId)
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.GetSelectionEntity(selectionEntityId));
		}

		/// <summary>Creates a contact selection from all members in the specified selection</summary>
		/// <returns>The selection entity</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="name">The name of the selection to create</param>
		/// <param name="targetSelectionType">The selection type to create</param>
		/// <param name="copyMembers">Copies the selection members from the selection specified by selectionId</param>
		public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
		{
			// The selection type is converted to the internal enum before the call; the other
			// arguments go through unchanged.
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateContactSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices86(targetSelectionType), copyMembers));
		}

		/// <summary>Creates a temporary contact selection from the provided contactperon ids</summary>
		/// <returns>The selection entity</returns>
		/// <param name="contactPersonIds">The contact person ids. ContactId can be 0</param>
		public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
		{
			// The pairs are converted as an array; a ContactId of 0 is allowed here.
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonIdConverter.FromServices86(contactPersonIds)));
		}

		/// <summary>Creates a temporary contact selection from all project members</summary>
		/// <returns>The selection entity</returns>
		/// <param name="projectId">The project ID</param>
		public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateTemporaryContactSelectionFromProjectMembers(projectId));
		}

		/// <summary>Copies visible contacts from a selection to another</summary>
		/// <param name="fromSelectionId">The source selection ID</param>
		/// <param name="toSelectionId">The target selection ID</param>
		public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
		{
			InnerAgent.CopyContactSelectionMembers(fromSelectionId, toSelectionId);
		}

		/// <summary>Gets statistics from a selection</summary>
		/// <returns>The statistics</returns>
		/// <param name="selectionId">The selection ID</param>
		public RecipientStatistics GetRecipientStatistics(int selectionId)
		{
			return RecipientStatisticsConverter.ToServices86(InnerAgent.GetRecipientStatistics(selectionId));
		}

		/// <summary>Gets statistics from project members</summary>
		/// <returns>The statistics</returns>
		/// <param name="projectId">The project ID</param>
		public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
		{
			return RecipientStatisticsConverter.ToServices86(InnerAgent.GetRecipientStatisticsFromProjectMembers(projectId));
		}

		/// <summary>Gets statistics from contact/person pairs</summary>
		/// <returns>The statistics</returns>
		/// <param name="contactPersonIds">The contactPersonIds (ContactId can be 0)</param>
		public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
		{
			// As with the temporary selection, pairs with a ContactId of 0 are accepted.
			return RecipientStatisticsConverter.ToServices86(InnerAgent.GetRecipientStatisticsFromContactPersonIds(ContactPersonIdConverter.FromServices86(contactPersonIds)));
		}

		/// <summary>Adds a contact/person pair to a selection, only if the contact is not already in the selection</summary>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="contactPersonIds">The contactPersonIds (ContactId is mandatory)</param>
		public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
		{
			// ContactId is mandatory for each pair here, unlike the statistics and temporary
			// selection calls.
			InnerAgent.AddContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices86(contactPersonIds));
		}

		/// <summary>Removes a contact/person pair from a selection</summary>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="contactPersonIds">The contactPersonIds (ContactId is mandatory)</param>
		public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
		{
			// ContactId is mandatory for each pair here as well.
			InnerAgent.RemoveContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices86(contactPersonIds));
		}

		/// <summary>Removes selection entries from selection members by the given id's</summary>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="selectionMembersIds">The selection member ids (They are the same as the table PK, should be contactids)</param>
		public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
		{
			InnerAgent.RemoveContactSelectionMembersFromIds(selectionId, selectionMembersIds);
		}

		/// <summary>Adds contacts from a query result placed in the Intelliparam register to a selection</summary>
		/// <returns>The actual number of records added</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="storageKey">The key of the Search Result where the rows activity_id and contact_id are stored</param>
		public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
		{
			// The storage key names a result already stored on the server; the return value is the
			// number actually added, which can be less than the rows found.
			return InnerAgent.AddContactSelectionMembersFromSearch(selectionId, storageKey);
		}

		/// <summary>Removes contacts from a selection from a query result stored in the Intelliparam register</summary>
		/// <returns>The actual number of records removed</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="storageKey">The key of the Search Result where the rows activity_id and contact_id are stored</param>
		public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
		{
			// Returns the number actually removed, not the number of rows in the stored result.
			return InnerAgent.RemoveContactSelectionMembersFromSearch(selectionId, storageKey);
		}

		/// <summary>Creates a temporary contact selection</summary>
		/// <returns>The selection</returns>
		public SelectionEntity CreateTemporaryContactSelection()
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateTemporaryContactSelection());
		}

		/// <summary>Creates a temporary contact selection from selection member ids and selection id</summary>
		/// <returns>The selection entity</returns>
		/// <param name="selectionId">The selection id</param>
		/// <param name="selectionMemberIds">The selection member ids</param>
		public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateTemporaryContactSelectionFromSelectionMemberIds(selectionId, selectionMemberIds));
		}

		/// <summary>
		///   <para>Adds and removes interests for selected contacts. It expects that the same interests are added and removed for all the members.</para>
		///   <para>This is only partially implemented if the defined countries does not use Companyinterest.IsMandatory. Countries that defines it as mandatory works as expected.</para>
		/// </summary>
		/// <param name="selectionId">The selection ID.</param>
		/// <param name="addCompanyInterests">The company interests to add for selected contacts. Company interests will only be processed when the country of the contact uses them.</param>
		/// <param name="removeCompanyInterests">The company interests to remove for selected contacts. Company interests will only be processed when the country of the contact uses them.</param>
		/// <param name="addContactInterests">The contact interests to add for selected contacts. Contact interests will only be processed if the defined country uses them.</param>
		/// <param name="removeContactInterests">The contact interests to remove for selected contacts. Contact interests will only be processed if the defined country uses them.</param>
		public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests)
		{
			// All four interest arrays are forwarded unchanged, in this order; mixing up the add
			// and remove arrays would still compile.
			InnerAgent.AddRemoveContactSelectionMemberInterests(selectionId, addCompanyInterests, removeCompanyInterests, addContactInterests, removeContactInterests);
		}

		/// <summary>Edits members from a contact selection</summary>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="selectionMemberEditValues">The values that are validated against the selection and updated for the members. Only members with PrimaryKeyId 2 and 5 will be edited. PrimaryKeyId's defined in the ValueToEdit struct will override the ones in the parent struct.</param>
		public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
		{
			// The edit values are converted before sending; override rules between the inner and
			// parent PrimaryKeyId values are applied by the inner agent.
			InnerAgent.EditContactSelectionMemberDetails(selectionId, SelectionMemberEditValuesConverter.FromServices86(selectionMemberEditValues));
		}

		/// <summary>
		///   <para>Generates followups on contacts in a contact selection using the supplied follow-up data and settings.</para>
		/// </summary>
		/// <param name="selectionId">
		///   <para>The selection ID.</para>
		/// </param>
		/// <param name="appointmentEntity">
		///   <para>The appointment entity description and other follow-up data. </para>
		/// </param>
		/// <param name="associateId">
		///   <para>The associate ID of follow-up owner.</para>
		/// </param>
		/// <param name="saveOnContactOwner">
		///   <para>Should follow-up contact owner be changed to that of the follow-up owner.</para>
		/// </param>
		/// <param name="uniqueContact">
		///   <para>Should follow-ups be created only for persons who do not already have follow-ups.</para>
		/// </param>
		public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact)
		{
			// The appointment is converted to the internal type; the three flags and the associate
			// id are passed through unchanged.
			InnerAgent.GenerateFollowUps(selectionId, AppointmentEntityConverter.FromServices86(appointmentEntity), associateId, saveOnContactOwner, uniqueContact);
		}

		/// <summary>Exports selection members</summary>
		/// <returns>a word file</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="templateName">The template to use, default if null</param>
		/// <param name="useContacts">If true, use contact template, else use person template</param>
		public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
		{
			// The file is returned as raw bytes; a null template name selects the default.
			return InnerAgent.ExportSelectionMembers(selectionId, templateName, useContacts);
		}

		/// <summary>Exports selection members, sorted by the selected column instead of the default ordering of the selection</summary>
		/// <returns>a word file</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="templateName">The template to use, default if null</param>
		/// <param name="useContacts">If true, use contact template, else use person template</param>
		/// <param name="orderBy">A sql order by string, something like "Orderby ". It is appended to the already existing order by</param>
		public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy)
		{
			// The orderBy text is appended to the existing ordering, so it is passed through as
			// given without any checks here.
			return InnerAgent.ExportSelectionMembersWithOrderBy(selectionId, templateName, useContacts, orderBy);
		}

		/// <summary>Start a mail merge</summary>
		/// <param name="settings">The settings</param>
		public void StartMailMerge(MailMergeSettings settings)
		{
			// The settings are converted before starting; nothing is returned to report progress.
			InnerAgent.StartMailMerge(MailMergeSettingsConverter.FromServices86(settings));
		}

		/// <summary>Sets the active status of the duplicate rules</summary>
		/// <param name="rules">The rules</param>
		public void SetDuplicateRulesStatus(DuplicateRule[] rules)
		{
			// The rule array is converted as a whole, so each rule's active status is sent in one
			// call.
			InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices86(rules));
		}

		/// <summary>Returns a collection of duplicates based on the supplied search string</summary>
		/// <returns>A collection of duplicates</returns>
		/// <param name="name">The search string</param>
		public DuplicateEntry[] GetDuplicates(string name)
		{
			return DuplicateEntryConverter.ToServices86(InnerAgent.GetDuplicates(name));
		}

		/// <summary>Returns all duplicate rules</summary>
		/// <returns>A collection</returns>
		public DuplicateRule[] GetDuplicateRules()
		{
			return DuplicateRuleConverter.ToServices86(InnerAgent.GetDuplicateRules());
		}

		/// <summary>Creates a new entry</summary>
		/// <returns>The id of the new entry</returns>
		/// <param name="duplicate">The record data used to create the entry based on type</param>
		public int CreateNewEntry(DuplicateEntry duplicate)
		{
			// The entry is converted in and only the new id comes back.
			return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices86(duplicate));
		}

		/// <summary>Deletes all contacts in a selection including persons and activities</summary>
		/// <param name="selectionId">The selection ID</param>
		public void DeleteContacts(int selectionId)
		{
			InnerAgent.DeleteContacts(selectionId);
		}

		/// <summary>Adds members to a static selection from a collection of ids</summary>
		/// <returns>The number of actual added rows</returns>
		/// <param name="selectionId">The selection id</param>
		/// <param name="ids">The primary key of the members of the selection</param>
		public int AddSelectionMembers(int selectionId, int[] ids)
		{
			// The return value is the number of rows actually added, which can be smaller than the
			// number of ids.
			return InnerAgent.AddSelectionMembers(selectionId, ids);
		}

		/// <summary>Removes selection entries from selection members by the given selection member ID's</summary>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="selectionMemberIds">The selection member ID's</param>
		public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
		{
			InnerAgent.RemoveSelectionMembers(selectionId, selectionMemberIds);
		}

		/// <summary>
		///   <para>Removes selection members from the selection where ID correspond to a value in the array of ids.</para>
		/// </summary>
		/// <param name="selectionId">The id of the selector to remove members from</param>
		/// <param name="ids">The member ids to remove</param>
		public void RemoveSelectionMembersById(int selectionId, int[] ids)
		{
			// Differs from RemoveSelectionMembers only in which ids the inner agent matches
			// against.
			InnerAgent.RemoveSelectionMembersById(selectionId, ids);
		}

		/// <summary>Adds members to a static selection from a query result stored in the Intelliparam register</summary>
		/// <returns>The number of actual added rows</returns>
		/// <param name="selectionId">The selection id</param>
		/// <param name="storageKey">The key of the Search Result where the rows activity_id and contact_id are stored</param>
		public int AddSelectionMembersFromSearch(int selectionId, string storageKey)
		{
			return InnerAgent.AddSelectionMembersFromSearch(selectionId, storageKey);
		}

		/// <summary>Removes members from a selection from a query result stored in the Intelliparam register</summary>
		/// <returns>The number of actual removed rows</returns>
		/// <param name="selectionId">The selection id</param>
		/// <param name="storageKey">The key of the Search Result where the rows activity_id and contact_id are stored</param>
		public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
		{
			return InnerAgent.RemoveSelectionMembersFromSearch(selectionId, storageKey);
		}

		/// <summary>Copies members from a selection to another</summary>
		/// <param name="fromSelectionId">The source selection id</param>
		/// <param name="toSelectionId">The target selection id</param>
		public void CopySelectionMembers(int fromSelectionId, int toSelectionId)
		{
			InnerAgent.CopySelectionMembers(fromSelectionId, toSelectionId);
		}

		/// <summary>Creates a temporary selection from a collection of ids</summary>
		/// <returns>The selection</returns>
		/// <param name="ids">The array of ids to base the selection on</param>
		/// <param name="targetTableNumber">Target table number</param>
		public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateTemporarySelectionFromIds(ids, targetTableNumber));
		}

		/// <summary>Creates a contact selection from all members in the specified selection</summary>
		/// <returns>The selection entity</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="name">The name of the selection to create</param>
		/// <param name="targetSelectionType">The selection type. Can be either ContactSelection or ContactDynamicSelection</param>
		/// <param name="copyMembers">Copies the selection members from the selection specified by selectionId if true else it will create a copy of the criteria rows (doesn't work for all selection types)</param>
		public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
		{
			// The target type can be ContactSelection or ContactDynamicSelection; when copyMembers
			// is false the criteria rows are copied instead of the members.
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices86(targetSelectionType), copyMembers));
		}

		/// <summary>Creates a new contact selection containing all contacts found in (and created by) a combined selection</summary>
		/// <returns>The contact selection</returns>
		/// <param name="selectionId">The ID of the combined selection</param>
		/// <param name="name">The name of the new selection</param>
		public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
		{
			return SelectionEntityConverter.ToServices86(InnerAgent.CreateContactSelectionFromShadowSelection(selectionId, name));
		}

		/// <summary>Deletes all entities in the selection</summary>
		/// <param name="selectionId">The ID of the selection</param>
		public void DeleteEntities(int selectionId)
		{
			InnerAgent.DeleteEntities(selectionId);
		}

		/// <summary>Gets the ids of the combined selections this selection has been added to</summary>
		/// <returns>The ids</returns>
		/// <param name="selectionId">The ID of the selection</param>
		public int[] GetParentCombinedSelections(int selectionId)
		{
			// The ids array is returned unchanged, without any conversion.
			return InnerAgent.GetParentCombinedSelections(selectionId)
			;
		}

		/// <summary>Gets the archive rows of the members of a selection</summary>
		/// <returns>The archive rows</returns>
		/// <param name="selectionId">The ID of the selection</param>
		/// <param name="select">The SQL query selecting rows of the type specified by column 3 in the row type number table. Rows are sorted per selection, maximum rows returned depend on columns 7, 8, 9 and the license parameter 'MaxNumberOfRecordsReturned' in the users database</param>
		public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
		{
			// The select text is forwarded as is; the number of rows returned is limited on the
			// server side.
			return ArchiveListItemConverter.ToServices86(InnerAgent.GetSelectionMembersArchiveRows(selectionId, select));
		}

		/// <summary>Gets the archive rows of the shadow members of a selection</summary>
		/// <returns>The archive rows</returns>
		/// <param name="selectionId">The ID of the selection</param>
		/// <param name="select">The SQL query selecting the rows</param>
		public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
		{
			return ArchiveListItemConverter.ToServices86(InnerAgent.GetSelectionShadowMembersArchiveRows(selectionId, select));
		}

		/// <summary>Gets the restrictions of the dynamic selection specified by the id</summary>
		/// <returns>The restrictions</returns>
		/// <param name="selectionId">The ID of the selection</param>
		public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
		{
			return ArchiveRestrictionInfoConverter.ToServices86(InnerAgent.GetDynamicSelectionCriteria(selectionId));
		}

		/// <summary>Sets the criteria of the dynamic selection to the specified data</summary>
		/// <returns>The restrictions</returns>
		/// <param name="selectionId">The selection ID</param>
		/// <param name="criteria">The restrictions</param>
		public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveRestrictionInfo[] criteria)
		{
			// The criteria are converted in and the resulting criteria converted back, so callers
			// should read the returned array.
			return ArchiveRestrictionInfoConverter.ToServices86(InnerAgent.SetDynamicSelectionCriteria(selectionId, ArchiveRestrictionInfoConverter.FromServices86(criteria)));
		}

		/// <summary>Special case for a selection or selection id</summary>
		/// <returns>Criteria</returns>
		/// <param name="selectionId">Selection</param>
		/// <param name="filter">Additional filter</param>
		public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
		{
			return ArchiveRestrictionInfoConverter.ToServices86(InnerAgent.SetDynamicSelectionCriteria2(selectionId, filter));
		}

		/// <summary>Special case for a selection or selection id</summary>
		/// <returns>Criteria</returns>
		/// <param name="selectionId">Selection</param>
		/// <param name="criteria">Criteria</param>
		/// <param name="filter">Additional filter</param>
		public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ArchiveRestrictionInfo[] criteria, string filter)
		{
			// Combines the conversion of criteria with a plain filter string; both go through in
			// this order.
			return ArchiveRestrictionInfoConverter.ToServices86(InnerAgent.SetDynamicSelectionCriteria3(selectionId, ArchiveRestrictionInfoConverter.FromServices86(criteria), filter));
		}

		/// <summary>Deletes all persons in a selection including connected activities</summary>
		/// <param name="selectionId">The selection ID</param>
		public void DeletePersons(int selectionId)
		{
			InnerAgent.DeletePersons(selectionId);
		}

	}
}
