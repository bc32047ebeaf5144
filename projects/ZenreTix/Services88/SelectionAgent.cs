/*
 * Maps each operation of the Services88 selection contract onto one call of InnerAgent, which
 * AgentBase supplies, and keeps no state of its own between calls. Where a contract type is an
 * argument, C# evaluates its FromServices88 conversion before the inner call is made, and
 * ToServices88 is applied to what the inner agent returns: convert in, delegate, convert out.
 * Nothing here catches exceptions, so a failing converter or inner call reaches the caller
 * unchanged, and a void operation signals success only by returning. The operations cover creating
 * and saving selections, membership changes, dynamic criteria, duplicate handling, mail merge and
 * export.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services88 
{
    /// <summary>
    /// Versioned facade over the internal selection agent; contract types go through converters,
    /// and primitive ids, names, keys and byte arrays pass through as they are.
    /// </summary>
    public class SelectionAgent
        :
            AgentBase<ZenreTix.CRM.Services.ISelectionAgent>
        ,
            ISelectionAgent
    {
        /// <summary>
        /// The settings are built wholly by the inner agent and only reshaped by the converter. The
        /// returned object has the type StartMailMerge accepts, and that method converts it back
        /// in.
        /// </summary>
        public MailMergeSettings CreateDefaultMailMergeSettings()
        {
            return MailMergeSettingsConverter.ToServices88(InnerAgent.CreateDefaultMailMergeSettings());
        }
        
        /// <summary>
        /// As with the other CreateDefault methods, this class sets no fields itself. Every value
        /// in the task comes from the inner agent.
        /// </summary>
        public MailMergeTask CreateDefaultMailMergeTask()
        {
            return MailMergeTaskConverter.ToServices88(InnerAgent.CreateDefaultMailMergeTask());
        }
        
        /// <summary>
        /// Returns an entity of the type SaveSelectionEntity accepts. Nothing is filled in by this
        /// class.
        /// </summary>
        public SelectionEntity CreateDefaultSelectionEntity()
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateDefaultSelectionEntity());
        }
        
        /// <summary>
        /// The entity is converted in, saved by the inner agent and converted back out. The
        /// returned object therefore comes from the inner agent, not from the argument, so callers
        /// should read any values the save produced from the result.
        /// </summary>
        public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.SaveSelectionEntity(SelectionEntityConverter.FromServices88(selectionEntity)));
        }
        
        /// <summary>
        /// Only the id crosses over. With no return value, the caller learns that the delete went
        /// through only because no exception was thrown.
        /// </summary>
        public void DeleteSelectionEntity(int selectionEntityId)
        {
            InnerAgent.DeleteSelectionEntity(selectionEntityId);
        }
        
        /// <summary>
        /// Nothing is cached here, so every call reaches the inner agent and builds a freshly
        /// converted entity.
        /// </summary>
        public SelectionEntity GetSelectionEntity(int selectionEntityId)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.GetSelectionEntity(selectionEntityId));
        }
        
        /// <summary>
        /// The table name is forwarded as text. This class does not check it against any list of
        /// tables.
        /// </summary>
        public SelectionEntity CreateSelectionEntity(string targetTableName)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateSelectionEntity(targetTableName));
        }
        
        /// <summary>
        /// Has the same forwarding shape as CreateSelectionFromSelection further down; the two
        /// differ only in which inner method they call.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            // The target selection type is mapped to the internal enum before the call; the other
            // arguments are forwarded unchanged.
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateContactSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices88(targetSelectionType), copyMembers));
        }
        
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            // The contact/person id pairs are converted as a whole array before the temporary
            // selection is created.
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonIdConverter.FromServices88(contactPersonIds)));
        }
        
        /// <summary>
        /// Only the project id is passed. Which members the new temporary selection gets is decided
        /// entirely by the inner agent.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateTemporaryContactSelectionFromProjectMembers(projectId));
        }
        
        /// <summary>
        /// Both ids are forwarded in their positional order, so swapping them at the call site also
        /// swaps them for the inner agent.
        /// </summary>
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
        {
            InnerAgent.CopyContactSelectionMembers(fromSelectionId, toSelectionId);
        }
        
        /// <summary>
        /// This method and the two statistics methods after it share RecipientStatisticsConverter
        /// on the way out. They differ in how recipients are named: by a selection id, a project
        /// id, or converted contact/person id pairs.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId)
        {
            return RecipientStatisticsConverter.ToServices88(InnerAgent.GetRecipientStatistics(selectionId));
        }
        
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
        {
            return RecipientStatisticsConverter.ToServices88(InnerAgent.GetRecipientStatisticsFromProjectMembers(projectId));
        }
        
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return RecipientStatisticsConverter.ToServices88(InnerAgent.GetRecipientStatisticsFromContactPersonIds(ContactPersonIdConverter.FromServices88(contactPersonIds)));
        }
        
        public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            // Members are identified by converted contact/person id pairs here, unlike
            // RemoveContactSelectionMembersFromIds, which takes plain member ids.
            InnerAgent.AddContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices88(contactPersonIds));
        }
        
        /// <summary>
        /// Mirrors AddContactSelectionMembers: the contact/person pairs are converted the same way
        /// before the inner call.
        /// </summary>
        public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            InnerAgent.RemoveContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices88(contactPersonIds));
        }
        
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
        {
            InnerAgent.RemoveContactSelectionMembersFromIds(selectionId, selectionMembersIds);
        }
        
        public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            // storageKey is passed through unread, and the returned count comes from the inner
            // agent.
            return InnerAgent.AddContactSelectionMembersFromSearch(selectionId, storageKey);
        }
        
        /// <summary>
        /// Counterpart of AddContactSelectionMembersFromSearch. The integer result is the inner
        /// agent's, returned without change.
        /// </summary>
        public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return InnerAgent.RemoveContactSelectionMembersFromSearch(selectionId, storageKey);
        }
        
        public SelectionEntity CreateTemporaryContactSelection()
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateTemporaryContactSelection());
        }
        
        /// <summary>
        /// The member ids are plain ints, so they go to the inner agent with the source selection
        /// id and no conversion.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateTemporaryContactSelectionFromSelectionMemberIds(selectionId, selectionMemberIds));
        }
        
        /// <summary>
        /// The four interest arrays are forwarded positionally. They all have type int[], so the
        /// compiler cannot catch swapped company and contact lists or swapped add and remove lists.
        /// </summary>
        public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests)
        {
            InnerAgent.AddRemoveContactSelectionMemberInterests(selectionId, addCompanyInterests, removeCompanyInterests, addContactInterests, removeContactInterests);
        }
        
        public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
        {
            // The edit values are converted before being applied; selectionId is forwarded
            // unchanged.
            InnerAgent.EditContactSelectionMemberDetails(selectionId, SelectionMemberEditValuesConverter.FromServices88(selectionMemberEditValues));
        }
        
        /// <summary>
        /// associateId, saveOnContactOwner and uniqueContact are forwarded in this order after the
        /// converted appointment.
        /// </summary>
        public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact)
        {
            // The appointment template is converted to the internal entity; the flags go through
            // as given.
            InnerAgent.GenerateFollowUps(selectionId, AppointmentEntityConverter.FromServices88(appointmentEntity), associateId, saveOnContactOwner, uniqueContact);
        }
        
        public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
        {
            // The exported bytes come straight from the inner agent with no conversion.
            return InnerAgent.ExportSelectionMembers(selectionId, templateName, useContacts);
        }
        
        public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy)
        {
            // orderBy is forwarded as a raw string, so its format is whatever the inner agent
            // accepts.
            return InnerAgent.ExportSelectionMembersWithOrderBy(selectionId, templateName, useContacts, orderBy);
        }
        
        /// <summary>
        /// The settings are converted before the inner call. The method is void, so it reports no
        /// result or progress to the caller.
        /// </summary>
        public void StartMailMerge(MailMergeSettings settings)
        {
            InnerAgent.StartMailMerge(MailMergeSettingsConverter.FromServices88(settings));
        }
        
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // The rules are converted to internal types before their statuses are set.
            InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices88(rules));
        }
        
        /// <summary>
        /// The name is forwarded as given, and each returned entry is reshaped by
        /// DuplicateEntryConverter.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            return DuplicateEntryConverter.ToServices88(InnerAgent.GetDuplicates(name));
        }
        
        /// <summary>
        /// The same converter is used in both directions by SetDuplicateRulesStatus, so rules read
        /// here can be changed and sent back through it.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            return DuplicateRuleConverter.ToServices88(InnerAgent.GetDuplicateRules());
        }
        
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // The duplicate entry is converted in, and the inner agent's integer result is
            // returned unchanged.
            return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices88(duplicate));
        }
        
        /// <summary>
        /// This method, DeletePersons and DeleteEntities each take a selection id and are void.
        /// They differ only in the inner method they call.
        /// </summary>
        public void DeleteContacts(int selectionId)
        {
            InnerAgent.DeleteContacts(selectionId);
        }
        
        /// <summary>
        /// Unlike AddContactSelectionMembers, this takes plain int ids instead of contact/person
        /// pairs, and it returns the inner agent's integer result.
        /// </summary>
        public int AddSelectionMembers(int selectionId, int[] ids)
        {
            return InnerAgent.AddSelectionMembers(selectionId, ids);
        }
        
        /// <summary>
        /// This method and RemoveSelectionMembersById both take an int array. They differ only in
        /// which inner method receives it.
        /// </summary>
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
        {
            InnerAgent.RemoveSelectionMembers(selectionId, selectionMemberIds);
        }
        
        public void RemoveSelectionMembersById(int selectionId, int[] ids)
        {
            InnerAgent.RemoveSelectionMembersById(selectionId, ids);
        }
        
        /// <summary>
        /// The storage key is not read here, and the count comes straight from the inner agent, as
        /// in the contact-selection variant.
        /// </summary>
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return InnerAgent.AddSelectionMembersFromSearch(selectionId, storageKey);
        }
        
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return InnerAgent.RemoveSelectionMembersFromSearch(selectionId, storageKey);
        }
        
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId)
        {
            InnerAgent.CopySelectionMembers(fromSelectionId, toSelectionId);
        }
        
        /// <summary>
        /// The target table is given by number here, whereas CreateSelectionEntity takes a table
        /// name string.
        /// </summary>
        public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateTemporarySelectionFromIds(ids, targetTableNumber));
        }
        
        public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices88(targetSelectionType), copyMembers));
        }
        
        /// <summary>
        /// Only the selection id and name are forwarded. Unlike the other copy methods, no
        /// selection type or copy flag is passed.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
        {
            return SelectionEntityConverter.ToServices88(InnerAgent.CreateContactSelectionFromShadowSelection(selectionId, name));
        }
        
        public void DeleteEntities(int selectionId)
        {
            InnerAgent.DeleteEntities(selectionId);
        }
        
        /// <summary>
        /// The inner agent's int array is returned as is, without conversion.
        /// </summary>
        public int[] GetParentCombinedSelections(int selectionId)
        {
            return InnerAgent.GetParentCombinedSelections(selectionId);
        }
        
        public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
        {
            // select is forwarded untouched, and the result rows are converted to this contract's
            // archive items.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetSelectionMembersArchiveRows(selectionId, select));
        }
        
        /// <summary>
        /// Shadow-member counterpart of GetSelectionMembersArchiveRows. It uses the same archive
        /// item converter and passes select through untouched.
        /// </summary>
        public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
        {
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetSelectionShadowMembersArchiveRows(selectionId, select));
        }
        
        /// <summary>
        /// Reads the stored criteria. SetDynamicSelectionCriteria returns the same converted type
        /// after a change.
        /// </summary>
        public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
        {
            return ArchiveRestrictionInfoConverter.ToServices88(InnerAgent.GetDynamicSelectionCriteria(selectionId));
        }
        
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveRestrictionInfo[] criteria)
        {
            // The criteria are converted in, and what comes back is the inner agent's criteria
            // converted back out.
            return ArchiveRestrictionInfoConverter.ToServices88(InnerAgent.SetDynamicSelectionCriteria(selectionId, ArchiveRestrictionInfoConverter.FromServices88(criteria)));
        }
        
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
        {
            // This variant takes a filter string instead of criteria objects, so only the result
            // is converted.
            return ArchiveRestrictionInfoConverter.ToServices88(InnerAgent.SetDynamicSelectionCriteria2(selectionId, filter));
        }
        
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ArchiveRestrictionInfo[] criteria, string filter)
        {
            // This variant takes both converted criteria and a raw filter string.
            return ArchiveRestrictionInfoConverter.ToServices88(InnerAgent.SetDynamicSelectionCriteria3(selectionId, ArchiveRestrictionInfoConverter.FromServices88(criteria), filter));
        }
        
        public void DeletePersons(int selectionId)
        {
            InnerAgent.DeletePersons(selectionId);
        }
        
        /// <summary>
        /// This is the group form of GetDynamicSelectionCriteria. ArchiveRestrictionGroupConverter
        /// is used instead of the per-criterion converter.
        /// </summary>
        public ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId)
        {
            return ArchiveRestrictionGroupConverter.ToServices88(InnerAgent.GetDynamicSelectionCriteriaGroups(selectionId));
        }
        
        public ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(int selectionId, ArchiveRestrictionGroup[] criteria)
        {
            // The groups are converted in both directions, matching the criteria variants above.
            return ArchiveRestrictionGroupConverter.ToServices88(InnerAgent.SetDynamicSelectionCriteriaGroups(selectionId, ArchiveRestrictionGroupConverter.FromServices88(criteria)));
        }
        
        /// <summary>
        /// Both arguments pass through unchanged; only the result is converted.
        /// </summary>
        public SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId)
        {
            return SelectionForFindConverter.ToServices88(InnerAgent.GetSelectionForFind(entityName, typicalSearchId));
        }
        
        public string UpdateTypicalSearch(TypicalSearches searches)
        {
            // The searches are converted to the internal type, and the string result is returned
            // as given.
            return InnerAgent.UpdateTypicalSearch(TypicalSearchesConverter.FromServices88(searches));
        }
    }
}
