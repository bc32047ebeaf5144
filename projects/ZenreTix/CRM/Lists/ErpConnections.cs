/*
 * Lists ERP connections read through the ErpConnection archive provider, in one of three shapes
 * chosen by flags in ExtraInfo. With useRank=true, items follow a semicolon-separated rank string
 * from the ERP configuration, plus a fixed ZenreTixConnection item with id 0. With
 * prefixwithconnector=true, each name is prefixed by its connector name. Otherwise items carry
 * description, connector url and ERP id. The flags are found by substring tests, and useRank wins
 * when both are present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// DMO: ErpConnections provider
    /// </summary>
    /// <example>ErpConnections provider
    /// <code>MDO5("list", "ErpConnections");</code>
    /// </example>
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("useRank", "Sort by rank", "true")]
    [MDOAdditionalInfo("prefixwithconnector", "Add connector name to names", "true")]
    public class ErpConnections : LiteralsOnlyBase
    {
        public const string ProviderName = "ErpConnections";

        protected override void AddItems()
        {
            var connections = ArchiveProviderFactory.Create("ErpConnection");
            connections.SetRestriction(
                new ArchiveRestrictionInfo("getAllRows", string.Empty, string.Empty)
            );
            // All rows are requested in a single page whose size is int.MaxValue.
            connections.SetPagingInfo(Int32.MaxValue, 0);
            connections.SetDesiredEntities("erpConnection");
            
            // ExtraInfo contains the keys from MDO call item5
            if (ExtraInfo.Contains("useRank=true"))
            {
                string connectorName = ArchiveColumnInfo.AddPrefixToName("name", "connector");
                connections.SetDesiredColumns("name", connectorName);
                // Reads the ConnectionRank value of the first ERP configuration record; the result
                // is null when there is none.
                string rankString = S.NewSelect<ErpConfigurationTableInfo>().Records(t => t.ConnectionRank).Select(r => r.Table.ConnectionRank[r]).FirstOrDefault();

                // Rows are keyed by RowKey so the rank loop can find a connection by id and remove
                // it once it is placed.
                Dictionary<int, ArchiveRow> rows = connections.GetRows(string.Empty).ToDictionary(x => x.RowKey);

                bool addZenreTixConnection = false;

                if (rankString != null && rankString != string.Empty)
                {
                    // Each token that parses as an int is placed in order, and tokens that do not
                    // parse are skipped. Id 0 means the built-in connection, other ids mean
                    // archive rows, and ids with no matching row add nothing. Each placed id is
                    // removed from rows, so a repeated nonzero id appears once. Example: rank
                    // 3;0;7 with rows 3, 5 and 7 gives 3, ZenreTixConnection, 7, then 5 from the
                    // remainder.
                    string[] rankStrings = rankString.Split(';');
                    foreach (string currRankString in rankStrings)
                    {
                        int currRank;
                        if (int.TryParse(currRankString, out currRank))
                        {
                            if (currRank == 0)
                            {
                                RawRootItems.Add(new SoListItem(0, "ZenreTixConnection", "ZenreTixConnector", string.Empty));
                                addZenreTixConnection = true;
                            }
                            else
                            {
                                ArchiveRow outRow;
                                if (rows.TryGetValue(currRank, out outRow))
                                    RawRootItems.Add(new SoListItem(currRank, outRow.ColumnData["name"].DisplayValue, outRow.ColumnData[connectorName].DisplayValue, string.Empty));
                            }

                            rows.Remove(currRank);
                        }
                    }
                }

                // When the rank string did not include 0, the built-in connection goes after the
                // ranked rows and before the unranked ones.
                if(!addZenreTixConnection)
                {
                    RawRootItems.Add(new SoListItem(0, "ZenreTixConnection", "ZenreTixConnector", string.Empty));
                }

                RawRootItems.AddRange(rows.Values.Select(r => new SoListItem(r.RowKey, r.ColumnData["name"].DisplayValue, r.ColumnData[connectorName].DisplayValue, string.Empty)));
            }
            else if (ExtraInfo.Contains("prefixwithconnector=true"))
            {
                string connectorName = ArchiveColumnInfo.AddPrefixToName("name", "connector");
                connections.SetDesiredColumns("name", connectorName, "description");

                // onlyActive=true is honoured only in this branch, where it restricts the result
                // to rows whose active column equals true.
                if (ExtraInfo.Contains("onlyActive=true"))
                {
                    connections.SetRestriction(new ArchiveRestrictionInfo("active", "=", "true"));
                }

                RawRootItems.AddRange(connections.GetRows(string.Empty).
                    Select(r => new SoListItem(r.RowKey, 
                        string.Format("{0} - {1}", r.ColumnData[connectorName].DisplayValue, r.ColumnData["name"].DisplayValue), 
                        r.ColumnData["description"].DisplayValue, 
                        string.Empty)));
            }
            else
            {
                string urlColumn = ArchiveColumnInfo.AddPrefixToName("url", "connector");
                connections.SetDesiredColumns("name", "description", urlColumn, "erpId");

                // The third argument joins the description and the connector url with an HTML line
                // break, and the ERP id goes in the last one.
                RawRootItems.AddRange(connections.GetRows(string.Empty).
                    Select(r => new SoListItem(r.RowKey, r.ColumnData["name"].DisplayValue, r.ColumnData["description"].DisplayValue + "<br/>" + r.ColumnData[urlColumn].DisplayValue, r.ColumnData["erpId"].DisplayValue)));
            }
        }
    }
}
