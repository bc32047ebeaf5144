/*
 * Declares the largest of these contracts: the operations that the Selection WCF endpoint
 * publishes under the contract name Selection and binds in configuration as WcfSelectionService.
 * Each method is a request-reply call that takes one request object nested in WcfSelectionService
 * and returns a response type no other operation shares. WCF allows no overloading by parameter
 * types, so every variant of a task is its own operation with its own name, action and message
 * types, as with RemoveContactSelectionMembers and its FromIds and FromSearch forms. Method names
 * are part of each SOAP action and so of what clients send, but the interface name is not.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Selection web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Selection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfSelectionService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Selection")]
    public interface IWcfSelectionService
    {
        /// <summary>
        /// The default action is the contract Namespace followed by
        /// /Selection/CreateDefaultMailMergeSettings, with Response appended for the reply action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse CreateDefaultMailMergeSettings(ZenreTix.Services86.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsRequest request);

        /// <summary>
        /// CreateDefaultMailMergeTask has request and response types distinct from those of
        /// CreateDefaultMailMergeSettings, so the WSDL describes the two messages separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse CreateDefaultMailMergeTask(ZenreTix.Services86.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse CreateDefaultSelectionEntity(ZenreTix.Services86.Wcf.WcfSelectionService.CreateDefaultSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.SaveSelectionEntityResponse SaveSelectionEntity(ZenreTix.Services86.Wcf.WcfSelectionService.SaveSelectionEntityRequest request);

        /// <summary>
        /// Even this delete is request-reply, so the client blocks until
        /// DeleteSelectionEntityResponse arrives or the binding's send timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.DeleteSelectionEntityResponse DeleteSelectionEntity(ZenreTix.Services86.Wcf.WcfSelectionService.DeleteSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetSelectionEntityResponse GetSelectionEntity(ZenreTix.Services86.Wcf.WcfSelectionService.GetSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse CreateContactSelectionFromSelection(ZenreTix.Services86.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionRequest request);

        /// <summary>
        /// The FromContactPersonIds and FromProjectMembers variants of
        /// CreateTemporaryContactSelection are separate operations because WCF needs a unique name
        /// for each operation in a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse CreateTemporaryContactSelectionFromProjectMembers(ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request);

        /// <summary>
        /// CopyContactSelectionMembers and CopySelectionMembers further down are distinct
        /// operations, each with its own action under /Selection/.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CopyContactSelectionMembersResponse CopyContactSelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.CopyContactSelectionMembersRequest request);

        /// <summary>
        /// GetRecipientStatistics, GetRecipientStatisticsFromProjectMembers and
        /// GetRecipientStatisticsFromContactPersonIds map to three distinct actions under
        /// /Selection/, each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetRecipientStatisticsResponse GetRecipientStatistics(ZenreTix.Services86.Wcf.WcfSelectionService.GetRecipientStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse GetRecipientStatisticsFromProjectMembers(ZenreTix.Services86.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services86.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request);

        /// <summary>
        /// AddContactSelectionMembers pairs by name with RemoveContactSelectionMembers below, but
        /// each has its own request and response types and its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.AddContactSelectionMembersResponse AddContactSelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.AddContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse RemoveContactSelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.RemoveContactSelectionMembersRequest request);

        /// <summary>
        /// The FromIds suffix keeps this operation name distinct from
        /// RemoveContactSelectionMembers, because two methods with the same name would stop the
        /// service host from starting.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse RemoveContactSelectionMembersFromIds(ZenreTix.Services86.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request);

        /// <summary>
        /// The default action here is the contract Namespace followed by
        /// /Selection/AddContactSelectionMembersFromSearch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse AddContactSelectionMembersFromSearch(ZenreTix.Services86.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse RemoveContactSelectionMembersFromSearch(ZenreTix.Services86.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request);

        /// <summary>
        /// CreateTemporaryContactSelection without a suffix is a separate operation from each
        /// suffixed CreateTemporaryContactSelectionFrom method, not a shared overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse CreateTemporaryContactSelection(ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse CreateTemporaryContactSelectionFromSelectionMemberIds(ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request);

        /// <summary>
        /// This is a single operation with the combined name
        /// AddRemoveContactSelectionMemberInterests that carries one request object, not separate
        /// add and remove calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse AddRemoveContactSelectionMemberInterests(ZenreTix.Services86.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse EditContactSelectionMemberDetails(ZenreTix.Services86.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsRequest request);

        /// <summary>
        /// No IsOneWay is set, so GenerateFollowUps returns GenerateFollowUpsResponse to the caller
        /// on the same call instead of being fire-and-forget.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GenerateFollowUpsResponse GenerateFollowUps(ZenreTix.Services86.Wcf.WcfSelectionService.GenerateFollowUpsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.ExportSelectionMembersResponse ExportSelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.ExportSelectionMembersRequest request);

        /// <summary>
        /// ExportSelectionMembersWithOrderBy is a separate operation from ExportSelectionMembers
        /// with its own request type, because an overload with the same name is not allowed in the
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByResponse ExportSelectionMembersWithOrderBy(ZenreTix.Services86.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByRequest request);

        /// <summary>
        /// The default action is the contract Namespace followed by /Selection/StartMailMerge, and
        /// the reply action adds Response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.StartMailMergeResponse StartMailMerge(ZenreTix.Services86.Wcf.WcfSelectionService.StartMailMergeRequest request);

        /// <summary>
        /// SetDuplicateRulesStatus, GetDuplicates and GetDuplicateRules each publish their own
        /// action and message types under the Selection contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services86.Wcf.WcfSelectionService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services86.Wcf.WcfSelectionService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services86.Wcf.WcfSelectionService.GetDuplicateRulesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services86.Wcf.WcfSelectionService.CreateNewEntryRequest request);

        /// <summary>
        /// DeleteContacts, DeleteEntities and DeletePersons at the end of the contract each have
        /// distinct request types, so their messages can differ independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.DeleteContactsResponse DeleteContacts(ZenreTix.Services86.Wcf.WcfSelectionService.DeleteContactsRequest request);

        /// <summary>
        /// AddSelectionMembers and the other SelectionMembers operations below have request types
        /// separate from their ContactSelectionMembers counterparts above, so the two families can
        /// change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.AddSelectionMembersResponse AddSelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.AddSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.RemoveSelectionMembersResponse RemoveSelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.RemoveSelectionMembersRequest request);

        /// <summary>
        /// The ById suffix keeps this operation name distinct from RemoveSelectionMembers, as WCF
        /// requires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse RemoveSelectionMembersById(ZenreTix.Services86.Wcf.WcfSelectionService.RemoveSelectionMembersByIdRequest request);

        /// <summary>
        /// The default action is the contract Namespace followed by
        /// /Selection/AddSelectionMembersFromSearch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse AddSelectionMembersFromSearch(ZenreTix.Services86.Wcf.WcfSelectionService.AddSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse RemoveSelectionMembersFromSearch(ZenreTix.Services86.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CopySelectionMembersResponse CopySelectionMembers(ZenreTix.Services86.Wcf.WcfSelectionService.CopySelectionMembersRequest request);

        /// <summary>
        /// Like the other operations, this is request-reply, so the caller waits for
        /// CreateTemporarySelectionFromIdsResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse CreateTemporarySelectionFromIds(ZenreTix.Services86.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse CreateSelectionFromSelection(ZenreTix.Services86.Wcf.WcfSelectionService.CreateSelectionFromSelectionRequest request);

        /// <summary>
        /// The default action is the contract Namespace followed by
        /// /Selection/CreateContactSelectionFromShadowSelection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse CreateContactSelectionFromShadowSelection(ZenreTix.Services86.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request);

        /// <summary>
        /// Like every operation here, DeleteEntities declares no FaultContract, so a failure
        /// reaches the client as an untyped SOAP fault, not as a fault type listed in the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.DeleteEntitiesResponse DeleteEntities(ZenreTix.Services86.Wcf.WcfSelectionService.DeleteEntitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse GetParentCombinedSelections(ZenreTix.Services86.Wcf.WcfSelectionService.GetParentCombinedSelectionsRequest request);

        /// <summary>
        /// GetSelectionMembersArchiveRows and GetSelectionShadowMembersArchiveRows are separate
        /// operations with separate request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse GetSelectionMembersArchiveRows(ZenreTix.Services86.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse GetSelectionShadowMembersArchiveRows(ZenreTix.Services86.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request);

        /// <summary>
        /// GetDynamicSelectionCriteria is the only getter among the dynamic criteria operations,
        /// and the three setters that follow are each a distinct operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse GetDynamicSelectionCriteria(ZenreTix.Services86.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse SetDynamicSelectionCriteria(ZenreTix.Services86.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// The numeric suffixes on SetDynamicSelectionCriteria2 and SetDynamicSelectionCriteria3
        /// give each setter a unique operation name, because the service host would fail to start
        /// if they shared the name SetDynamicSelectionCriteria.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response SetDynamicSelectionCriteria2(ZenreTix.Services86.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Request request);

        /// <summary>
        /// Each numbered setter has its own request type, so SetDynamicSelectionCriteria3Request
        /// can take a different shape from the other two without affecting them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response SetDynamicSelectionCriteria3(ZenreTix.Services86.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Request request);

        /// <summary>
        /// DeletePersons ends the contract, and its action is the contract Namespace followed by
        /// /Selection/DeletePersons.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSelectionService.DeletePersonsResponse DeletePersons(ZenreTix.Services86.Wcf.WcfSelectionService.DeletePersonsRequest request);
    }
}
