namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfProjectService: each operation runs on the versioned ProjectAgent.
    /// </summary>
    public class ProjectService : SoWcfService<ZenreTix.Services86.ProjectAgent>, IWcfProjectService
    {
        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateDefaultProjectEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.CreateDefaultProjectEntity() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.SaveProjectEntity(request.ProjectEntity) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectEntity(request.ProjectEntityId); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateDefaultProjectEventEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.CreateDefaultProjectEventEntity() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectEventEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.SaveProjectEventEntity(request.ProjectEventEntity) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectEventEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectEventEntity(request.ProjectEventEntityId); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateDefaultProjectMember(global::ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.CreateDefaultProjectMember() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectMember(global::ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.SaveProjectMember(request.ProjectMember) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectMember(global::ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectMember(request.ProjectMemberId); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProject(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProject(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEntity(request.ProjectEntityId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse AddProjectMembers(global::ZenreTix.Services86.Wcf.WcfProjectService.AddProjectMembersRequest request)
        {
            return Execute(request, agent => { agent.AddProjectMembers(request.ProjectEntityId, request.ProjectMembers); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectMembers(global::ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMembersRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectMembers(request.ProjectEntityId, request.MemberIds); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectImage(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectImageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectImage(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SetProjectImage(global::ZenreTix.Services86.Wcf.WcfProjectService.SetProjectImageRequest request)
        {
            return Execute(request, agent => { agent.SetProjectImage(request.ProjectId, request.Image); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectMemberByIds(global::ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectMemberByIds(request.ProjectMemberIds); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetDuplicates(global::ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetDuplicates(request.Name) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateNewEntry(global::ZenreTix.Services86.Wcf.WcfProjectService.CreateNewEntryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.CreateNewEntry(request.Duplicate) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SetDuplicateRulesStatus(global::ZenreTix.Services86.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request)
        {
            return Execute(request, agent => { agent.SetDuplicateRulesStatus(request.Rules); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetDuplicateRules(global::ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicateRulesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetDuplicateRules() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse Merge(global::ZenreTix.Services86.Wcf.WcfProjectService.MergeRequest request)
        {
            return Execute(request, agent => { agent.Merge(request.SourceProjectId, request.DestinationProjectId, request.ReplaceEmptyFieldsOnDestination); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse IsNumberValid(global::ZenreTix.Services86.Wcf.WcfProjectService.IsNumberValidRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.IsNumberValid(request.ContactId, request.Number) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse HasGuide(global::ZenreTix.Services86.Wcf.WcfProjectService.HasGuideRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.HasGuide(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetNextMilestone(global::ZenreTix.Services86.Wcf.WcfProjectService.GetNextMilestoneRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetNextMilestone(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse OfferAutoNextStatusOnApppointmentCompleted(global::ZenreTix.Services86.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.OfferAutoNextStatusOnApppointmentCompleted(request.AppointmentId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetNextProjectStatus(global::ZenreTix.Services86.Wcf.WcfProjectService.GetNextProjectStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetNextProjectStatus(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse HasGuideActivities(global::ZenreTix.Services86.Wcf.WcfProjectService.HasGuideActivitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.HasGuideActivities(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEvent(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEvent(request.ProjectEventId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventOnPerson(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEventOnPerson(request.ProjectId, request.PersonId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventEntity(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEventEntity(request.ProjectEventEntityId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventEntityFromProjectId(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEventEntityFromProjectId(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectEventEntityFromProjectId(global::ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectEventEntityFromProjectId(request.ProjectId); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventList(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEventList(request.ProjectEventIds) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyProjectEvents(global::ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectEventsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetMyProjectEvents() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventsOnPerson(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectEventsOnPerson(request.PersonId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectList(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectList(request.ProjectIds) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyProjects(global::ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetMyProjects(request.IncludeMemberProjects) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyMemberProjects(global::ZenreTix.Services86.Wcf.WcfProjectService.GetMyMemberProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetMyMemberProjects() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectsFromPerson(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectsFromPerson(request.PersonId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectsFromContact(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromContactRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectsFromContact(request.ContactId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetPublishedProject(global::ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetPublishedProject(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetPublishedProjects(global::ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetPublishedProjects(request.ProjectIds) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyPublishedProjects(global::ZenreTix.Services86.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetMyPublishedProjects() });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetPublishedProjectsOnPersonId(global::ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetPublishedProjectsOnPersonId(request.PersonId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectMember(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectMember(request.ProjectMemberId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectMembers(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectMembers(request.ProjectId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse UpdateProjectMember(global::ZenreTix.Services86.Wcf.WcfProjectService.UpdateProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.UpdateProjectMember(request.ProjectMember) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectMembersById(global::ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersByIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse { Response = agent.GetProjectMembersById(request.ProjectMemberIds) });
        }

        public global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectMembersFunctionAndComment(global::ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request)
        {
            return Execute(request, agent => { agent.SaveProjectMembersFunctionAndComment(request.ProjectMemberIds, request.RoleId, request.Comment); return new global::ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse(); });
        }
    }
}
