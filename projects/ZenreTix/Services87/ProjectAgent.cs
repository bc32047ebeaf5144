/*
 * Adapts the CRM project agent to the Services87 types. Each public method forwards to the inner
 * agent inherited from AgentBase: arguments pass through a FromServices87 converter on the way in,
 * and results pass through ToServices87 on the way out. Ids, strings, booleans, int arrays and
 * System.Drawing images cross without conversion. The class holds no fields of its own, so it
 * imposes no call order, and no validation happens here.
 */
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using System.Drawing;
using ZenreTix.Services87;
namespace ZenreTix.Services87 
{
	/// <summary>
	/// Implements the Services87 IProjectAgent by delegation. The base class is closed over the CRM
	/// interface of the same name, so InnerAgent exposes CRM-side methods whose names match the
	/// ones defined here.
	/// </summary>
	public class ProjectAgent : AgentBase<ZenreTix.CRM.Services.IProjectAgent>, IProjectAgent
	{
		public ProjectEntity CreateDefaultProjectEntity()
		{
			return ProjectEntityConverter.ToServices87( InnerAgent.CreateDefaultProjectEntity()   );
		}
		public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
		{
			// A save is a round trip. The incoming entity is converted to the CRM type and saved
			// by the inner agent. The entity the inner agent returns, not the argument, is then
			// converted back, so callers receive the inner agent's result rather than their own
			// object.
			return ProjectEntityConverter.ToServices87( InnerAgent.SaveProjectEntity( ProjectEntityConverter.FromServices87(projectEntity)  )  );
		}
		public void DeleteProjectEntity(int projectEntityId)
		{
			// Deletes take only an id, so nothing is converted. What happens for an unknown id is
			// left to the inner agent.
			InnerAgent.DeleteProjectEntity( projectEntityId  );
		}
		public ProjectEventEntity CreateDefaultProjectEventEntity()
		{
			return ProjectEventEntityConverter.ToServices87( InnerAgent.CreateDefaultProjectEventEntity()   );
		}
		public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
		{
			return ProjectEventEntityConverter.ToServices87( InnerAgent.SaveProjectEventEntity( ProjectEventEntityConverter.FromServices87(projectEventEntity)  )  );
		}
		public void DeleteProjectEventEntity(int projectEventEntityId)
		{
			InnerAgent.DeleteProjectEventEntity( projectEventEntityId  );
		}
		public ProjectMember CreateDefaultProjectMember()
		{
			return ProjectMemberConverter.ToServices87( InnerAgent.CreateDefaultProjectMember()   );
		}
		public ProjectMember SaveProjectMember(ProjectMember projectMember)
		{
			return ProjectMemberConverter.ToServices87( InnerAgent.SaveProjectMember( ProjectMemberConverter.FromServices87(projectMember)  )  );
		}
		public void DeleteProjectMember(int projectMemberId)
		{
			InnerAgent.DeleteProjectMember( projectMemberId  );
		}
		public Project GetProject(int projectId)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetProject( projectId  )  );
		}
		public ProjectEntity GetProjectEntity(int projectEntityId)
		{
			return ProjectEntityConverter.ToServices87( InnerAgent.GetProjectEntity( projectEntityId  )  );
		}
		public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
		{
			// The whole member array is converted in one call to the array overload of
			// FromServices87 before it is handed over with the entity id.
			InnerAgent.AddProjectMembers( projectEntityId, ProjectMemberConverter.FromServices87(projectMembers)  );
		}
		public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
		{
			// This delete scopes the member ids to one project entity, while
			// DeleteProjectMemberByIds below takes ids alone. Both pass their int arrays through
			// unchanged.
			InnerAgent.DeleteProjectMembers( projectEntityId, memberIds  );
		}
		public Image GetProjectImage(int projectId)
		{
			// Images are System.Drawing objects used by both sides, so the reference the inner
			// agent returns is handed back directly with no converter.
			return InnerAgent.GetProjectImage( projectId  );
		}
		public void SetProjectImage(int projectId, Image image)
		{
			InnerAgent.SetProjectImage( projectId, image  );
		}
		public void DeleteProjectMemberByIds(int[] projectMemberIds)
		{
			InnerAgent.DeleteProjectMemberByIds( projectMemberIds  );
		}
		public DuplicateEntry[] GetDuplicates(string name)
		{
			return DuplicateEntryConverter.ToServices87( InnerAgent.GetDuplicates( name  )  );
		}
		public int CreateNewEntry(DuplicateEntry duplicate)
		{
			// Only the argument is converted here. The int the inner agent returns comes back as
			// is.
			return InnerAgent.CreateNewEntry( DuplicateEntryConverter.FromServices87(duplicate)  );
		}
		public void SetDuplicateRulesStatus(DuplicateRule[] rules)
		{
			// Rule statuses travel as an array converted to the CRM type in one call, and nothing
			// is returned.
			InnerAgent.SetDuplicateRulesStatus( DuplicateRuleConverter.FromServices87(rules)  );
		}
		public DuplicateRule[] GetDuplicateRules()
		{
			return DuplicateRuleConverter.ToServices87( InnerAgent.GetDuplicateRules()   );
		}
		public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
		{
			// Merge forwards both ids and the flag unchanged. Which fields end up on the
			// destination is decided by the inner agent.
			InnerAgent.Merge( sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination  );
		}
		public bool IsNumberValid(int contactId, string number)
		{
			return InnerAgent.IsNumberValid( contactId, number  );
		}
		public bool HasGuide(int projectId)
		{
			return InnerAgent.HasGuide( projectId  );
		}
		public Appointment GetNextMilestone(int projectId)
		{
			return AppointmentConverter.ToServices87( InnerAgent.GetNextMilestone( projectId  )  );
		}
		public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
		{
			// The method name keeps its spelling so that it matches the inner agent member it
			// calls.
			return InnerAgent.OfferAutoNextStatusOnApppointmentCompleted( appointmentId  );
		}
		public int GetNextProjectStatus(int projectId)
		{
			return InnerAgent.GetNextProjectStatus( projectId  );
		}
		public bool HasGuideActivities(int projectId)
		{
			return InnerAgent.HasGuideActivities( projectId  );
		}
		public ProjectEvent GetProjectEvent(int projectEventId)
		{
			return ProjectEventConverter.ToServices87( InnerAgent.GetProjectEvent( projectEventId  )  );
		}
		public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
		{
			return ProjectEventConverter.ToServices87( InnerAgent.GetProjectEventOnPerson( projectId, personId  )  );
		}
		public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
		{
			return ProjectEventEntityConverter.ToServices87( InnerAgent.GetProjectEventEntity( projectEventEntityId  )  );
		}
		public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
		{
			return ProjectEventEntityConverter.ToServices87( InnerAgent.GetProjectEventEntityFromProjectId( projectId  )  );
		}
		public void DeleteProjectEventEntityFromProjectId(int projectId)
		{
			InnerAgent.DeleteProjectEventEntityFromProjectId( projectId  );
		}
		public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
		{
			// Array lookups convert the returned array in a single ToServices87 call, while the
			// requested ids go through unchanged.
			return ProjectEventConverter.ToServices87( InnerAgent.GetProjectEventList( projectEventIds  )  );
		}
		public ProjectEvent[] GetMyProjectEvents()
		{
			return ProjectEventConverter.ToServices87( InnerAgent.GetMyProjectEvents()   );
		}
		public ProjectEvent[] GetProjectEventsOnPerson(int personId)
		{
			return ProjectEventConverter.ToServices87( InnerAgent.GetProjectEventsOnPerson( personId  )  );
		}
		public Project[] GetProjectList(int[] projectIds)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetProjectList( projectIds  )  );
		}
		public Project[] GetMyProjects(bool includeMemberProjects)
		{
			// The includeMemberProjects flag is passed straight through. GetMyMemberProjects below
			// is a separate inner call, not this one with a fixed flag.
			return ProjectConverter.ToServices87( InnerAgent.GetMyProjects( includeMemberProjects  )  );
		}
		public Project[] GetMyMemberProjects()
		{
			return ProjectConverter.ToServices87( InnerAgent.GetMyMemberProjects()   );
		}
		public Project[] GetProjectsFromPerson(int personId)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetProjectsFromPerson( personId  )  );
		}
		public Project[] GetProjectsFromContact(int contactId)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetProjectsFromContact( contactId  )  );
		}
		public Project GetPublishedProject(int projectId)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetPublishedProject( projectId  )  );
		}
		public Project[] GetPublishedProjects(int[] projectIds)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetPublishedProjects( projectIds  )  );
		}
		public Project[] GetMyPublishedProjects()
		{
			return ProjectConverter.ToServices87( InnerAgent.GetMyPublishedProjects()   );
		}
		public Project[] GetPublishedProjectsOnPersonId(int personId)
		{
			return ProjectConverter.ToServices87( InnerAgent.GetPublishedProjectsOnPersonId( personId  )  );
		}
		public ProjectMember GetProjectMember(int projectMemberId)
		{
			return ProjectMemberConverter.ToServices87( InnerAgent.GetProjectMember( projectMemberId  )  );
		}
		public ProjectMember[] GetProjectMembers(int projectId)
		{
			return ProjectMemberConverter.ToServices87( InnerAgent.GetProjectMembers( projectId  )  );
		}
		public ProjectMember UpdateProjectMember(ProjectMember projectMember)
		{
			// UpdateProjectMember follows the same convert, call, convert-back path as
			// SaveProjectMember, and it also returns the inner agent's object rather than the
			// argument.
			return ProjectMemberConverter.ToServices87( InnerAgent.UpdateProjectMember( ProjectMemberConverter.FromServices87(projectMember)  )  );
		}
		public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
		{
			return ProjectMemberConverter.ToServices87( InnerAgent.GetProjectMembersById( projectMemberIds  )  );
		}
		public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
		{
			// The id array, role id and comment are forwarded together in one call. No conversion
			// and no per-id loop happen here.
			InnerAgent.SaveProjectMembersFunctionAndComment( projectMemberIds, roleId, comment  );
		}
	}
}
