
/*
 * Exposes selection work by handing every call to the InnerAgent that AgentBase<ISelectionAgent>
 * provides: creating, copying and deleting selections, changing their members, recipient
 * statistics, exports, mail merge, duplicate rules and dynamic criteria. Each method passes its
 * arguments unchanged and in the same order, and returns whatever the inner agent returns. The
 * class declares no fields and adds no checks, caching or state of its own. Results, handling of
 * null or unknown ids, and exceptions therefore all come from the inner implementation.
 */
namespace ZenreTix.CRM.Services;

[ZenreTix.CRM.Services.AgentImplementation(typeof(ISelectionAgent), null, "Selection")]
public class SelectionAgent : AgentBase<ISelectionAgent>, ISelectionAgent, IAgent
{
	/// <summary>
	/// The returned MailMergeSettings is the same type that StartMailMerge takes, so a caller can
	/// get defaults here, adjust them and pass them on.
	/// </summary>
	public MailMergeSettings CreateDefaultMailMergeSettings()
    {
        return InnerAgent.CreateDefaultMailMergeSettings();
    }
	public MailMergeTask CreateDefaultMailMergeTask()
    {
        return InnerAgent.CreateDefaultMailMergeTask();
    }
	public ZenreTix.CRM.Services.SelectionEntity CreateDefaultSelectionEntity()
    {
        return InnerAgent.CreateDefaultSelectionEntity();
    }
	/// <summary>
	/// The return value is whatever the inner agent gives back, which need not be the same object
	/// that was passed in, so callers wanting the saved state should keep the result.
	/// </summary>
	public ZenreTix.CRM.Services.SelectionEntity SaveSelectionEntity(ZenreTix.CRM.Services.SelectionEntity selectionEntity)
    {
        return InnerAgent.SaveSelectionEntity(selectionEntity);
    }
	/// <summary>
	/// No check is made here that the id exists; an unknown or zero id is left to the inner agent.
	/// </summary>
	public void DeleteSelectionEntity(int selectionEntityId)
    {
        InnerAgent.DeleteSelectionEntity(selectionEntityId);
    }
	public ZenreTix.CRM.Services.SelectionEntity GetSelectionEntity(int selectionEntityId)
    {
        return InnerAgent.GetSelectionEntity(selectionEntityId);
    }
	/// <summary>
	/// The table name is forwarded as given, with no check for null or empty text.
	/// </summary>
	public ZenreTix.CRM.Services.SelectionEntity CreateSelectionEntity(string targetTableName)
    {
        return InnerAgent.CreateSelectionEntity(targetTableName);
    }
	/// <summary>
	/// CreateSelectionFromSelection takes the same four parameters but calls a different inner
	/// method, so the two are not interchangeable.
	/// </summary>
	public ZenreTix.CRM.Services.SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, ZenreTix.Data.SelectionType targetSelectionType, bool copyMembers)
    {
        return InnerAgent.CreateContactSelectionFromSelection(selectionId, name, targetSelectionType, copyMembers);
    }
	/// <summary>
	/// The array goes to the inner agent as is; a null or empty array is not intercepted here.
	/// </summary>
	public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds)
    {
        return InnerAgent.CreateTemporaryContactSelectionFromContactPersonIds(contactPersonIds);
    }
	public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
    {
        return InnerAgent.CreateTemporaryContactSelectionFromProjectMembers(projectId);
    }
	/// <summary>
	/// The from and to ids keep their order in the call, so swapping the arguments copies members
	/// in the opposite direction.
	/// </summary>
	public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
    {
        InnerAgent.CopyContactSelectionMembers(fromSelectionId, toSelectionId);
    }
	/// <summary>
	/// Recipient statistics come from three sources: a saved selection id here, project members
	/// next, and an explicit array of contact person ids after that.
	/// </summary>
	public ZenreTix.CRM.Services.RecipientStatistics GetRecipientStatistics(int selectionId)
    {
        return InnerAgent.GetRecipientStatistics(selectionId);
    }
	public ZenreTix.CRM.Services.RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
    {
        return InnerAgent.GetRecipientStatisticsFromProjectMembers(projectId);
    }
	public ZenreTix.CRM.Services.RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds)
    {
        return InnerAgent.GetRecipientStatisticsFromContactPersonIds(contactPersonIds);
    }
	public void AddContactSelectionMembers(int selectionId, ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds)
    {
        InnerAgent.AddContactSelectionMembers(selectionId, contactPersonIds);
    }
	public void RemoveContactSelectionMembers(int selectionId, ZenreTix.CRM.Services.ContactPersonId[] contactPersonIds)
    {
        InnerAgent.RemoveContactSelectionMembers(selectionId, contactPersonIds);
    }
	/// <summary>
	/// Unlike RemoveContactSelectionMembers, which takes ContactPersonId values, this takes plain
	/// selection member ids and routes to its own inner method.
	/// </summary>
	public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
    {
        InnerAgent.RemoveContactSelectionMembersFromIds(selectionId, selectionMembersIds);
    }
	/// <summary>
	/// The storageKey is passed through untouched, and the int result from the inner agent is
	/// returned without change.
	/// </summary>
	public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
    {
        return InnerAgent.AddContactSelectionMembersFromSearch(selectionId, storageKey);
    }
	public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
    {
        return InnerAgent.RemoveContactSelectionMembersFromSearch(selectionId, storageKey);
    }
	public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelection()
    {
        return InnerAgent.CreateTemporaryContactSelection();
    }
	public ZenreTix.CRM.Services.SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
    {
        return InnerAgent.CreateTemporaryContactSelectionFromSelectionMemberIds(selectionId, selectionMemberIds);
    }
	/// <summary>
	/// The four arrays stay in a fixed order (company adds, company removes, contact adds, contact
	/// removes), so putting an array in the wrong position turns an add into a remove or moves it
	/// to the other kind of interest.
	/// </summary>
	public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests)
    {
        InnerAgent.AddRemoveContactSelectionMemberInterests(selectionId, addCompanyInterests, removeCompanyInterests, addContactInterests, removeContactInterests);
    }
	public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
    {
        InnerAgent.EditContactSelectionMemberDetails(selectionId, selectionMemberEditValues);
    }
	/// <summary>
	/// All five arguments, including both flags, reach the inner agent as given; no defaults are
	/// filled in here.
	/// </summary>
	public void GenerateFollowUps(int selectionId, ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact)
    {
        InnerAgent.GenerateFollowUps(selectionId, appointmentEntity, associateId, saveOnContactOwner, uniqueContact);
    }
	/// <summary>
	/// The byte array is the inner agent's output, returned without any copying or changes.
	/// </summary>
	public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
    {
        return InnerAgent.ExportSelectionMembers(selectionId, templateName, useContacts);
    }
	/// <summary>
	/// Same as ExportSelectionMembers, but the orderBy text is also forwarded without any checks.
	/// </summary>
	public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy)
    {
        return InnerAgent.ExportSelectionMembersWithOrderBy(selectionId, templateName, useContacts, orderBy);
    }
	public void StartMailMerge(MailMergeSettings settings)
    {
        InnerAgent.StartMailMerge(settings);
    }
	public void SetDuplicateRulesStatus(ZenreTix.CRM.Services.DuplicateRule[] rules)
    {
        InnerAgent.SetDuplicateRulesStatus(rules);
    }
	public ZenreTix.CRM.Services.DuplicateEntry[] GetDuplicates(string name)
    {
        return InnerAgent.GetDuplicates(name);
    }
	public ZenreTix.CRM.Services.DuplicateRule[] GetDuplicateRules()
    {
        return InnerAgent.GetDuplicateRules();
    }
	/// <summary>
	/// The int returned by the inner agent for the new entry is passed back unchanged.
	/// </summary>
	public int CreateNewEntry(ZenreTix.CRM.Services.DuplicateEntry duplicate)
    {
        return InnerAgent.CreateNewEntry(duplicate);
    }
	public void DeleteContacts(int selectionId)
    {
        InnerAgent.DeleteContacts(selectionId);
    }
	public int AddSelectionMembers(int selectionId, int[] ids)
    {
        return InnerAgent.AddSelectionMembers(selectionId, ids);
    }
	/// <summary>
	/// This and RemoveSelectionMembersById both take int arrays but call different inner methods,
	/// so ids meant for one should not be passed to the other.
	/// </summary>
	public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
    {
        InnerAgent.RemoveSelectionMembers(selectionId, selectionMemberIds);
    }
	public void RemoveSelectionMembersById(int selectionId, int[] ids)
    {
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
	public ZenreTix.CRM.Services.SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
    {
        return InnerAgent.CreateTemporarySelectionFromIds(ids, targetTableNumber);
    }
	public ZenreTix.CRM.Services.SelectionEntity CreateSelectionFromSelection(int selectionId, string name, ZenreTix.Data.SelectionType targetSelectionType, bool copyMembers)
    {
        return InnerAgent.CreateSelectionFromSelection(selectionId, name, targetSelectionType, copyMembers);
    }
	public ZenreTix.CRM.Services.SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
    {
        return InnerAgent.CreateContactSelectionFromShadowSelection(selectionId, name);
    }
	public void DeleteEntities(int selectionId)
    {
        InnerAgent.DeleteEntities(selectionId);
    }
	public int[] GetParentCombinedSelections(int selectionId)
    {
        return InnerAgent.GetParentCombinedSelections(selectionId);
    }
	public ZenreTix.CRM.Services.ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
    {
        return InnerAgent.GetSelectionMembersArchiveRows(selectionId, select);
    }
	public ZenreTix.CRM.Services.ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
    {
        return InnerAgent.GetSelectionShadowMembersArchiveRows(selectionId, select);
    }
	public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
    {
        return InnerAgent.GetDynamicSelectionCriteria(selectionId);
    }
	/// <summary>
	/// The three setters take criteria only, a filter string only, or both, and each calls its own
	/// inner method, returning the inner agent's criteria array.
	/// </summary>
	public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria)
    {
        return InnerAgent.SetDynamicSelectionCriteria(selectionId, criteria);
    }
	public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
    {
        return InnerAgent.SetDynamicSelectionCriteria2(selectionId, filter);
    }
	public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria, string filter)
    {
        return InnerAgent.SetDynamicSelectionCriteria3(selectionId, criteria, filter);
    }
	public void DeletePersons(int selectionId)
    {
        InnerAgent.DeletePersons(selectionId);
    }
	public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId)
    {
        return InnerAgent.GetDynamicSelectionCriteriaGroups(selectionId);
    }
	/// <summary>
	/// The group array goes in and the inner agent's resulting groups come back, with nothing
	/// merged or altered here.
	/// </summary>
	public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] criteria)
    {
        return InnerAgent.SetDynamicSelectionCriteriaGroups(selectionId, criteria);
    }
	public ZenreTix.CRM.Services.SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId)
    {
        return InnerAgent.GetSelectionForFind(entityName, typicalSearchId);
    }
	/// <summary>
	/// The string result is the inner agent's, returned as is.
	/// </summary>
	public string UpdateTypicalSearch(ZenreTix.CRM.Services.TypicalSearches searches)
    {
        return InnerAgent.UpdateTypicalSearch(searches);
    }
}
