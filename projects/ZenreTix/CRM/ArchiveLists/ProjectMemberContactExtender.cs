using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for ProjectMemberContactExtender.
	/// </summary>
	public class ProjectMemberContactExtender : ContactExtenderBase
	{
		/// <summary>
		/// Creates a ProjectMemberContactExtender.
		/// </summary>
		/// <param name="features">Requested features</param>
		public ProjectMemberContactExtender(Features features) : base(features) {}

		/// <summary>
		/// Creates a ProjectMemberContactExtender with no features.
		/// </summary>
		public ProjectMemberContactExtender() : this(Features.Shallow) {}

        /// <summary>
        /// Registers this contact table as the root query's shadow contact table, for use by other
        /// extenders.
        /// </summary>
        protected override ContactTableInfo SetJoin()
        {
            ContactTableInfo ciInfo = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();
            ProjectMemberTableInfo pmInfo = (ProjectMemberTableInfo)Parent.TableToExtend;

            // Outer join, so project members without a contact are kept.
            RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(
                                                          pmInfo.ContactId.Equal(ciInfo.ContactId)));

            return ciInfo;
        }
    }
}
