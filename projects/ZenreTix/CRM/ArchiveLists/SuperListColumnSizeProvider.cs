/*
 * Exposes super-list column size records as an archive list with one row type and no per-row logic
 * of its own.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Persistence;
using ZenreTix.DataAccess.Contracts;
using ZenreTix.DI;
using ZenreTix.DI.Contracts;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SuperListColumnSizeProvider : TypedQueryProviderBase<ArchiveRow, SuperListColumnSizeSuperListColumnSizeExtender>
    {
        public const string ProviderName = "SuperListColumnSize";

        /// <summary>
        /// The row type id and its display label share the same literal rather than a bracketed
        /// resource string.
        /// </summary>
        protected SuperListColumnSizeProvider() : base(new ArchiveRowTypeInfo("superListColumnSize", "superListColumnSize", false))
        {

        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
        }
    }
}
