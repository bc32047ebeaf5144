using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Util;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// AssociateProjectsProvider: Archive list provider for associate projects, based on project table
    /// </summary>
    [ArchiveProvider("AssociateProjects", 1073741823)]
    public class AssociateProjectsProvider : TypedQueryProviderBase<ArchiveRow, AssociateProjectsExtender>
    {
        public AssociateProjectsProvider() : base(
            new ArchiveRowTypeInfo("project", "[SR_PL_PROJECTS]", false))
        {
            // Two-phase querying is off, as in the other project-list providers.
            InhibitTwoPhaseQuery = true;
        }

        public override bool InnerSetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
			// Throws unless there is exactly one nonzero associateId restriction using '='.
			ArchiveRestrictionInfo.EnforceUniqueIdRestriction("associateId", restrictions,
				"The AssociateProjects archive list provider requires a valid, nonzero AssociateId restriction using the '=' operator");
			return true;
        }

        /// <summary>
        /// Adds a project navlink to the row
        /// </summary>
        /// <param name="reader">The reader with the row queried from Project</param>
        /// <param name="row">The current row</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The link names only the target, with no project id.
            row.AddLinkHint("nav=project");
        }
    }
}
