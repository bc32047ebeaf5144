namespace ZenreTix.Services84
{
    [Agent("Project Agent", "Interface for the Project Agent. Collection of all services that works with Project data.")]
    public interface IProjectAgent : IAgent
    {
        ZenreTix.Services84.ProjectEntity CreateDefaultProjectEntity();
        ZenreTix.Services84.ProjectEntity SaveProjectEntity(ZenreTix.Services84.ProjectEntity projectEntity);
        void DeleteProjectEntity(int projectEntityId);
        ZenreTix.Services84.ProjectEventEntity CreateDefaultProjectEventEntity();
        ZenreTix.Services84.ProjectEventEntity SaveProjectEventEntity(ZenreTix.Services84.ProjectEventEntity projectEventEntity);
        void DeleteProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services84.ProjectMember CreateDefaultProjectMember();
        ZenreTix.Services84.ProjectMember SaveProjectMember(ZenreTix.Services84.ProjectMember projectMember);
        void DeleteProjectMember(int projectMemberId);
        ZenreTix.Services84.Project GetProject(int projectId);
        ZenreTix.Services84.ProjectEntity GetProjectEntity(int projectEntityId);
        void AddProjectMembers(int projectEntityId, ZenreTix.Services84.ProjectMember[] projectMembers);
        void DeleteProjectMembers(int projectEntityId, int[] memberIds);
        System.Drawing.Image GetProjectImage(int projectId);
        void SetProjectImage(int projectId, System.Drawing.Image image);
        void DeleteProjectMemberByIds(int[] projectMemberIds);
        ZenreTix.Services84.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services84.DuplicateEntry duplicate);
        void SetDuplicateRulesStatus(ZenreTix.Services84.DuplicateRule[] rules);
        ZenreTix.Services84.DuplicateRule[] GetDuplicateRules();
        void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination);
        bool IsNumberValid(int contactId, string number);
        bool HasGuide(int projectId);
        ZenreTix.Services84.Appointment GetNextMilestone(int projectId);
        bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId);
        int GetNextProjectStatus(int projectId);
        bool HasGuideActivities(int projectId);
        ZenreTix.Services84.ProjectEvent GetProjectEvent(int projectEventId);
        ZenreTix.Services84.ProjectEvent GetProjectEventOnPerson(int projectId, int personId);
        ZenreTix.Services84.ProjectEventEntity GetProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services84.ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId);
        void DeleteProjectEventEntityFromProjectId(int projectId);
        ZenreTix.Services84.ProjectEvent[] GetProjectEventList(int[] projectEventIds);
        ZenreTix.Services84.ProjectEvent[] GetMyProjectEvents();
        ZenreTix.Services84.ProjectEvent[] GetProjectEventsOnPerson(int personId);
        ZenreTix.Services84.Project[] GetProjectList(int[] projectIds);
        ZenreTix.Services84.Project[] GetMyProjects(bool includeMemberProjects);
        ZenreTix.Services84.Project[] GetMyMemberProjects();
        ZenreTix.Services84.Project[] GetProjectsFromPerson(int personId);
        ZenreTix.Services84.Project[] GetProjectsFromContact(int contactId);
        ZenreTix.Services84.Project GetPublishedProject(int projectId);
        ZenreTix.Services84.Project[] GetPublishedProjects(int[] projectIds);
        ZenreTix.Services84.Project[] GetMyPublishedProjects();
        ZenreTix.Services84.Project[] GetPublishedProjectsOnPersonId(int personId);
        ZenreTix.Services84.ProjectMember GetProjectMember(int projectMemberId);
        ZenreTix.Services84.ProjectMember[] GetProjectMembers(int projectId);
        ZenreTix.Services84.ProjectMember UpdateProjectMember(ZenreTix.Services84.ProjectMember projectMember);
        ZenreTix.Services84.ProjectMember[] GetProjectMembersById(int[] projectMemberIds);
        void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment);
    }
}
