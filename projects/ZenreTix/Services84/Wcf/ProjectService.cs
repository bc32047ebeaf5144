/*
 * Serves project, project event and project member operations, along with duplicate rules, merge,
 * guide, status and milestone queries, as one-call passthroughs to the agent via the base class's
 * Execute. Each lambda reads request fields and passes them to the agent by position. It then
 * either wraps the agent's result in Response or, when the agent call returns nothing, makes the
 * call and returns an empty response afterwards. SetProjectImage is the one operation that
 * converts input: request.Image goes through TypeConversion.ConvertToImage before the agent sees
 * it. The class keeps no state of its own.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfProjectService: each operation runs on the versioned ProjectAgent.
    /// </summary>
    public class ProjectService : SoWcfService<ZenreTix.Services84.ProjectAgent>, IWcfProjectService
    {
        /// <summary>
        /// No request fields are read, so the default project entity in Response is built wholly by
        /// the agent.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse CreateDefaultProjectEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse { Response = agent.CreateDefaultProjectEntity() });
        }

        /// <summary>
        /// Passes the whole ProjectEntity. The caller gets the value the agent returns, not the
        /// request object.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEntityResponse SaveProjectEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEntityResponse { Response = agent.SaveProjectEntity(request.ProjectEntity) });
        }

        /// <summary>
        /// The agent call has no result, so the empty response is constructed only after it
        /// completes. An exception from the agent skips that construction.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEntityResponse DeleteProjectEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectEntity(request.ProjectEntityId); return new global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEntityResponse(); });
        }

        /// <summary>
        /// Event-entity counterpart of CreateDefaultProjectEntity, again reading nothing from the
        /// request.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse CreateDefaultProjectEventEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse { Response = agent.CreateDefaultProjectEventEntity() });
        }

        /// <summary>
        /// Forwards ProjectEventEntity unchanged and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEventEntityResponse SaveProjectEventEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEventEntityResponse { Response = agent.SaveProjectEventEntity(request.ProjectEventEntity) });
        }

        /// <summary>
        /// Deletes by ProjectEventEntityId and answers with an empty response once the agent call
        /// has returned.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityResponse DeleteProjectEventEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectEventEntity(request.ProjectEventEntityId); return new global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityResponse(); });
        }

        /// <summary>
        /// Default project member comes from the agent; no request fields are used.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse CreateDefaultProjectMember(global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse { Response = agent.CreateDefaultProjectMember() });
        }

        /// <summary>
        /// Saves a single ProjectMember. AddProjectMembers, by contrast, takes a project entity id
        /// plus a collection of members.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMemberResponse SaveProjectMember(global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMemberResponse { Response = agent.SaveProjectMember(request.ProjectMember) });
        }

        /// <summary>
        /// Removes one member by ProjectMemberId. DeleteProjectMembers and DeleteProjectMemberByIds
        /// cover several at once.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberResponse DeleteProjectMember(global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectMember(request.ProjectMemberId); return new global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberResponse(); });
        }

        /// <summary>
        /// Fed ProjectId, whereas GetProjectEntity below is fed ProjectEntityId. Callers must
        /// populate the field that matches the operation.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectResponse GetProject(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectResponse { Response = agent.GetProject(request.ProjectId) });
        }

        /// <summary>
        /// Entity-form lookup keyed by ProjectEntityId.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEntityResponse GetProjectEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEntityResponse { Response = agent.GetProjectEntity(request.ProjectEntityId) });
        }

        /// <summary>
        /// ProjectEntityId goes first and ProjectMembers second. The agent returns nothing, so the
        /// response carries no data.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.AddProjectMembersResponse AddProjectMembers(global::ZenreTix.Services84.Wcf.WcfProjectService.AddProjectMembersRequest request)
        {
            return Execute(request, agent => { agent.AddProjectMembers(request.ProjectEntityId, request.ProjectMembers); return new global::ZenreTix.Services84.Wcf.WcfProjectService.AddProjectMembersResponse(); });
        }

        /// <summary>
        /// Bulk removal scoped by ProjectEntityId together with MemberIds. DeleteProjectMemberByIds
        /// sends ids with no project id at all.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMembersResponse DeleteProjectMembers(global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMembersRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectMembers(request.ProjectEntityId, request.MemberIds); return new global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMembersResponse(); });
        }

        /// <summary>
        /// The agent's image result is placed in Response with no conversion here. SetProjectImage,
        /// by contrast, converts its input.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectImageResponse GetProjectImage(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectImageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectImageResponse { Response = agent.GetProjectImage(request.ProjectId) });
        }

        /// <summary>
        /// C# evaluates arguments before the call, so TypeConversion.ConvertToImage runs first; if
        /// it throws, the agent's SetProjectImage is not reached. The empty response follows the
        /// agent call.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.SetProjectImageResponse SetProjectImage(global::ZenreTix.Services84.Wcf.WcfProjectService.SetProjectImageRequest request)
        {
            return Execute(request, agent => { agent.SetProjectImage(request.ProjectId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services84.Wcf.WcfProjectService.SetProjectImageResponse(); });
        }

        /// <summary>
        /// Sends only ProjectMemberIds, with no project id, and returns an empty response after the
        /// agent call.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse DeleteProjectMemberByIds(global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectMemberByIds(request.ProjectMemberIds); return new global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse(); });
        }

        /// <summary>
        /// Passes Name to the agent's duplicate search and returns whatever it finds.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicatesResponse GetDuplicates(global::ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicatesResponse { Response = agent.GetDuplicates(request.Name) });
        }

        /// <summary>
        /// Forwards request.Duplicate to the agent and returns the agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.CreateNewEntryResponse CreateNewEntry(global::ZenreTix.Services84.Wcf.WcfProjectService.CreateNewEntryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.CreateNewEntryResponse { Response = agent.CreateNewEntry(request.Duplicate) });
        }

        /// <summary>
        /// Forwards Rules. No value comes back, so the response is empty.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(global::ZenreTix.Services84.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request)
        {
            return Execute(request, agent => { agent.SetDuplicateRulesStatus(request.Rules); return new global::ZenreTix.Services84.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse(); });
        }

        /// <summary>
        /// Takes no input and returns the agent's rule data.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicateRulesResponse GetDuplicateRules(global::ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicateRulesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicateRulesResponse { Response = agent.GetDuplicateRules() });
        }

        /// <summary>
        /// The arguments are source id, destination id, then ReplaceEmptyFieldsOnDestination. If
        /// the two ids share a type, swapping them would still compile and would reverse which
        /// project is merged into which.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.MergeResponse Merge(global::ZenreTix.Services84.Wcf.WcfProjectService.MergeRequest request)
        {
            return Execute(request, agent => { agent.Merge(request.SourceProjectId, request.DestinationProjectId, request.ReplaceEmptyFieldsOnDestination); return new global::ZenreTix.Services84.Wcf.WcfProjectService.MergeResponse(); });
        }

        /// <summary>
        /// ContactId is passed before Number, and the agent's answer is returned in Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.IsNumberValidResponse IsNumberValid(global::ZenreTix.Services84.Wcf.WcfProjectService.IsNumberValidRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.IsNumberValidResponse { Response = agent.IsNumberValid(request.ContactId, request.Number) });
        }

        /// <summary>
        /// Guide check keyed by ProjectId.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.HasGuideResponse HasGuide(global::ZenreTix.Services84.Wcf.WcfProjectService.HasGuideRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.HasGuideResponse { Response = agent.HasGuide(request.ProjectId) });
        }

        /// <summary>
        /// ProjectId in; the agent's next-milestone result out.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetNextMilestoneResponse GetNextMilestone(global::ZenreTix.Services84.Wcf.WcfProjectService.GetNextMilestoneRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetNextMilestoneResponse { Response = agent.GetNextMilestone(request.ProjectId) });
        }

        /// <summary>
        /// Keyed by AppointmentId rather than a project id. The name appears identically on the
        /// request, the response and the agent member, so a rename has to touch all of them.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse OfferAutoNextStatusOnApppointmentCompleted(global::ZenreTix.Services84.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse { Response = agent.OfferAutoNextStatusOnApppointmentCompleted(request.AppointmentId) });
        }

        /// <summary>
        /// ProjectId in; the agent's next-status result out.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetNextProjectStatusResponse GetNextProjectStatus(global::ZenreTix.Services84.Wcf.WcfProjectService.GetNextProjectStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetNextProjectStatusResponse { Response = agent.GetNextProjectStatus(request.ProjectId) });
        }

        /// <summary>
        /// Guide-activity check keyed by ProjectId, separate from HasGuide.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.HasGuideActivitiesResponse HasGuideActivities(global::ZenreTix.Services84.Wcf.WcfProjectService.HasGuideActivitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.HasGuideActivitiesResponse { Response = agent.HasGuideActivities(request.ProjectId) });
        }

        /// <summary>
        /// Lookup by ProjectEventId, which is distinct from the ProjectEventEntityId used by
        /// GetProjectEventEntity.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventResponse GetProjectEvent(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventResponse { Response = agent.GetProjectEvent(request.ProjectEventId) });
        }

        /// <summary>
        /// ProjectId is passed first and PersonId second, matching the agent's parameter order.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventOnPersonResponse GetProjectEventOnPerson(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventOnPersonResponse { Response = agent.GetProjectEventOnPerson(request.ProjectId, request.PersonId) });
        }

        /// <summary>
        /// Entity-form event lookup by ProjectEventEntityId.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityResponse GetProjectEventEntity(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityResponse { Response = agent.GetProjectEventEntity(request.ProjectEventEntityId) });
        }

        /// <summary>
        /// Resolves the event entity from its ProjectId instead of from its own id.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse GetProjectEventEntityFromProjectId(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse { Response = agent.GetProjectEventEntityFromProjectId(request.ProjectId) });
        }

        /// <summary>
        /// Deletes the event entity by ProjectId and returns an empty response after the agent
        /// call.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse DeleteProjectEventEntityFromProjectId(global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectEventEntityFromProjectId(request.ProjectId); return new global::ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse(); });
        }

        /// <summary>
        /// The ProjectEventIds collection is passed as is; no filtering or de-duplication happens
        /// here.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventListResponse GetProjectEventList(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventListResponse { Response = agent.GetProjectEventList(request.ProjectEventIds) });
        }

        /// <summary>
        /// No request field narrows the query, so which events come back is decided entirely inside
        /// the agent.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectEventsResponse GetMyProjectEvents(global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectEventsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectEventsResponse { Response = agent.GetMyProjectEvents() });
        }

        /// <summary>
        /// PersonId is the only input.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse GetProjectEventsOnPerson(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse { Response = agent.GetProjectEventsOnPerson(request.PersonId) });
        }

        /// <summary>
        /// ProjectIds are forwarded unchanged.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectListResponse GetProjectList(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectListResponse { Response = agent.GetProjectList(request.ProjectIds) });
        }

        /// <summary>
        /// IncludeMemberProjects is passed through to the agent, whereas GetMyMemberProjects below
        /// takes no flag.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectsResponse GetMyProjects(global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectsResponse { Response = agent.GetMyProjects(request.IncludeMemberProjects) });
        }

        /// <summary>
        /// No request fields are read.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyMemberProjectsResponse GetMyMemberProjects(global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyMemberProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyMemberProjectsResponse { Response = agent.GetMyMemberProjects() });
        }

        /// <summary>
        /// PersonId is the only input.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromPersonResponse GetProjectsFromPerson(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromPersonResponse { Response = agent.GetProjectsFromPerson(request.PersonId) });
        }

        /// <summary>
        /// ContactId is the only input.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromContactResponse GetProjectsFromContact(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromContactRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromContactResponse { Response = agent.GetProjectsFromContact(request.ContactId) });
        }

        /// <summary>
        /// Single-project form keyed by ProjectId; GetPublishedProjects takes a collection.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectResponse GetPublishedProject(global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectResponse { Response = agent.GetPublishedProject(request.ProjectId) });
        }

        /// <summary>
        /// ProjectIds are forwarded unchanged.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsResponse GetPublishedProjects(global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsResponse { Response = agent.GetPublishedProjects(request.ProjectIds) });
        }

        /// <summary>
        /// No request fields are read; the selection is made inside the agent.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyPublishedProjectsResponse GetMyPublishedProjects(global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetMyPublishedProjectsResponse { Response = agent.GetMyPublishedProjects() });
        }

        /// <summary>
        /// PersonId is the only input.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse GetPublishedProjectsOnPersonId(global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse { Response = agent.GetPublishedProjectsOnPersonId(request.PersonId) });
        }

        /// <summary>
        /// Single member by ProjectMemberId.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMemberResponse GetProjectMember(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMemberResponse { Response = agent.GetProjectMember(request.ProjectMemberId) });
        }

        /// <summary>
        /// Keyed by ProjectId, not a member id.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersResponse GetProjectMembers(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersResponse { Response = agent.GetProjectMembers(request.ProjectId) });
        }

        /// <summary>
        /// Unlike the delete operations, this update returns a value, and that value is wrapped in
        /// Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.UpdateProjectMemberResponse UpdateProjectMember(global::ZenreTix.Services84.Wcf.WcfProjectService.UpdateProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.UpdateProjectMemberResponse { Response = agent.UpdateProjectMember(request.ProjectMember) });
        }

        /// <summary>
        /// ProjectMemberIds are forwarded as a collection.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersByIdResponse GetProjectMembersById(global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersByIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersByIdResponse { Response = agent.GetProjectMembersById(request.ProjectMemberIds) });
        }

        /// <summary>
        /// ProjectMemberIds, RoleId and Comment are passed in that order. The agent returns
        /// nothing, so the response is empty.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse SaveProjectMembersFunctionAndComment(global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request)
        {
            return Execute(request, agent => { agent.SaveProjectMembersFunctionAndComment(request.ProjectMemberIds, request.RoleId, request.Comment); return new global::ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse(); });
        }
    }
}
