namespace ZenreTix.Services85
{
    [Agent("Selection Agent", "Interface for the Selection Agent. Selections, entities, members and tasks")]
    public interface ISelectionAgent : IAgent
    {
        ZenreTix.Services85.MailMergeSettings CreateDefaultMailMergeSettings();
        ZenreTix.Services85.MailMergeTask CreateDefaultMailMergeTask();
        ZenreTix.Services85.SelectionEntity CreateDefaultSelectionEntity();
        ZenreTix.Services85.SelectionEntity SaveSelectionEntity(ZenreTix.Services85.SelectionEntity selectionEntity);
        void DeleteSelectionEntity(int selectionEntityId);
        ZenreTix.Services85.SelectionEntity GetSelectionEntity(int selectionEntityId);
        ZenreTix.Services85.SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Services85.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services85.SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services85.ContactPersonId[] contactPersonIds);
        ZenreTix.Services85.SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId);
        void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services85.RecipientStatistics GetRecipientStatistics(int selectionId);
        ZenreTix.Services85.RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId);
        ZenreTix.Services85.RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services85.ContactPersonId[] contactPersonIds);
        void AddContactSelectionMembers(int selectionId, ZenreTix.Services85.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembers(int selectionId, ZenreTix.Services85.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds);
        int AddContactSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey);
        ZenreTix.Services85.SelectionEntity CreateTemporaryContactSelection();
        ZenreTix.Services85.SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds);
        void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests);
        void EditContactSelectionMemberDetails(int selectionId, ZenreTix.Services85.SelectionMemberEditValues selectionMemberEditValues);
        void GenerateFollowUps(int selectionId, ZenreTix.Services85.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact);
        byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts);
        byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy);
        void StartMailMerge(ZenreTix.Services85.MailMergeSettings settings);
        void SetDuplicateRulesStatus(ZenreTix.Services85.DuplicateRule[] rules);
        ZenreTix.Services85.DuplicateEntry[] GetDuplicates(string name);
        ZenreTix.Services85.DuplicateRule[] GetDuplicateRules();
        int CreateNewEntry(ZenreTix.Services85.DuplicateEntry duplicate);
        void DeleteContacts(int selectionId);
        int AddSelectionMembers(int selectionId, int[] ids);
        void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds);
        void RemoveSelectionMembersById(int selectionId, int[] ids);
        int AddSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveSelectionMembersFromSearch(int selectionId, string storageKey);
        void CopySelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services85.SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber);
        ZenreTix.Services85.SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Services85.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services85.SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name);
        void DeleteEntities(int selectionId);
        int[] GetParentCombinedSelections(int selectionId);
        ZenreTix.Services85.ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services85.ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services85.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId);
        ZenreTix.Services85.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.Services85.ArchiveRestrictionInfo[] criteria);
        ZenreTix.Services85.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter);
        ZenreTix.Services85.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.Services85.ArchiveRestrictionInfo[] criteria, string filter);
        void DeletePersons(int selectionId);
    }
}
