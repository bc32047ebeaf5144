/*
 * Lists ERP connections as archive rows and hides rows flagged as deleted unless the caller asks
 * for the "deleted" entity. SetDesiredEntities sets the flag that PostProcessQuery reads, so it
 * must run before the query is post-processed. Each populated row gets a navigation link built
 * from its key and URL-encoded name. Deleted rows that are shown get select, update and insert
 * rights and a deleted style.
 */
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{

    [ArchiveProvider(ProviderName, 0x3FFFFFFF, false)]
    public class ErpConnectionProvider : TypedQueryProviderBase<ArchiveRow, ErpConnectionErpConnectionExtender>
    {
        public const string ProviderName = "ErpConnection";
        public const string RowTypeName = "erpConnection";
        public const string EntityDeleted = "deleted";

        /// <summary>
        /// Once set to true this stays true; a later SetDesiredEntities call without the deleted
        /// entity does not clear it.
        /// </summary>
        bool _showDeleted;

        public ErpConnectionProvider()
            : base(new ArchiveRowTypeInfo(RowTypeName, "[SR_ERPCONN_CONNECTIONS]", false))
        {
            RegisterEntity(new ArchiveRowTypeInfo(EntityDeleted, "[SR_ARCHIVE_DELETED]", "[SR_ARCHIVE_DELETED_TOOLTIP]", true, false));
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);

            if (entities.Any(e => e == EntityDeleted))
            {
                _showDeleted = true;
            }
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            if (!_showDeleted)
            {
                var primaryTable = PrimaryTable as ErpConnectionTableInfo;
                if (primaryTable != null)
                {
                    // Adds an AND restriction on the Deleted column through S.Parameter(0). The
                    // step is skipped when the primary table is not an ErpConnectionTableInfo.
                    Query.Query.RestrictionAnd(primaryTable.Deleted.Equal(S.Parameter(0)));
                }
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Reads the display value of the row's "name" column, so that column must already be
            // in ColumnData.
            row.AddLinkHint("nav=adminerpconnection&adminerpconnection_id=" + row.RowKey + "&adminerpconnection_name=" + Encoding.UrlEncode(row.ColumnData["name"].DisplayValue));

            var primaryTable = PrimaryTable as ErpConnectionTableInfo;
            // A Deleted column value of exactly 1 marks the row as deleted.
            if (primaryTable != null && reader.GetInt32(primaryTable.Deleted) == 1) // Currently deleted
            {
                row.RowRight = RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert);
                row.AddStyleHint("deleted_item");
            }
        }
    }
}
