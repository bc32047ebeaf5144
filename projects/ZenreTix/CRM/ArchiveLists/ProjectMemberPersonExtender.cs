using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for ProjectMemberPersonExtender.
	/// </summary>
	public class ProjectMemberPersonExtender : PersonExtenderBase
	{
		/// <summary>
		/// Creates a ProjectMemberPersonExtender.
		/// </summary>
		/// <param name="features">Requested features</param>
		public ProjectMemberPersonExtender(Features features) : base(features) {}

		/// <summary>
		/// Creates a ProjectMemberPersonExtender with no features.
		/// </summary>
		public ProjectMemberPersonExtender() : this(Features.Shallow) {}

        /// <summary>
        /// Registers this person table as the shadow person table. The inner join drops members
        /// without a person.
        /// </summary>
        protected override PersonTableInfo SetJoin()
        {
            PersonTableInfo pInfo = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
            ProjectMemberTableInfo pmInfo = (ProjectMemberTableInfo)Parent.TableToExtend;

            RootQuery.Query.JoinRestriction.Joins.Add(new InnerJoin(
                                                          pmInfo.PersonId.Equal(pInfo.PersonId)));

            return pInfo;
        }
	}
}
