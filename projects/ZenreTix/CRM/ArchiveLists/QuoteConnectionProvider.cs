/*
 * Lists quote connections, hiding deleted ones unless the deleted entity is chosen.
 * SetDesiredEntities records that choice, and PostProcessQuery adds a restriction on the Deleted
 * field when it was not chosen. InnerMapFields caches the quote connection table.
 * InnerPopulateRowFromReader adds a navigation link and marks deleted rows with reduced rights and
 * a style hint. Every row reports the quoteConnection entity name.
 */
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Util;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ZenreTix QuoteConnection based on the QuoteConnection table
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class QuoteConnectionProvider : TypedQueryProviderBase<ArchiveRow, QuoteConnectionExtender>
    {
        public const string ProviderName = "QuoteConnection";

        private QuoteConnectionTableInfo _ourQuoteConnection;

        /// <summary>
        /// False until SetDesiredEntities sees 'deleted', and never reset there; it has to be set
        /// before PostProcessQuery for the query to include deleted rows.
        /// </summary>
        private bool _showDeleted;

        public const string RowTypeName = "quoteConnection";
        public const string EntityDeleted = "deleted";

        /// <summary>
        /// Constructor for QuoteConnectionProvider
        /// </summary>
        public QuoteConnectionProvider() : base(
            new ArchiveRowTypeInfo(RowTypeName, "[SR_QUOTE_PLURAL_CONNECTIONS]", false),
            new QuoteConnectionExtender())
        {
            RegisterEntity(new ArchiveRowTypeInfo(EntityDeleted, "[SR_ARCHIVE_DELETED]", "[SR_ARCHIVE_DELETED_TOOLTIP]", true, false));
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
            if(entities.Any(e=>e==EntityDeleted))
            {
                _showDeleted = true;
            }
        }

        public override void PostProcessQuery()
        {
           // The Deleted restriction is added after base processing, and only when the primary
           // table is a QuoteConnectionTableInfo.
           base.PostProcessQuery();
            if(!_showDeleted)
            {
                var quoteConnectionTable = PrimaryTable as QuoteConnectionTableInfo;
                if(quoteConnectionTable!=null)
                    Query.Query.RestrictionAnd(quoteConnectionTable.Deleted.Equal(S.Parameter(0)));
            }
        }

        /// <summary>
        /// Adds a navlink (quoteConnection_id) to the row
        /// </summary>
        /// <param name="reader">The reader with the row queried from QuoteConnection</param>
        /// <param name="row">The current row</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Needs _ourQuoteConnection from InnerMapFields; e.g. id 12 gives
            // nav=quoteConnection&quoteConnection_id=12.
            row.AddLinkHint("nav=quoteConnection&quoteConnection_id=" + reader.GetInt32(_ourQuoteConnection.QuoteConnectionId));
            var quoteConnectionTable = PrimaryTable as QuoteConnectionTableInfo;
            // A Deleted value of 1 limits the row to Select and Insert rights and adds the
            // deleted_item style.
            if (quoteConnectionTable != null && reader.GetInt32(quoteConnectionTable.Deleted)==1)
            {
                row.RowRight = RightsFactory.Get(ETableRight.Select | ETableRight.Insert, "");
                row.AddStyleHint("deleted_item");
            }
        }

        /// <summary>
        /// do standard mapping but direct the result's fields to QuoteConnection like before
        /// </summary>
        public override void InnerMapFields()
        {
            _ourQuoteConnection = PrimaryTable as QuoteConnectionTableInfo;
        }


        protected override string GetEntityName(SoDataReader reader)
        {
            // Deleted rows also report quoteConnection here, not the 'deleted' entity.
            return RowTypeName;
        }
    }
}
