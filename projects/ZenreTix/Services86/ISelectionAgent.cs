namespace ZenreTix.Services86
{
    [Agent("Selection Agent", "Interface for the Selection Agent. Selections, entities, members and tasks")]
    public interface ISelectionAgent : IAgent
    {
        ZenreTix.Services86.MailMergeSettings CreateDefaultMailMergeSettings();
        ZenreTix.Services86.MailMergeTask CreateDefaultMailMergeTask();
        ZenreTix.Services86.SelectionEntity CreateDefaultSelectionEntity();
        ZenreTix.Services86.SelectionEntity SaveSelectionEntity(ZenreTix.Services86.SelectionEntity selectionEntity);
        void DeleteSelectionEntity(int selectionEntityId);
        ZenreTix.Services86.SelectionEntity GetSelectionEntity(int selectionEntityId);
        ZenreTix.Services86.SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Services86.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services86.SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services86.ContactPersonId[] contactPersonIds);
        ZenreTix.Services86.SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId);
        void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services86.RecipientStatistics GetRecipientStatistics(int selectionId);
        ZenreTix.Services86.RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId);
        ZenreTix.Services86.RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services86.ContactPersonId[] contactPersonIds);
        void AddContactSelectionMembers(int selectionId, ZenreTix.Services86.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembers(int selectionId, ZenreTix.Services86.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds);
        int AddContactSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey);
        ZenreTix.Services86.SelectionEntity CreateTemporaryContactSelection();
        ZenreTix.Services86.SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds);
        void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests);
        void EditContactSelectionMemberDetails(int selectionId, ZenreTix.Services86.SelectionMemberEditValues selectionMemberEditValues);
        void GenerateFollowUps(int selectionId, ZenreTix.Services86.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact);
        byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts);
        byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy);
        void StartMailMerge(ZenreTix.Services86.MailMergeSettings settings);
        void SetDuplicateRulesStatus(ZenreTix.Services86.DuplicateRule[] rules);
        ZenreTix.Services86.DuplicateEntry[] GetDuplicates(string name);
        ZenreTix.Services86.DuplicateRule[] GetDuplicateRules();
        int CreateNewEntry(ZenreTix.Services86.DuplicateEntry duplicate);
        void DeleteContacts(int selectionId);
        int AddSelectionMembers(int selectionId, int[] ids);
        void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds);
        void RemoveSelectionMembersById(int selectionId, int[] ids);
        int AddSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveSelectionMembersFromSearch(int selectionId, string storageKey);
        void CopySelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services86.SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber);
        ZenreTix.Services86.SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Services86.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services86.SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name);
        void DeleteEntities(int selectionId);
        int[] GetParentCombinedSelections(int selectionId);
        ZenreTix.Services86.ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services86.ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services86.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId);
        ZenreTix.Services86.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.Services86.ArchiveRestrictionInfo[] criteria);
        ZenreTix.Services86.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter);
        ZenreTix.Services86.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.Services86.ArchiveRestrictionInfo[] criteria, string filter);
        void DeletePersons(int selectionId);
    }
}
