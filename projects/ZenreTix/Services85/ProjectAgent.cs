/*
 * Exposes the CRM project service through the Services85 types by wrapping an inner CRM project
 * agent. Each call takes one of three paths: Services85 arguments are turned into CRM types with a
 * converter's FromServices85, passed to InnerAgent, and any CRM result is turned back with
 * ToServices85. Plain values such as ids, flags, strings, numbers and images go both ways
 * unchanged. The class keeps no state of its own, so calls can be made in any order. Any rule
 * about what is valid or found comes from the inner agent.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using CRMServices = ZenreTix.CRM.Services;
using System.Runtime.CompilerServices;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services;
using Converters=ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    /// <summary>
    /// Unqualified names such as Project and ProjectMember resolve to the ZenreTix.Services85
    /// types, because the class sits in that namespace, which outranks the using of
    /// ZenreTix.CRM.Services. The CRM-side interface is therefore named through the CRMServices
    /// alias. Each method makes exactly one InnerAgent call.
    /// </summary>
    public class ProjectAgent : AgentBase<CRMServices.IProjectAgent>, IProjectAgent, IAgent
    {
        /// <summary>
        /// The inner agent builds the default entity, and this method only converts it outward.
        /// </summary>
        public ProjectEntity CreateDefaultProjectEntity()
        {
            return Converters.ProjectEntityConverter.ToServices85(InnerAgent.CreateDefaultProjectEntity());
        }

        /// <summary>
        /// Round trip: the argument is converted to the CRM type, saved, and the inner agent's
        /// result is converted back. Callers who need what was actually stored must read the return
        /// value, not the object they passed in.
        /// </summary>
        public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
        {
            return Converters.ProjectEntityConverter.ToServices85(InnerAgent.SaveProjectEntity(Converters.ProjectEntityConverter.FromServices85(projectEntity)));
        }

        /// <summary>
        /// The id crosses unchanged, since ids need no conversion between the two models.
        /// </summary>
        public void DeleteProjectEntity(int projectEntityId)
        {
            InnerAgent.DeleteProjectEntity(projectEntityId);
        }

        public ProjectEventEntity CreateDefaultProjectEventEntity()
        {
            return Converters.ProjectEventEntityConverter.ToServices85(InnerAgent.CreateDefaultProjectEventEntity());
        }

        /// <summary>
        /// Same convert-in, save, convert-out path as SaveProjectEntity, using the event entity
        /// converter.
        /// </summary>
        public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
        {
            return Converters.ProjectEventEntityConverter.ToServices85(InnerAgent.SaveProjectEventEntity(Converters.ProjectEventEntityConverter.FromServices85(projectEventEntity)));
        }

        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
            InnerAgent.DeleteProjectEventEntity(projectEventEntityId);
        }

        public ProjectMember CreateDefaultProjectMember()
        {
            // Only the outgoing default is converted; there is no input to translate.
            return Converters.ProjectMemberConverter.ToServices85(InnerAgent.CreateDefaultProjectMember());
        }

        public ProjectMember SaveProjectMember(ProjectMember projectMember)
        {
            return Converters.ProjectMemberConverter.ToServices85(InnerAgent.SaveProjectMember(Converters.ProjectMemberConverter.FromServices85(projectMember)));
        }

        public void DeleteProjectMember(int projectMemberId)
        {
            InnerAgent.DeleteProjectMember(projectMemberId);
        }

        public Project GetProject(int projectId)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetProject(projectId));
        }

        public ProjectEntity GetProjectEntity(int projectEntityId)
        {
            return Converters.ProjectEntityConverter.ToServices85(InnerAgent.GetProjectEntity(projectEntityId));
        }

        /// <summary>
        /// Uses the array form of FromServices85 so the whole member list is converted before the
        /// single inner call. The entity id goes through as is.
        /// </summary>
        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
            InnerAgent.AddProjectMembers(projectEntityId, Converters.ProjectMemberConverter.FromServices85(projectMembers));
        }

        /// <summary>
        /// Deletes members within one project entity. DeleteProjectMemberByIds below takes only
        /// member ids, with no project scope.
        /// </summary>
        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            InnerAgent.DeleteProjectMembers(projectEntityId, memberIds);
        }

        /// <summary>
        /// No converter here: both sides use System.Drawing.Image, so the object from the inner
        /// agent is returned directly.
        /// </summary>
        public System.Drawing.Image GetProjectImage(int projectId)
        {
            return InnerAgent.GetProjectImage(projectId);
        }

        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            // The image is handed over unconverted, for the same reason as in GetProjectImage.
            InnerAgent.SetProjectImage(projectId, image);
        }

        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            InnerAgent.DeleteProjectMemberByIds(projectMemberIds);
        }

        /// <summary>
        /// The search name is forwarded as given, and the whole array of matches is converted on
        /// the way back.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            return Converters.DuplicateEntryConverter.ToServices85(InnerAgent.GetDuplicates(name));
        }

        /// <summary>
        /// The int comes straight from the inner agent after the duplicate entry has been converted
        /// inward.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return InnerAgent.CreateNewEntry(Converters.DuplicateEntryConverter.FromServices85(duplicate));
        }

        /// <summary>
        /// The rules are converted inward and nothing is returned, so any change the inner agent
        /// makes to them is not reported back.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            InnerAgent.SetDuplicateRulesStatus(Converters.DuplicateRuleConverter.FromServices85(rules));
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            return Converters.DuplicateRuleConverter.ToServices85(InnerAgent.GetDuplicateRules());
        }

        /// <summary>
        /// Argument order matters: the first id is the source and the second the destination, and
        /// both are passed in that order together with the flag.
        /// </summary>
        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination);
        }

        /// <summary>
        /// Both the contact id and the number string reach the inner agent untouched, and its bool
        /// is returned.
        /// </summary>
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
            return Converters.AppointmentConverter.ToServices85(InnerAgent.GetNextMilestone(projectId));
        }

        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            return InnerAgent.OfferAutoNextStatusOnApppointmentCompleted(appointmentId);
        }

        /// <summary>
        /// The status comes back as a bare int with no conversion.
        /// </summary>
        public int GetNextProjectStatus(int projectId)
        {
            return InnerAgent.GetNextProjectStatus(projectId);
        }

        public bool HasGuideActivities(int projectId)
        {
            return InnerAgent.HasGuideActivities(projectId);
        }

        public ProjectEvent GetProjectEvent(int projectEventId)
        {
            return Converters.ProjectEventConverter.ToServices85(InnerAgent.GetProjectEvent(projectEventId));
        }

        /// <summary>
        /// Looks up by the pair of project and person ids; the single event found is converted like
        /// in GetProjectEvent.
        /// </summary>
        public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
            return Converters.ProjectEventConverter.ToServices85(InnerAgent.GetProjectEventOnPerson(projectId, personId));
        }

        public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
            return Converters.ProjectEventEntityConverter.ToServices85(InnerAgent.GetProjectEventEntity(projectEventEntityId));
        }

        /// <summary>
        /// Keyed by project id rather than by event entity id, unlike GetProjectEventEntity above.
        /// </summary>
        public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            return Converters.ProjectEventEntityConverter.ToServices85(InnerAgent.GetProjectEventEntityFromProjectId(projectId));
        }

        /// <summary>
        /// Project-id counterpart of DeleteProjectEventEntity.
        /// </summary>
        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            InnerAgent.DeleteProjectEventEntityFromProjectId(projectId);
        }

        /// <summary>
        /// The id array is forwarded as is, and the result array is converted as a whole.
        /// </summary>
        public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            return Converters.ProjectEventConverter.ToServices85(InnerAgent.GetProjectEventList(projectEventIds));
        }

        /// <summary>
        /// Takes no argument, so whose events are returned is decided entirely by the inner agent.
        /// </summary>
        public ProjectEvent[] GetMyProjectEvents()
        {
            return Converters.ProjectEventConverter.ToServices85(InnerAgent.GetMyProjectEvents());
        }

        public ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            return Converters.ProjectEventConverter.ToServices85(InnerAgent.GetProjectEventsOnPerson(personId));
        }

        public Project[] GetProjectList(int[] projectIds)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetProjectList(projectIds));
        }

        /// <summary>
        /// The flag is forwarded as is. GetMyMemberProjects below is a separate inner call, not
        /// this one with the flag set.
        /// </summary>
        public Project[] GetMyProjects(bool includeMemberProjects)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetMyProjects(includeMemberProjects));
        }

        public Project[] GetMyMemberProjects()
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetMyMemberProjects());
        }

        public Project[] GetProjectsFromPerson(int personId)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetProjectsFromPerson(personId));
        }

        public Project[] GetProjectsFromContact(int contactId)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetProjectsFromContact(contactId));
        }

        /// <summary>
        /// The published variants call their own inner methods but share ProjectConverter with the
        /// other project lookups.
        /// </summary>
        public Project GetPublishedProject(int projectId)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetPublishedProject(projectId));
        }

        public Project[] GetPublishedProjects(int[] projectIds)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetPublishedProjects(projectIds));
        }

        public Project[] GetMyPublishedProjects()
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetMyPublishedProjects());
        }

        public Project[] GetPublishedProjectsOnPersonId(int personId)
        {
            return Converters.ProjectConverter.ToServices85(InnerAgent.GetPublishedProjectsOnPersonId(personId));
        }

        public ProjectMember GetProjectMember(int projectMemberId)
        {
            return Converters.ProjectMemberConverter.ToServices85(InnerAgent.GetProjectMember(projectMemberId));
        }

        public ProjectMember[] GetProjectMembers(int projectId)
        {
            return Converters.ProjectMemberConverter.ToServices85(InnerAgent.GetProjectMembers(projectId));
        }

        /// <summary>
        /// Follows the same round trip as SaveProjectMember, so the caller gets the inner agent's
        /// updated copy back.
        /// </summary>
        public ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
            return Converters.ProjectMemberConverter.ToServices85(InnerAgent.UpdateProjectMember(Converters.ProjectMemberConverter.FromServices85(projectMember)));
        }

        public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            return Converters.ProjectMemberConverter.ToServices85(InnerAgent.GetProjectMembersById(projectMemberIds));
        }

        /// <summary>
        /// One call applies the same roleId and comment to every given member id. Nothing is
        /// converted because only ints and a string are passed.
        /// </summary>
        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            InnerAgent.SaveProjectMembersFunctionAndComment(projectMemberIds, roleId, comment);
        }
    }
}
