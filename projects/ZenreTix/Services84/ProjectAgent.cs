/*
 * Exposes project operations in Services84 types by forwarding each call to the inner CRM.Services
 * project agent that the base class provides. Projects, project entities, events, members,
 * appointments and duplicate records cross the boundary through static converters from the
 * imported namespace. Arguments go through FromServices84 before the inner call, and results go
 * through ToServices84 after it. Integer ids, id arrays, strings, booleans and images pass through
 * unchanged. The class keeps no state of its own and adds no required order of calls.
 */
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    /// <summary>
    /// The generic argument names the CRM.Services project agent interface that the base class
    /// works with. InnerAgent is the object that every method here forwards to.
    /// </summary>
    public class ProjectAgent : AgentBase<CRM.Services.IProjectAgent>, IProjectAgent
    {
        public ProjectEntity CreateDefaultProjectEntity()
        {
            // The default is built in the inner layer and only its result is converted, so the
            // default values are whatever the inner agent fills in.
            return ProjectEntityConverter.ToServices84(InnerAgent.CreateDefaultProjectEntity());
        }

        public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
        {
            // Round trip: the argument is converted to the inner type and saved, and the entity
            // returned by the inner save is converted back. Callers get that converted result, not
            // the object they passed in.
            return ProjectEntityConverter.ToServices84(InnerAgent.SaveProjectEntity(ProjectEntityConverter.FromServices84(projectEntity)));
        }

        public void DeleteProjectEntity(int projectEntityId)
        {
            // Deletion needs only the id, so no converter is involved.
            InnerAgent.DeleteProjectEntity(projectEntityId);
        }

        public ProjectEventEntity CreateDefaultProjectEventEntity()
        {
            return ProjectEventEntityConverter.ToServices84(InnerAgent.CreateDefaultProjectEventEntity());
        }

        public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
        {
            // Same round trip as SaveProjectEntity, using the event entity converter in both
            // directions.
            return ProjectEventEntityConverter.ToServices84(InnerAgent.SaveProjectEventEntity(ProjectEventEntityConverter.FromServices84(projectEventEntity)));
        }

        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
            InnerAgent.DeleteProjectEventEntity(projectEventEntityId);
        }

        public ProjectMember CreateDefaultProjectMember()
        {
            return ProjectMemberConverter.ToServices84(InnerAgent.CreateDefaultProjectMember());
        }

        public ProjectMember SaveProjectMember(ProjectMember projectMember)
        {
            // Same round trip for a single member. Batch additions go through AddProjectMembers
            // instead.
            return ProjectMemberConverter.ToServices84(InnerAgent.SaveProjectMember(ProjectMemberConverter.FromServices84(projectMember)));
        }

        public void DeleteProjectMember(int projectMemberId)
        {
            InnerAgent.DeleteProjectMember(projectMemberId);
        }

        public Project GetProject(int projectId)
        {
            return ProjectConverter.ToServices84(InnerAgent.GetProject(projectId));
        }

        public ProjectEntity GetProjectEntity(int projectEntityId)
        {
            return ProjectEntityConverter.ToServices84(InnerAgent.GetProjectEntity(projectEntityId));
        }

        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
            // The whole member array is converted with the converter's array overload, while the
            // entity id passes through as given.
            InnerAgent.AddProjectMembers(projectEntityId, ProjectMemberConverter.FromServices84(projectMembers));
        }

        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            // Takes the owning entity id along with the member ids. DeleteProjectMemberByIds below
            // passes only member ids.
            InnerAgent.DeleteProjectMembers(projectEntityId, memberIds);
        }

        public System.Drawing.Image GetProjectImage(int projectId)
        {
            // Images are handed over as System.Drawing.Image objects with no conversion in either
            // direction. SetProjectImage passes them the same way.
            return InnerAgent.GetProjectImage(projectId);
        }

        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            InnerAgent.SetProjectImage(projectId, image);
        }

        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            // Unlike DeleteProjectMembers, no entity id is given, so the inner agent receives only
            // the member ids.
            InnerAgent.DeleteProjectMemberByIds(projectMemberIds);
        }

        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The name is passed unchanged, and the inner result array is converted entry by entry
            // through the duplicate entry converter.
            return DuplicateEntryConverter.ToServices84(InnerAgent.GetDuplicates(name));
        }

        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // Converts the chosen duplicate entry to the inner type and returns the integer the
            // inner agent produces, without changing it.
            return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices84(duplicate));
        }

        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // The rule array is converted as a whole before the inner agent applies the statuses
            // carried in it.
            InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices84(rules));
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            // The inverse of SetDuplicateRulesStatus: inner rules are converted back with the same
            // converter.
            return DuplicateRuleConverter.ToServices84(InnerAgent.GetDuplicateRules());
        }

        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            // Both project ids and the flag are forwarded as given. Which project is source and
            // which is destination follows only from the parameter order.
            InnerAgent.Merge(sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination);
        }

        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }

        public bool HasGuide(int projectId)
        {
            return InnerAgent.HasGuide(projectId);
        }

        public Appointment GetNextMilestone(int projectId)
        {
            // The inner result is converted with AppointmentConverter, so the milestone reaches
            // the caller as a Services84 Appointment.
            return AppointmentConverter.ToServices84(InnerAgent.GetNextMilestone(projectId));
        }

        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            return InnerAgent.OfferAutoNextStatusOnApppointmentCompleted(appointmentId);
        }

        public int GetNextProjectStatus(int projectId)
        {
            // The status is an int, so it is returned exactly as the inner agent gives it.
            return InnerAgent.GetNextProjectStatus(projectId);
        }

        public bool HasGuideActivities(int projectId)
        {
            return InnerAgent.HasGuideActivities(projectId);
        }

        public ProjectEvent GetProjectEvent(int projectEventId)
        {
            return ProjectEventConverter.ToServices84(InnerAgent.GetProjectEvent(projectEventId));
        }

        public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
            // Looks up one event by project id and person id, converted the same way as
            // GetProjectEvent.
            return ProjectEventConverter.ToServices84(InnerAgent.GetProjectEventOnPerson(projectId, personId));
        }

        public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
            return ProjectEventEntityConverter.ToServices84(InnerAgent.GetProjectEventEntity(projectEventEntityId));
        }

        public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            // Looks up the event entity through its project rather than its own id, then converts
            // it like GetProjectEventEntity.
            return ProjectEventEntityConverter.ToServices84(
                InnerAgent.GetProjectEventEntityFromProjectId(projectId));
        }

        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            InnerAgent.DeleteProjectEventEntityFromProjectId(projectId);
        }

        public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            // Each event in the returned array goes through the array overload of
            // ProjectEventConverter.
            return ProjectEventConverter.ToServices84(InnerAgent.GetProjectEventList(projectEventIds));
        }

        public ProjectEvent[] GetMyProjectEvents()
        {
            return ProjectEventConverter.ToServices84(InnerAgent.GetMyProjectEvents());
        }

        public ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            return ProjectEventConverter.ToServices84(InnerAgent.GetProjectEventsOnPerson(personId));
        }

        public Project[] GetProjectList(int[] projectIds)
        {
            return ProjectConverter.ToServices84(InnerAgent.GetProjectList(projectIds));
        }

        public Project[] GetMyProjects(bool includeMemberProjects)
        {
            // The flag is forwarded untouched. Whether member projects are included is decided by
            // the inner agent.
            return ProjectConverter.ToServices84(InnerAgent.GetMyProjects(includeMemberProjects));
        }

        public Project[] GetMyMemberProjects()
        {
            return ProjectConverter.ToServices84(InnerAgent.GetMyMemberProjects());
        }

        public Project[] GetProjectsFromPerson(int personId)
        {
            return ProjectConverter.ToServices84(InnerAgent.GetProjectsFromPerson(personId));
        }

        public Project[] GetProjectsFromContact(int contactId)
        {
            return ProjectConverter.ToServices84(InnerAgent.GetProjectsFromContact(contactId));
        }

        public Project GetPublishedProject(int projectId)
        {
            // Published lookups use the same ProjectConverter as ordinary project lookups.
            return ProjectConverter.ToServices84(InnerAgent.GetPublishedProject(projectId));
        }

        public Project[] GetPublishedProjects(int[] projectIds)
        {
            return ProjectConverter.ToServices84(InnerAgent.GetPublishedProjects(projectIds));
        }

        public Project[] GetMyPublishedProjects()
        {
            return ProjectConverter.ToServices84(InnerAgent.GetMyPublishedProjects());
        }

        public Project[] GetPublishedProjectsOnPersonId(int personId)
        {
            return ProjectConverter.ToServices84(InnerAgent.GetPublishedProjectsOnPersonId(personId));
        }

        public ProjectMember GetProjectMember(int projectMemberId)
        {
            return ProjectMemberConverter.ToServices84(InnerAgent.GetProjectMember(projectMemberId));
        }

        public ProjectMember[] GetProjectMembers(int projectId)
        {
            return ProjectMemberConverter.ToServices84(InnerAgent.GetProjectMembers(projectId));
        }

        public ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
            // Shares the conversion pattern of SaveProjectMember but calls the inner
            // UpdateProjectMember, and returns the converted result of that call.
            return ProjectMemberConverter.ToServices84(
                InnerAgent.UpdateProjectMember(ProjectMemberConverter.FromServices84(projectMember)));
        }

        public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            return ProjectMemberConverter.ToServices84(InnerAgent.GetProjectMembersById(projectMemberIds));
        }

        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            // A single role id and comment are forwarded together with the whole id array, so
            // every listed member receives the same values in one inner call.
            InnerAgent.SaveProjectMembersFunctionAndComment(projectMemberIds, roleId, comment);
        }
    }
}
