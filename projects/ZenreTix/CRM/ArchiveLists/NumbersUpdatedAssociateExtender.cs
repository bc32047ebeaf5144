/*
 * Joins the associate table to a ref-counts query by matching the parent's UpdatedAssociateId to
 * AssociateId. The associate table is created once per instance and is exposed as TableToExtend.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the UpdatedAssociate property of Numbers
    /// </summary>
    public class NumbersUpdatedAssociateExtender : AssociateExtenderBase
    {
        private AssociateTableInfo _primaryTable = TablesInfo.GetAssociateTableInfo();


        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            // The parent's table must be a RefCountsTableInfo, or this cast throws.
            RefCountsTableInfo refCountsTable = (RefCountsTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(refCountsTable.UpdatedAssociateId.Equal(_primaryTable.AssociateId));
            return _primaryTable;
        }

        public override TableInfo TableToExtend => _primaryTable;
    }
}
