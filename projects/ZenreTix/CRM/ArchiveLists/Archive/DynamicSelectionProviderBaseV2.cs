/*
 * Generic base for dynamic selection providers over one extended table. Its only addition to
 * TypedQueryProviderBase is a navigation link hint on each row that does not already have one.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public class DynamicSelectionProviderBaseV2<RowType, RootExtender, TableInfoType> : TypedQueryProviderBase<ArchiveRow, RootExtender>
        where RowType : ArchiveRow, new()
        where RootExtender : IArchiveExtender, new()
        where TableInfoType : TableInfo
    {
        public DynamicSelectionProviderBaseV2()
        { }

        protected DynamicSelectionProviderBaseV2(ArchiveRowTypeInfo entity)
            :base(entity)
        {
        }

        protected DynamicSelectionProviderBaseV2(ArchiveRowTypeInfo entity, RootExtender rootExtender)
            :base(entity, rootExtender)
        {
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The check keeps an existing nav hint from being added twice. Example: table
            // "contact" with primary key 5 gives "nav=contact&contact_id=5".
            if (!row.HasLinkHint("nav"))
            {
                int foreignKeyValue = reader.GetInt32(TableToExtend.PrimaryKeyField);
                string tableName = TableToExtend.TableName;
                row.AddLinkHint(String.Format("nav={0}&{1}_id={2}", tableName, tableName, foreignKeyValue));
            }
            base.InnerPopulateRowFromReader(reader, row);
        }
    }
}
