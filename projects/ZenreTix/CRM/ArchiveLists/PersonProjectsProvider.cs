using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Util;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// PersonProjectsProvider: Archive list provider for person projects, based on project table
    /// </summary>
    [ArchiveProvider("PersonProjects", 1073741823)]
    public class PersonProjectsProvider : TypedQueryProviderBase<ArchiveRow, PersonProjectsExtender>
    {
        public PersonProjectsProvider() : base(
            new ArchiveRowTypeInfo("project", "[SR_PL_PROJECTS]", false))
        {
            // Two-phase querying is turned off for this provider.
            InhibitTwoPhaseQuery = true;
        }

        /// <summary>
        /// Adds a project navlink to the row
        /// </summary>
        /// <param name="reader">The reader with the row queried from Project</param>
        /// <param name="row">The current row</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The link carries no project id; only the navigation target is given.
            row.AddLinkHint ( "nav=project");
        }

        public override bool InnerSetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
			// Throws unless there is exactly one nonzero personId restriction using '=', so the
			// list can never run unscoped.
			ArchiveRestrictionInfo.EnforceUniqueIdRestriction("personId", restrictions,
				"The PersonProjects archive list provider requires a valid, nonzero PersonId restriction using the '=' operator");
			return true;
        }
    }
}
