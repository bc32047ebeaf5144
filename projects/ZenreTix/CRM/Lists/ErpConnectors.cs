/*
 * Lists every ERP connector from the ErpConnector archive provider, fetching all rows in one page
 * of int.MaxValue. Each row becomes an item keyed by its RowKey, with the name as display text and
 * the connector url passed in both remaining text arguments.
 */
using System.Linq;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// DMO: ErpConnectors provider
    /// </summary>
    /// <example>ErpConnectors provider
    /// <code>MDO5("list", "ErpConnectors");</code>
    /// </example>
    [MDOProviderPlugin(ProviderName)]
    public class ErpConnectors : LiteralsOnlyBase
    {
        public const string ProviderName = "ErpConnectors";

        protected override void AddItems()
        {
            var connectors = ArchiveProviderFactory.Create("ErpConnector");

            connectors.SetDesiredColumns("name", "url");
            connectors.SetDesiredEntities("erpConnector");
            connectors.SetRestriction(
               new ArchiveRestrictionInfo("getAllRows", string.Empty, string.Empty)
           );
            connectors.SetPagingInfo(int.MaxValue, 0);

            RawRootItems.AddRange(
                connectors.GetRows(string.Empty).Select(
                    r => new SoListItem(r.RowKey, r.ColumnData["name"].DisplayValue, r.ColumnData["url"].DisplayValue, r.ColumnData["url"].DisplayValue)
                )
            );
        }
    }
}
