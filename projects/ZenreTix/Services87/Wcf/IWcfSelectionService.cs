/*
 * Declares the Selection service contract as forty-nine request-reply operations. They create,
 * save, read and delete selection entities, manage contact selection members and selection
 * members, read recipient statistics, export members, start mail merges, handle duplicate rules
 * and set dynamic selection criteria. Every operation takes one request type and returns one
 * response type, both nested in WcfSelectionService. None of them is one-way, so each call waits
 * for its response or a fault. Because the attribute is left at its defaults, each method name is
 * also the operation name and the last segment of its action, so the near-identical operations
 * must keep distinct names.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Selection web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Selection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfSelectionService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Selection")]
    public interface IWcfSelectionService
    {
        /// <summary>
        /// The default action is the contract namespace followed by
        /// /Selection/CreateDefaultMailMergeSettings, and the reply action appends Response to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse CreateDefaultMailMergeSettings(ZenreTix.Services87.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsRequest request);

        /// <summary>
        /// Mail merge settings and a mail merge task each get their own create-default operation;
        /// StartMailMerge further down is a separate call with a request of its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse CreateDefaultMailMergeTask(ZenreTix.Services87.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskRequest request);

        /// <summary>
        /// Create-default, save, delete and get for selection entities follow in that order, but
        /// the contract itself imposes no call order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse CreateDefaultSelectionEntity(ZenreTix.Services87.Wcf.WcfSelectionService.CreateDefaultSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.SaveSelectionEntityResponse SaveSelectionEntity(ZenreTix.Services87.Wcf.WcfSelectionService.SaveSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.DeleteSelectionEntityResponse DeleteSelectionEntity(ZenreTix.Services87.Wcf.WcfSelectionService.DeleteSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetSelectionEntityResponse GetSelectionEntity(ZenreTix.Services87.Wcf.WcfSelectionService.GetSelectionEntityRequest request);

        /// <summary>
        /// CreateContactSelectionFromSelection and CreateSelectionFromSelection further down are
        /// distinct operations with distinct request types, despite the shared wording.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse CreateContactSelectionFromSelection(ZenreTix.Services87.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionRequest request);

        /// <summary>
        /// The temporary contact selection operations here and further down are fed from contact
        /// person ids, project members, selection member ids or a plain request, and each has its
        /// own operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse CreateTemporaryContactSelectionFromProjectMembers(ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CopyContactSelectionMembersResponse CopyContactSelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.CopyContactSelectionMembersRequest request);

        /// <summary>
        /// Recipient statistics come from three operations whose names match three sources: a
        /// selection, project members and contact person ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetRecipientStatisticsResponse GetRecipientStatistics(ZenreTix.Services87.Wcf.WcfSelectionService.GetRecipientStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse GetRecipientStatisticsFromProjectMembers(ZenreTix.Services87.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services87.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request);

        /// <summary>
        /// Removal of contact selection members has three forms (direct, FromIds and FromSearch),
        /// while adding has two (direct and FromSearch); each form is a separate operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.AddContactSelectionMembersResponse AddContactSelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.AddContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse RemoveContactSelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.RemoveContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse RemoveContactSelectionMembersFromIds(ZenreTix.Services87.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request);

        /// <summary>
        /// The search-based add and remove operations take their own request types, so the search
        /// inputs are declared once per operation rather than shared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse AddContactSelectionMembersFromSearch(ZenreTix.Services87.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse RemoveContactSelectionMembersFromSearch(ZenreTix.Services87.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request);

        /// <summary>
        /// CreateTemporaryContactSelection has the shortest name in its family, but WCF matches on
        /// the full operation name, so it cannot collide with the longer ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse CreateTemporaryContactSelection(ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse CreateTemporaryContactSelectionFromSelectionMemberIds(ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request);

        /// <summary>
        /// Adding and removing interests share this single operation and one request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse AddRemoveContactSelectionMemberInterests(ZenreTix.Services87.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse EditContactSelectionMemberDetails(ZenreTix.Services87.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsRequest request);

        /// <summary>
        /// This operation is request-reply like every other one, so the caller waits for
        /// GenerateFollowUpsResponse or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GenerateFollowUpsResponse GenerateFollowUps(ZenreTix.Services87.Wcf.WcfSelectionService.GenerateFollowUpsRequest request);

        /// <summary>
        /// ExportSelectionMembers and ExportSelectionMembersWithOrderBy are distinct operations,
        /// and the ordering variant takes a different request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.ExportSelectionMembersResponse ExportSelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.ExportSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByResponse ExportSelectionMembersWithOrderBy(ZenreTix.Services87.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByRequest request);

        /// <summary>
        /// StartMailMerge has its own request type, separate from the two create-default mail merge
        /// operations at the top of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.StartMailMergeResponse StartMailMerge(ZenreTix.Services87.Wcf.WcfSelectionService.StartMailMergeRequest request);

        /// <summary>
        /// Duplicate handling uses three operations, SetDuplicateRulesStatus, GetDuplicates and
        /// GetDuplicateRules, each with its own response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services87.Wcf.WcfSelectionService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services87.Wcf.WcfSelectionService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services87.Wcf.WcfSelectionService.GetDuplicateRulesRequest request);

        /// <summary>
        /// CreateNewEntry takes a single request, and its action ends in /Selection/CreateNewEntry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services87.Wcf.WcfSelectionService.CreateNewEntryRequest request);

        /// <summary>
        /// DeleteContacts, DeleteEntities and DeletePersons are three separate delete operations,
        /// each with its own request and response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.DeleteContactsResponse DeleteContacts(ZenreTix.Services87.Wcf.WcfSelectionService.DeleteContactsRequest request);

        /// <summary>
        /// The selection member operations from here to CopySelectionMembers parallel the contact
        /// selection member ones above by name, but they use their own request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.AddSelectionMembersResponse AddSelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.AddSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.RemoveSelectionMembersResponse RemoveSelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.RemoveSelectionMembersRequest request);

        /// <summary>
        /// RemoveSelectionMembersById ends in ById while the contact form above ends in FromIds, so
        /// clients must use each operation name as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse RemoveSelectionMembersById(ZenreTix.Services87.Wcf.WcfSelectionService.RemoveSelectionMembersByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse AddSelectionMembersFromSearch(ZenreTix.Services87.Wcf.WcfSelectionService.AddSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse RemoveSelectionMembersFromSearch(ZenreTix.Services87.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchRequest request);

        /// <summary>
        /// CopySelectionMembers and CopyContactSelectionMembers are distinct operations with
        /// distinct actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CopySelectionMembersResponse CopySelectionMembers(ZenreTix.Services87.Wcf.WcfSelectionService.CopySelectionMembersRequest request);

        /// <summary>
        /// CreateTemporarySelectionFromIds returns CreateTemporarySelectionFromIdsResponse, and its
        /// one parameter carries all of its inputs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse CreateTemporarySelectionFromIds(ZenreTix.Services87.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse CreateSelectionFromSelection(ZenreTix.Services87.Wcf.WcfSelectionService.CreateSelectionFromSelectionRequest request);

        /// <summary>
        /// Shadow selections appear here and in GetSelectionShadowMembersArchiveRows, and each of
        /// these is still an ordinary request-reply operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse CreateContactSelectionFromShadowSelection(ZenreTix.Services87.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.DeleteEntitiesResponse DeleteEntities(ZenreTix.Services87.Wcf.WcfSelectionService.DeleteEntitiesRequest request);

        /// <summary>
        /// GetParentCombinedSelections takes and returns its own types, so the shape of its result
        /// is fixed by GetParentCombinedSelectionsResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse GetParentCombinedSelections(ZenreTix.Services87.Wcf.WcfSelectionService.GetParentCombinedSelectionsRequest request);

        /// <summary>
        /// Archive rows for members and for shadow members come from two operations with two
        /// response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse GetSelectionMembersArchiveRows(ZenreTix.Services87.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse GetSelectionShadowMembersArchiveRows(ZenreTix.Services87.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request);

        /// <summary>
        /// A single get operation pairs with three set operations for dynamic selection criteria.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse GetDynamicSelectionCriteria(ZenreTix.Services87.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse SetDynamicSelectionCriteria(ZenreTix.Services87.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// SetDynamicSelectionCriteria2 and SetDynamicSelectionCriteria3 keep their numeric
        /// suffixes in the operation name, so their actions end in
        /// /Selection/SetDynamicSelectionCriteria2 and /Selection/SetDynamicSelectionCriteria3. WCF
        /// rejects two operations of one name in a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response SetDynamicSelectionCriteria2(ZenreTix.Services87.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Request request);

        /// <summary>
        /// Each numbered setter has its own request type, so a client must build a
        /// SetDynamicSelectionCriteria3Request for this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response SetDynamicSelectionCriteria3(ZenreTix.Services87.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Request request);

        /// <summary>
        /// This is the last operation, and its reply action is the action with Response appended,
        /// ending in /Selection/DeletePersonsResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSelectionService.DeletePersonsResponse DeletePersons(ZenreTix.Services87.Wcf.WcfSelectionService.DeletePersonsRequest request);
    }
}
