/*
 * Builds the preview card for one dashboard, found by the dashboard_id hint, listing its owner,
 * creation date and tiles. InnerGetPreview joins the dashboard to its tiles, their definitions,
 * the owning associate and that associate's person, orders by tile rank and maps each result row
 * into a named tuple. The loop takes heading and subheading from the first usable record, adds
 * owner and created fields once, then one field for each named tile with an icon from GetTileIcon.
 * The found case returns a new PreviewData that keeps only entityId from the input.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Cache;
using System.Linq;
using System.Threading;

namespace ZenreTix.CRM.Previews
{
    [PreviewPlugin("ZenreTix:DashboardPreview", DashboardHint)]
    public class DashboardPreviewPlugin : PreviewPluginBase
    {
        public const string DashboardHint = "dashboard_id";

        protected override PreviewData InnerGetPreview(PreviewData previewData)
        {
            int id;
            // Without the hint the input object is returned, unlike the found case, which returns
            // a fresh object.
            if (!TryGetIntHint(DashboardHint, out id))
            {
                return previewData;
            }

            var query = S.NewSelect<DashboardTableInfo>(id);

            // AddJoin returns the tile table descriptor, whose columns are used for the definition
            // join and for ordering.
            var tableTile = query.JoinRestriction.AddJoin(query.Table.LeftOuterJoin_DashboardTile_DashboardId);

            var tileDefinitionTable = TablesInfo.GetDashboardTileDefinitionTableInfo();
            query.JoinRestriction.LeftOuterJoin(tableTile.DashboardTileDefinitionId.Equal(tileDefinitionTable.DashboardTileDefinitionId));

            var tableAssociate = TablesInfo.GetAssociateTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.AssociateId.Equal(tableAssociate.AssociateId));

            var tablePerson = TablesInfo.GetPersonTableInfo();
            query.JoinRestriction.LeftOuterJoin(tableAssociate.PersonId.Equal(tablePerson.PersonId));

            // Tile rank fixes the order of tile fields, and so which tile gets the list label.
            query.OrderBy.Add(tableTile.Rank);

            // Only these eight columns are requested; each record is then mapped to a tuple by
            // reading each column through its descriptor's indexer.
            var query3 = query.Records(r => new FieldInfo[]{
                    query.Table.Name, query.Table.Description, query.Table.Registered,
                    tablePerson.Firstname, tablePerson.MiddleName, tablePerson.Lastname,
                    tileDefinitionTable.Name, tileDefinitionTable.TileType
                })
                .Select(r => (
                    Name: query.Table.Name[r],
                    Description: query.Table.Description[r],
                    Registered: query.Table.Registered[r],
                    FirstName: tablePerson.Firstname[r],
                    MiddleName: tablePerson.MiddleName[r],
                    LastName: tablePerson.Lastname[r],
                    TileName: tileDefinitionTable.Name[r],
                    TileType: tileDefinitionTable.TileType[r]
                ));

            // A fresh object, so nothing else from the input is carried over; the image is a CSS
            // reference rather than a path.
            var pd = new PreviewData() { entityId = previewData.entityId, previewImageUrl = "css:svgNav_dashboard" };
            bool first = true;

            foreach (var record in query3)
            {
                // Multi-language strings are resolved for the current thread's UI culture.
                var tileName = CultureDataFormatter.ParseInlineMultiLanguageString(record.TileName, Thread.CurrentThread.CurrentUICulture.Name, 0);
                // The ?? keeps the first non-null value; every joined row repeats the dashboard's
                // name and description, so these come from the first row.
                pd.heading = pd.heading ?? CultureDataFormatter.ParseInlineMultiLanguageString(record.Name, Thread.CurrentThread.CurrentUICulture.Name, 0);
                pd.subheading = pd.subheading ?? CultureDataFormatter.ParseInlineMultiLanguageString(record.Description, Thread.CurrentThread.CurrentUICulture.Name, 0);

                // Owner, created date and the spacer are added once, on the first record only.
                if (first)
                {
                    // The owner field is skipped when all three name parts are empty, as when the
                    // associate or person join found nothing.
                    if (!record.FirstName.IsNullOrEmpty() || !record.MiddleName.IsNullOrEmpty() || !record.LastName.IsNullOrEmpty())
                        pd.AddField("[SR_CHAT_REQUEST_OWNER]", PersonNameFormatter.GetFullName(record.FirstName, record.MiddleName, record.LastName));

                    pd.AddField("[SR_CREATED]", CultureDataFormatter.LocalFormatDate(record.Registered));
                    pd.AddField("", "");
                }

                // A record without a tile name adds no tile field. If no dashboard matches the id,
                // the loop never runs and pd holds only entityId and the image.
                if (!tileName.IsNullOrEmpty())
                {
                    // Only the first record's tile carries the label; later tiles get a blank
                    // label and follow under it as one list.
                    pd.AddField(first ? "[SR_DASHBOARD_NAV_TILES_PREVIEW_LABEL]" : "", tileName, "valueIcon:" + GetTileIcon(record.TileType));
                }

                first = false;
            }

            return pd;
        }

        /// <summary>
        /// Maps each tile type to its large icon name; any type not listed gets the not-defined
        /// icon.
        /// </summary>
        private string GetTileIcon(DashTileType tileType)
        {
            switch (tileType)
            {
                case DashTileType.Pie:
                    return "Dashboard_GraphType_Pie_Large";
                case DashTileType.BigNum:
                    return "Dashboard_GraphType_BigNumbers_Large";
                case DashTileType.List:
                    return "Dashboard_GraphType_List_Large";
                case DashTileType.Bar:
                    return "Dashboard_GraphType_Bar_Large";
                case DashTileType.Column:
                    return "Dashboard_GraphType_ColumnBar_Large";
                case DashTileType.Line:
                    return "Dashboard_GraphType_Line_Large";
                case DashTileType.Area:
                    return "Dashboard_GraphType_Area_Large";
                case DashTileType.CombinedBarLine:
                    return "Dashboard_GraphType_CombinedBar_Large";
                case DashTileType.CombinedColumnLine:
                    return "Dashboard_GraphType_Combined_Large";
                case DashTileType.WebPanel:
                    return "Dashboard_GraphType_WebPanel_Large";
                case DashTileType.HTML:
                    return "Dashboard_GraphType_Html_Large";
                default:
                    return "Dashboard_GraphType_NotDefined";
            }
        }
    }
}
