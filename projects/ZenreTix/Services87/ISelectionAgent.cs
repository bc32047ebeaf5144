namespace ZenreTix.Services87
{
    [Agent("Selection Agent", "Interface for the Selection Agent. Selections, entities, members and tasks")]
    public interface ISelectionAgent : IAgent
    {
        ZenreTix.Services87.MailMergeSettings CreateDefaultMailMergeSettings();
        ZenreTix.Services87.MailMergeTask CreateDefaultMailMergeTask();
        ZenreTix.Services87.SelectionEntity CreateDefaultSelectionEntity();
        ZenreTix.Services87.SelectionEntity SaveSelectionEntity(ZenreTix.Services87.SelectionEntity selectionEntity);
        void DeleteSelectionEntity(int selectionEntityId);
        ZenreTix.Services87.SelectionEntity GetSelectionEntity(int selectionEntityId);
        ZenreTix.Services87.SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Services87.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services87.SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services87.ContactPersonId[] contactPersonIds);
        ZenreTix.Services87.SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId);
        void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services87.RecipientStatistics GetRecipientStatistics(int selectionId);
        ZenreTix.Services87.RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId);
        ZenreTix.Services87.RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services87.ContactPersonId[] contactPersonIds);
        void AddContactSelectionMembers(int selectionId, ZenreTix.Services87.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembers(int selectionId, ZenreTix.Services87.ContactPersonId[] contactPersonIds);
        void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds);
        int AddContactSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey);
        ZenreTix.Services87.SelectionEntity CreateTemporaryContactSelection();
        ZenreTix.Services87.SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds);
        void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests);
        void EditContactSelectionMemberDetails(int selectionId, ZenreTix.Services87.SelectionMemberEditValues selectionMemberEditValues);
        void GenerateFollowUps(int selectionId, ZenreTix.Services87.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact);
        byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts);
        byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy);
        void StartMailMerge(ZenreTix.Services87.MailMergeSettings settings);
        void SetDuplicateRulesStatus(ZenreTix.Services87.DuplicateRule[] rules);
        ZenreTix.Services87.DuplicateEntry[] GetDuplicates(string name);
        ZenreTix.Services87.DuplicateRule[] GetDuplicateRules();
        int CreateNewEntry(ZenreTix.Services87.DuplicateEntry duplicate);
        void DeleteContacts(int selectionId);
        int AddSelectionMembers(int selectionId, int[] ids);
        void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds);
        void RemoveSelectionMembersById(int selectionId, int[] ids);
        int AddSelectionMembersFromSearch(int selectionId, string storageKey);
        int RemoveSelectionMembersFromSearch(int selectionId, string storageKey);
        void CopySelectionMembers(int fromSelectionId, int toSelectionId);
        ZenreTix.Services87.SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber);
        ZenreTix.Services87.SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Services87.SelectionType targetSelectionType, bool copyMembers);
        ZenreTix.Services87.SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name);
        void DeleteEntities(int selectionId);
        int[] GetParentCombinedSelections(int selectionId);
        ZenreTix.Services87.ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services87.ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select);
        ZenreTix.Services87.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId);
        ZenreTix.Services87.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.Services87.ArchiveRestrictionInfo[] criteria);
        ZenreTix.Services87.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter);
        ZenreTix.Services87.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.Services87.ArchiveRestrictionInfo[] criteria, string filter);
        void DeletePersons(int selectionId);
    }
}
