namespace ZenreTix.Services87
{
    [Agent("Project Agent", "Interface for the Project Agent. Collection of all services that works with Project data.")]
    public interface IProjectAgent : IAgent
    {
        ZenreTix.Services87.ProjectEntity CreateDefaultProjectEntity();
        ZenreTix.Services87.ProjectEntity SaveProjectEntity(ZenreTix.Services87.ProjectEntity projectEntity);
        void DeleteProjectEntity(int projectEntityId);
        ZenreTix.Services87.ProjectEventEntity CreateDefaultProjectEventEntity();
        ZenreTix.Services87.ProjectEventEntity SaveProjectEventEntity(ZenreTix.Services87.ProjectEventEntity projectEventEntity);
        void DeleteProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services87.ProjectMember CreateDefaultProjectMember();
        ZenreTix.Services87.ProjectMember SaveProjectMember(ZenreTix.Services87.ProjectMember projectMember);
        void DeleteProjectMember(int projectMemberId);
        ZenreTix.Services87.Project GetProject(int projectId);
        ZenreTix.Services87.ProjectEntity GetProjectEntity(int projectEntityId);
        void AddProjectMembers(int projectEntityId, ZenreTix.Services87.ProjectMember[] projectMembers);
        void DeleteProjectMembers(int projectEntityId, int[] memberIds);
        System.Drawing.Image GetProjectImage(int projectId);
        void SetProjectImage(int projectId, System.Drawing.Image image);
        void DeleteProjectMemberByIds(int[] projectMemberIds);
        ZenreTix.Services87.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services87.DuplicateEntry duplicate);
        void SetDuplicateRulesStatus(ZenreTix.Services87.DuplicateRule[] rules);
        ZenreTix.Services87.DuplicateRule[] GetDuplicateRules();
        void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination);
        bool IsNumberValid(int contactId, string number);
        bool HasGuide(int projectId);
        ZenreTix.Services87.Appointment GetNextMilestone(int projectId);
        bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId);
        int GetNextProjectStatus(int projectId);
        bool HasGuideActivities(int projectId);
        ZenreTix.Services87.ProjectEvent GetProjectEvent(int projectEventId);
        ZenreTix.Services87.ProjectEvent GetProjectEventOnPerson(int projectId, int personId);
        ZenreTix.Services87.ProjectEventEntity GetProjectEventEntity(int projectEventEntityId);
        ZenreTix.Services87.ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId);
        void DeleteProjectEventEntityFromProjectId(int projectId);
        ZenreTix.Services87.ProjectEvent[] GetProjectEventList(int[] projectEventIds);
        ZenreTix.Services87.ProjectEvent[] GetMyProjectEvents();
        ZenreTix.Services87.ProjectEvent[] GetProjectEventsOnPerson(int personId);
        ZenreTix.Services87.Project[] GetProjectList(int[] projectIds);
        ZenreTix.Services87.Project[] GetMyProjects(bool includeMemberProjects);
        ZenreTix.Services87.Project[] GetMyMemberProjects();
        ZenreTix.Services87.Project[] GetProjectsFromPerson(int personId);
        ZenreTix.Services87.Project[] GetProjectsFromContact(int contactId);
        ZenreTix.Services87.Project GetPublishedProject(int projectId);
        ZenreTix.Services87.Project[] GetPublishedProjects(int[] projectIds);
        ZenreTix.Services87.Project[] GetMyPublishedProjects();
        ZenreTix.Services87.Project[] GetPublishedProjectsOnPersonId(int personId);
        ZenreTix.Services87.ProjectMember GetProjectMember(int projectMemberId);
        ZenreTix.Services87.ProjectMember[] GetProjectMembers(int projectId);
        ZenreTix.Services87.ProjectMember UpdateProjectMember(ZenreTix.Services87.ProjectMember projectMember);
        ZenreTix.Services87.ProjectMember[] GetProjectMembersById(int[] projectMemberIds);
        void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment);
    }
}
