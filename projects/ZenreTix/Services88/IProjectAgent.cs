using System.Drawing;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Declares the agent's display name and description for the project service.
    /// </summary>
    [Agent("Project Agent", "Interface for the Project Agent. Collection of all services that works with Project data.")]
	public interface IProjectAgent : IAgent
	{
        /// <summary>
        /// Creates an default ProjectEntity
        /// </summary>
        /// <returns>The default ProjectEntity</returns>
        ProjectEntity CreateDefaultProjectEntity();

        /// <summary>
        /// Saves a ProjectEntity
        /// </summary>
        /// <param name="projectEntity">The ProjectEntity to save</param>
        /// <returns>The saved ProjectEntity</returns>
        ProjectEntity SaveProjectEntity(ProjectEntity projectEntity);

        /// <summary>
        /// Deletes an ProjectEntity
        /// </summary>
        /// <param name="projectEntityId">The ProjectEntity to delete</param>
        void DeleteProjectEntity(int projectEntityId);

        /// <summary>
        /// Creates an default ProjectEventEntity
        /// </summary>
        /// <returns>The default ProjectEventEntity</returns>
        ProjectEventEntity CreateDefaultProjectEventEntity();

        /// <summary>
        /// Saves an ProjectEventEntity
        /// </summary>
        /// <param name="projectEventEntity">The ProjectEventEntity to save</param>
        /// <returns>The saved ProjectEventEntity</returns>
        ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity);

        /// <summary>
        /// Deletes an ProjectEventEntity
        /// </summary>
        /// <param name="projectEventEntityId">The ProjectEventEntity to delete</param>
        void DeleteProjectEventEntity(int projectEventEntityId);

        /// <summary>
        /// Creates an default ProjectMember
        /// </summary>
        /// <returns>The default ProjectMember</returns>
        ProjectMember CreateDefaultProjectMember();

        /// <summary>
        /// Saves an ProjectMember
        /// </summary>
        /// <param name="projectMember">The ProjectMember to save</param>
        /// <returns>The saved ProjectMember</returns>
        ProjectMember SaveProjectMember(ProjectMember projectMember);

        /// <summary>
        /// Deletes an ProjectMember
        /// </summary>
        /// <param name="projectMemberId">The ProjectMember to delete</param>
        void DeleteProjectMember(int projectMemberId);

        /// <summary>
        /// Get project by id
        /// </summary>
        /// <param name="projectId">Project id</param>
        Project GetProject(int projectId);

        /// <summary>
        /// Loads the full entity form; GetProject returns the lighter Project type for the same
        /// kind of id.
        /// </summary>
        ProjectEntity GetProjectEntity(int projectEntityId);

        /// <summary>
        /// Members are added under the given project entity id rather than saved one by one with
        /// SaveProjectMember.
        /// </summary>
        void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers);

        /// <summary>
        /// memberIds are scoped to the given project entity id.
        /// </summary>
        void DeleteProjectMembers(int projectEntityId, int[] memberIds);

        /// <summary>
        /// Uses System.Drawing.Image, so callers need that assembly.
        /// </summary>
        Image GetProjectImage(int projectId);

        void SetProjectImage(int projectId, Image image);

        /// <summary>
        /// Unlike DeleteProjectMembers, this takes member ids alone, with no project id.
        /// </summary>
        void DeleteProjectMemberByIds(int[] projectMemberIds);

        DuplicateEntry[] GetDuplicates(string name);

        /// <summary>
        /// Returns an int id for the entry created from the duplicate template.
        /// </summary>
        int CreateNewEntry(DuplicateEntry duplicate);

        void SetDuplicateRulesStatus(DuplicateRule[] rules);

        DuplicateRule[] GetDuplicateRules();

        /// <summary>
        /// Both ids are project ids; the flag lets the caller decide whether empty fields on the
        /// destination are replaced.
        /// </summary>
        void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination);

        /// <summary>
        /// The number is checked against a contact id.
        /// </summary>
        bool IsNumberValid(int contactId, string number);

        bool HasGuide(int projectId);

        Appointment GetNextMilestone(int projectId);

        /// <summary>
        /// Takes an appointment id, not a project id.
        /// </summary>
        bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId);

        /// <summary>
        /// Returns the next status as an int id.
        /// </summary>
        int GetNextProjectStatus(int projectId);

        bool HasGuideActivities(int projectId);

        /// <summary>
        /// Returns a string dictionary rather than throwing, so callers inspect the result for
        /// validation messages.
        /// </summary>
        StringDictionary ValidateProjectEntity(ProjectEntity projectEntity);

        ProjectEvent GetProjectEvent(int projectEventId);

        /// <summary>
        /// Needs both the project id and the person id.
        /// </summary>
        ProjectEvent GetProjectEventOnPerson(int projectId, int personId);

        ProjectEventEntity GetProjectEventEntity(int projectEventEntityId);

        ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId);

        void DeleteProjectEventEntityFromProjectId(int projectId);

        ProjectEvent[] GetProjectEventList(int[] projectEventIds);

        ProjectEvent[] GetMyProjectEvents();

        ProjectEvent[] GetProjectEventsOnPerson(int personId);

        Project[] GetProjectList(int[] projectIds);

        /// <summary>
        /// The flag decides whether projects where the user is only a member are included.
        /// </summary>
        Project[] GetMyProjects(bool includeMemberProjects);

        Project[] GetMyMemberProjects();

        Project[] GetProjectsFromPerson(int personId);

        Project[] GetProjectsFromContact(int contactId);


        /// <summary>
        /// Published variants parallel the plain getters and take the same ids.
        /// </summary>
        Project GetPublishedProject(int projectId);

        Project[] GetPublishedProjects(int[] projectIds);

        Project[] GetMyPublishedProjects();

        Project[] GetPublishedProjectsOnPersonId(int personId);

        ProjectMember GetProjectMember(int projectMemberId);

        ProjectMember[] GetProjectMembers(int projectId);

        /// <summary>
        /// Returns the member as stored after the update.
        /// </summary>
        ProjectMember UpdateProjectMember(ProjectMember projectMember);

        ProjectMember[] GetProjectMembersById(int[] projectMemberIds);

        /// <summary>
        /// One role id and one comment are applied to every member id in the array.
        /// </summary>
        void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment);
    }
}
