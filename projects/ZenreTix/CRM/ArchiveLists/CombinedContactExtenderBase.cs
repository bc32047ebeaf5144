using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// AdvancedArchive extender for contact list, adding a combined "who" column
    /// based on the contact name and department.
    /// </summary>
    public abstract class CombinedContactExtenderBase : ContactExtenderBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CombinedContactExtenderBase():this(ContactExtenderBase.Features.All)
        {
        }

        /// <summary>
        /// Who
        /// </summary>
        protected ArchiveColumnInfo _colWho = new ArchiveColumnInfo(
        "who",
        "[SR_CONTACTSELECTIONARCHIVE_CONTACTNAME]",
        "[SR_CONTACTSELECTIONARCHIVE_CONTACTNAME_TOOLTIP]",
        "string",
        true,
        true,
        "30%"
        );

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="features"></param>
        public CombinedContactExtenderBase(ContactExtenderBase.Features features): base(features)
        {
            // Sorting by "who" sorts by the name-and-department column that supplies its value.
            SetOrderByMapping(_colWho, _colNameAndDepartment);
        }

        /// <summary>
        /// Modify query
        /// </summary>
        public override void ModifyQuery()
        {
            // The source column is requested before the base query is built; otherwise its data
            // would be missing when "who" is filled in during row population.
            if (WantColumnForOutput(_colWho))
            {
                SetDesiredColumns(_colNameAndDepartment.Name);
            }
            base.ModifyQuery();
        }

        /// <summary>
        /// Inner populate
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="row"></param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            if (WantColumnForOutput(_colWho))
            {
                // "who" copies the name-and-department data already placed in the row by the base
                // population, so that population must run first.
                row.AddOverlappingColumn(_colWho.Name, row.ColumnData[_colNameAndDepartment.Name]);
            }
            ApplyColumnNameOverrides(row);
        }
    }
}
