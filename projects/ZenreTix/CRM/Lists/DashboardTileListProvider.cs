/*
 * Builds the list of dashboard tiles stored as binary objects whose mime type starts with the
 * dashboard-tile prefix. AddItems reads the entity type from ExtraInfo, queries the matching tiles
 * and loads each tile's XML body into a DashTile keyed by id. With a specific type, it adds only
 * the tiles marked IsDefault as root items, with a chart icon taken from their JSON config.
 * Without a type, it groups every tile under one heading per entity type, and follow-up and
 * document tiles share the Activity heading. GetEntityTypeName supplies the heading labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("DashboardTile")]
    [MDOAdditionalInfo("DashboardTileEntityType", "DashboardTileEntityType Enum type to filter tiles on", "Document")]
    [MDOAdditionalInfoSeparator("&")]
    public class DashboardTileListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "DashboardTile";

        /// <summary>
        /// Holds one tile row in memory: the binary object id, the description, the mime type and
        /// the XML body decoded as text.
        /// </summary>
        private class DashTile
        {
            public int id;
            public string desc;
            public string mime;
            public string blob;
        }

        protected override void AddItems()
        {
            // The entity type comes from ExtraInfo as the named value "DashboardTileEntityType",
            // for example "DashboardTileEntityType=Sale".
            string dashboardTileEntityTypeValue = CollectionOps.GetNamedValue(this.ExtraInfo, "DashboardTileEntityType");

            DashboardTileEntityType dashboardTileEntityTypeNumber=DashboardTileEntityType.None;
            // The parse ignores case. If it fails, the out value becomes the enum's zero value and
            // the return value is not checked.
            Enum.TryParse(dashboardTileEntityTypeValue, true, out dashboardTileEntityTypeNumber);
   
            BinaryObjectTableInfo t = TablesInfo.GetBinaryObjectTableInfo();

            Select sql = S.NewSelect("DashboardTiles");

            if (dashboardTileEntityTypeNumber != DashboardTileEntityType.None)
            {
                // The filter matches the mime type
                // "application/vnd.zenretix.dashboardtile.<type>+xml", with the type name in lower
                // case, for example ".contact+xml".
                sql.RestrictionAnd(t.MimeType.Like("application/vnd.zenretix.dashboardtile." + dashboardTileEntityTypeNumber.ToString().ToLowerInvariant() + "+xml"));

                //some DashboardTiles' entity types span more than one
                if(dashboardTileEntityTypeNumber == DashboardTileEntityType.Activity)
                {
                    // For Activity, follow-up and document tile mime types are also ORed into the
                    // restriction.
                    sql.RestrictionOr(t.MimeType.Like("application/vnd.zenretix.dashboardtile." + DashboardTileEntityType.Followup.ToString().ToLowerInvariant() + "+xml"));
                    sql.RestrictionOr(t.MimeType.Like("application/vnd.zenretix.dashboardtile." + DashboardTileEntityType.Document.ToString().ToLowerInvariant()+ "+xml"));
                }                
            }
            else
            {
                // With no type, any mime type under the dashboard-tile prefix matches, because %
                // is the LIKE wildcard.
                sql.RestrictionAnd(t.MimeType.Like("application/vnd.zenretix.dashboardtile.%"));
            }

            sql.ReturnFields.Add(t.BinaryObjectId);
            sql.ReturnFields.Add(t.MimeType);
            sql.ReturnFields.Add(t.Description);
            sql.ReturnFields.Add(t.BinaryData);

            int found = 0;

            Dictionary<int, DashTile> data = new Dictionary<int, DashTile>();
            using (QueryExecutionHelper query = new QueryExecutionHelper(sql))
            {
                while (query.Reader.Read())
                {
                    DashTile dt = new DashTile();
                    dt.id = query.Reader.GetInt32(t.BinaryObjectId);
                    dt.desc = query.Reader.GetString(t.Description);
                    dt.mime = query.Reader.GetString(t.MimeType);
                    // The binary column is cast to a MemoryStream and read to its end as text.
                    // Disposing the reader also closes that stream.
                    using (StreamReader xmlReader = new StreamReader((MemoryStream)query.Reader.GetValue(t.BinaryData)))
                    {
                        dt.blob = xmlReader.ReadToEnd();
                    }
                    // Dictionary.Add throws if two rows share a BinaryObjectId.
                    data.Add(dt.id, dt);
                    found++;
                }
            }

            if(dashboardTileEntityTypeNumber != DashboardTileEntityType.None)
            {
                short rank = 0;
                foreach(var d in data)
                {
                    // In the typed branch, only tiles whose XML sets IsDefault become list items.
                    // Ranks count up from 0 in enumeration order.
                    if(XmlObjectHelper.GetBoolValue(d.Value.blob, "IsDefault"))
                    {
                        // The label is the XML ChartName, or Caption when ChartName is null or
                        // empty.
                        var small = XmlObjectHelper.GetStringValue(d.Value.blob, "ChartName");
                        if(string.IsNullOrEmpty(small))
                        {
                            small = XmlObjectHelper.GetStringValue(d.Value.blob, "Caption");
                        }

                        var tag = XmlObjectHelper.GetStringValue(d.Value.blob, "ChartId");

                        // This icon is the fallback. It is replaced only when Config parses as a
                        // JSON object that has an "Icon" key.
                        string icon = "Dashboard_GraphType_Bar.png";

                        try
                        {
                            // A missing, empty or malformed Config throws here, and the catch
                            // below discards the error so the fallback icon is kept.
                            var json = Newtonsoft.Json.Linq.JObject.Parse(XmlObjectHelper.GetStringValue(d.Value.blob, "Config"));
                            if(json["Icon"] != null)
                            {
                                icon = json["Icon"].ToString();
                            }
                        }
                        catch(Exception)
                        {

                        }

                        // Extra info carries the chart id as "ChartId=<ChartId>".
                        var extra = "ChartId=" + tag;
                        SoListItem li = new SoListItem(d.Value.id, small, small, rank++, false, string.Empty, 0, icon, string.Empty, extra, "");
                        // Item types start as the requested type. Under Activity, each item is
                        // then set to Followup or Document by its exact mime type, and any other
                        // mime type stays Activity.
                        li.Type = dashboardTileEntityTypeNumber.ToString();
               
                        if(dashboardTileEntityTypeNumber == DashboardTileEntityType.Activity)
                        {
                            if(d.Value.mime.Equals("application/vnd.zenretix.dashboardtile." + DashboardTileEntityType.Followup.ToString().ToLowerInvariant() + "+xml"))
                            {
                                // Is this a Singular Activity Dashboard Tile?
                                li.Type = DashboardTileEntityType.Followup.ToString();
                            }
                            else if(d.Value.mime.Equals("application/vnd.zenretix.dashboardtile." + DashboardTileEntityType.Document.ToString().ToLowerInvariant() + "+xml"))
                            {
                                // Is this a Document Dashboard Tile?
                                li.Type = DashboardTileEntityType.Document.ToString();
                            }
                        }

                        RawRootItems.Add(li);
                    }
                }
            }
            else
            {
                // Each enum value, None included, is checked against every loaded tile. A tile is
                // placed under a heading only when its mime type starts with
                // "…dashboardtile.<type>+". The "+" keeps, for example, "sale" from matching a
                // longer type name that starts with "sale".
                foreach (DashboardTileEntityType dashTileEntityType in Enum.GetValues(typeof(DashboardTileEntityType)))
                {
                    var dashTileType = dashTileEntityType;
                    // Follow-up and document tiles are given the Activity type, so the lookup
                    // below puts them under the "[SR_ACTIVITY]" heading.
                    if(dashTileType == DashboardTileEntityType.Followup || dashTileType == DashboardTileEntityType.Document)
                    {
                        // We'll set all Singular Activity and Document types to have the "Activity" type here
                        dashTileType = DashboardTileEntityType.Activity;
                    }

                    foreach(var d in data)
                    {                       
                        if (d.Value.mime.StartsWith("application/vnd.zenretix.dashboardtile." + dashTileEntityType.ToString().ToLowerInvariant() + "+"))
                        {
                            var entityTypeName = GetEntityTypeName(dashTileType);
                            // Headings are matched by label, so a heading is created only for the
                            // first matching tile of a group and is reused after that. Types with
                            // no tiles get no heading.
                            var heading = this.RawHeadingItems.Find(n => n.Heading.Name == entityTypeName);
                            if(heading == null)
                            {
                                // A new heading takes its id from the enum value being scanned, so
                                // the Activity heading's id depends on which type first matched.
                                // Its Type is the grouped type.
                                var li = new SoListItem((int)dashTileEntityType, entityTypeName, dashTileEntityType.ToString(), string.Empty);
                                li.Type = dashTileType.ToString();
                                RawHeadingItems.Add(new SoListHeading(li));
                                heading = RawHeadingItems[RawHeadingItems.Count - 1];
                            }
                            
                            var newItem = new SoListItem(d.Value.id, XmlObjectHelper.GetStringValue(d.Value.blob, "Caption"), XmlObjectHelper.GetStringValue(d.Value.blob, "Description"), string.Empty);
                            // Each item keeps its own enum type, for example "Followup", even when
                            // it sits under the Activity heading.
                            newItem.Type = dashTileEntityType.ToString();
                            heading.Items.Add(newItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps an entity type to the resource-string label used as its heading name. Types not
        /// listed here, None among them, get "Unknown Entity".
        /// </summary>
        private string GetEntityTypeName(DashboardTileEntityType dashboardTileEntityType)
        {
            switch (dashboardTileEntityType)
            {
                case DashboardTileEntityType.Company:
                    return "[SR_CONTACT]";
                case DashboardTileEntityType.Project:
                    return "[SR_PROJECT]";
                case DashboardTileEntityType.Sale:
                    return "[SR_COMMON_SALE]";
                case DashboardTileEntityType.Product:
                    return "[SR_SINGULAR_PRODUCT]";
                case DashboardTileEntityType.Activity:
                    return "[SR_ACTIVITY]";
                case DashboardTileEntityType.Followup:
                    return "[SR_SINGULAR_ACTIVITY]";
                case DashboardTileEntityType.Document:
                    return "[SR_COMMON_DOCUMENT]";
                case DashboardTileEntityType.WebPanel:
                    return "[SR_COMMON_OTHER]";
                default:
                    return "Unknown Entity";
            }


        }
    }
}
