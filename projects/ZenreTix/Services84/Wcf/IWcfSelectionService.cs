/*
 * Declares the WCF contract for the Selection service as forty-seven request-reply operations.
 * They cover selection entities, contact selections and their members, temporary selections,
 * recipient statistics, mail merge, duplicate rules, follow-ups, export and dynamic criteria. Each
 * operation receives one request type and answers with one response type under
 * WcfSelectionService. The contract is published as Selection in the declared namespace and bound
 * by the configuration name WcfSelectionService. No SessionMode is set and no operation is marked
 * initiating or terminating, so the contract imposes no order between calls.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Selection web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Selection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfSelectionService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Selection")]
    public interface IWcfSelectionService
    {
        /// <summary>
        /// Each method name is the operation name and the last segment of its request action, and
        /// the reply action appends Response to it. Renaming a method here changes both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse CreateDefaultMailMergeSettings(ZenreTix.Services84.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsRequest request);

        /// <summary>
        /// The mail-merge defaults are split into a settings operation and a task operation, each
        /// with its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse CreateDefaultMailMergeTask(ZenreTix.Services84.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse CreateDefaultSelectionEntity(ZenreTix.Services84.Wcf.WcfSelectionService.CreateDefaultSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.SaveSelectionEntityResponse SaveSelectionEntity(ZenreTix.Services84.Wcf.WcfSelectionService.SaveSelectionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.DeleteSelectionEntityResponse DeleteSelectionEntity(ZenreTix.Services84.Wcf.WcfSelectionService.DeleteSelectionEntityRequest request);

        /// <summary>
        /// GetSelectionEntity sits with the create-default, save and delete entity operations, and
        /// all four exchange distinct message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetSelectionEntityResponse GetSelectionEntity(ZenreTix.Services84.Wcf.WcfSelectionService.GetSelectionEntityRequest request);

        /// <summary>
        /// The contact-selection creators below differ in name by their source: an existing
        /// selection, contact person ids, project members, selection member ids or a shadow
        /// selection. Each source has its own operation and request type rather than one operation
        /// with a mode.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse CreateContactSelectionFromSelection(ZenreTix.Services84.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse CreateTemporaryContactSelectionFromContactPersonIds(ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse CreateTemporaryContactSelectionFromProjectMembers(ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CopyContactSelectionMembersResponse CopyContactSelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.CopyContactSelectionMembersRequest request);

        /// <summary>
        /// The recipient-statistics operations are split by source in their names, as the temporary
        /// contact selection creators are, and each has its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetRecipientStatisticsResponse GetRecipientStatistics(ZenreTix.Services84.Wcf.WcfSelectionService.GetRecipientStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse GetRecipientStatisticsFromProjectMembers(ZenreTix.Services84.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse GetRecipientStatisticsFromContactPersonIds(ZenreTix.Services84.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request);

        /// <summary>
        /// Adding and removing members comes in several forms: by member list, by ids and from a
        /// search. Each form is a separate operation, so a change to one request type does not
        /// alter the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.AddContactSelectionMembersResponse AddContactSelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.AddContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse RemoveContactSelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.RemoveContactSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse RemoveContactSelectionMembersFromIds(ZenreTix.Services84.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse AddContactSelectionMembersFromSearch(ZenreTix.Services84.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse RemoveContactSelectionMembersFromSearch(ZenreTix.Services84.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request);

        /// <summary>
        /// CreateTemporaryContactSelection, with no From suffix, is a separate operation from the
        /// From variants and has its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse CreateTemporaryContactSelection(ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse CreateTemporaryContactSelectionFromSelectionMemberIds(ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request);

        /// <summary>
        /// This single operation covers both the add and the remove named in it, using one request
        /// type and one response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse AddRemoveContactSelectionMemberInterests(ZenreTix.Services84.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse EditContactSelectionMemberDetails(ZenreTix.Services84.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsRequest request);

        /// <summary>
        /// GenerateFollowUps and ExportSelectionMembers are each a single request-reply exchange,
        /// answered by their own response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GenerateFollowUpsResponse GenerateFollowUps(ZenreTix.Services84.Wcf.WcfSelectionService.GenerateFollowUpsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.ExportSelectionMembersResponse ExportSelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.ExportSelectionMembersRequest request);

        /// <summary>
        /// StartMailMerge is request-reply like the rest, so the caller waits for its response
        /// message even though its name speaks of starting work.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.StartMailMergeResponse StartMailMerge(ZenreTix.Services84.Wcf.WcfSelectionService.StartMailMergeRequest request);

        /// <summary>
        /// The duplicate operations set a rules status, read duplicates and read rules as three
        /// separate exchanges, and none depends on another at the contract level.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services84.Wcf.WcfSelectionService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services84.Wcf.WcfSelectionService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services84.Wcf.WcfSelectionService.GetDuplicateRulesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services84.Wcf.WcfSelectionService.CreateNewEntryRequest request);

        /// <summary>
        /// DeleteContacts and DeleteEntities are distinct operations with distinct message types.
        /// Which records each one removes is decided by the service implementation, not by the
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.DeleteContactsResponse DeleteContacts(ZenreTix.Services84.Wcf.WcfSelectionService.DeleteContactsRequest request);

        /// <summary>
        /// The AddSelectionMembers family below parallels the contact-selection member operations
        /// above by name. It uses its own request and response types, so the two families can
        /// change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.AddSelectionMembersResponse AddSelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.AddSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.RemoveSelectionMembersResponse RemoveSelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.RemoveSelectionMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse RemoveSelectionMembersById(ZenreTix.Services84.Wcf.WcfSelectionService.RemoveSelectionMembersByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse AddSelectionMembersFromSearch(ZenreTix.Services84.Wcf.WcfSelectionService.AddSelectionMembersFromSearchRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse RemoveSelectionMembersFromSearch(ZenreTix.Services84.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchRequest request);

        /// <summary>
        /// CopySelectionMembers is separate from CopyContactSelectionMembers above, and both names
        /// stay on the wire as distinct actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CopySelectionMembersResponse CopySelectionMembers(ZenreTix.Services84.Wcf.WcfSelectionService.CopySelectionMembersRequest request);

        /// <summary>
        /// CreateTemporarySelectionFromIds and CreateSelectionFromSelection return their own
        /// response types, separate from those of the contact-selection creators above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse CreateTemporarySelectionFromIds(ZenreTix.Services84.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse CreateSelectionFromSelection(ZenreTix.Services84.Wcf.WcfSelectionService.CreateSelectionFromSelectionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse CreateContactSelectionFromShadowSelection(ZenreTix.Services84.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request);

        /// <summary>
        /// No FaultContract is declared anywhere in this contract, so the WSDL declares no typed
        /// faults for these operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.DeleteEntitiesResponse DeleteEntities(ZenreTix.Services84.Wcf.WcfSelectionService.DeleteEntitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse GetParentCombinedSelections(ZenreTix.Services84.Wcf.WcfSelectionService.GetParentCombinedSelectionsRequest request);

        /// <summary>
        /// The archive-row reads for members and for shadow members are separate operations, so
        /// each can carry its own request and response shapes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse GetSelectionMembersArchiveRows(ZenreTix.Services84.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse GetSelectionShadowMembersArchiveRows(ZenreTix.Services84.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request);

        /// <summary>
        /// One read operation pairs with three write operations for dynamic criteria.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse GetDynamicSelectionCriteria(ZenreTix.Services84.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaRequest request);

        /// <summary>
        /// SetDynamicSelectionCriteria, SetDynamicSelectionCriteria2 and
        /// SetDynamicSelectionCriteria3 are three independent operations. WCF needs distinct
        /// operation names within one contract, so each suffix gives a separate action and message
        /// pair, and none replaces another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse SetDynamicSelectionCriteria(ZenreTix.Services84.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response SetDynamicSelectionCriteria2(ZenreTix.Services84.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Request request);

        /// <summary>
        /// Clients generated from the WSDL call each numbered variant by its own name, so removing
        /// any one of them breaks callers of that name even if the others remain.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response SetDynamicSelectionCriteria3(ZenreTix.Services84.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Request request);
    }
}
