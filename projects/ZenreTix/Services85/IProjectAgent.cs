namespace ZenreTix.Services85
{
    [Agent("Project Agent", "Interface for the Project Agent. Collection of all services that works with Project data.")]
    public interface IProjectAgent : IAgent
    {
        ZenreTix.Services85.ProjectEntity CreateDefaultProjectEntity();
        ZenreTix.Services85.ProjectEntity SaveProjectEntity(ZenreTix.Services85.ProjectEntity projectEntity);
        void DeleteProjectEntity(int projectEntityId);
        ZenreTix.Services85.ProjectEventEntity CreateDefaultProjectEventEntity();
        ZenreTix.Services85.ProjectEventEntity SaveProjectEventEntity(ZenreTix.Services85.ProjectEventEntity projectEventEntity);
        void DeleteProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services85.ProjectMember CreateDefaultProjectMember();
        ZenreTix.Services85.ProjectMember SaveProjectMember(ZenreTix.Services85.ProjectMember projectMember);
        void DeleteProjectMember(int projectMemberId);
        ZenreTix.Services85.Project GetProject(int projectId);
        ZenreTix.Services85.ProjectEntity GetProjectEntity(int projectEntityId);
        void AddProjectMembers(int projectEntityId, ZenreTix.Services85.ProjectMember[] projectMembers);
        void DeleteProjectMembers(int projectEntityId, int[] memberIds);
        System.Drawing.Image GetProjectImage(int projectId);
        void SetProjectImage(int projectId, System.Drawing.Image image);
        void DeleteProjectMemberByIds(int[] projectMemberIds);
        ZenreTix.Services85.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services85.DuplicateEntry duplicate);
        void SetDuplicateRulesStatus(ZenreTix.Services85.DuplicateRule[] rules);
        ZenreTix.Services85.DuplicateRule[] GetDuplicateRules();
        void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination);
        bool IsNumberValid(int contactId, string number);
        bool HasGuide(int projectId);
        ZenreTix.Services85.Appointment GetNextMilestone(int projectId);
        bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId);
        int GetNextProjectStatus(int projectId);
        bool HasGuideActivities(int projectId);
        ZenreTix.Services85.ProjectEvent GetProjectEvent(int projectEventId);
        ZenreTix.Services85.ProjectEvent GetProjectEventOnPerson(int projectId, int personId);
        ZenreTix.Services85.ProjectEventEntity GetProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services85.ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId);
        void DeleteProjectEventEntityFromProjectId(int projectId);
        ZenreTix.Services85.ProjectEvent[] GetProjectEventList(int[] projectEventIds);
        ZenreTix.Services85.ProjectEvent[] GetMyProjectEvents();
        ZenreTix.Services85.ProjectEvent[] GetProjectEventsOnPerson(int personId);
        ZenreTix.Services85.Project[] GetProjectList(int[] projectIds);
        ZenreTix.Services85.Project[] GetMyProjects(bool includeMemberProjects);
        ZenreTix.Services85.Project[] GetMyMemberProjects();
        ZenreTix.Services85.Project[] GetProjectsFromPerson(int personId);
        ZenreTix.Services85.Project[] GetProjectsFromContact(int contactId);
        ZenreTix.Services85.Project GetPublishedProject(int projectId);
        ZenreTix.Services85.Project[] GetPublishedProjects(int[] projectIds);
        ZenreTix.Services85.Project[] GetMyPublishedProjects();
        ZenreTix.Services85.Project[] GetPublishedProjectsOnPersonId(int personId);
        ZenreTix.Services85.ProjectMember GetProjectMember(int projectMemberId);
        ZenreTix.Services85.ProjectMember[] GetProjectMembers(int projectId);
        ZenreTix.Services85.ProjectMember UpdateProjectMember(ZenreTix.Services85.ProjectMember projectMember);
        ZenreTix.Services85.ProjectMember[] GetProjectMembersById(int[] projectMemberIds);
        void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment);
    }
}
