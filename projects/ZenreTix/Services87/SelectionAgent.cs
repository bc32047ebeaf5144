/*
 * Forwards selection, selection-member, mail-merge, duplicate and export requests to a wrapped CRM
 * selection agent held as InnerAgent by AgentBase. Each method makes one inner call with the same
 * name. Entity, settings, criteria and ContactPersonId arguments are first translated by their
 * converter's FromServices87, and object results are translated back by ToServices87. Plain ids,
 * names, storage keys, filters and byte arrays cross unchanged. The class keeps no state, so calls
 * such as CreateTemporaryContactSelection and the later Add or Remove member calls are linked only
 * by the selection ids the caller passes back in.
 */
#region usings

using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ISelectionAgent = ZenreTix.Services87.ISelectionAgent;

#endregion usings

namespace ZenreTix.Services87
{
	public class SelectionAgent : AgentBase<ZenreTix.CRM.Services.ISelectionAgent>, ISelectionAgent
	{
		#region ISelectionAgent implementation
    public MailMergeSettings CreateDefaultMailMergeSettings( )
    {
       return MailMergeSettingsConverter.ToServices87( InnerAgent.CreateDefaultMailMergeSettings());
    }

    public MailMergeTask CreateDefaultMailMergeTask( )
    {
       return MailMergeTaskConverter.ToServices87( InnerAgent.CreateDefaultMailMergeTask());
    }

