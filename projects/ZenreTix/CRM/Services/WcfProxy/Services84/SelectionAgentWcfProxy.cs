/*
 * Forwards each ISelectionAgent call to a remote selection service through the Execute helper
 * inherited from SoWcfClient, with one method per service operation. Every method follows the same
 * path: a first lambda copies the caller's arguments into that operation's own Services84 request
 * type, and a second lambda invokes the matching operation on the service with that request.
 * Domain values such as SelectionEntity, ContactPersonId arrays or MailMergeSettings pass through
 * a ToServices84 converter on the way out, and results come back through the Response of what
 * Execute returns. Domain results are mapped with a FromServices84 converter, while plain int,
 * int[] and byte[] responses are returned exactly as received.
 */
using ZenreTix;
using ZenreTix.Arrays;
using ZenreTix.CRM;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Services.WcfProxy.Services84;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.DCF.Services;
using ZenreTix.Services;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Service agents are created by the ServiceFactory and handles the transition 
    /// between the client and the server. The service agent will forward all
    /// calls to the server using Microsoft's WCF technology.
    /// </summary>
    [AgentRemote(typeof (ISelectionAgent), ServiceAgentVersion.Services84)]
    public partial class SelectionAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfSelectionService>, ISelectionAgent
    {
        /// <summary>
        /// The operation takes no input, so the request lambda is an empty body and leaves the
        /// request as it was handed in; only the Response is used, mapped back to the client
        /// MailMergeSettings type.
        /// </summary>
        public MailMergeSettings CreateDefaultMailMergeSettings()
        {
            return MailMergeSettingsConverter.FromServices84(Execute((WcfSelectionService.CreateDefaultMailMergeSettingsRequest request) => { return; }, (service, request) => service.CreateDefaultMailMergeSettings(request)).Response);
        }
        /// <summary>
        /// Same shape as CreateDefaultMailMergeSettings: an untouched request, and the Response is
        /// converted with MailMergeTaskConverter.
        /// </summary>
        public MailMergeTask CreateDefaultMailMergeTask()
        {
            return MailMergeTaskConverter.FromServices84(Execute((WcfSelectionService.CreateDefaultMailMergeTaskRequest request) => { return; }, (service, request) => service.CreateDefaultMailMergeTask(request)).Response);
        }
        /// <summary>
        /// Returns a new client-side SelectionEntity built by SelectionEntityConverter from the
        /// Response; the argument-less request follows the same empty-lambda pattern.
        /// </summary>
        public SelectionEntity CreateDefaultSelectionEntity()
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateDefaultSelectionEntityRequest request) => { return; }, (service, request) => service.CreateDefaultSelectionEntity(request)).Response);
        }
        /// <summary>
        /// The argument is converted inside the request lambda and is not changed by this method;
        /// any values the service sets on the saved entity reach the caller only through the
        /// returned object, which is a separate conversion of the Response.
        /// </summary>
        public SelectionEntity SaveSelectionEntity(SelectionEntity selectionEntity)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.SaveSelectionEntityRequest request) => { request.SelectionEntity = SelectionEntityConverter.ToServices84(selectionEntity); }, (service, request) => service.SaveSelectionEntity(request)).Response);
        }
        /// <summary>
        /// Void operation, so whatever Execute returns is discarded; only the id is placed on the
        /// request.
        /// </summary>
        public void DeleteSelectionEntity(int selectionEntityId)
        {
            Execute((WcfSelectionService.DeleteSelectionEntityRequest request) => { request.SelectionEntityId = selectionEntityId; }, (service, request) => service.DeleteSelectionEntity(request));
        }
        public SelectionEntity GetSelectionEntity(int selectionEntityId)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.GetSelectionEntityRequest request) => { request.SelectionEntityId = selectionEntityId; }, (service, request) => service.GetSelectionEntity(request)).Response);
        }
        /// <summary>
        /// Only targetSelectionType needs a converter; the id, name and copyMembers flag are copied
        /// onto the request unchanged.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateContactSelectionFromSelectionRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Name = name;
                request.TargetSelectionType = SelectionTypeConverter.ToServices84(targetSelectionType);
                request.CopyMembers = copyMembers;
            }, (service, request) => service.CreateContactSelectionFromSelection(request)).Response);
        }
        /// <summary>
        /// The ContactPersonId array is converted as a whole by ContactPersonIdConverter before it
        /// is placed on the request, and the created selection comes back through
        /// SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request) => { request.ContactPersonIds = ContactPersonIdConverter.ToServices84(contactPersonIds); }, (service, request) => service.CreateTemporaryContactSelectionFromContactPersonIds(request)).Response);
        }
        /// <summary>
        /// Differs from the ContactPersonId variant above only in its input: a single project id
        /// goes on the request instead of a converted id array.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request) => { request.ProjectId = projectId; }, (service, request) => service.CreateTemporaryContactSelectionFromProjectMembers(request)).Response);
        }
        /// <summary>
        /// The two ids are both ints, so swapping the arguments still compiles; fromSelectionId
        /// must land on FromSelectionId and toSelectionId on ToSelectionId, or members are copied
        /// the other way.
        /// </summary>
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute((WcfSelectionService.CopyContactSelectionMembersRequest request) =>
            {
                request.FromSelectionId = fromSelectionId;
                request.ToSelectionId = toSelectionId;
            }, (service, request) => service.CopyContactSelectionMembers(request));
        }
        /// <summary>
        /// One of three statistics calls that differ only in what identifies the recipients: a
        /// selection id here, a project id or contact person ids in the next two; all three map the
        /// Response with RecipientStatisticsConverter.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId)
        {
            return RecipientStatisticsConverter.FromServices84(Execute((WcfSelectionService.GetRecipientStatisticsRequest request) => { request.SelectionId = selectionId; }, (service, request) => service.GetRecipientStatistics(request)).Response);
        }
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
        {
            return RecipientStatisticsConverter.FromServices84(Execute((WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request) => { request.ProjectId = projectId; }, (service, request) => service.GetRecipientStatisticsFromProjectMembers(request)).Response);
        }
        /// <summary>
        /// The contact person ids use the same ContactPersonIdConverter as the member add and
        /// remove calls, so all of them send ids in one Services84 form.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return RecipientStatisticsConverter.FromServices84(Execute((WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request) => { request.ContactPersonIds = ContactPersonIdConverter.ToServices84(contactPersonIds); }, (service, request) => service.GetRecipientStatisticsFromContactPersonIds(request)).Response);
        }
        /// <summary>
        /// Void call; the selection id is copied and the contact person ids are converted before
        /// the request is sent.
        /// </summary>
        public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            Execute((WcfSelectionService.AddContactSelectionMembersRequest request) =>
            {
                request.SelectionId = selectionId;
                request.ContactPersonIds = ContactPersonIdConverter.ToServices84(contactPersonIds);
            }, (service, request) => service.AddContactSelectionMembers(request));
        }
        /// <summary>
        /// Mirrors AddContactSelectionMembers with the same two request fields, calling the remove
        /// operation instead.
        /// </summary>
        public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            Execute((WcfSelectionService.RemoveContactSelectionMembersRequest request) =>
            {
                request.SelectionId = selectionId;
                request.ContactPersonIds = ContactPersonIdConverter.ToServices84(contactPersonIds);
            }, (service, request) => service.RemoveContactSelectionMembers(request));
        }
        /// <summary>
        /// Unlike the ContactPersonId overloads, these ids are plain ints and are assigned without
        /// conversion, so the request refers to the caller's own array.
        /// </summary>
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
        {
            Execute((WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.SelectionMembersIds = selectionMembersIds;
            }, (service, request) => service.RemoveContactSelectionMembersFromIds(request));
        }
        /// <summary>
        /// The int Response is returned as is, with no converter; storageKey is forwarded unchanged
        /// as a string.
        /// </summary>
        public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute((WcfSelectionService.AddContactSelectionMembersFromSearchRequest request) =>
            {
                request.SelectionId = selectionId;
                request.StorageKey = storageKey;
            }, (service, request) => service.AddContactSelectionMembersFromSearch(request)).Response;
        }
        /// <summary>
        /// Same request fields as the add-from-search call; only the service operation differs, and
        /// its int Response is returned directly.
        /// </summary>
        public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute((WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request) =>
            {
                request.SelectionId = selectionId;
                request.StorageKey = storageKey;
            }, (service, request) => service.RemoveContactSelectionMembersFromSearch(request)).Response;
        }
        /// <summary>
        /// No arguments, so the request lambda is empty; the new temporary selection is returned
        /// through SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelection()
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateTemporaryContactSelectionRequest request) => { return; }, (service, request) => service.CreateTemporaryContactSelection(request)).Response);
        }
        /// <summary>
        /// Both the selection id and the member id array go on the request without conversion.
        /// </summary>
        public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.SelectionMemberIds = selectionMemberIds;
            }, (service, request) => service.CreateTemporaryContactSelectionFromSelectionMemberIds(request)).Response);
        }
        /// <summary>
        /// All four interest arrays share the type int[], so the compiler cannot catch a swapped
        /// argument; each parameter is copied to the request field of the same name, in add
        /// company, remove company, add contact, remove contact order.
        /// </summary>
        public void AddRemoveContactSelectionMemberInterests(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests)
        {
            Execute((WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.AddCompanyInterests = addCompanyInterests;
                request.RemoveCompanyInterests = removeCompanyInterests;
                request.AddContactInterests = addContactInterests;
                request.RemoveContactInterests = removeContactInterests;
            }, (service, request) => service.AddRemoveContactSelectionMemberInterests(request));
        }
        /// <summary>
        /// The edit values object is converted with SelectionMemberEditValuesConverter; the
        /// selection id is copied as is.
        /// </summary>
        public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
        {
            Execute((WcfSelectionService.EditContactSelectionMemberDetailsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.SelectionMemberEditValues = SelectionMemberEditValuesConverter.ToServices84(selectionMemberEditValues);
            }, (service, request) => service.EditContactSelectionMemberDetails(request));
        }
        /// <summary>
        /// Only appointmentEntity needs converting; associateId and the two flags go on the request
        /// unchanged, and the call returns nothing.
        /// </summary>
        public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact)
        {
            Execute((WcfSelectionService.GenerateFollowUpsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.AppointmentEntity = AppointmentEntityConverter.ToServices84(appointmentEntity);
                request.AssociateId = associateId;
                request.SaveOnContactOwner = saveOnContactOwner;
                request.UniqueContact = uniqueContact;
            }, (service, request) => service.GenerateFollowUps(request));
        }
        /// <summary>
        /// The exported content comes back as the raw byte array in Response and is returned
        /// without any conversion.
        /// </summary>
        public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
        {
            return Execute((WcfSelectionService.ExportSelectionMembersRequest request) =>
            {
                request.SelectionId = selectionId;
                request.TemplateName = templateName;
                request.UseContacts = useContacts;
            }, (service, request) => service.ExportSelectionMembers(request)).Response;
        }
        /// <summary>
        /// The settings are converted to their Services84 form and the void operation is invoked;
        /// no result is read.
        /// </summary>
        public void StartMailMerge(MailMergeSettings settings)
        {
            Execute((WcfSelectionService.StartMailMergeRequest request) => { request.Settings = MailMergeSettingsConverter.ToServices84(settings); }, (service, request) => service.StartMailMerge(request));
        }
        /// <summary>
        /// The whole rule array is converted by DuplicateRuleConverter; the same converter maps
        /// rules back in GetDuplicateRules.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            Execute((WcfSelectionService.SetDuplicateRulesStatusRequest request) => { request.Rules = DuplicateRuleConverter.ToServices84(rules); }, (service, request) => service.SetDuplicateRulesStatus(request));
        }
        /// <summary>
        /// The name string is the only input; the Response array is mapped element type by element
        /// type with DuplicateEntryConverter.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            return DuplicateEntryConverter.FromServices84(Execute((WcfSelectionService.GetDuplicatesRequest request) => { request.Name = name; }, (service, request) => service.GetDuplicates(request)).Response);
        }
        /// <summary>
        /// Argument-less request, like the CreateDefault calls, with the Response converted back to
        /// client DuplicateRule objects.
        /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
            return DuplicateRuleConverter.FromServices84(Execute((WcfSelectionService.GetDuplicateRulesRequest request) => { return; }, (service, request) => service.GetDuplicateRules(request)).Response);
        }
        /// <summary>
        /// The duplicate entry is converted on the way out, while the int Response is returned
        /// directly.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return Execute((WcfSelectionService.CreateNewEntryRequest request) => { request.Duplicate = DuplicateEntryConverter.ToServices84(duplicate); }, (service, request) => service.CreateNewEntry(request)).Response;
        }
        /// <summary>
        /// Sends only the selection id and discards the Execute result.
        /// </summary>
        public void DeleteContacts(int selectionId)
        {
            Execute((WcfSelectionService.DeleteContactsRequest request) => { request.SelectionId = selectionId; }, (service, request) => service.DeleteContacts(request));
        }
        /// <summary>
        /// The ids are passed without conversion and the int Response is returned unchanged.
        /// </summary>
        public int AddSelectionMembers(int selectionId, int[] ids)
        {
            return Execute((WcfSelectionService.AddSelectionMembersRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Ids = ids;
            }, (service, request) => service.AddSelectionMembers(request)).Response;
        }
        /// <summary>
        /// Fills the SelectionMemberIds field, while RemoveSelectionMembersById below fills Ids;
        /// the two use distinct request types and service operations even though both take an int
        /// array.
        /// </summary>
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
        {
            Execute((WcfSelectionService.RemoveSelectionMembersRequest request) =>
            {
                request.SelectionId = selectionId;
                request.SelectionMemberIds = selectionMemberIds;
            }, (service, request) => service.RemoveSelectionMembers(request));
        }
        /// <summary>
        /// Same arguments as RemoveSelectionMembers but a different request type and operation, so
        /// the two are not interchangeable.
        /// </summary>
        public void RemoveSelectionMembersById(int selectionId, int[] ids)
        {
            Execute((WcfSelectionService.RemoveSelectionMembersByIdRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Ids = ids;
            }, (service, request) => service.RemoveSelectionMembersById(request));
        }
        /// <summary>
        /// Same request shape as the contact variant AddContactSelectionMembersFromSearch, but
        /// calls the general AddSelectionMembersFromSearch operation; the int Response is returned
        /// as is.
        /// </summary>
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute((WcfSelectionService.AddSelectionMembersFromSearchRequest request) =>
            {
                request.SelectionId = selectionId;
                request.StorageKey = storageKey;
            }, (service, request) => service.AddSelectionMembersFromSearch(request)).Response;
        }
        /// <summary>
        /// Mirrors AddSelectionMembersFromSearch with the remove operation and returns its int
        /// Response unchanged.
        /// </summary>
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return Execute((WcfSelectionService.RemoveSelectionMembersFromSearchRequest request) =>
            {
                request.SelectionId = selectionId;
                request.StorageKey = storageKey;
            }, (service, request) => service.RemoveSelectionMembersFromSearch(request)).Response;
        }
        /// <summary>
        /// As with CopyContactSelectionMembers, the two int ids must keep their order, since each
        /// is copied to the request field of the same name.
        /// </summary>
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId)
        {
            Execute((WcfSelectionService.CopySelectionMembersRequest request) =>
            {
                request.FromSelectionId = fromSelectionId;
                request.ToSelectionId = toSelectionId;
            }, (service, request) => service.CopySelectionMembers(request));
        }
        /// <summary>
        /// The ids and targetTableNumber are copied unchanged; no selection id is sent, only the
        /// created selection is returned.
        /// </summary>
        public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateTemporarySelectionFromIdsRequest request) =>
            {
                request.Ids = ids;
                request.TargetTableNumber = targetTableNumber;
            }, (service, request) => service.CreateTemporarySelectionFromIds(request)).Response);
        }
        /// <summary>
        /// Same request fields and conversions as CreateContactSelectionFromSelection, sent through
        /// the general CreateSelectionFromSelection operation instead.
        /// </summary>
        public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateSelectionFromSelectionRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Name = name;
                request.TargetSelectionType = SelectionTypeConverter.ToServices84(targetSelectionType);
                request.CopyMembers = copyMembers;
            }, (service, request) => service.CreateSelectionFromSelection(request)).Response);
        }
        /// <summary>
        /// Only the source selection id and the new name are sent; the result is converted with
        /// SelectionEntityConverter.
        /// </summary>
        public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
        {
            return SelectionEntityConverter.FromServices84(Execute((WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Name = name;
            }, (service, request) => service.CreateContactSelectionFromShadowSelection(request)).Response);
        }
        /// <summary>
        /// Void call with only the selection id on the request.
        /// </summary>
        public void DeleteEntities(int selectionId)
        {
            Execute((WcfSelectionService.DeleteEntitiesRequest request) => { request.SelectionId = selectionId; }, (service, request) => service.DeleteEntities(request));
        }
        /// <summary>
        /// The int[] Response is returned as received, with no converter.
        /// </summary>
        public int[] GetParentCombinedSelections(int selectionId)
        {
            return Execute((WcfSelectionService.GetParentCombinedSelectionsRequest request) => { request.SelectionId = selectionId; }, (service, request) => service.GetParentCombinedSelections(request)).Response;
        }
        /// <summary>
        /// The select string is forwarded unchanged, and the Response is mapped with
        /// ArchiveListItemConverter.
        /// </summary>
        public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
        {
            return ArchiveListItemConverter.FromServices84(Execute((WcfSelectionService.GetSelectionMembersArchiveRowsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Select = select;
            }, (service, request) => service.GetSelectionMembersArchiveRows(request)).Response);
        }
        /// <summary>
        /// Same request fields and conversion as GetSelectionMembersArchiveRows, calling the
        /// shadow-members operation instead.
        /// </summary>
        public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
        {
            return ArchiveListItemConverter.FromServices84(Execute((WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Select = select;
            }, (service, request) => service.GetSelectionShadowMembersArchiveRows(request)).Response);
        }
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
        {
            // The converter is named with its full namespace here and in the setters below, and
            // the return type uses the ZenreTix.CRM.ArchiveLists name, so these calls bind to
            // those exact types even if another imported namespace has a type of the same name.
            return ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.FromServices84(Execute((WcfSelectionService.GetDynamicSelectionCriteriaRequest request) => { request.SelectionId = selectionId; }, (service, request) => service.GetDynamicSelectionCriteria(request)).Response);
        }
        /// <summary>
        /// The criteria pass through ArchiveRestrictionInfoConverter in both directions:
        /// ToServices84 for the request and FromServices84 for the criteria returned in Response.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria)
        {
            return ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.FromServices84(Execute((WcfSelectionService.SetDynamicSelectionCriteriaRequest request) =>
            {
                request.SelectionId = selectionId;
                request.Criteria = ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.ToServices84(criteria);
            }, (service, request) => service.SetDynamicSelectionCriteria(request)).Response);
        }
        /// <summary>
        /// Takes a filter string in place of a criteria array; the string is sent unchanged and the
        /// returned criteria are converted as in SetDynamicSelectionCriteria.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
        {
            return ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.FromServices84(Execute((WcfSelectionService.SetDynamicSelectionCriteria2Request request) =>
            {
                request.SelectionId = selectionId;
                request.Filter = filter;
            }, (service, request) => service.SetDynamicSelectionCriteria2(request)).Response);
        }
        /// <summary>
        /// Combines both inputs: the criteria array is converted while the filter string is copied
        /// as is, and the returned Response is converted back like the other two setters.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] criteria, string filter)
        {
            return ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.FromServices84(Execute((WcfSelectionService.SetDynamicSelectionCriteria3Request request) =>
            {
                request.SelectionId = selectionId;
                request.Criteria = ZenreTix.Services84.Converters.ArchiveRestrictionInfoConverter.ToServices84(criteria);
                request.Filter = filter;
            }, (service, request) => service.SetDynamicSelectionCriteria3(request)).Response);
        }
    }
}
