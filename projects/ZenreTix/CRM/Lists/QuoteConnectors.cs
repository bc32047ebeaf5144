/*
 * Lists the connectors known to the "QuoteConnector" archive provider, fetching every row and then
 * keeping only licensed ones. Each item uses the row key as id and the connector name as name. Its
 * tooltip combines class name and location, and its extra info is the class name.
 */
using System.Linq;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute("QuoteConnectors")]
    public class QuoteConnectors : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteConnectors";

        protected override void AddItems()
        {
            var archiveProvider = ArchiveProviderFactory.Create("QuoteConnector");
            archiveProvider.SetDesiredColumns(new[] { "name", "className", "location", "licensed" });
            archiveProvider.SetDesiredEntities(new[] { "connector" });
            archiveProvider.SetRestriction(new[] { new ArchiveRestrictionInfo("getAllRows", string.Empty, string.Empty) });
            archiveProvider.SetPagingInfo(int.MaxValue, 0);

            var rows = archiveProvider.GetRows(string.Empty);
            // RawValue of "licensed" is cast straight to bool, so that column must hold a boolean.
            // For example, class name "X" and location "Y" give the tooltip "X: Y".
            RawRootItems.AddRange(rows.Where(r => (bool)r.ColumnData["licensed"].RawValue).Select(r => (ISoListItem)new SoListItem(
                                                                    r.RowKey,
                                                                    r.ColumnData["name"].DisplayValue,
                                                                    r.ColumnData["className"].DisplayValue + ": " + r.ColumnData["location"].DisplayValue,
                                                                    r.ColumnData["className"].DisplayValue)));
        }
    }
}
