/*
 * Declares the Selection service contract, the largest here, with forty-nine request-reply
 * operations. They cover selection entities, contact selection membership, temporary selections,
 * recipient statistics, mail merge, duplicate rules, exports and dynamic criteria. Each method
 * takes one request object and returns one response object declared under WcfSelectionService, and
 * dispatch uses the Action made from the shared Namespace, /Selection/ and the method name. Many
 * names differ only by a suffix such as FromIds, FromSearch or a trailing digit. Each such variant
 * is its own operation with its own Action and request type, not an overload.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Selection web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Selection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfSelectionService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Selection")]
    public interface IWcfSelectionService
    {
        /// <summary>
        /// The contract does not link CreateDefaultMailMergeSettings and CreateDefaultMailMergeTask
        /// to StartMailMerge; each is a separate round trip, and no state is held between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse CreateDefaultMailMergeSettings(ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse CreateDefaultMailMergeTask(ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskRequest request);

        /// <summary>
        /// Create-default, save, delete and get for the selection entity follow the same entity
        /// pattern as the other contracts in this Namespace. Each is reached at /Selection/ plus
        /// its method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse CreateDefaultSelectionEntity(ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.SaveSelectionEntityResponse SaveSelectionEntity(ZenreTix.Services85.Wcf.WcfSelectionService.SaveSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.DeleteSelectionEntityResponse DeleteSelectionEntity(ZenreTix.Services85.Wcf.WcfSelectionService.DeleteSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionEntityResponse GetSelectionEntity(ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionEntityRequest request);

        /// <summary>
        /// The operations named Create...ContactSelectionFrom... differ by the source in their
        /// suffix: Selection, ContactPersonIds, ProjectMembers, SelectionMemberIds or
        /// ShadowSelection. Each suffix yields a different Action, so a caller picks the source by
        /// choosing which operation to call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse CreateContactSelectionFromSelection(ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse CreateTemporaryContactSelectionFromProjectMembers(ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CopyContactSelectionMembersResponse CopyContactSelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.CopyContactSelectionMembersRequest request);

        /// <summary>
        /// The three recipient statistics operations use the same suffix scheme: the plain form,
        /// FromProjectMembers and FromContactPersonIds each have distinct request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsResponse GetRecipientStatistics(ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse GetRecipientStatisticsFromProjectMembers(ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request);

        /// <summary>
        /// Membership changes come in Add and Remove forms with FromIds and FromSearch variants.
        /// For example, the search forms are dispatched as
        /// /Selection/AddContactSelectionMembersFromSearch and
        /// /Selection/RemoveContactSelectionMembersFromSearch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersResponse AddContactSelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse RemoveContactSelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse RemoveContactSelectionMembersFromIds(ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse AddContactSelectionMembersFromSearch(ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse RemoveContactSelectionMembersFromSearch(ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse CreateTemporaryContactSelection(ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse CreateTemporaryContactSelectionFromSelectionMemberIds(ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse AddRemoveContactSelectionMemberInterests(ZenreTix.Services85.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse EditContactSelectionMemberDetails(ZenreTix.Services85.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GenerateFollowUpsResponse GenerateFollowUps(ZenreTix.Services85.Wcf.WcfSelectionService.GenerateFollowUpsRequest request);

        /// <summary>
        /// ExportSelectionMembers and ExportSelectionMembersWithOrderBy are separate operations.
        /// Because each operation here accepts exactly one request object, the ordering variant has
        /// its own request type rather than an optional parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersResponse ExportSelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByResponse ExportSelectionMembersWithOrderBy(ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.StartMailMergeResponse StartMailMerge(ZenreTix.Services85.Wcf.WcfSelectionService.StartMailMergeRequest request);

        /// <summary>
        /// SetDuplicateRulesStatus, GetDuplicates and GetDuplicateRules are independent calls. The
        /// contract enforces no call order, so any sequence among them is kept by callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services85.Wcf.WcfSelectionService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicateRulesRequest request);

        /// <summary>
        /// CreateNewEntry, DeleteContacts, DeleteEntities and DeletePersons each get their own
        /// Action, so a request sent to one of them never reaches another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services85.Wcf.WcfSelectionService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.DeleteContactsResponse DeleteContacts(ZenreTix.Services85.Wcf.WcfSelectionService.DeleteContactsRequest request);

        /// <summary>
        /// The operations from AddSelectionMembers through CopySelectionMembers repeat the member
        /// operations without the Contact prefix. This gives a second, separate set of Actions,
        /// such as /Selection/AddSelectionMembers beside /Selection/AddContactSelectionMembers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersResponse AddSelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersResponse RemoveSelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersRequest request);

        /// <summary>
        /// This name uses the suffix ById, whereas the contact form uses FromIds. Clients must send
        /// each name exactly as declared, because the Action is built from the method name
        /// verbatim.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse RemoveSelectionMembersById(ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse AddSelectionMembersFromSearch(ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse RemoveSelectionMembersFromSearch(ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CopySelectionMembersResponse CopySelectionMembers(ZenreTix.Services85.Wcf.WcfSelectionService.CopySelectionMembersRequest request);

        /// <summary>
        /// CreateTemporarySelectionFromIds and CreateSelectionFromSelection are distinct from their
        /// contact-selection counterparts and are reached only by their own Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse CreateTemporarySelectionFromIds(ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse CreateSelectionFromSelection(ZenreTix.Services85.Wcf.WcfSelectionService.CreateSelectionFromSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse CreateContactSelectionFromShadowSelection(ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.DeleteEntitiesResponse DeleteEntities(ZenreTix.Services85.Wcf.WcfSelectionService.DeleteEntitiesRequest request);

        /// <summary>
        /// GetParentCombinedSelections is a plain request-reply query. The member and shadow-member
        /// ArchiveRows reads that follow are distinct operations with distinct request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse GetParentCombinedSelections(ZenreTix.Services85.Wcf.WcfSelectionService.GetParentCombinedSelectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse GetSelectionMembersArchiveRows(ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse GetSelectionShadowMembersArchiveRows(ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse GetDynamicSelectionCriteria(ZenreTix.Services85.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// SetDynamicSelectionCriteria, SetDynamicSelectionCriteria2 and
        /// SetDynamicSelectionCriteria3 must have distinct names, because WCF rejects two
        /// operations of the same name in one contract unless Name is set. Their Actions end in
        /// /SetDynamicSelectionCriteria, /SetDynamicSelectionCriteria2 and
        /// /SetDynamicSelectionCriteria3.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse SetDynamicSelectionCriteria(ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// Each numbered variant takes its own request type, so the three can differ in message
        /// shape without affecting one another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response SetDynamicSelectionCriteria2(ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response SetDynamicSelectionCriteria3(ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Request request);

        /// <summary>
        /// As with every operation here, the client waits for the response object or a fault, since
        /// none of these operations is one-way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSelectionService.DeletePersonsResponse DeletePersons(ZenreTix.Services85.Wcf.WcfSelectionService.DeletePersonsRequest request);
    }
}
