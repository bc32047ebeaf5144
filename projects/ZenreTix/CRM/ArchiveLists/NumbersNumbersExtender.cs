/*
 * Builds the query and columns for the list of numbering counters. It has one table, which is the
 * root of the query, so SetJoin joins nothing. Each counter's id, field, record, current value,
 * prefixes and flags map straight to columns. It also maps who registered and updated the counter
 * and when. A child extender, added at construction under the "updatedAssociate" prefix, supplies
 * the columns of the associate who updated it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Root extender of the Numbers list: the numbering counters of the RefCounts table (the field
    /// and record they number, their current value and prefixes), with the associate who last
    /// updated each counter.
    /// </summary>
    public class NumbersNumbersExtender : TableExtenderBase<RefCountsTableInfo>
    {
        /// <summary>
        /// SetJoin and TableToExtend both return this one instance, so the table joined and the
        /// table reported as extended are the same object.
        /// </summary>
        private RefCountsTableInfo _primaryTable = TablesInfo.GetRefCountsTableInfo();

        protected ArchiveColumnInfo _colRefCountsId = new ArchiveColumnInfo("refCountsId", "Id", "", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colFieldId = new ArchiveColumnInfo("fieldId", "Field", "", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colRecordId = new ArchiveColumnInfo("recordId", "Record", "", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colCurrentValue = new ArchiveColumnInfo("currentValue", "Current value", "", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colTravelPrefix = new ArchiveColumnInfo("travelPrefix", "Travel prefix", "", "string", true, true, "10c", "string");
        protected ArchiveColumnInfo _colSatPrefix = new ArchiveColumnInfo("satPrefix", "Satellite prefix", "", "string", true, true, "10c", "string");
        protected ArchiveColumnInfo _colFlags = new ArchiveColumnInfo("flags", "Flags", "", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        public NumbersNumbersExtender()
        {
            // The child is added once, in the constructor, so its columns exist before any query
            // is built.
            AddAndInitializeExtensionProvider(new NumbersUpdatedAssociateExtender(), "updatedAssociate", string.Empty);
        }

        /// <summary>
        /// Returning the table without a join condition makes RefCounts the base table of the whole
        /// query.
        /// </summary>
        protected override RefCountsTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return _primaryTable;
        }

        public override TableInfo TableToExtend => _primaryTable;

        protected override void InnerModifyQuery()
        {
            // The counter's id is the row identity, apart from being shown as a column.
            MapIdField(_ourTable.RefCountsId);
            MapSimpleReturnField(_ourTable.RefCountsId, _colRefCountsId);
            MapSimpleReturnField(_ourTable.FieldId, _colFieldId);
            MapSimpleReturnField(_ourTable.RecordId, _colRecordId);
            MapSimpleReturnField(_ourTable.CurrentValue, _colCurrentValue);
            MapSimpleReturnField(_ourTable.TravelPrefix, _colTravelPrefix);
            MapSimpleReturnField(_ourTable.SatPrefix, _colSatPrefix);
            MapSimpleReturnField(_ourTable.Flags, _colFlags);
            // The updated-by column is given both the registered and the updated associate ids,
            // not a single id.
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            // The registered-by and registered-date columns are mapped in one call, from the
            // registering associate id and the registered timestamp.
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
        }
    }
}
