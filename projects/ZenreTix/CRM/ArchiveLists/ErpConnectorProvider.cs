/*
 * Lists ERP connectors, hiding deleted ones unless the caller asks for the deleted entity.
 * SetDesiredEntities records that request, and PostProcessQuery then restricts the query to
 * Deleted = 0 when it was not made. Each row gets a navigation link with its key and its
 * URL-encoded url, and deleted rows are marked by a style hint and reduced rights.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{    
    /// <summary>
    /// Provides result list info for table querying for a particular context
    /// and filters.
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class ErpConnectorProvider : TypedQueryProviderBase<ArchiveRow, ErpConnectorErpConnectorExtender>
    {
        /// <summary>
        /// Becomes true when the deleted entity is requested; nothing here sets it back to false.
        /// </summary>
        private bool _showDeleted = false;
        
        public const string ProviderName = "ErpConnector";

        public const string RowTypeName = "erpConnector";
        
        public const string EntityDeleted = "deleted";
        
        public ErpConnectorProvider()
            : base(new ArchiveRowTypeInfo(RowTypeName, "[SR_ERPCONN_CONNECTORS]", false))
        {
            // Registers deleted as an entity that callers can request in order to see deleted
            // connectors.
            RegisterEntity(new ArchiveRowTypeInfo(EntityDeleted, "[SR_ARCHIVE_DELETED]", "[SR_ARCHIVE_DELETED_TOOLTIP]", true, false));
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            if( entities.Any(e => e == EntityDeleted) )
            {
                _showDeleted = true;
            }
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            // The restriction is ANDed in after the base post-processing. If PrimaryTable is not
            // an ErpConnectorTableInfo, no filter is added.
            if( !_showDeleted )
            { 
                ErpConnectorTableInfo erpConnTable = PrimaryTable as ErpConnectorTableInfo;
                if (erpConnTable != null)
                {

                    Query.Query.RestrictionAnd(erpConnTable.Deleted.Equal(S.Parameter(0)));
                }
            }
        }
        
        /// <summary>
        /// Populate a single row from the database.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Reads the url column's display value and URL-encodes it for the query string.
            row.AddLinkHint("nav=adminerpconnector&adminerpconnector_id=" + row.RowKey.ToString() + "&adminconnector_url=" + Encoding.UrlEncode(row.ColumnData["url"].DisplayValue));
            ErpConnectorTableInfo erpConnTable = PrimaryTable as ErpConnectorTableInfo;
            if (erpConnTable != null)
            {
                // A Deleted value of 1 gives the row only Select rights and the deleted_item
                // style.
                if( reader.GetInt32(erpConnTable.Deleted) == 1 )
                {
                    row.RowRight = RightsFactory.Get(ETableRight.Select);

                    row.AddStyleHint("deleted_item");
                }
            }

            base.InnerPopulateRowFromReader(reader, row);
        }
    }
}
