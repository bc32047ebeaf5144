namespace ZenreTix.Services84
{
    [Agent("Selection Agent", "Interface for the Selection Agent. Selections, entities, members and tasks")]
    public interface ISelectionAgent : IAgent
    {
        ZenreTix.Services84.MailMergeSettings CreateDefaultMailMergeSettings();
        ZenreTix.Services84.MailMergeTask CreateDefaultMailMergeTask();
        ZenreTix.Services84.SelectionEntity CreateDefaultSelectionEntity();
        ZenreTix.Services84.SelectionEntity SaveSelectionEntity(ZenreTix.Services84.SelectionEntity selectionEntity);
        void DeleteSelectionEntity(int selectionEntityId);
        ZenreTix.Services84.SelectionEntity GetSelectionEntity(int selectionEntityId);
        ZenreTix.Services84.SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Services84.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services84.SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services84.ContactPersonId[] contactPersonIds);
        ZenreTix.Services84.SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId);
        void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services84.RecipientStatistics GetRecipientStatistics(int selectionId);
        ZenreTix.Services84.RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId);
        ZenreTix.Services84.RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services84.ContactPersonId[] contactPersonIds);
        void AddContactSelectionMembers(int selectionId, ZenreTix.Services84.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembers(int selectionId, ZenreTix.Services84.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds);
        int AddContactSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey);
        ZenreTix.Services84.SelectionEntity CreateTemporaryContactSelection();
        ZenreTix.Services84.SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds);
        void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests);
        void EditContactSelectionMemberDetails(int selectionId, ZenreTix.Services84.SelectionMemberEditValues selectionMemberEditValues);
        void GenerateFollowUps(int selectionId, ZenreTix.Services84.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact);
        byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts);
        void StartMailMerge(ZenreTix.Services84.MailMergeSettings settings);
        void SetDuplicateRulesStatus(ZenreTix.Services84.DuplicateRule[] rules);
        ZenreTix.Services84.DuplicateEntry[] GetDuplicates(string name);
        ZenreTix.Services84.DuplicateRule[] GetDuplicateRules();
        int CreateNewEntry(ZenreTix.Services84.DuplicateEntry duplicate);
        void DeleteContacts(int selectionId);
        int AddSelectionMembers(int selectionId, int[] ids);
        void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds);
        void RemoveSelectionMembersById(int selectionId, int[] ids);
        int AddSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveSelectionMembersFromSearch(int selectionId, string storageKey);
        void CopySelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services84.SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber);
        ZenreTix.Services84.SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Services84.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services84.SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name);
        void DeleteEntities(int selectionId);
        int[] GetParentCombinedSelections(int selectionId);
        ZenreTix.Services84.ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services84.ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services84.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId);
        ZenreTix.Services84.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.Services84.ArchiveRestrictionInfo[] criteria);
        ZenreTix.Services84.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter);
        ZenreTix.Services84.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.Services84.ArchiveRestrictionInfo[] criteria, string filter);
    }
}
