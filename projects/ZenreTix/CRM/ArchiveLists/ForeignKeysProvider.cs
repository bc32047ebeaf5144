using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    // This ArchiveProvider maintains a flat list of foreign keys existing in the database. 
    // It is used when defining custom dependencies, as a central list of supported foreign keys.
    // See also: ForeignKeyForeignKeyExtender, IListRow, vw_ListRow_foreignKeys

    [ArchiveProvider(ProviderName)]
    public class ForeignKeysProvider : TypedQueryProviderBase<ArchiveRow, ForeignKeyForeignKeyExtender>
    {
        public const string ProviderName = "ForeignKeys";
        public const string RowTypeName  = "foreignKey";

        public ForeignKeysProvider()
            : base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, true))
        {}

        /// <summary>
        /// Foreign key rows are not made distinct by primary key, so several rows may share a key.
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys { get { return true; } }
    }
}
