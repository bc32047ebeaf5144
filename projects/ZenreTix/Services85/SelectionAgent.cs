/*
 * Lets Services85 callers build and manage selections, their members, mail merges, duplicate rules
 * and dynamic criteria by passing each call to the InnerAgent member inherited from AgentBase.
 * Values of Services85 types, alone or in arrays, are converted with the matching FromServices85
 * before the call, and results with ToServices85 after. Ints, strings, bools, int arrays and byte
 * arrays cross unchanged. No state is kept here, so a selection made by one call is reached in
 * later calls only through the ids and entities the inner agent returns.
 */
using System;

using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class SelectionAgent : AgentBase<ZenreTix.CRM.Services.ISelectionAgent>, ISelectionAgent
  {
    public MailMergeSettings CreateDefaultMailMergeSettings()
    {
      return MailMergeSettingsConverter.ToServices85(InnerAgent.CreateDefaultMailMergeSettings());
    }
    
    public MailMergeTask CreateDefaultMailMergeTask()
    {
      return MailMergeTaskConverter.ToServices85(InnerAgent.CreateDefaultMailMergeTask());
    }
    
    public SelectionEntity CreateDefaultSelectionEntity()
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateDefaultSelectionEntity());
    }
    
    public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
    {
      // The entity is converted down and saved, and the entity the inner agent returns is
      // converted back. Callers should use the returned value rather than the one they passed.
      return SelectionEntityConverter.ToServices85(InnerAgent.SaveSelectionEntity(SelectionEntityConverter.FromServices85(selectionEntity)));
    }
    
    public void DeleteSelectionEntity(int selectionEntityId)
    {
      InnerAgent.DeleteSelectionEntity(selectionEntityId);
    }
    
    public SelectionEntity GetSelectionEntity(int selectionEntityId)
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.GetSelectionEntity(selectionEntityId));
    }
    
    public SelectionEntity CreateContactSelectionFromSelection(int selectionId, System.String name, SelectionType targetSelectionType, Boolean copyMembers)
    {
      // Only targetSelectionType is converted, through SelectionTypeConverter; name and
      // copyMembers are forwarded untouched. The new selection comes back converted, so its id
      // must be read from the returned entity.
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateContactSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices85(targetSelectionType), copyMembers));
    }
    
    public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
    {
      // The ContactPersonId array is converted as a whole, and the temporary selection the inner
      // agent returns comes back converted.
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonIdConverter.FromServices85(contactPersonIds)));
    }
    
    public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateTemporaryContactSelectionFromProjectMembers(projectId));
    }
    
    public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
    {
      InnerAgent.CopyContactSelectionMembers(fromSelectionId, toSelectionId);
    }
    
    public RecipientStatistics GetRecipientStatistics(int selectionId)
    {
      // The three GetRecipientStatistics variants take a selection id, a project id or a
      // ContactPersonId array. All three return RecipientStatistics converted the same way.
      return RecipientStatisticsConverter.ToServices85(InnerAgent.GetRecipientStatistics(selectionId));
    }
    
    public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
    {
      return RecipientStatisticsConverter.ToServices85(InnerAgent.GetRecipientStatisticsFromProjectMembers(projectId));
    }
    
    public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
    {
      return RecipientStatisticsConverter.ToServices85(InnerAgent.GetRecipientStatisticsFromContactPersonIds(ContactPersonIdConverter.FromServices85(contactPersonIds)));
    }
    
    public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
    {
      InnerAgent.AddContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices85(contactPersonIds));
    }
    
    public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
    {
      InnerAgent.RemoveContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices85(contactPersonIds));
    }
    
    public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
    {
      // RemoveContactSelectionMembers takes ContactPersonId values that need converting. This
      // method takes plain int member ids and forwards them as they are.
      InnerAgent.RemoveContactSelectionMembersFromIds(selectionId, selectionMembersIds);
    }
    
    public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
    {
      // storageKey is passed through as a string, and the int result is returned as the inner
      // agent gives it.
      return InnerAgent.AddContactSelectionMembersFromSearch(selectionId, storageKey);
    }
    
    public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
    {
      return InnerAgent.RemoveContactSelectionMembersFromSearch(selectionId, storageKey);
    }
    
    public SelectionEntity CreateTemporaryContactSelection()
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateTemporaryContactSelection());
    }
    
    public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateTemporaryContactSelectionFromSelectionMemberIds(selectionId, selectionMemberIds));
    }
    
    public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests)
    {
      // The id and all four interest arrays are forwarded in one call and in the same order, so
      // the adds and removes for companies and contacts reach the inner agent together.
      InnerAgent.AddRemoveContactSelectionMemberInterests(selectionId, addCompanyInterests, removeCompanyInterests, addContactInterests, removeContactInterests);
    }
    
    public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
    {
      InnerAgent.EditContactSelectionMemberDetails(selectionId, SelectionMemberEditValuesConverter.FromServices85(selectionMemberEditValues));
    }
    
    public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, Boolean saveOnContactOwner, Boolean uniqueContact)
    {
      // Only the appointment is converted; associateId and both flags go on unchanged.
      InnerAgent.GenerateFollowUps(selectionId, AppointmentEntityConverter.FromServices85(appointmentEntity), associateId, saveOnContactOwner, uniqueContact);
    }
    
    public byte[] ExportSelectionMembers(int selectionId, string templateName, Boolean useContacts)
    {
      // The exported data is a byte array handed back as is, with no converter.
      return InnerAgent.ExportSelectionMembers(selectionId, templateName, useContacts);
    }
    
    public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, Boolean useContacts, string orderBy)
    {
      return InnerAgent.ExportSelectionMembersWithOrderBy(selectionId, templateName, useContacts, orderBy);
    }
    
    public void StartMailMerge(MailMergeSettings settings)
    {
      InnerAgent.StartMailMerge(MailMergeSettingsConverter.FromServices85(settings));
    }
    
    public void SetDuplicateRulesStatus(DuplicateRule[] rules)
    {
      // The whole rule array is converted and sent, and nothing is returned; the rules can be read
      // back through GetDuplicateRules.
      InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices85(rules));
    }
    
    public DuplicateEntry[] GetDuplicates(string name)
    {
      return DuplicateEntryConverter.ToServices85(InnerAgent.GetDuplicates(name));
    }
    
    public DuplicateRule[] GetDuplicateRules()
    {
      return DuplicateRuleConverter.ToServices85(InnerAgent.GetDuplicateRules());
    }
    
    public int CreateNewEntry(DuplicateEntry duplicate)
    {
      // The entry is converted down, and the int the inner agent returns is passed back directly.
      return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices85(duplicate));
    }
    
    public void DeleteContacts(int selectionId)
    {
      InnerAgent.DeleteContacts(selectionId);
    }
    
    public int AddSelectionMembers(int selectionId, int[] ids)
    {
      // Both the ids and the int result cross without conversion.
      return InnerAgent.AddSelectionMembers(selectionId, ids);
    }
    
    public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
    {
      InnerAgent.RemoveSelectionMembers(selectionId, selectionMemberIds);
    }
    
    public void RemoveSelectionMembersById(int selectionId, int[] ids)
    {
      // RemoveSelectionMembers and RemoveSelectionMembersById have the same signature and forward
      // their int arrays unchanged to differently named inner methods. The choice between them
      // therefore decides how the inner agent reads the ints.
      InnerAgent.RemoveSelectionMembersById(selectionId, ids);
    }
    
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
    
    public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
    {
      // targetTableNumber is forwarded as a raw int, and the temporary selection that comes back
      // is converted.
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateTemporarySelectionFromIds(ids, targetTableNumber));
    }
    
    public SelectionEntity CreateSelectionFromSelection(int selectionId, System.String name, SelectionType targetSelectionType, Boolean copyMembers)
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateSelectionFromSelection(selectionId, name, SelectionTypeConverter.FromServices85(targetSelectionType), copyMembers));
    }
    
    public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, System.String name)
    {
      return SelectionEntityConverter.ToServices85(InnerAgent.CreateContactSelectionFromShadowSelection(selectionId, name));
    }
    
    public void DeleteEntities(int selectionId)
    {
      InnerAgent.DeleteEntities(selectionId);
    }
    
    public int[] GetParentCombinedSelections(int selectionId)
    {
      // The int array of selection ids is returned exactly as the inner agent provides it.
      return InnerAgent.GetParentCombinedSelections(selectionId);
    }
    
    public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
    {
      // select is forwarded as a string, and the returned ArchiveListItem array is converted in
      // one call.
      return ArchiveListItemConverter.ToServices85(InnerAgent.GetSelectionMembersArchiveRows(selectionId, select));
    }
    
    public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
    {
      return ArchiveListItemConverter.ToServices85(InnerAgent.GetSelectionShadowMembersArchiveRows(selectionId, select));
    }
    
    public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
    {
      return ArchiveRestrictionInfoConverter.ToServices85(InnerAgent.GetDynamicSelectionCriteria(selectionId));
    }
    
    public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveRestrictionInfo[] criteria)
    {
      // The three SetDynamicSelectionCriteria variants take criteria, a filter string, or both.
      // Criteria go through FromServices85, the filter goes as is, and each variant returns the
      // criteria the inner agent gives back, converted.
      return ArchiveRestrictionInfoConverter.ToServices85(InnerAgent.SetDynamicSelectionCriteria(selectionId, ArchiveRestrictionInfoConverter.FromServices85(criteria)));
    }
    
    public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
    {
      return ArchiveRestrictionInfoConverter.ToServices85(InnerAgent.SetDynamicSelectionCriteria2(selectionId, filter));
    }
    
    public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ArchiveRestrictionInfo[] criteria, string filter)
    {
      return ArchiveRestrictionInfoConverter.ToServices85(InnerAgent.SetDynamicSelectionCriteria3(selectionId, ArchiveRestrictionInfoConverter.FromServices85(criteria), filter));
    }
    
    public void DeletePersons(int selectionId)
    {
      // DeletePersons, like DeleteContacts and DeleteEntities, takes only a selection id and
      // forwards it unchanged.
      InnerAgent.DeletePersons(selectionId);
    }
    
  }
}
