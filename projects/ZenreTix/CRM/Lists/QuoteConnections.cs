/*
 * Lists quote connections read from the "QuoteConnection" archive provider. ExtraInfo may hold
 * '&'-separated key=value pairs, and a "connectorname" pair narrows the rows to that connector.
 * Without one, the "getAllRows" restriction returns every connection. Each archive row becomes a
 * list item: its row key is the id, the display name is the name, the display description is the
 * tooltip, and the connector name is the extra info.
 */
using System;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteConnections"), MDOAdditionalInfo("connectorname", "Name of the connector to get connections for", "Custom Quote Connector Name")]
    public class QuoteConnections : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteConnections";

        protected override void AddItems()
        {
            var archiveProvider = ArchiveProviderFactory.Create("QuoteConnection");
            archiveProvider.SetDesiredColumns(new[] { "displayName", "displayDescription", "connectorName" });
            archiveProvider.SetDesiredEntities(new[] { "quoteConnection" });
            archiveProvider.SetPagingInfo(int.MaxValue, 0);

            ArchiveRestrictionInfo restriction = null;
            // The whole string is lower-cased before splitting, so the value is lowered too:
            // "ConnectorName=MyConn" yields a restriction on "myconn". If several connectorname
            // pairs appear, the last one wins.
            if (!string.IsNullOrEmpty(ExtraInfo))
            foreach (var keyValue in ExtraInfo.ToLowerInvariant().Split('&'))
            {
                var kvSplit = keyValue.Split('=');
                // A pair with no '=' or with more than one is ignored, e.g. "a=b=c" splits into
                // three parts and is skipped.
                if (kvSplit.Length == 2)
                {
                    if (kvSplit[0] == "connectorname")
                    {
                        restriction = new ArchiveRestrictionInfo("connectorName", "is", kvSplit[1]);
                    }
                }
            }

            // If no valid restriction was found, then get all rows
            if (restriction == null)
                restriction = new ArchiveRestrictionInfo("getAllRows", String.Empty, String.Empty);

            // Add the search restrictions
            archiveProvider.SetRestriction(new[] { restriction });

            // The column names read below must match the ones requested through SetDesiredColumns
            // above, or the dictionary lookups fail.
            var rows = archiveProvider.GetRows(string.Empty);
            RawRootItems.AddRange(rows.Select(r => (ISoListItem)new SoListItem(
                                                                    r.RowKey,
                                                                    r.ColumnData["displayName"].DisplayValue,
                                                                    r.ColumnData["displayDescription"].DisplayValue,
                                                                    r.ColumnData["connectorName"].DisplayValue)));
        }
    }
}
