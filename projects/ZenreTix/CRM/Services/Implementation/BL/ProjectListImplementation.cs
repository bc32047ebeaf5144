/*
 * Looks up projects and returns them as Project arrays. Each public method builds a
 * ProjectList.CustomSearch, optionally adds joins from project to project members and from
 * associate to person, sets one restriction tree, sometimes an ordering, and hands the search to
 * ProjectImplementation.PopulateFromRDB to run it and map the rows. The methods share no state.
 * They differ in what they filter on: plain ids, owner or membership, person, contact, or the
 * publish-window rule. The current user's associate and person ids come from
 * SoContext.CurrentPrincipal, so the "my" methods depend on a signed-in principal.
 */
using System;
using System.Linq;

using ZenreTix;
using ZenreTix.CRM.Archives;


namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// Summary description for ProjectListImplementation.
	/// </summary>
	internal class ProjectListImplementation
	{
		/// <summary>
		/// GetProjectList
		/// </summary>
		/// <returns></returns>
		public static Project[] GetProjectList(int[] projectIds)
		{
			// A null or empty id array returns an empty array without touching the database, so no
			// IN clause is ever built from zero arguments.
			if (ZenreTix.Util.CollectionOps.IsNullOrEmpty(projectIds))
			{
				return new Project[0];
			}

			// Each project id becomes one SQL argument for the IN list.
			ZenreTix.Data.SQL.Argument[] argumentArray = ZenreTix.Data.SQL.Argument.ToArgumentArray(projectIds);
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			// Only the id is filtered here, so unpublished and expired projects are returned too,
			// unlike GetPublishedProjects.
			customSearch.Restriction = customSearch.ProjectTableInfo.ProjectId.In(argumentArray);
			return ProjectImplementation.PopulateFromRDB(customSearch);
		}
		/// <summary>
		/// Gets a list of my projects. Projects where owner is the current user or the user is member of the project.
		/// </summary>
		/// <param name="includeMemberProjects">includeMemberProjects</param>
		/// <returns></returns>
		public static Project[] GetMyProjects(bool includeMemberProjects)
		{
			// This stays -1 when member projects are not wanted, so the membership side of the OR
			// in GetAssociateProjectEntities compares PersonId with -1 and results come from
			// ownership.
			int personId = -1;
			if (includeMemberProjects)
			{
				// Only read when member projects are requested.
				personId = SoContext.CurrentPrincipal.PersonId;
			}


			// The current principal's associate id drives the owner side of the query.
			return GetAssociateProjectEntities(SoContext.CurrentPrincipal.AssociateId, personId);
		}
		/// <summary>
		/// Gets a list of projects where current user is member.
		/// </summary>
		/// <returns></returns>
		public static Project[] GetMyMemberProjects()
		{
			// Passing -1 as the associate id makes the owner clause compare against -1, so the
			// result comes from the membership clause for the current person.
			return GetAssociateProjectEntities(-1, SoContext.CurrentPrincipal.PersonId);
		}
		/// <summary>
		/// Gets a list of projects on personId.
		/// </summary>
		/// <param name="personId"></param>
		/// <returns></returns>
		public static Project[] GetProjectsFromPerson(int personId)
		{
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			// The left outer join keeps project rows that have no member rows, but the
			// member-column restriction below filters those out again, because a NULL PersonId
			// never equals a parameter.
			customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTableInfo.ProjectId.Equal(customSearch.ProjectMemberTableInfo.ProjectId));
			// Links the associate to its person record by PersonId so person columns are available
			// to the search.
			customSearch.JoinRestriction.InnerJoin(customSearch.AssociateTableInfo.PersonId.Equal(customSearch.PersonTableInfo.PersonId));
			// Matches projects through a project member row whose PersonId equals the given id.
			customSearch.Restriction = customSearch.ProjectMemberTableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(personId));
			return ProjectImplementation.PopulateFromRDB(customSearch);
		}
		/// <summary>
		/// Gets a list of projects on contactId.
		/// </summary>
		/// <param name="contactId"></param>
		/// <returns></returns>
		public static Project[] GetProjectsFromContact(int contactId)
		{
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTableInfo.ProjectId.Equal(customSearch.ProjectMemberTableInfo.ProjectId));
			customSearch.JoinRestriction.InnerJoin(customSearch.AssociateTableInfo.PersonId.Equal(customSearch.PersonTableInfo.PersonId));
			// Same joins as GetProjectsFromPerson, but the member row is matched on ContactId
			// instead of PersonId.
			customSearch.Restriction = customSearch.ProjectMemberTableInfo.ContactId.Equal(ZenreTix.Data.S.Parameter(contactId));
			return ProjectImplementation.PopulateFromRDB(customSearch);
		}
		/// <summary>
		/// GetAssociateProjectEntities
		/// </summary>
		/// <param name="associateId">associateId</param>
		/// <param name="personId">personId</param>
		/// <returns></returns>
		private static Project[] GetAssociateProjectEntities(int associateId, int personId)
		{
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTableInfo.ProjectId.Equal(customSearch.ProjectMemberTableInfo.ProjectId));
			customSearch.JoinRestriction.InnerJoin(customSearch.AssociateTableInfo.PersonId.Equal(customSearch.PersonTableInfo.PersonId));
			// A project qualifies if the given associate owns it OR the given person has a member
			// row on it. Either id can be -1 to make its clause compare against -1.
			customSearch.Restriction = customSearch.ProjectTableInfo.AssociateId.Equal(ZenreTix.Data.S.Parameter(associateId)).Or(customSearch.ProjectMemberTableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(personId)));
			return ProjectImplementation.PopulateFromRDB(customSearch);
		}
		/// <summary>
		/// Returns publisched projects which have not expired. If my projects is wanted use GetProjectList.
		/// </summary>
		/// <param name="projectId"></param>
		/// <returns></returns>
		public static Project GetPublishedProject(int projectId)
		{
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			// Requires the id, an existing publish row, and, as composed, either both publish
			// dates equal DateTime.MinValue or PublishFrom before now and PublishTo after midnight
			// at the start of yesterday. For example, when run at 15:00, a PublishTo at noon
			// yesterday still passes, but one at exactly 00:00 yesterday does not.
			customSearch.Restriction = customSearch.ProjectTableInfo.ProjectId.Equal(ZenreTix.Data.S.Parameter(projectId)).And(customSearch.PublishTableInfo.PublishId.IsNotNull()).And(customSearch.PublishTableInfo.PublishFrom.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue)).And(customSearch.PublishTableInfo.PublishTo.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue))).Or(customSearch.PublishTableInfo.PublishFrom.LessThan(ZenreTix.Data.S.Parameter(DateTime.Now)).And(customSearch.PublishTableInfo.PublishTo.GreaterThan(ZenreTix.Data.S.Parameter(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-1.0))))));
			Project[] array = ProjectImplementation.PopulateFromRDB(customSearch);
			// The id filter yields at most the rows for one project, so the first element is taken
			// when any came back.
			if (array.Length > 0)
			{
				return array[0];
			}
			else
			{
				// Null means the project does not exist, has no publish row, or falls outside the
				// publish window.
				return null;
			}
		}

		/// <summary>
		/// Returns publisched projects which have not expired. If my projects is wanted use GetProjectList.
		/// </summary>
		/// <param name="projectIds"></param>
		/// <returns></returns>
		public static Project[] GetPublishedProjects(int[] projectIds)
		{
			ZenreTix.Data.SQL.Argument[] argumentArray = ZenreTix.Data.SQL.Argument.ToArgumentArray(projectIds);
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			// Applies the same publish-window rule as GetPublishedProject, but over a set of ids
			// through an IN list.
			customSearch.Restriction = customSearch.ProjectTableInfo.ProjectId.In(argumentArray).And(customSearch.PublishTableInfo.PublishId.IsNotNull()).And(customSearch.PublishTableInfo.PublishFrom.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue)).And(customSearch.PublishTableInfo.PublishTo.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue))).Or(customSearch.PublishTableInfo.PublishFrom.LessThan(ZenreTix.Data.S.Parameter(DateTime.Now)).And(customSearch.PublishTableInfo.PublishTo.GreaterThan(ZenreTix.Data.S.Parameter(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-1.0))))));
			return ProjectImplementation.PopulateFromRDB(customSearch);
		}
		/// <summary>
		/// GetMyPublishedProjects
		/// </summary>
		/// <returns></returns>
		public static Project[] GetMyPublishedProjects()
		{				
			// Combines current-user membership with the publish-window rule.
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTableInfo.ProjectId.Equal(customSearch.ProjectMemberTableInfo.ProjectId));
			// The person id comes from the current principal, so only projects where that person
			// has a member row and that are currently published match.
			customSearch.Restriction = customSearch.ProjectMemberTableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(SoContext.CurrentPrincipal.PersonId)).And(customSearch.PublishTableInfo.PublishId.IsNotNull()).And(customSearch.PublishTableInfo.PublishFrom.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue)).And(customSearch.PublishTableInfo.PublishTo.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue))).Or(customSearch.PublishTableInfo.PublishFrom.LessThan(ZenreTix.Data.S.Parameter(DateTime.Now)).And(customSearch.PublishTableInfo.PublishTo.GreaterThan(ZenreTix.Data.S.Parameter(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-1.0))))));
            customSearch.OrderBy = new ZenreTix.Data.SQL.OrderBy();
            // Sorts so the most recently updated project comes first.
            customSearch.OrderBy.Add(customSearch.ProjectTableInfo.Updated, "DESC");
            return ProjectImplementation.PopulateFromRDB(customSearch);
		}
		/// <summary>
		/// GetPublishedProjectsOnPersonId
		/// </summary>
		/// <param name="personId">personId</param>
		/// <returns></returns>
		public static Project[] GetPublishedProjectsOnPersonId(int personId)
		{
			ProjectList.CustomSearch customSearch = new ProjectList.CustomSearch();
			customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTableInfo.ProjectId.Equal(customSearch.ProjectMemberTableInfo.ProjectId));
			// Same query as GetMyPublishedProjects, with the person id supplied by the caller
			// instead of the current principal.
			customSearch.Restriction = customSearch.ProjectMemberTableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(personId)).And(customSearch.PublishTableInfo.PublishId.IsNotNull()).And(customSearch.PublishTableInfo.PublishFrom.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue)).And(customSearch.PublishTableInfo.PublishTo.Equal(ZenreTix.Data.S.Parameter(DateTime.MinValue))).Or(customSearch.PublishTableInfo.PublishFrom.LessThan(ZenreTix.Data.S.Parameter(DateTime.Now)).And(customSearch.PublishTableInfo.PublishTo.GreaterThan(ZenreTix.Data.S.Parameter(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-1.0))))));
            customSearch.OrderBy = new ZenreTix.Data.SQL.OrderBy();
            // Sorts most recently updated first, matching GetMyPublishedProjects.
            customSearch.OrderBy.Add(customSearch.ProjectTableInfo.Updated, "DESC");
            return ProjectImplementation.PopulateFromRDB(customSearch);
		}
	}
}
