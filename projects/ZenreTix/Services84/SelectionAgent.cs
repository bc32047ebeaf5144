/*
 * Presents the inner ZenreTix.CRM.Services.ISelectionAgent as this namespace's ISelectionAgent,
 * covering selections and their members, mail merge, duplicate rules and dynamic criteria. Each
 * method forwards to the same-named member of InnerAgent. Any argument of a type defined here goes
 * through its converter's FromServices84 before the call. Results of such types go through
 * ToServices84 on the way out. Ids, id arrays, names, storage keys, filter strings, counts and
 * byte arrays cross unchanged. The class keeps no state, so each call stands alone.
 */
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    public class SelectionAgent : AgentBase<ZenreTix.CRM.Services.ISelectionAgent>, ISelectionAgent
    {
        public MailMergeSettings CreateDefaultMailMergeSettings() { return MailMergeSettingsConverter.ToServices84(InnerAgent.CreateDefaultMailMergeSettings()); }
        public MailMergeTask CreateDefaultMailMergeTask() { return MailMergeTaskConverter.ToServices84(InnerAgent.CreateDefaultMailMergeTask()); }
        public SelectionEntity CreateDefaultSelectionEntity() { return SelectionEntityConverter.ToServices84(InnerAgent.CreateDefaultSelectionEntity()); }
        /// <summary>
        /// Returns the converted entity from the inner save rather than the argument, so values set
        /// during the save reach the caller.
        /// </summary>
        public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity) { return SelectionEntityConverter.ToServices84(InnerAgent.SaveSelectionEntity(SelectionEntityConverter.FromServices84(selectionEntity))); }
        public void DeleteSelectionEntity(int selectionEntityId) { InnerAgent.DeleteSelectionEntity(selectionEntityId); }
        public SelectionEntity GetSelectionEntity(int selectionEntityId) { return SelectionEntityConverter.ToServices84(InnerAgent.GetSelectionEntity(selectionEntityId)); }
        /// <summary>
        /// SelectionType is converted with SelectionTypeConverter; the selection id, name and
        /// copyMembers flag pass through unchanged.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateContactSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices84(targetSelectionType), copyMembers)); }
        /// <summary>
        /// Arrays of ContactPersonId go through the array overload of
        /// ContactPersonIdConverter.FromServices84. The add and remove member methods below convert
        /// them the same way.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonIdConverter.FromServices84(contactPersonIds))); }
        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateTemporaryContactSelectionFromProjectMembers(projectId)); }
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId) { InnerAgent.CopyContactSelectionMembers(fromSelectionId, toSelectionId); }
        /// <summary>
        /// The three recipient statistics methods differ only in how recipients are chosen (a
        /// selection id, a project id or a converted contact-person array), and all return a
        /// converted RecipientStatistics.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId) { return RecipientStatisticsConverter.ToServices84(InnerAgent.GetRecipientStatistics(selectionId)); }
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId) { return RecipientStatisticsConverter.ToServices84(InnerAgent.GetRecipientStatisticsFromProjectMembers(projectId)); }
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds) { return RecipientStatisticsConverter.ToServices84(InnerAgent.GetRecipientStatisticsFromContactPersonIds(ContactPersonIdConverter.FromServices84(contactPersonIds))); }
        public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds) { InnerAgent.AddContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices84(contactPersonIds)); }
        public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds) { InnerAgent.RemoveContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices84(contactPersonIds)); }
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds) { InnerAgent.RemoveContactSelectionMembersFromIds(selectionId, selectionMembersIds); }
        /// <summary>
        /// The int result of the inner call is returned unchanged, and storageKey is passed through
        /// as an opaque string. The remove-from-search variant follows the same pattern.
        /// </summary>
        public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey) { return InnerAgent.AddContactSelectionMembersFromSearch(selectionId, storageKey); }
        public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey) { return InnerAgent.RemoveContactSelectionMembersFromSearch(selectionId, storageKey); }
        public SelectionEntity CreateTemporaryContactSelection() { return SelectionEntityConverter.ToServices84(InnerAgent.CreateTemporaryContactSelection()); }
        public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateTemporaryContactSelectionFromSelectionMemberIds(selectionId, selectionMemberIds)); }
        /// <summary>
        /// The four interest id arrays are passed positionally in the same order they arrive, so
        /// swapping arguments at a call site changes which lists are added and which are removed.
        /// </summary>
        public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests) { InnerAgent.AddRemoveContactSelectionMemberInterests(selectionId, addCompanyInterests, removeCompanyInterests, addContactInterests, removeContactInterests); }
        public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues) { InnerAgent.EditContactSelectionMemberDetails(selectionId, SelectionMemberEditValuesConverter.FromServices84(selectionMemberEditValues)); }
        /// <summary>
        /// Only the appointment template is converted. associateId, saveOnContactOwner and
        /// uniqueContact reach the inner agent unchanged.
        /// </summary>
        public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact) { InnerAgent.GenerateFollowUps(selectionId, AppointmentEntityConverter.FromServices84(appointmentEntity), associateId, saveOnContactOwner, uniqueContact); }
        /// <summary>
        /// The exported bytes are returned exactly as the inner agent produces them, with no
        /// conversion.
        /// </summary>
        public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts) { return InnerAgent.ExportSelectionMembers(selectionId, templateName, useContacts); }
        /// <summary>
        /// Settings are converted with MailMergeSettingsConverter. The method is void, so no task
        /// or status comes back from it.
        /// </summary>
        public void StartMailMerge(MailMergeSettings settings) { InnerAgent.StartMailMerge(MailMergeSettingsConverter.FromServices84(settings)); }
        /// <summary>
        /// The duplicate rule array is converted inward here, while GetDuplicateRules converts it
        /// outward, so both directions share DuplicateRuleConverter.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules) { InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices84(rules)); }
        public DuplicateEntry[] GetDuplicates(string name) { return DuplicateEntryConverter.ToServices84(InnerAgent.GetDuplicates(name)); }
        public DuplicateRule[] GetDuplicateRules() { return DuplicateRuleConverter.ToServices84(InnerAgent.GetDuplicateRules()); }
        /// <summary>
        /// The entry is converted inward and the int from the inner agent is returned unchanged.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate) { return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices84(duplicate)); }
        public void DeleteContacts(int selectionId) { InnerAgent.DeleteContacts(selectionId); }
        /// <summary>
        /// These id-based member methods use plain int arrays with no converter; only the add call
        /// returns a value, passed straight from the inner agent.
        /// </summary>
        public int AddSelectionMembers(int selectionId, int[] ids) { return InnerAgent.AddSelectionMembers(selectionId, ids); }
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds) { InnerAgent.RemoveSelectionMembers(selectionId, selectionMemberIds); }
        public void RemoveSelectionMembersById(int selectionId, int[] ids) { InnerAgent.RemoveSelectionMembersById(selectionId, ids); }
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey) { return InnerAgent.AddSelectionMembersFromSearch(selectionId, storageKey); }
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey) { return InnerAgent.RemoveSelectionMembersFromSearch(selectionId, storageKey); }
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId) { InnerAgent.CopySelectionMembers(fromSelectionId, toSelectionId); }
        /// <summary>
        /// targetTableNumber is an int that reaches the inner agent as given; only the resulting
        /// entity is converted.
        /// </summary>
        public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateTemporarySelectionFromIds(ids, targetTableNumber)); }
        public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices84(targetSelectionType), copyMembers)); }
        public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name) { return SelectionEntityConverter.ToServices84(InnerAgent.CreateContactSelectionFromShadowSelection(selectionId, name)); }
        public void DeleteEntities(int selectionId) { InnerAgent.DeleteEntities(selectionId); }
        public int[] GetParentCombinedSelections(int selectionId) { return InnerAgent.GetParentCombinedSelections(selectionId); }
        /// <summary>
        /// The select string is passed through untouched, and the resulting ArchiveListItem array
        /// is converted as a whole; the shadow-member variant on the next line works the same way.
        /// </summary>
        public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select) { return ArchiveListItemConverter.ToServices84(InnerAgent.GetSelectionMembersArchiveRows(selectionId, select)); }
        public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select) { return ArchiveListItemConverter.ToServices84(InnerAgent.GetSelectionShadowMembersArchiveRows(selectionId, select)); }
        public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId) { return ArchiveRestrictionInfoConverter.ToServices84(InnerAgent.GetDynamicSelectionCriteria(selectionId)); }
        /// <summary>
        /// The criteria array is converted on the way in, and the array the inner agent returns is
        /// converted on the way out. The caller receives the inner agent's result rather than its
        /// own array.
        /// </summary>
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveRestrictionInfo[] criteria) { return ArchiveRestrictionInfoConverter.ToServices84(InnerAgent.SetDynamicSelectionCriteria(selectionId, ArchiveRestrictionInfoConverter.FromServices84(criteria))); }
        /// <summary>
        /// Takes a filter string in place of a criteria array, and its result is converted like the
        /// array variant's.
        /// </summary>
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter) { return ArchiveRestrictionInfoConverter.ToServices84(InnerAgent.SetDynamicSelectionCriteria2(selectionId, filter)); }
        /// <summary>
        /// Takes both the converted criteria array and the unchanged filter string, passing them in
        /// that order, and converts the returned array.
        /// </summary>
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ArchiveRestrictionInfo[] criteria, string filter) { return ArchiveRestrictionInfoConverter.ToServices84(InnerAgent.SetDynamicSelectionCriteria3(selectionId, ArchiveRestrictionInfoConverter.FromServices84(criteria), filter)); }
    }
}
