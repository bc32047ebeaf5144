/*
 * Lists the persons who are members of a project by joining project to project member and then
 * project member to person. The query is made distinct. Both table infos are created in the
 * constructor and used by SetJoin.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for ProjectPersonExtender.
	/// </summary>
	public class ProjectPersonExtender : PersonExtenderBase
	{
		public ProjectPersonExtender() : this(Features.All) {}

        public ProjectPersonExtender(Features features)
            : base(features)
        {
            _personInfo = TablesInfo.GetPersonTableInfo();
            _projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();
        }

        protected override PersonTableInfo SetJoin()
        {
            // The base class chooses left outer or inner for the member join. The person join
            // below is always left outer, so members without a person keep their row.
            SetLeftOuterOrInnerJoin(((ProjectTableInfo)Parent.TableToExtend).ProjectId.
                Equal(_projectMemberInfo.ProjectId));

            RootQuery.Query.JoinRestriction.LeftOuterJoin(
                _projectMemberInfo.PersonId.Equal(_personInfo.PersonId));
            // Distinct removes repeated rows, for example when one person has two member rows in
            // the same project and only person fields are returned.
            RootQuery.Query.IsDistinct = true;
            return _personInfo;
        }

        private PersonTableInfo _personInfo;
        private ProjectMemberTableInfo _projectMemberInfo;
	}
}
