using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for PersonProjectsFindExtender.
	/// </summary>
	public class PersonProjectsFindExtender : ProjectExtenderBase
	{
		/// <summary>
		/// Creates a PersonProjectsFindExtender.
		/// </summary>
		/// <param name="features">Requested features</param>
		public PersonProjectsFindExtender(Features features) : base(features) {}

		/// <summary>
		/// Creates a PersonProjectsFindExtender with all features available.
		/// </summary>
		public PersonProjectsFindExtender() : this(Features.Associate | Features.Publish) {}

        /// <summary>
        /// Set join to table
        /// </summary>
        /// <returns></returns>
        protected override ProjectTableInfo SetJoin()
        {
            // The two outer joins go person to member, then member to project. A person with no
            // projects still yields one row whose project fields are empty.
            ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
            PersonTableInfo persInfo = (PersonTableInfo)Parent.TableToExtend;

            // The first join must come before the second, because the second refers to the member
            // table it brings in.
            RootQuery.Query.JoinRestriction.LeftOuterJoin
                (persInfo.PersonId.Equal(_projectMemberTableInfo.PersonId));

            RootQuery.Query.JoinRestriction.LeftOuterJoin
                (_projectMemberTableInfo.ProjectId.Equal(projectInfo.ProjectId));
            return projectInfo;
        }

		/// <summary>
		/// Adds the member type as the function column, shown as a list value looked up in the
		/// member type list table.
		/// </summary>
		protected override void InnerModifyQuery()
		{
			base.InnerModifyQuery ();
			// The function column comes from the member row, so it differs per project for the
			// same person.
			MapSimpleListReturnField (_projectMemberTableInfo.MtypeIdx, TablesInfo.GetPMembTypeTableInfo().TableName, _colFunction);
		}

		/// <summary>
		/// One member table info per instance, shared by SetJoin and InnerModifyQuery so both refer
		/// to the same joined table.
		/// </summary>
		private readonly ProjectMemberTableInfo _projectMemberTableInfo = TablesInfo.GetProjectMemberTableInfo();

		protected ArchiveColumnInfo _colFunction =
			// don't make this column static - they may be modified in instances
			new ArchiveColumnInfo("function", "[SR_PROJECTMEMBERARCHIVE_FUNCTION]", "[SR_PROJECTMEMBERARCHIVE_FUNCTION_TOOLTIP]", "string", true, true, "10%", "listAny", "PMembType");
	}
}