    public SelectionEntity CreateDefaultSelectionEntity( )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateDefaultSelectionEntity());
    }

    /// <summary>
    /// The entity returned is the inner save's result, converted back, not the argument, so callers
    /// should keep the return value.
    /// </summary>
    public SelectionEntity SaveSelectionEntity( SelectionEntity selectionEntity )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.SaveSelectionEntity( SelectionEntityConverter.FromServices87(selectionEntity)));
    }

    public void DeleteSelectionEntity( int selectionEntityId )
    {
       InnerAgent.DeleteSelectionEntity(selectionEntityId);
    }

    public SelectionEntity GetSelectionEntity( int selectionEntityId )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.GetSelectionEntity(selectionEntityId));
    }

    /// <summary>
    /// targetSelectionType is the only argument converted. selectionId, name and copyMembers go
    /// through unchanged, and the new selection entity comes back converted.
    /// </summary>
    public SelectionEntity CreateContactSelectionFromSelection( int selectionId, string name, SelectionType targetSelectionType, bool copyMembers )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateContactSelectionFromSelection(selectionId,name, SelectionTypeConverter.FromServices87(targetSelectionType),copyMembers));
    }

    /// <summary>
    /// The ContactPersonId array is converted as a whole before the call, and the temporary
    /// selection created from it is returned converted.
    /// </summary>
    public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds( ContactPersonId[] contactPersonIds )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateTemporaryContactSelectionFromContactPersonIds( ContactPersonIdConverter.FromServices87(contactPersonIds)));
    }

    public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers( int projectId )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateTemporaryContactSelectionFromProjectMembers(projectId));
    }

    public void CopyContactSelectionMembers( int fromSelectionId, int toSelectionId )
    {
       InnerAgent.CopyContactSelectionMembers(fromSelectionId,toSelectionId);
    }

    public RecipientStatistics GetRecipientStatistics( int selectionId )
    {
       return RecipientStatisticsConverter.ToServices87( InnerAgent.GetRecipientStatistics(selectionId));
    }

    public RecipientStatistics GetRecipientStatisticsFromProjectMembers( int projectId )
    {
       return RecipientStatisticsConverter.ToServices87( InnerAgent.GetRecipientStatisticsFromProjectMembers(projectId));
    }

    public RecipientStatistics GetRecipientStatisticsFromContactPersonIds( ContactPersonId[] contactPersonIds )
    {
       return RecipientStatisticsConverter.ToServices87( InnerAgent.GetRecipientStatisticsFromContactPersonIds( ContactPersonIdConverter.FromServices87(contactPersonIds)));
    }

    /// <summary>
    /// The Add and Remove calls taking ContactPersonId arrays convert the ids first and return
    /// nothing. RemoveContactSelectionMembersFromIds takes plain member ids, so it needs no
    /// conversion.
    /// </summary>
    public void AddContactSelectionMembers( int selectionId, ContactPersonId[] contactPersonIds )
    {
       InnerAgent.AddContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices87(contactPersonIds));
    }

    public void RemoveContactSelectionMembers( int selectionId, ContactPersonId[] contactPersonIds )
    {
       InnerAgent.RemoveContactSelectionMembers(selectionId, ContactPersonIdConverter.FromServices87(contactPersonIds));
    }

    public void RemoveContactSelectionMembersFromIds( int selectionId, int[] selectionMembersIds )
    {
       InnerAgent.RemoveContactSelectionMembersFromIds(selectionId,selectionMembersIds);
    }

    /// <summary>
    /// The storageKey string is passed on as given, and the int the inner agent returns comes back
    /// unchanged.
    /// </summary>
    public int AddContactSelectionMembersFromSearch( int selectionId, string storageKey )
    {
       return InnerAgent.AddContactSelectionMembersFromSearch(selectionId,storageKey);
    }

    public int RemoveContactSelectionMembersFromSearch( int selectionId, string storageKey )
    {
       return InnerAgent.RemoveContactSelectionMembersFromSearch(selectionId,storageKey);
    }

    public SelectionEntity CreateTemporaryContactSelection( )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateTemporaryContactSelection());
    }

    public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds( int selectionId, int[] selectionMemberIds )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateTemporaryContactSelectionFromSelectionMemberIds(selectionId,selectionMemberIds));
    }

    /// <summary>
    /// The four interest id arrays are passed positionally in the same order: company add, company
    /// remove, contact add, contact remove. Swapping two arguments here would apply the wrong
    /// change without any error.
    /// </summary>
    public void AddRemoveContactSelectionMemberInterests( int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests )
    {
       InnerAgent.AddRemoveContactSelectionMemberInterests(selectionId,addCompanyInterests,removeCompanyInterests,addContactInterests,removeContactInterests);
    }

    public void EditContactSelectionMemberDetails( int selectionId, SelectionMemberEditValues selectionMemberEditValues )
    {
       InnerAgent.EditContactSelectionMemberDetails(selectionId, SelectionMemberEditValuesConverter.FromServices87(selectionMemberEditValues));
    }

    /// <summary>
    /// Only the appointment is converted. associateId, saveOnContactOwner and uniqueContact go
    /// through unchanged.
    /// </summary>
    public void GenerateFollowUps( int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact )
    {
       InnerAgent.GenerateFollowUps(selectionId, AppointmentEntityConverter.FromServices87(appointmentEntity),associateId,saveOnContactOwner,uniqueContact);
    }

    /// <summary>
    /// The export bytes come straight from the inner agent with no conversion. The WithOrderBy
    /// variant below differs only by the orderBy string it forwards.
    /// </summary>
    public byte[] ExportSelectionMembers( int selectionId, string templateName, bool useContacts )
    {
       return InnerAgent.ExportSelectionMembers(selectionId,templateName,useContacts);
    }

    public byte[] ExportSelectionMembersWithOrderBy( int selectionId, string templateName, bool useContacts, string orderBy )
    {
       return InnerAgent.ExportSelectionMembersWithOrderBy(selectionId,templateName,useContacts,orderBy);
    }

    public void StartMailMerge( MailMergeSettings settings )
    {
       InnerAgent.StartMailMerge( MailMergeSettingsConverter.FromServices87(settings));
    }

    /// <summary>
    /// The rules are converted by DuplicateRuleConverter, whose ToServices87 also serves
    /// GetDuplicateRules, so rules read through that call have the type this method accepts.
    /// </summary>
    public void SetDuplicateRulesStatus( DuplicateRule[] rules )
    {
       InnerAgent.SetDuplicateRulesStatus( DuplicateRuleConverter.FromServices87(rules));
    }

    public DuplicateEntry[] GetDuplicates( string name )
    {
       return DuplicateEntryConverter.ToServices87( InnerAgent.GetDuplicates(name));
    }

    public DuplicateRule[] GetDuplicateRules( )
    {
       return DuplicateRuleConverter.ToServices87( InnerAgent.GetDuplicateRules());
    }

    /// <summary>
    /// The entry is converted on the way in, and the int returned by the inner agent is passed back
    /// unchanged.
    /// </summary>
    public int CreateNewEntry( DuplicateEntry duplicate )
    {
       return InnerAgent.CreateNewEntry( DuplicateEntryConverter.FromServices87(duplicate));
    }

    /// <summary>
    /// DeleteContacts, DeleteEntities and DeletePersons each forward only the selection id and
    /// return nothing.
    /// </summary>
    public void DeleteContacts( int selectionId )
    {
       InnerAgent.DeleteContacts(selectionId);
    }

    public int AddSelectionMembers( int selectionId, int[] ids )
    {
       return InnerAgent.AddSelectionMembers(selectionId,ids);
    }

    public void RemoveSelectionMembers( int selectionId, int[] selectionMemberIds )
    {
       InnerAgent.RemoveSelectionMembers(selectionId,selectionMemberIds);
    }

    public void RemoveSelectionMembersById( int selectionId, int[] ids )
    {
       InnerAgent.RemoveSelectionMembersById(selectionId,ids);
    }

    public int AddSelectionMembersFromSearch( int selectionId, string storageKey )
    {
       return InnerAgent.AddSelectionMembersFromSearch(selectionId,storageKey);
    }

    public int RemoveSelectionMembersFromSearch( int selectionId, string storageKey )
    {
       return InnerAgent.RemoveSelectionMembersFromSearch(selectionId,storageKey);
    }

    public void CopySelectionMembers( int fromSelectionId, int toSelectionId )
    {
       InnerAgent.CopySelectionMembers(fromSelectionId,toSelectionId);
    }

    /// <summary>
    /// ids and targetTableNumber pass through unchanged, and the created selection entity is
    /// converted on the way out.
    /// </summary>
    public SelectionEntity CreateTemporarySelectionFromIds( int[] ids, int targetTableNumber )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateTemporarySelectionFromIds(ids,targetTableNumber));
    }

    public SelectionEntity CreateSelectionFromSelection( int selectionId, string name, SelectionType targetSelectionType, bool copyMembers )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateSelectionFromSelection(selectionId,name, SelectionTypeConverter.FromServices87(targetSelectionType),copyMembers));
    }

    public SelectionEntity CreateContactSelectionFromShadowSelection( int selectionId, string name )
    {
       return SelectionEntityConverter.ToServices87( InnerAgent.CreateContactSelectionFromShadowSelection(selectionId,name));
    }

    public void DeleteEntities( int selectionId )
    {
       InnerAgent.DeleteEntities(selectionId);
    }

    /// <summary>
    /// The int array comes back from the inner agent with no conversion.
    /// </summary>
    public int[] GetParentCombinedSelections( int selectionId )
    {
       return InnerAgent.GetParentCombinedSelections(selectionId);
    }

    /// <summary>
    /// The select string is forwarded as is, and the returned rows are converted by the array
    /// overload of ArchiveListItemConverter.
    /// </summary>
    public ArchiveListItem[] GetSelectionMembersArchiveRows( int selectionId, string select )
    {
       return ArchiveListItemConverter.ToServices87( InnerAgent.GetSelectionMembersArchiveRows(selectionId,select));
    }

    public ArchiveListItem[] GetSelectionShadowMembersArchiveRows( int selectionId, string select )
    {
       return ArchiveListItemConverter.ToServices87( InnerAgent.GetSelectionShadowMembersArchiveRows(selectionId,select));
    }

    public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria( int selectionId )
    {
       return ArchiveRestrictionInfoConverter.ToServices87( InnerAgent.GetDynamicSelectionCriteria(selectionId));
    }

    /// <summary>
    /// All three SetDynamicSelectionCriteria variants return the inner agent's criteria after
    /// conversion. The first converts a criteria array in, the second forwards a filter string, and
    /// the third does both.
    /// </summary>
    public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria( int selectionId, ArchiveRestrictionInfo[] criteria )
    {
       return ArchiveRestrictionInfoConverter.ToServices87( InnerAgent.SetDynamicSelectionCriteria(selectionId, ArchiveRestrictionInfoConverter.FromServices87(criteria)));
    }

    public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2( int selectionId, string filter )
    {
       return ArchiveRestrictionInfoConverter.ToServices87( InnerAgent.SetDynamicSelectionCriteria2(selectionId,filter));
    }

    public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3( int selectionId, ArchiveRestrictionInfo[] criteria, string filter )
    {
       return ArchiveRestrictionInfoConverter.ToServices87( InnerAgent.SetDynamicSelectionCriteria3(selectionId, ArchiveRestrictionInfoConverter.FromServices87(criteria),filter));
    }

    public void DeletePersons( int selectionId )
    {
       InnerAgent.DeletePersons(selectionId);
    }

		#endregion ISelectionAgent implementation
	}
}
