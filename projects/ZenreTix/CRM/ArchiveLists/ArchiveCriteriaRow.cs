/*
 * Exposes one search-criterion row as typed properties, each reading the DisplayValue of the
 * ArchiveRow column named by the matching constant.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class ArchiveCriteriaRow : ArchiveRow
    {
        /// <summary>
        /// These keys must match the column names used to fill ColumnData, because every property
        /// indexes by them.
        /// </summary>
        public const string ColumnKey = "key";
        public const string ColumnIcon = "icon";
        public const string ColumnActive = "active";
        public const string ColumnCriterion = "criterion";
        public const string ColumnOperator = "operator";
        public const string ColumnValue = "value";

        public ArchiveCriteriaRow(string entityName, int primaryKey)
            : base(entityName, primaryKey)
        {
        }

        public ArchiveCriteriaRow()
        {
        }

        public string Key { get { return ColumnData[ColumnKey].DisplayValue; } }

        public string Icon { get { return ColumnData[ColumnIcon].DisplayValue; } }

        /// <summary>
        /// True only for the exact text "1"; "true", "0" or " 1" read as false.
        /// </summary>
        public bool Active { get { return ColumnData[ColumnActive].DisplayValue == "1"; } }

        public string Criterion { get { return ColumnData[ColumnCriterion].DisplayValue; } }

        public string Operator { get { return ColumnData[ColumnOperator].DisplayValue; } }

        /// <summary>
        /// Always returns a display value, never a raw value.
        /// </summary>
        public string Value { get { return ColumnData[ColumnValue].DisplayValue; } }
    }
}
