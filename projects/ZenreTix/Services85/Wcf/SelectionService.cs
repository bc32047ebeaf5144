/*
 * Exposes selection, selection member, mail merge, duplicate and export operations over the
 * service contract by forwarding each request to a SelectionAgent through the inherited Execute.
 * Execute receives the request and a lambda, supplies the agent, and returns the response the
 * caller gets. Inside the lambda, request fields are read and passed in order to one agent method.
 * A returned value lands in the response's Response property, while agent methods with no return
 * value are followed by an empty response. No validation, defaulting or conversion of request
 * fields happens here, so ids, names, keys and flags reach the agent exactly as received.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfSelectionService: each operation runs on the versioned SelectionAgent.
    /// </summary>
    public class SelectionService : SoWcfService<ZenreTix.Services85.SelectionAgent>, IWcfSelectionService
    {
        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse CreateDefaultMailMergeSettings(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsRequest request)
        {
            // No request fields are read; the default mail merge settings come from the agent.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeSettingsResponse { Response = agent.CreateDefaultMailMergeSettings() });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse CreateDefaultMailMergeTask(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskRequest request)
        {
            // Same shape as CreateDefaultMailMergeSettings but for a task. Nothing in the request
            // reaches the agent.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultMailMergeTaskResponse { Response = agent.CreateDefaultMailMergeTask() });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse CreateDefaultSelectionEntity(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultSelectionEntityRequest request)
        {
            // The default selection entity is produced by the agent alone and returned in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateDefaultSelectionEntityResponse { Response = agent.CreateDefaultSelectionEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.SaveSelectionEntityResponse SaveSelectionEntity(global::ZenreTix.Services85.Wcf.WcfSelectionService.SaveSelectionEntityRequest request)
        {
            // The caller gets the agent's return value in Response, which need not be the
            // submitted SelectionEntity.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.SaveSelectionEntityResponse { Response = agent.SaveSelectionEntity(request.SelectionEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteSelectionEntityResponse DeleteSelectionEntity(global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteSelectionEntityRequest request)
        {
            // The agent call has no result, so the empty response is built only after
            // DeleteSelectionEntity returns. If the agent throws, the lambda returns nothing.
            return Execute(request, agent => { agent.DeleteSelectionEntity(request.SelectionEntityId); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteSelectionEntityResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionEntityResponse GetSelectionEntity(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionEntityRequest request)
        {
            // SelectionEntityId is read when Execute runs the lambda. If the request were null,
            // this read would throw NullReferenceException at that point.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionEntityResponse { Response = agent.GetSelectionEntity(request.SelectionEntityId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse CreateContactSelectionFromSelection(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionRequest request)
        {
            // Four fields map in order to the agent: SelectionId, Name, TargetSelectionType,
            // CopyMembers. CreateSelectionFromSelection further down takes the same four fields,
            // so only the agent method called tells the two operations apart.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromSelectionResponse { Response = agent.CreateContactSelectionFromSelection(request.SelectionId, request.Name, request.TargetSelectionType, request.CopyMembers) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse CreateTemporaryContactSelectionFromContactPersonIds(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsRequest request)
        {
            // ContactPersonIds is passed as received. An empty or null collection is not handled
            // here, and its outcome rests with the agent.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromContactPersonIdsResponse { Response = agent.CreateTemporaryContactSelectionFromContactPersonIds(request.ContactPersonIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse CreateTemporaryContactSelectionFromProjectMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersRequest request)
        {
            // Only ProjectId is forwarded, and the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromProjectMembersResponse { Response = agent.CreateTemporaryContactSelectionFromProjectMembers(request.ProjectId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CopyContactSelectionMembersResponse CopyContactSelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.CopyContactSelectionMembersRequest request)
        {
            // FromSelectionId is passed before ToSelectionId. If both fields share a type,
            // swapping them would still compile, so this argument order must be kept. An empty
            // response follows the call.
            return Execute(request, agent => { agent.CopyContactSelectionMembers(request.FromSelectionId, request.ToSelectionId); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.CopyContactSelectionMembersResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsResponse GetRecipientStatistics(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsRequest request)
        {
            // This is one of three recipient statistics operations. It keys on SelectionId, while
            // the next two take ProjectId or ContactPersonIds and call separate agent methods.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsResponse { Response = agent.GetRecipientStatistics(request.SelectionId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse GetRecipientStatisticsFromProjectMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersRequest request)
        {
            // ProjectId goes in, and the agent's result comes out in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromProjectMembersResponse { Response = agent.GetRecipientStatisticsFromProjectMembers(request.ProjectId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse GetRecipientStatisticsFromContactPersonIds(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsRequest request)
        {
            // Same shape as GetRecipientStatistics, but driven by the ContactPersonIds collection,
            // which is forwarded without change.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetRecipientStatisticsFromContactPersonIdsResponse { Response = agent.GetRecipientStatisticsFromContactPersonIds(request.ContactPersonIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersResponse AddContactSelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersRequest request)
        {
            // SelectionId comes first, then ContactPersonIds. The agent call returns nothing, so
            // the response carries no count or other result.
            return Execute(request, agent => { agent.AddContactSelectionMembers(request.SelectionId, request.ContactPersonIds); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse RemoveContactSelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersRequest request)
        {
            // Mirror of AddContactSelectionMembers with the same argument order. It also returns
            // an empty response.
            return Execute(request, agent => { agent.RemoveContactSelectionMembers(request.SelectionId, request.ContactPersonIds); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse RemoveContactSelectionMembersFromIds(global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsRequest request)
        {
            // Takes SelectionMembersIds rather than ContactPersonIds and calls a different agent
            // method. If the two id kinds share a type, mixing them up would compile and send the
            // wrong ids.
            return Execute(request, agent => { agent.RemoveContactSelectionMembersFromIds(request.SelectionId, request.SelectionMembersIds); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromIdsResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse AddContactSelectionMembersFromSearch(global::ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchRequest request)
        {
            // SelectionId and StorageKey are passed in that order. Unlike the add and remove
            // operations that take id lists, this one returns the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.AddContactSelectionMembersFromSearchResponse { Response = agent.AddContactSelectionMembersFromSearch(request.SelectionId, request.StorageKey) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse RemoveContactSelectionMembersFromSearch(global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchRequest request)
        {
            // Counterpart of AddContactSelectionMembersFromSearch, with the same two arguments in
            // the same order and the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveContactSelectionMembersFromSearchResponse { Response = agent.RemoveContactSelectionMembersFromSearch(request.SelectionId, request.StorageKey) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse CreateTemporaryContactSelection(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionRequest request)
        {
            // No request field is read; the agent creates the temporary contact selection, and its
            // result is returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionResponse { Response = agent.CreateTemporaryContactSelection() });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse CreateTemporaryContactSelectionFromSelectionMemberIds(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsRequest request)
        {
            // Passes SelectionId and then SelectionMemberIds, returning the agent's result in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporaryContactSelectionFromSelectionMemberIdsResponse { Response = agent.CreateTemporaryContactSelectionFromSelectionMemberIds(request.SelectionId, request.SelectionMemberIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse AddRemoveContactSelectionMemberInterests(global::ZenreTix.Services85.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsRequest request)
        {
            // Five arguments go in this order: SelectionId, AddCompanyInterests,
            // RemoveCompanyInterests, AddContactInterests, RemoveContactInterests. Add and remove
            // lists sit next to each other, so if their types match, a swap would compile and hand
            // each list to the wrong parameter.
            return Execute(request, agent => { agent.AddRemoveContactSelectionMemberInterests(request.SelectionId, request.AddCompanyInterests, request.RemoveCompanyInterests, request.AddContactInterests, request.RemoveContactInterests); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.AddRemoveContactSelectionMemberInterestsResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse EditContactSelectionMemberDetails(global::ZenreTix.Services85.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsRequest request)
        {
            // SelectionMemberEditValues goes to the agent together with SelectionId. Nothing comes
            // back beyond an empty response.
            return Execute(request, agent => { agent.EditContactSelectionMemberDetails(request.SelectionId, request.SelectionMemberEditValues); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.EditContactSelectionMemberDetailsResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GenerateFollowUpsResponse GenerateFollowUps(global::ZenreTix.Services85.Wcf.WcfSelectionService.GenerateFollowUpsRequest request)
        {
            // Five fields are passed in order: SelectionId, AppointmentEntity, AssociateId,
            // SaveOnContactOwner, UniqueContact. The two flags sit side by side, so their order
            // must match the agent's parameters. The response is empty.
            return Execute(request, agent => { agent.GenerateFollowUps(request.SelectionId, request.AppointmentEntity, request.AssociateId, request.SaveOnContactOwner, request.UniqueContact); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.GenerateFollowUpsResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersResponse ExportSelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersRequest request)
        {
            // SelectionId, TemplateName and UseContacts are forwarded in that order, and the
            // agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersResponse { Response = agent.ExportSelectionMembers(request.SelectionId, request.TemplateName, request.UseContacts) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByResponse ExportSelectionMembersWithOrderBy(global::ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByRequest request)
        {
            // Same as ExportSelectionMembers with OrderBy added as a fourth argument, but it calls
            // a separate agent method.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.ExportSelectionMembersWithOrderByResponse { Response = agent.ExportSelectionMembersWithOrderBy(request.SelectionId, request.TemplateName, request.UseContacts, request.OrderBy) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.StartMailMergeResponse StartMailMerge(global::ZenreTix.Services85.Wcf.WcfSelectionService.StartMailMergeRequest request)
        {
            // The whole Settings object goes to StartMailMerge. The response is empty and carries
            // no result from the agent.
            return Execute(request, agent => { agent.StartMailMerge(request.Settings); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.StartMailMergeResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDuplicateRulesStatusRequest request)
        {
            // Rules is forwarded as a single argument, and the response carries nothing back.
            return Execute(request, agent => { agent.SetDuplicateRulesStatus(request.Rules); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDuplicateRulesStatusResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicatesResponse GetDuplicates(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicatesRequest request)
        {
            // Name is the only input, and the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicatesResponse { Response = agent.GetDuplicates(request.Name) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicateRulesResponse GetDuplicateRules(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicateRulesRequest request)
        {
            // No request fields are read; the agent's rules result is returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDuplicateRulesResponse { Response = agent.GetDuplicateRules() });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateNewEntryResponse CreateNewEntry(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateNewEntryRequest request)
        {
            // The Duplicate object from the request is passed to the agent, and the agent's result
            // is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateNewEntryResponse { Response = agent.CreateNewEntry(request.Duplicate) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteContactsResponse DeleteContacts(global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteContactsRequest request)
        {
            // Only SelectionId reaches the agent. DeleteContacts, DeleteEntities and DeletePersons
            // share this single-argument, empty-response shape but call different agent methods.
            return Execute(request, agent => { agent.DeleteContacts(request.SelectionId); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteContactsResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersResponse AddSelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersRequest request)
        {
            // Ids are passed along with SelectionId. Unlike RemoveSelectionMembers and
            // RemoveSelectionMembersById, this operation returns the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersResponse { Response = agent.AddSelectionMembers(request.SelectionId, request.Ids) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersResponse RemoveSelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersRequest request)
        {
            // Takes SelectionMemberIds, whereas RemoveSelectionMembersById below takes Ids.
            // Because the two call different agent methods, the operation the caller picks decides
            // which kind of id the agent receives.
            return Execute(request, agent => { agent.RemoveSelectionMembers(request.SelectionId, request.SelectionMemberIds); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse RemoveSelectionMembersById(global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersByIdRequest request)
        {
            // SelectionId and Ids go to the agent, and the response is empty.
            return Execute(request, agent => { agent.RemoveSelectionMembersById(request.SelectionId, request.Ids); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersByIdResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse AddSelectionMembersFromSearch(global::ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersFromSearchRequest request)
        {
            // SelectionId then StorageKey, the same pair in the same order as the contact variants
            // above, with the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.AddSelectionMembersFromSearchResponse { Response = agent.AddSelectionMembersFromSearch(request.SelectionId, request.StorageKey) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse RemoveSelectionMembersFromSearch(global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchRequest request)
        {
            // Mirror of AddSelectionMembersFromSearch with identical arguments and response shape.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.RemoveSelectionMembersFromSearchResponse { Response = agent.RemoveSelectionMembersFromSearch(request.SelectionId, request.StorageKey) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CopySelectionMembersResponse CopySelectionMembers(global::ZenreTix.Services85.Wcf.WcfSelectionService.CopySelectionMembersRequest request)
        {
            // FromSelectionId comes before ToSelectionId, matching CopyContactSelectionMembers. An
            // empty response follows the call.
            return Execute(request, agent => { agent.CopySelectionMembers(request.FromSelectionId, request.ToSelectionId); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.CopySelectionMembersResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse CreateTemporarySelectionFromIds(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsRequest request)
        {
            // Ids come first and TargetTableNumber second, and the agent's result is returned in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateTemporarySelectionFromIdsResponse { Response = agent.CreateTemporarySelectionFromIds(request.Ids, request.TargetTableNumber) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse CreateSelectionFromSelection(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateSelectionFromSelectionRequest request)
        {
            // Same four fields and order as CreateContactSelectionFromSelection, but routed to
            // CreateSelectionFromSelection on the agent.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateSelectionFromSelectionResponse { Response = agent.CreateSelectionFromSelection(request.SelectionId, request.Name, request.TargetSelectionType, request.CopyMembers) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse CreateContactSelectionFromShadowSelection(global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionRequest request)
        {
            // Only two fields, SelectionId and Name, are passed; TargetSelectionType and
            // CopyMembers are not part of this call.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.CreateContactSelectionFromShadowSelectionResponse { Response = agent.CreateContactSelectionFromShadowSelection(request.SelectionId, request.Name) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteEntitiesResponse DeleteEntities(global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteEntitiesRequest request)
        {
            // Takes a single SelectionId argument and returns an empty response.
            return Execute(request, agent => { agent.DeleteEntities(request.SelectionId); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.DeleteEntitiesResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse GetParentCombinedSelections(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetParentCombinedSelectionsRequest request)
        {
            // SelectionId goes in, and the agent's result comes out in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetParentCombinedSelectionsResponse { Response = agent.GetParentCombinedSelections(request.SelectionId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse GetSelectionMembersArchiveRows(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsRequest request)
        {
            // SelectionId and Select are forwarded in that order.
            // GetSelectionShadowMembersArchiveRows below takes the same pair but calls a different
            // agent method.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionMembersArchiveRowsResponse { Response = agent.GetSelectionMembersArchiveRows(request.SelectionId, request.Select) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse GetSelectionShadowMembersArchiveRows(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsRequest request)
        {
            // Same arguments as GetSelectionMembersArchiveRows, routed to the shadow members agent
            // method.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetSelectionShadowMembersArchiveRowsResponse { Response = agent.GetSelectionShadowMembersArchiveRows(request.SelectionId, request.Select) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse GetDynamicSelectionCriteria(global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaRequest request)
        {
            // Returns the agent's criteria result for SelectionId.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.GetDynamicSelectionCriteriaResponse { Response = agent.GetDynamicSelectionCriteria(request.SelectionId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse SetDynamicSelectionCriteria(global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaRequest request)
        {
            // The three setters differ only in what accompanies SelectionId: Criteria here, Filter
            // in the 2 variant, and Criteria then Filter in the 3 variant. Each one returns the
            // agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteriaResponse { Response = agent.SetDynamicSelectionCriteria(request.SelectionId, request.Criteria) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response SetDynamicSelectionCriteria2(global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Request request)
        {
            // Takes Filter in place of Criteria and calls its own agent method.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria2Response { Response = agent.SetDynamicSelectionCriteria2(request.SelectionId, request.Filter) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response SetDynamicSelectionCriteria3(global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Request request)
        {
            // Criteria is passed before Filter; both follow SelectionId.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfSelectionService.SetDynamicSelectionCriteria3Response { Response = agent.SetDynamicSelectionCriteria3(request.SelectionId, request.Criteria, request.Filter) });
        }

        public global::ZenreTix.Services85.Wcf.WcfSelectionService.DeletePersonsResponse DeletePersons(global::ZenreTix.Services85.Wcf.WcfSelectionService.DeletePersonsRequest request)
        {
            // SelectionId goes to DeletePersons, and an empty response is returned once the agent
            // call completes.
            return Execute(request, agent => { agent.DeletePersons(request.SelectionId); return new global::ZenreTix.Services85.Wcf.WcfSelectionService.DeletePersonsResponse(); });
        }
    }
}
