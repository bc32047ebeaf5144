/*
 * Implements ISelectionAgent on the client side by forwarding each method to the operation of the
 * same name on a WCF selection service. Every method calls the inherited Execute with two
 * callbacks. The first is an anonymous delegate that copies the caller's arguments into a
 * generated request object. The second is a lambda that passes that request to the service
 * operation. Domain values are translated by Services88 converters: ToServices88 on the way out
 * and FromServices88 on the way back, while ints, strings, bools and int arrays are assigned as
 * they are. Methods with a result read it from Response, and void methods never read it. The class
 * declares no fields, so any connection state sits in SoWcfClient.
 */
using WcfSelectionService = ZenreTix.Services88.Wcf.WcfSelectionService;
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using System.ServiceModel;
using System.Security.Principal;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute ties this class to ISelectionAgent at ServiceAgentVersion.Services88, so its
    /// converters must stay on the Services88 format; pairing it with another version's converters
    /// would send data the service does not expect.
    /// </summary>
    [AgentRemote(typeof (ISelectionAgent), ServiceAgentVersion.Services88)]
	public class SelectionAgentWcfProxy : SoWcfClient<IWcfSelectionService>, ISelectionAgent
	{
		/// <summary>
		/// Sends a request with no fields set, because the delegate body is empty.
		/// MailMergeSettingsConverter.FromServices88 then maps the Services88 reply onto the domain
		/// MailMergeSettings the caller receives.
		/// </summary>
		public MailMergeSettings CreateDefaultMailMergeSettings()
		{
			return MailMergeSettingsConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateDefaultMailMergeSettingsRequest request)
			{
			}, (service, request) => service.CreateDefaultMailMergeSettings(request)).Response);
		}

		/// <summary>
		/// Same shape as CreateDefaultMailMergeSettings: an empty request, with the reply decoded
		/// by MailMergeTaskConverter instead.
		/// </summary>
		public MailMergeTask CreateDefaultMailMergeTask()
		{
			return MailMergeTaskConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateDefaultMailMergeTaskRequest request)
			{
			}, (service, request) => service.CreateDefaultMailMergeTask(request)).Response);
		}

		/// <summary>
		/// Also sends an empty request. The reply goes through SelectionEntityConverter, the
		/// decoder shared by every method here that returns a SelectionEntity.
		/// </summary>
		public SelectionEntity CreateDefaultSelectionEntity()
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateDefaultSelectionEntityRequest request)
			{
			}, (service, request) => service.CreateDefaultSelectionEntity(request)).Response);
		}

		/// <summary>
		/// The argument is converted to Services88 form inside the fill delegate. The value
		/// returned comes from converting the service's reply, not from the argument, so callers
		/// that want what the service stored must use the return value.
		/// </summary>
		public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.SaveSelectionEntityRequest request)
			{
				request.SelectionEntity = SelectionEntityConverter.ToServices88(selectionEntity);
			}, (service, request) => service.SaveSelectionEntity(request)).Response);
		}

		/// <summary>
		/// Only the id travels. This is a void method, so Response is never read and the caller
		/// learns of nothing beyond what Execute itself raises.
		/// </summary>
		public void DeleteSelectionEntity(System.Int32 selectionEntityId)
		{
			Execute(delegate(WcfSelectionService.DeleteSelectionEntityRequest request)
			{
				request.SelectionEntityId = selectionEntityId;
			}, (service, request) => service.DeleteSelectionEntity(request));
		}

		/// <summary>
		/// Sends the id and decodes the reply with the same SelectionEntityConverter used by
		/// SaveSelectionEntity, so a saved entity and a fetched one come back in the same domain
		/// shape.
		/// </summary>
		public SelectionEntity GetSelectionEntity(System.Int32 selectionEntityId)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.GetSelectionEntityRequest request)
			{
				request.SelectionEntityId = selectionEntityId;
			}, (service, request) => service.GetSelectionEntity(request)).Response);
		}

		/// <summary>
		/// The table name string is assigned unchanged, and no check for null or empty is made
		/// here.
		/// </summary>
		public SelectionEntity CreateSelectionEntity(System.String targetTableName)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateSelectionEntityRequest request)
			{
				request.TargetTableName = targetTableName;
			}, (service, request) => service.CreateSelectionEntity(request)).Response);
		}

		/// <summary>
		/// Three of the four values are assigned directly. SelectionType from ZenreTix.Data goes
		/// through SelectionTypeConverter, so the request holds its Services88 form and the domain
		/// value is never assigned to that field.
		/// </summary>
		public SelectionEntity CreateContactSelectionFromSelection(System.Int32 selectionId, System.String name, ZenreTix.Data.SelectionType targetSelectionType, System.Boolean copyMembers)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateContactSelectionFromSelectionRequest request)
			{
				request.SelectionId = selectionId;
				request.Name = name;
				request.TargetSelectionType = SelectionTypeConverter.ToServices88(targetSelectionType);
				request.CopyMembers = copyMembers;
			}, (service, request) => service.CreateContactSelectionFromSelection(request)).Response);
		}

		/// <summary>
		/// The whole ContactPersonId array is converted in one call to
		/// ContactPersonIdConverter.ToServices88. The same pattern is repeated wherever this class
		/// sends contact person ids.
		/// </summary>
		public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request)
			{
				request.ContactPersonIds = ContactPersonIdConverter.ToServices88(contactPersonIds);
			}, (service, request) => service.CreateTemporaryContactSelectionFromContactPersonIds(request)).Response);
		}

		/// <summary>
		/// Sends only the project id. The Int32 is assigned directly, and the reply is decoded as a
		/// SelectionEntity.
		/// </summary>
		public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(System.Int32 projectId)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request)
			{
				request.ProjectId = projectId;
			}, (service, request) => service.CreateTemporaryContactSelectionFromProjectMembers(request)).Response);
		}

		/// <summary>
		/// The two ids go into separate FromSelectionId and ToSelectionId fields. Because both
		/// parameters are Int32, swapping them compiles and simply names the source as the target
		/// in the request.
		/// </summary>
		public void CopyContactSelectionMembers(System.Int32 fromSelectionId, System.Int32 toSelectionId)
		{
			Execute(delegate(WcfSelectionService.CopyContactSelectionMembersRequest request)
			{
				request.FromSelectionId = fromSelectionId;
				request.ToSelectionId = toSelectionId;
			}, (service, request) => service.CopyContactSelectionMembers(request));
		}

		/// <summary>
		/// This is the first of three recipient statistics calls, keyed here by selection id. All
		/// three decode their reply with RecipientStatisticsConverter, so they share one result
		/// shape.
		/// </summary>
		public RecipientStatistics GetRecipientStatistics(System.Int32 selectionId)
		{
			return RecipientStatisticsConverter.FromServices88(Execute(delegate(WcfSelectionService.GetRecipientStatisticsRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.GetRecipientStatistics(request)).Response);
		}

		/// <summary>
		/// Same result as GetRecipientStatistics, but the request carries a project id in place of
		/// a selection id.
		/// </summary>
		public RecipientStatistics GetRecipientStatisticsFromProjectMembers(System.Int32 projectId)
		{
			return RecipientStatisticsConverter.FromServices88(Execute(delegate(WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request)
			{
				request.ProjectId = projectId;
			}, (service, request) => service.GetRecipientStatisticsFromProjectMembers(request)).Response);
		}

		/// <summary>
		/// Same result again, keyed by an array of contact person ids that is converted before
		/// sending.
		/// </summary>
		public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
		{
			return RecipientStatisticsConverter.FromServices88(Execute(delegate(WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request)
			{
				request.ContactPersonIds = ContactPersonIdConverter.ToServices88(contactPersonIds);
			}, (service, request) => service.GetRecipientStatisticsFromContactPersonIds(request)).Response);
		}

		/// <summary>
		/// The selection id is assigned directly, while the member array is converted. This is a
		/// void call, so the reply is not read.
		/// </summary>
		public void AddContactSelectionMembers(System.Int32 selectionId, ContactPersonId[] contactPersonIds)
		{
			Execute(delegate(WcfSelectionService.AddContactSelectionMembersRequest request)
			{
				request.SelectionId = selectionId;
				request.ContactPersonIds = ContactPersonIdConverter.ToServices88(contactPersonIds);
			}, (service, request) => service.AddContactSelectionMembers(request));
		}

		/// <summary>
		/// Mirrors AddContactSelectionMembers field for field. Only the service operation differs.
		/// </summary>
		public void RemoveContactSelectionMembers(System.Int32 selectionId, ContactPersonId[] contactPersonIds)
		{
			Execute(delegate(WcfSelectionService.RemoveContactSelectionMembersRequest request)
			{
				request.SelectionId = selectionId;
				request.ContactPersonIds = ContactPersonIdConverter.ToServices88(contactPersonIds);
			}, (service, request) => service.RemoveContactSelectionMembers(request));
		}

		/// <summary>
		/// Unlike RemoveContactSelectionMembers, the ids here are plain Int32 values. The array is
		/// assigned to SelectionMembersIds without any converter.
		/// </summary>
		public void RemoveContactSelectionMembersFromIds(System.Int32 selectionId, System.Int32[] selectionMembersIds)
		{
			Execute(delegate(WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request)
			{
				request.SelectionId = selectionId;
				request.SelectionMembersIds = selectionMembersIds;
			}, (service, request) => service.RemoveContactSelectionMembersFromIds(request));
		}

		/// <summary>
		/// Returns the service's Int32 Response with no conversion. The storage key string is
		/// forwarded unchanged.
		/// </summary>
		public System.Int32 AddContactSelectionMembersFromSearch(System.Int32 selectionId, System.String storageKey)
		{
			return Execute(delegate(WcfSelectionService.AddContactSelectionMembersFromSearchRequest request)
			{
				request.SelectionId = selectionId;
				request.StorageKey = storageKey;
			}, (service, request) => service.AddContactSelectionMembersFromSearch(request)).Response;
		}

		/// <summary>
		/// The counterpart of AddContactSelectionMembersFromSearch. It uses the same two fields and
		/// also returns the raw Int32 Response.
		/// </summary>
		public System.Int32 RemoveContactSelectionMembersFromSearch(System.Int32 selectionId, System.String storageKey)
		{
			return Execute(delegate(WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request)
			{
				request.SelectionId = selectionId;
				request.StorageKey = storageKey;
			}, (service, request) => service.RemoveContactSelectionMembersFromSearch(request)).Response;
		}

		/// <summary>
		/// Sends an empty request, like the CreateDefault methods, and decodes the reply as a
		/// SelectionEntity.
		/// </summary>
		public SelectionEntity CreateTemporaryContactSelection()
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateTemporaryContactSelectionRequest request)
			{
			}, (service, request) => service.CreateTemporaryContactSelection(request)).Response);
		}

		/// <summary>
		/// Both values are sent raw: the int array goes to SelectionMemberIds with no converter.
		/// </summary>
		public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(System.Int32 selectionId, System.Int32[] selectionMemberIds)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request)
			{
				request.SelectionId = selectionId;
				request.SelectionMemberIds = selectionMemberIds;
			}, (service, request) => service.CreateTemporaryContactSelectionFromSelectionMemberIds(request)).Response);
		}

		/// <summary>
		/// Each of the four interest arrays is placed in its own request field unchanged. All four
		/// parameters share the type Int32[], so passing them in the wrong order compiles and swaps
		/// adding with removing, or company with contact.
		/// </summary>
		public void AddRemoveContactSelectionMemberInterests(System.Int32 selectionId, System.Int32[] addCompanyInterests, System.Int32[] removeCompanyInterests, System.Int32[] addContactInterests, System.Int32[] removeContactInterests)
		{
			Execute(delegate(WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request)
			{
				request.SelectionId = selectionId;
				request.AddCompanyInterests = addCompanyInterests;
				request.RemoveCompanyInterests = removeCompanyInterests;
				request.AddContactInterests = addContactInterests;
				request.RemoveContactInterests = removeContactInterests;
			}, (service, request) => service.AddRemoveContactSelectionMemberInterests(request));
		}

		/// <summary>
		/// Only the edit values object needs a converter. The selection id is assigned directly.
		/// </summary>
		public void EditContactSelectionMemberDetails(System.Int32 selectionId, SelectionMemberEditValues selectionMemberEditValues)
		{
			Execute(delegate(WcfSelectionService.EditContactSelectionMemberDetailsRequest request)
			{
				request.SelectionId = selectionId;
				request.SelectionMemberEditValues = SelectionMemberEditValuesConverter.ToServices88(selectionMemberEditValues);
			}, (service, request) => service.EditContactSelectionMemberDetails(request));
		}

		/// <summary>
		/// The appointment is converted to Services88 form, and the other four values are assigned
		/// raw. saveOnContactOwner and uniqueContact are adjacent Booleans, so swapping them at a
		/// call site would not be caught by the compiler.
		/// </summary>
		public void GenerateFollowUps(System.Int32 selectionId, AppointmentEntity appointmentEntity, System.Int32 associateId, System.Boolean saveOnContactOwner, System.Boolean uniqueContact)
		{
			Execute(delegate(WcfSelectionService.GenerateFollowUpsRequest request)
			{
				request.SelectionId = selectionId;
				request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
				request.AssociateId = associateId;
				request.SaveOnContactOwner = saveOnContactOwner;
				request.UniqueContact = uniqueContact;
			}, (service, request) => service.GenerateFollowUps(request));
		}

		/// <summary>
		/// Returns the service's Byte[] Response directly, with no converter. Any decoding of the
		/// bytes is left to the caller.
		/// </summary>
		public System.Byte[] ExportSelectionMembers(System.Int32 selectionId, System.String templateName, System.Boolean useContacts)
		{
			return Execute(delegate(WcfSelectionService.ExportSelectionMembersRequest request)
			{
				request.SelectionId = selectionId;
				request.TemplateName = templateName;
				request.UseContacts = useContacts;
			}, (service, request) => service.ExportSelectionMembers(request)).Response;
		}

		/// <summary>
		/// Adds an OrderBy string on top of the three fields sent by ExportSelectionMembers, and
		/// returns the Byte[] Response the same way.
		/// </summary>
		public System.Byte[] ExportSelectionMembersWithOrderBy(System.Int32 selectionId, System.String templateName, System.Boolean useContacts, System.String orderBy)
		{
			return Execute(delegate(WcfSelectionService.ExportSelectionMembersWithOrderByRequest request)
			{
				request.SelectionId = selectionId;
				request.TemplateName = templateName;
				request.UseContacts = useContacts;
				request.OrderBy = orderBy;
			}, (service, request) => service.ExportSelectionMembersWithOrderBy(request)).Response;
		}

		/// <summary>
		/// The settings are converted with the same MailMergeSettingsConverter that decodes
		/// CreateDefaultMailMergeSettings. This lets a default fetched from the service be edited
		/// and sent back. The method is void, so nothing about the merge is returned through it.
		/// </summary>
		public void StartMailMerge(MailMergeSettings settings)
		{
			Execute(delegate(WcfSelectionService.StartMailMergeRequest request)
			{
				request.Settings = MailMergeSettingsConverter.ToServices88(settings);
			}, (service, request) => service.StartMailMerge(request));
		}

		/// <summary>
		/// The rule array is converted as a whole with DuplicateRuleConverter.ToServices88.
		/// GetDuplicateRules uses the same converter in the other direction.
		/// </summary>
		public void SetDuplicateRulesStatus(DuplicateRule[] rules)
		{
			Execute(delegate(WcfSelectionService.SetDuplicateRulesStatusRequest request)
			{
				request.Rules = DuplicateRuleConverter.ToServices88(rules);
			}, (service, request) => service.SetDuplicateRulesStatus(request));
		}

		/// <summary>
		/// The name string is sent unchanged, and the reply array is decoded with
		/// DuplicateEntryConverter.FromServices88.
		/// </summary>
		public DuplicateEntry[] GetDuplicates(System.String name)
		{
			return DuplicateEntryConverter.FromServices88(Execute(delegate(WcfSelectionService.GetDuplicatesRequest request)
			{
				request.Name = name;
			}, (service, request) => service.GetDuplicates(request)).Response);
		}

		/// <summary>
		/// Sends an empty request. The reply is decoded with the same DuplicateRuleConverter that
		/// SetDuplicateRulesStatus uses for sending.
		/// </summary>
		public DuplicateRule[] GetDuplicateRules()
		{
			return DuplicateRuleConverter.FromServices88(Execute(delegate(WcfSelectionService.GetDuplicateRulesRequest request)
			{
			}, (service, request) => service.GetDuplicateRules(request)).Response);
		}

		/// <summary>
		/// The entry goes out through DuplicateEntryConverter.ToServices88, the converter whose
		/// FromServices88 decodes GetDuplicates. The method returns the raw Int32 Response.
		/// </summary>
		public System.Int32 CreateNewEntry(DuplicateEntry duplicate)
		{
			return Execute(delegate(WcfSelectionService.CreateNewEntryRequest request)
			{
				request.Duplicate = DuplicateEntryConverter.ToServices88(duplicate);
			}, (service, request) => service.CreateNewEntry(request)).Response;
		}

		/// <summary>
		/// Sends only the selection id. This is void, so Response is not read.
		/// </summary>
		public void DeleteContacts(System.Int32 selectionId)
		{
			Execute(delegate(WcfSelectionService.DeleteContactsRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.DeleteContacts(request));
		}

		/// <summary>
		/// Unlike AddContactSelectionMembers, this takes plain Int32 ids with no converter and
		/// returns the service's Int32 Response.
		/// </summary>
		public System.Int32 AddSelectionMembers(System.Int32 selectionId, System.Int32[] ids)
		{
			return Execute(delegate(WcfSelectionService.AddSelectionMembersRequest request)
			{
				request.SelectionId = selectionId;
				request.Ids = ids;
			}, (service, request) => service.AddSelectionMembers(request)).Response;
		}

		/// <summary>
		/// The ids go into a field named SelectionMemberIds. RemoveSelectionMembersById instead
		/// fills a field named Ids, and that field name is the only difference between the two
		/// requests.
		/// </summary>
		public void RemoveSelectionMembers(System.Int32 selectionId, System.Int32[] selectionMemberIds)
		{
			Execute(delegate(WcfSelectionService.RemoveSelectionMembersRequest request)
			{
				request.SelectionId = selectionId;
				request.SelectionMemberIds = selectionMemberIds;
			}, (service, request) => service.RemoveSelectionMembers(request));
		}

		/// <summary>
		/// Same fields as RemoveSelectionMembers except that the array goes to Ids. Calling the
		/// wrong one of the pair sends the array under the other field name.
		/// </summary>
		public void RemoveSelectionMembersById(System.Int32 selectionId, System.Int32[] ids)
		{
			Execute(delegate(WcfSelectionService.RemoveSelectionMembersByIdRequest request)
			{
				request.SelectionId = selectionId;
				request.Ids = ids;
			}, (service, request) => service.RemoveSelectionMembersById(request));
		}

		/// <summary>
		/// Same shape as AddContactSelectionMembersFromSearch, but it calls a different service
		/// operation. It also returns the raw Int32 Response.
		/// </summary>
		public System.Int32 AddSelectionMembersFromSearch(System.Int32 selectionId, System.String storageKey)
		{
			return Execute(delegate(WcfSelectionService.AddSelectionMembersFromSearchRequest request)
			{
				request.SelectionId = selectionId;
				request.StorageKey = storageKey;
			}, (service, request) => service.AddSelectionMembersFromSearch(request)).Response;
		}

		/// <summary>
		/// The counterpart of AddSelectionMembersFromSearch, with identical fields and a raw Int32
		/// result.
		/// </summary>
		public System.Int32 RemoveSelectionMembersFromSearch(System.Int32 selectionId, System.String storageKey)
		{
			return Execute(delegate(WcfSelectionService.RemoveSelectionMembersFromSearchRequest request)
			{
				request.SelectionId = selectionId;
				request.StorageKey = storageKey;
			}, (service, request) => service.RemoveSelectionMembersFromSearch(request)).Response;
		}

		/// <summary>
		/// As with CopyContactSelectionMembers, source and target are separate Int32 fields, so
		/// argument order decides which selection the request names as each.
		/// </summary>
		public void CopySelectionMembers(System.Int32 fromSelectionId, System.Int32 toSelectionId)
		{
			Execute(delegate(WcfSelectionService.CopySelectionMembersRequest request)
			{
				request.FromSelectionId = fromSelectionId;
				request.ToSelectionId = toSelectionId;
			}, (service, request) => service.CopySelectionMembers(request));
		}

		/// <summary>
		/// Identifies the target table by an Int32 number, whereas CreateSelectionEntity passes a
		/// table name string. Both values are assigned raw.
		/// </summary>
		public SelectionEntity CreateTemporarySelectionFromIds(System.Int32[] ids, System.Int32 targetTableNumber)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateTemporarySelectionFromIdsRequest request)
			{
				request.Ids = ids;
				request.TargetTableNumber = targetTableNumber;
			}, (service, request) => service.CreateTemporarySelectionFromIds(request)).Response);
		}

		/// <summary>
		/// Fills the same four fields as CreateContactSelectionFromSelection, including the
		/// SelectionTypeConverter step, but calls CreateSelectionFromSelection on the service.
		/// </summary>
		public SelectionEntity CreateSelectionFromSelection(System.Int32 selectionId, System.String name, ZenreTix.Data.SelectionType targetSelectionType, System.Boolean copyMembers)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateSelectionFromSelectionRequest request)
			{
				request.SelectionId = selectionId;
				request.Name = name;
				request.TargetSelectionType = SelectionTypeConverter.ToServices88(targetSelectionType);
				request.CopyMembers = copyMembers;
			}, (service, request) => service.CreateSelectionFromSelection(request)).Response);
		}

		/// <summary>
		/// Sends a selection id and a name unchanged, and decodes the reply as a SelectionEntity.
		/// </summary>
		public SelectionEntity CreateContactSelectionFromShadowSelection(System.Int32 selectionId, System.String name)
		{
			return SelectionEntityConverter.FromServices88(Execute(delegate(WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request)
			{
				request.SelectionId = selectionId;
				request.Name = name;
			}, (service, request) => service.CreateContactSelectionFromShadowSelection(request)).Response);
		}

		/// <summary>
		/// Void call carrying only the selection id. DeleteContacts and DeletePersons have the same
		/// shape and differ only in the operation they call.
		/// </summary>
		public void DeleteEntities(System.Int32 selectionId)
		{
			Execute(delegate(WcfSelectionService.DeleteEntitiesRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.DeleteEntities(request));
		}

		/// <summary>
		/// Returns the service's Int32[] Response directly, without a converter.
		/// </summary>
		public System.Int32[] GetParentCombinedSelections(System.Int32 selectionId)
		{
			return Execute(delegate(WcfSelectionService.GetParentCombinedSelectionsRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.GetParentCombinedSelections(request)).Response;
		}

		/// <summary>
		/// The select string is forwarded unchanged, and the rows are decoded with
		/// ArchiveListItemConverter.FromServices88.
		/// </summary>
		public ArchiveListItem[] GetSelectionMembersArchiveRows(System.Int32 selectionId, System.String select)
		{
			return ArchiveListItemConverter.FromServices88(Execute(delegate(WcfSelectionService.GetSelectionMembersArchiveRowsRequest request)
			{
				request.SelectionId = selectionId;
				request.Select = select;
			}, (service, request) => service.GetSelectionMembersArchiveRows(request)).Response);
		}

		/// <summary>
		/// Identical fields to GetSelectionMembersArchiveRows. Only the service operation differs,
		/// and both share the same row converter.
		/// </summary>
		public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(System.Int32 selectionId, System.String select)
		{
			return ArchiveListItemConverter.FromServices88(Execute(delegate(WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request)
			{
				request.SelectionId = selectionId;
				request.Select = select;
			}, (service, request) => service.GetSelectionShadowMembersArchiveRows(request)).Response);
		}

		/// <summary>
		/// ArchiveRestrictionInfo is written with its full ZenreTix.CRM.ArchiveLists name because
		/// that namespace is not among the using directives. The criteria are decoded with
		/// ArchiveRestrictionInfoConverter.
		/// </summary>
		public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(System.Int32 selectionId)
		{
			return ArchiveRestrictionInfoConverter.FromServices88(Execute(delegate(WcfSelectionService.GetDynamicSelectionCriteriaRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.GetDynamicSelectionCriteria(request)).Response);
		}

		/// <summary>
		/// The criteria array goes out through ArchiveRestrictionInfoConverter.ToServices88. The
		/// criteria array the service returns comes back through FromServices88, so the result is a
		/// converted reply, not the array passed in.
		/// </summary>
		public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(System.Int32 selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria)
		{
			return ArchiveRestrictionInfoConverter.FromServices88(Execute(delegate(WcfSelectionService.SetDynamicSelectionCriteriaRequest request)
			{
				request.SelectionId = selectionId;
				request.Criteria = ArchiveRestrictionInfoConverter.ToServices88(criteria);
			}, (service, request) => service.SetDynamicSelectionCriteria(request)).Response);
		}

		/// <summary>
		/// Sends a filter string in place of a criteria array, and decodes the returned criteria
		/// the same way as SetDynamicSelectionCriteria.
		/// </summary>
		public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(System.Int32 selectionId, System.String filter)
		{
			return ArchiveRestrictionInfoConverter.FromServices88(Execute(delegate(WcfSelectionService.SetDynamicSelectionCriteria2Request request)
			{
				request.SelectionId = selectionId;
				request.Filter = filter;
			}, (service, request) => service.SetDynamicSelectionCriteria2(request)).Response);
		}

		/// <summary>
		/// Combines the two variants above by sending both the converted criteria and the raw
		/// filter string, then decodes the reply the same way.
		/// </summary>
		public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(System.Int32 selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria, System.String filter)
		{
			return ArchiveRestrictionInfoConverter.FromServices88(Execute(delegate(WcfSelectionService.SetDynamicSelectionCriteria3Request request)
			{
				request.SelectionId = selectionId;
				request.Criteria = ArchiveRestrictionInfoConverter.ToServices88(criteria);
				request.Filter = filter;
			}, (service, request) => service.SetDynamicSelectionCriteria3(request)).Response);
		}

		/// <summary>
		/// Void call with only the selection id, following the same shape as DeleteContacts and
		/// DeleteEntities.
		/// </summary>
		public void DeletePersons(System.Int32 selectionId)
		{
			Execute(delegate(WcfSelectionService.DeletePersonsRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.DeletePersons(request));
		}

		/// <summary>
		/// Group arrays use ArchiveRestrictionGroupConverter rather than the
		/// ArchiveRestrictionInfoConverter used by the non-group criteria calls.
		/// </summary>
		public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(System.Int32 selectionId)
		{
			return ArchiveRestrictionGroupConverter.FromServices88(Execute(delegate(WcfSelectionService.GetDynamicSelectionCriteriaGroupsRequest request)
			{
				request.SelectionId = selectionId;
			}, (service, request) => service.GetDynamicSelectionCriteriaGroups(request)).Response);
		}

		/// <summary>
		/// Converts the groups out with ToServices88 and decodes the returned groups with
		/// FromServices88, which matches the pattern of SetDynamicSelectionCriteria.
		/// </summary>
		public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(System.Int32 selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] criteria)
		{
			return ArchiveRestrictionGroupConverter.FromServices88(Execute(delegate(WcfSelectionService.SetDynamicSelectionCriteriaGroupsRequest request)
			{
				request.SelectionId = selectionId;
				request.Criteria = ArchiveRestrictionGroupConverter.ToServices88(criteria);
			}, (service, request) => service.SetDynamicSelectionCriteriaGroups(request)).Response);
		}

		/// <summary>
		/// Sends an entity name string and a search id unchanged, and decodes the reply with
		/// SelectionForFindConverter.
		/// </summary>
		public SelectionForFind GetSelectionForFind(System.String entityName, System.Int32 typicalSearchId)
		{
			return SelectionForFindConverter.FromServices88(Execute(delegate(WcfSelectionService.GetSelectionForFindRequest request)
			{
				request.EntityName = entityName;
				request.TypicalSearchId = typicalSearchId;
			}, (service, request) => service.GetSelectionForFind(request)).Response);
		}

		/// <summary>
		/// The searches object is converted before sending, but the result is the service's String
		/// Response returned as it is.
		/// </summary>
		public System.String UpdateTypicalSearch(TypicalSearches searches)
		{
			return Execute(delegate(WcfSelectionService.UpdateTypicalSearchRequest request)
			{
				request.Searches = TypicalSearchesConverter.ToServices88(searches);
			}, (service, request) => service.UpdateTypicalSearch(request)).Response;
		}
	}
}
