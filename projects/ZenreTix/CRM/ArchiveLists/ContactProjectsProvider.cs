/*
 * Lists the projects tied to one contact. The base query reads the project table. The restriction
 * step delegates a check for a single contactId equality. Each returned row gets a navigation hint
 * carrying its own project id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ContactProjectsProvider: Archive list provider for contact projects, based on project table
    /// </summary>
    [ArchiveProvider("ContactProjects", 1073741823)]
    public class ContactProjectsProvider : TypedQueryProviderBase<ArchiveRow, ContactProjectsExtender>
    {
        public ContactProjectsProvider() : base(
            new ArchiveRowTypeInfo("project", "[SR_PL_PROJECTS]", false))
        {
            InhibitTwoPhaseQuery = true;
        }

        public override bool InnerSetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
			// The contactId rule is checked by EnforceUniqueIdRestriction with this message, and
			// the method returns true once that call returns.
			ArchiveRestrictionInfo.EnforceUniqueIdRestriction("contactId", restrictions,
				"The ContactProjects archive list provider requires a valid, nonzero ContactId restriction using the '=' operator");
			return true;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            var projectTable = PrimaryTable as ProjectTableInfo;
            // The project id is read through the primary table's ProjectId field, e.g. project 42
            // gives the hint nav=project&project_id=42.
            row.AddLinkHint("nav=project&project_id=" + reader.GetInt32(projectTable.ProjectId));
        }
    }
}
