/*
 * Exposes system events as an archive list with a single row type. Row acceptance and entity
 * selection are handed unchanged to TypedQueryProviderBase.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;
using ZenreTix.DI.Contracts;
using ZenreTix.DI;
using ZenreTix.DataAccess.Contracts;
using ZenreTix.Data.Persistence;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the SystemEvents to archive lists.
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SystemEventsProviderBase :
        TypedQueryProviderBase<ArchiveRow, SystemEventsSystemEventsExtender>
    {
        public const string ProviderName = "SystemEvents";

        /// <summary>
        /// Serves as both the row type id and its label in the constructor.
        /// </summary>
        public const string RowTypeSystemEventsName = "systemevent";
        protected SystemEventsProviderBase()
                : base(
                        new ArchiveRowTypeInfo(RowTypeSystemEventsName,
                        RowTypeSystemEventsName, false)) { }

        /// <summary>
        /// Adds no filtering of its own, so acceptance is the same as in the base class.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return base.AcceptRow(reader);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
        }

    }
}
