/*
 * Makes the project table the primary table of an archive list. It adds a generic target-selection
 * member provider and gives each row a navigation link hint built from the project id.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class PrSmProjectExtender : ProjectExtenderBase
    {
        /// <summary>
        /// The parameterless form uses the FindOrSelection feature set.
        /// </summary>
        public PrSmProjectExtender():this(ProjectExtenderBase.Features.FindOrSelection)
        {
        }

        public PrSmProjectExtender(ZenreTix.CRM.ArchiveLists.ProjectExtenderBase.Features features)
            : base(features)
        {
            // SetJoin returns this same table info, so the join and the column reads in
            // InnerPopulateRowFromReader refer to one instance.
            _ourTable = TablesInfo.GetProjectTableInfo();

            AddAndInitializeExtensionProvider(new GenericTargetSelectionMemberExtender());
        }

        protected override ProjectTableInfo SetJoin()
        {
            return _ourTable;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // A row whose project id is 42 gets the hint nav=project&project_id=42.
            row.AddLinkHint("nav=project&project_id=" + reader.GetInt32(_ourTable.ProjectId));
        }
    }
}
