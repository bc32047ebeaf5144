using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The one and only for a ForeignKey.
    /// </summary>
    public sealed class ForeignKeyForeignKeyExtender : ForeignKeyExtenderBase
    {
        /// <inheritdoc />
        protected override ForeignAppTableInfo SetJoin()
        {
            // No join is added here; the foreign key table is only handed back as this extender's
            // table.
            return TablesInfo.GetForeignAppTableInfo();
        }
    }
}
