/*
 * Lists the projects a person is a member of by joining the project table to the project member
 * table. It adds the member's person id as a column and gives each row a link hint naming both the
 * member row and the project. The table infos are created once per instance and shared by the
 * join, query and row steps.
 */
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonProjectsExtender.
    /// </summary>
    public class PersonProjectsExtender : ProjectExtenderBase
    {
        private ProjectMemberTableInfo _projectMemberInfo;
        private ProjectTableInfo _projectInfo;

        public PersonProjectsExtender()
        {
            _projectInfo = TablesInfo.GetProjectTableInfo();
            _projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();
        }

        protected override ProjectTableInfo SetJoin()
        {
            // This inner join links only project and member. Any link back to the parent person
            // comes from the mapped PersonId column and its restrictions.
            RootQuery.Query.JoinRestriction.InnerJoin(_projectInfo.ProjectId.Equal(_projectMemberInfo.ProjectId));
            return _projectInfo;
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // The member id has no column, but InnerPopulateRowFromReader reads it for the link
            // hint, so it must be returned.
            RootQuery.Query.ReturnFields.Add(_projectMemberInfo.ProjectmemberId);
            MapSimpleReturnField(_projectMemberInfo.PersonId, _colPersonId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // For example, member 12 in project 7 gives "projectmember_id=12&project_id=7".
            row.AddLinkHint(string.Format("projectmember_id={0}&project_id={1}",
                reader.GetInt32(_projectMemberInfo.ProjectmemberId),
                reader.GetInt32(_projectInfo.ProjectId)));
        }

        /// <summary>
        /// Returns this instance's person id column, so a caller can restrict or join on it.
        /// </summary>
        public ArchiveColumnInfo ContactIdColumn
        {
            get { return _colPersonId; }
        }

        protected ArchiveColumnInfo _colPersonId =
            // don't make this column static - they may be modified in instances
            new ArchiveColumnInfo("personId", "[SR_PERSON_ID]", "[SR_PERSON_ID_TOOLTIP]", "int", true, false, "8c", "int");
    }
}
