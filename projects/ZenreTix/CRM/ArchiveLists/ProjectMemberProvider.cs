/*
 * Lists the members of a project through the shared MemberProvider base with a project member
 * extender. Person and contact ids are added to the returned fields so each row's link can name
 * the member, the person and the contact. The desired entities decide whether the extender drops
 * retired persons and stopped contacts. GetProjectMembersRows is a static shortcut that builds the
 * restrictions for one project, creates the provider by name, and returns its rows ordered by
 * contact, then person.
 */
using System;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ZenreTix project member provider
    /// </summary>
    [ArchiveProvider("ProjectMember", 1073741823)]
    public class ProjectMemberProvider : MemberProvider<ProjectMemberProjectMemberExtender>
    {
        public ProjectMemberProvider()
            : base(
                new ArchiveRowTypeInfo("projectMember", "Project Member", false))
        {
        }

        protected override void AddPersonAndContactIds()
        {
            var projectMemberTable = (ProjectMemberTableInfo)PrimaryTable;
            // InnerPopulateRowFromReader reads these two ids for every row, so they must be in the
            // returned fields.
            RootQuery.Query.ReturnFields.Add(projectMemberTable.PersonId, projectMemberTable.ContactId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            var table = (ProjectMemberTableInfo)PrimaryTable;

            int projectMemberId = reader.GetInt32(table.ProjectmemberId);
            int personId = reader.GetInt32(table.PersonId);
            int contactId = reader.GetInt32(table.ContactId);

            // For example, member 3 with person 10 and contact 4 gives
            // nav=projectmember&projectmember_id=3&person_id=10&contact_id=4.
            row.AddLinkHint("nav=projectmember&projectmember_id=" + projectMemberId + "&person_id=" + personId + "&contact_id=" + contactId);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            // An entity missing from the list turns dropping on; e.g. without the retired-person
            // entity, DropRetiredPersons is true.
            this.BaseExtender.DropRetiredPersons = Array.IndexOf(entities, _retiredPersonEntity) == -1;
            this.BaseExtender.DropStoppedContacts = Array.IndexOf(entities, _stoppedContactEntity) == -1;
        }

        public static IEnumerable<ArchiveRow> GetProjectMembersRows(int projectId, string[] returnColumns,
            bool includeStopped, bool includeRetired)
        {
            string projectIdString = projectId.ToString();


            var restrictions = new List<ArchiveRestrictionInfo>();

            restrictions.Add(new ArchiveRestrictionInfo("projectId", "=", projectIdString));

            if (includeStopped)
                restrictions.Add(new ArchiveRestrictionInfo("includeContactWithStopRestriction",
                    "set", "true"));

            // A restriction on retired persons is always added: '!=' 999 when they are included,
            // '=' 0 otherwise.
            if (includeRetired)
                restrictions.Add(new ArchiveRestrictionInfo(ProjectMemberProvider._retiredPersonEntity,
                    "!=", "999"));
            else
                restrictions.Add(new ArchiveRestrictionInfo(ProjectMemberProvider._retiredPersonEntity,
                    "=", "0"));

            var provider = ArchiveProviderFactory.Create("ProjectMember");

            provider.SetOrderBy(
                new ArchiveOrderByInfo("contactId", OrderBySortType.Asc),
                new ArchiveOrderByInfo("personId", OrderBySortType.Asc)
                );


            provider.SetDesiredColumns(returnColumns);
            provider.SetRestriction(restrictions.ToArray());

            // The page size is int.MaxValue, so one page holds the whole result.
            provider.SetPagingInfo(int.MaxValue, 0);

            return provider.GetRows(string.Empty);
        }
    }
}
