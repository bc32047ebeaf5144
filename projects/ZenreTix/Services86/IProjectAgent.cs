namespace ZenreTix.Services86
{
    [Agent("Project Agent", "Interface for the Project Agent. Collection of all services that works with Project data.")]
    public interface IProjectAgent : IAgent
    {
        ZenreTix.Services86.ProjectEntity CreateDefaultProjectEntity();
        ZenreTix.Services86.ProjectEntity SaveProjectEntity(ZenreTix.Services86.ProjectEntity projectEntity);
        void DeleteProjectEntity(int projectEntityId);
        ZenreTix.Services86.ProjectEventEntity CreateDefaultProjectEventEntity();
        ZenreTix.Services86.ProjectEventEntity SaveProjectEventEntity(ZenreTix.Services86.ProjectEventEntity projectEventEntity);
        void DeleteProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services86.ProjectMember CreateDefaultProjectMember();
        ZenreTix.Services86.ProjectMember SaveProjectMember(ZenreTix.Services86.ProjectMember projectMember);
        void DeleteProjectMember(int projectMemberId);
        ZenreTix.Services86.Project GetProject(int projectId);
        ZenreTix.Services86.ProjectEntity GetProjectEntity(int projectEntityId);
        void AddProjectMembers(int projectEntityId, ZenreTix.Services86.ProjectMember[] projectMembers);
        void DeleteProjectMembers(int projectEntityId, int[] memberIds);
        System.Drawing.Image GetProjectImage(int projectId);
        void SetProjectImage(int projectId, System.Drawing.Image image);
        void DeleteProjectMemberByIds(int[] projectMemberIds);
        ZenreTix.Services86.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services86.DuplicateEntry duplicate);
        void SetDuplicateRulesStatus(ZenreTix.Services86.DuplicateRule[] rules);
        ZenreTix.Services86.DuplicateRule[] GetDuplicateRules();
        void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination);
        bool IsNumberValid(int contactId, string number);
        bool HasGuide(int projectId);
        ZenreTix.Services86.Appointment GetNextMilestone(int projectId);
        bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId);
        int GetNextProjectStatus(int projectId);
        bool HasGuideActivities(int projectId);
        ZenreTix.Services86.ProjectEvent GetProjectEvent(int projectEventId);
        ZenreTix.Services86.ProjectEvent GetProjectEventOnPerson(int projectId, int personId);
        ZenreTix.Services86.ProjectEventEntity GetProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services86.ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId);
        void DeleteProjectEventEntityFromProjectId(int projectId);
        ZenreTix.Services86.ProjectEvent[] GetProjectEventList(int[] projectEventIds);
        ZenreTix.Services86.ProjectEvent[] GetMyProjectEvents();
        ZenreTix.Services86.ProjectEvent[] GetProjectEventsOnPerson(int personId);
        ZenreTix.Services86.Project[] GetProjectList(int[] projectIds);
        ZenreTix.Services86.Project[] GetMyProjects(bool includeMemberProjects);
        ZenreTix.Services86.Project[] GetMyMemberProjects();
        ZenreTix.Services86.Project[] GetProjectsFromPerson(int personId);
        ZenreTix.Services86.Project[] GetProjectsFromContact(int contactId);
        ZenreTix.Services86.Project GetPublishedProject(int projectId);
        ZenreTix.Services86.Project[] GetPublishedProjects(int[] projectIds);
        ZenreTix.Services86.Project[] GetMyPublishedProjects();
        ZenreTix.Services86.Project[] GetPublishedProjectsOnPersonId(int personId);
        ZenreTix.Services86.ProjectMember GetProjectMember(int projectMemberId);
        ZenreTix.Services86.ProjectMember[] GetProjectMembers(int projectId);
        ZenreTix.Services86.ProjectMember UpdateProjectMember(ZenreTix.Services86.ProjectMember projectMember);
        ZenreTix.Services86.ProjectMember[] GetProjectMembersById(int[] projectMemberIds);
        void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment);
    }
}
