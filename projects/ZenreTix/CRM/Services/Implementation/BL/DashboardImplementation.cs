/*
 * Stores per-associate dashboards as serialized binary object rows, with link rows tying each
 * dashboard to its owning associate and to its tiles by position. Save writes the dashboard XML,
 * updates the associate link and replaces all tile links. GetFromId reverses this by reading the
 * XML and rebuilding the tile array from the ranked links, padding gaps with default tiles.
 * GetDashboards is the entry point: it can wipe all dashboards for an admin, runs a guarded import
 * of tile definitions from a Dashboards.xml file when that file's version exceeds a stored
 * system-wide preference, and seeds a Home dashboard for an associate who has none.
 * TileCountFromLayout sets how many tile positions are stored or padded.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using static ZenreTix.CRM.Rows.BinaryObjectRows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataHandlers;
using ZenreTix.EventHandlers;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ZenreTix.Threading;
using ZenreTix.Utilities;
using System.Runtime.Serialization;
using ZenreTix.CRM.Reports;
using ZenreTix.DashBoards;
using static ZenreTix.CRM.Rows.BinaryObjectLinkRows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class DashboardImplementation
    {
        /// <summary>
        /// XML namespace passed to DataContractSerializer when Save writes a dashboard; changing it
        /// changes the root of every XML written afterwards.
        /// </summary>
        public const string DashboardNameSpace = "DasboardNSv1";

        /// <summary>
        /// Guards only the test-and-set of the update flag in checkUpdate; InnerCheckUpdate itself
        /// runs outside the lock.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Seeds a first dashboard for an associate who has none. It picks tile blobs by mime
        /// prefix ordered by id and throws when there are none. It then saves a "Home" dashboard
        /// with the four-tile layout and links the first four tiles, or fewer if fewer exist.
        /// GetDashboards calls it and then reruns its own search to pick up the new dashboard.
        /// </summary>
        private static void InitDashboardsForUser(int associateId)
        {
            var tileSearch = new BinaryObjectRows.CustomSearch();
            tileSearch.RestrictionAnd(tileSearch.TableInfo.MimeType.Like(S.Parameter("application/vnd.zenretix.dashboardtile.%")));
            tileSearch.OrderBy.Add(tileSearch.TableInfo.BinaryObjectId);
            var tileList = BinaryObjectRows.GetFromCustomSearch(tileSearch);
            if (tileList.Count <= 0)
            {
                throw new SoException("No dashboard tiles available!", true);
            }

            var dashboard = CreateDefault();
            dashboard.Caption = "Home";
            dashboard.AssociateId = associateId;
            dashboard.Layout = DashboardLayout.Four;
            // Save must run first so the dashboard has a row id for the links below to use as
            // OwnerRecord; since Tiles is still empty, Save writes only the associate link here.
            dashboard = Save(dashboard);

            // Every link gets Rank 0, so when GetFromId orders by Rank no padding is inserted and
            // the tiles come back in the order the search returns them.
            for (int i = 0; i < 4 && i < tileList.Count; i++)
            {
                var link = BinaryObjectLinkRow.CreateNew();
                link.LinkType = BlobLinkType.BlobReference;
                link.OwnerTable = (Int16)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber;
                link.OwnerRecord = dashboard.DashboardId;
                link.BinaryObjectId = tileList[i].BinaryObjectId;
                link.LinkComment = "";
                link.Rank = 0;
                link.Save();
            }
        }

        /// <summary>
        /// Turns each child element of the root into a tile through
        /// DashboardTileImplementation.LoadTileFrom, in document order. Root attributes, such as
        /// the version read by InnerCheckUpdate, are ignored. Malformed XML makes XElement.Parse
        /// throw.
        /// </summary>
        public static DashboardTile[] DeserializeTilesFromString(string data)
        {
            var tiles = new List<DashboardTile>();
            var tilesXml = XElement.Parse(data);
            foreach (var tileXml in tilesXml.Elements())
            {
                var tile = DashboardTileImplementation.LoadTileFrom(tileXml);
                tiles.Add(tile);
            }
            return tiles.ToArray();
        }

        /// <summary>
        /// Returns an unsaved dashboard whose Tiles is an empty array rather than null, so callers
        /// such as SetTile can read Tiles.Length; GetFromId also returns it for a missing row.
        /// </summary>
        public static Dashboard CreateDefault()
        {
            var dashboard = new Dashboard()
            {
                Tiles = new DashboardTile[0]
            };
            return dashboard;
        }

        /// <summary>
        /// Writes a dashboard and its links and returns the same object with DashboardId and
        /// AssociateId filled in. A DashboardId of zero or below creates a new row; otherwise the
        /// existing row is loaded and overwritten.
        /// </summary>
        public static Dashboard Save(Dashboard dashboard)
        {
            var dashboardRow = dashboard.DashboardId <= 0 ? BinaryObjectRow.CreateNew() : BinaryObjectRow.GetFromIdxBinaryObjectId(dashboard.DashboardId);

            // The XML is written before DashboardId is assigned below, so a new dashboard's stored
            // XML still holds its old id; GetFromId replaces it with the row id on load.
            var se = new DataContractSerializer(typeof(Dashboard), "Dashboard", DashboardNameSpace);
            var compressedStream = new MemoryStream();

            se.WriteObject(compressedStream, dashboard);
            dashboardRow.BinaryData = compressedStream;
            dashboardRow.IsZipped = 0;
            dashboardRow.ConceptualType = string.Empty;
            dashboardRow.MimeType = "application/vnd.zenretix.dashboard";
            dashboardRow.Description = dashboard.Caption;
            dashboardRow.ExtraInfo = string.Empty;
            dashboardRow.Save();
            dashboardRow.BinaryData.Close();
            // Copied back after the row is saved so a new row's generated id reaches the links
            // below and the caller.
            dashboard.DashboardId = dashboardRow.BinaryObjectId;
            // An AssociateId of zero or below falls back to the current principal's associate.
            dashboard.AssociateId = dashboard.AssociateId > 0 ? dashboard.AssociateId : SoContext.CurrentPrincipal.AssociateId;

            // Searches for the associate link on all four fields. Every field is then set again,
            // so the returned row is filled the same way whether or not the search matched.
            var assocLink = new BinaryObjectLinkRow.CustomSearch();
            assocLink.RestrictionAnd(assocLink.TableInfo.OwnerTable.Equal(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)));
            assocLink.RestrictionAnd(assocLink.TableInfo.OwnerRecord.Equal(S.Parameter(dashboard.AssociateId)));
            assocLink.RestrictionAnd(assocLink.TableInfo.BinaryObjectId.Equal(S.Parameter(dashboard.DashboardId)));
            assocLink.RestrictionAnd(assocLink.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.Object)));
            var link = BinaryObjectLinkRow.GetFromCustomSearch(assocLink);
            link.LinkType = BlobLinkType.Object;
            link.OwnerTable = (Int16)QuadaDor.GetCurrent().Dictionary["associate"].TableNumber;
            link.OwnerRecord = dashboard.AssociateId;
            link.BinaryObjectId = dashboardRow.BinaryObjectId;
            link.Rank = 0;
            link.LinkComment = dashboard.Caption;
            link.Save();

            // All tile links of this dashboard are deleted and rebuilt from Tiles, so positions
            // dropped from the array also disappear from storage.
            var allLinkSearch = new BinaryObjectLinkRows.CustomSearch();
            allLinkSearch.RestrictionAnd(allLinkSearch.TableInfo.OwnerTable.Equal(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)));
            allLinkSearch.RestrictionAnd(allLinkSearch.TableInfo.OwnerRecord.Equal(S.Parameter(dashboardRow.BinaryObjectId)));
            allLinkSearch.RestrictionAnd(allLinkSearch.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.BlobReference)));
            foreach (BinaryObjectLinkRow dashboardLink in BinaryObjectLinkRows.GetFromCustomSearch(allLinkSearch))
            {
                dashboardLink.Delete();
            }

            if (dashboard.Tiles != null)
            {
                // pos counts the links written, and once it passes the layout's tile count the
                // remaining tiles are dropped. Example: ThreeESplit (3) with five tiles writes
                // ranks 0 to 2; at i = 3, pos is 4 > 3, so the loop stops. A layout that maps to 0
                // writes no tile links.
                int pos = 1;
                for (int i = 0; i < dashboard.Tiles.Length; i++)
                {
                    if (pos > TileCountFromLayout(dashboard.Layout))
                        break;

                    var tileLink = BinaryObjectLinkRow.CreateNew();
                    tileLink.LinkType = BlobLinkType.BlobReference;
                    tileLink.OwnerTable = (Int16)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber;
                    tileLink.OwnerRecord = dashboard.DashboardId;
                    // An empty slot of Type None is still stored, as a link to id -1, so its
                    // position survives; Rank is the array index.
                    tileLink.BinaryObjectId = dashboard.Tiles[i].Type == DashboardTileType.None ? -1 : dashboard.Tiles[i].DashboardTileId;
                    tileLink.Rank = (Int16)i;
                    tileLink.LinkComment = "";
                    tileLink.Save();
                    pos++;
                }
            }
            return dashboard;
        }

        /// <summary>
        /// Puts a tile at a zero-based position and saves. A position at or beyond the layout's
        /// tile count is ignored, and the loaded dashboard is returned unsaved.
        /// </summary>
        public static Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            var dashboard = GetFromId(dashboardId);
            if (position >= TileCountFromLayout(dashboard.Layout))
                return dashboard;

            if (dashboard.Tiles.Length > position)
            {
                dashboard.Tiles[position] = DashboardTileImplementation.GetFromId(tileId);
            }
            else
            {
                // Pads with default tiles until the index exists. Example: Four layout, one tile,
                // position 3: three defaults are added, making four, and index 3 is then replaced.
                var tiles = new List<DashboardTile>(dashboard.Tiles);
                while (tiles.Count() <= position)
                {
                    tiles.Add(DashboardTileImplementation.CreateDefault());
                }

                dashboard.Tiles = tiles.ToArray();
                dashboard.Tiles[position] = DashboardTileImplementation.GetFromId(tileId);
            }
            return Save(dashboard);
        }

        /// <summary>
        /// An id with no row does nothing. Otherwise the tile links are deleted first, then the
        /// links from any associate to this dashboard, then the row itself. The associate search is
        /// not limited to one owner.
        /// </summary>
        public static void Delete(int dashboardId)
        {
            var row = BinaryObjectRow.GetFromIdxBinaryObjectId(dashboardId);
            if (row.IsNew)
                return;

            var tileloader = new BinaryObjectLinkRows.CustomSearch();
            tileloader.RestrictionAnd(tileloader.TableInfo.OwnerTable.Equal(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)));
            tileloader.RestrictionAnd(tileloader.TableInfo.OwnerRecord.Equal(S.Parameter(row.BinaryObjectId)));
            tileloader.RestrictionAnd(tileloader.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.BlobReference)));
            foreach (BinaryObjectLinkRow dashboardLink in BinaryObjectLinkRows.GetFromCustomSearch(tileloader))
            {
                dashboardLink.Delete();
            }

            var assocloader = new BinaryObjectLinkRows.CustomSearch();
            assocloader.RestrictionAnd(assocloader.TableInfo.OwnerTable.Equal(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)));
            assocloader.RestrictionAnd(assocloader.TableInfo.BinaryObjectId.Equal(S.Parameter(dashboardId)));
            assocloader.RestrictionAnd(assocloader.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.Object)));
            foreach (BinaryObjectLinkRow assocLink in BinaryObjectLinkRows.GetFromCustomSearch(assocloader))
            {
                assocLink.Delete();
            }

            row.Delete();
        }

        /// <summary>
        /// A missing row yields CreateDefault(). The header fields come from the stored XML, but
        /// Tiles is rebuilt from the tile links ordered by Rank, not read from the XML.
        /// </summary>
        public static Dashboard GetFromId(int dashboardId)
        {
            var dashboardRow = BinaryObjectRow.GetFromIdxBinaryObjectId(dashboardId);
            if (dashboardRow.IsNew)
                return CreateDefault();

            string data = "";
            using (StreamReader reader = new StreamReader(dashboardRow.BinaryData))
            {
                data = reader.ReadToEnd();
            }

            var d = LoadDashboardFrom(data);
            // Taken from the row because the XML may hold a stale id, as noted in Save.
            d.DashboardId = dashboardRow.BinaryObjectId;
            var tiles = new List<DashboardTile>();

            var tileLoader = new BinaryObjectLinkRows.CustomSearch();
            tileLoader.RestrictionAnd(tileLoader.TableInfo.OwnerTable.Equal(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)));
            tileLoader.RestrictionAnd(tileLoader.TableInfo.OwnerRecord.Equal(S.Parameter(dashboardRow.BinaryObjectId)));
            tileLoader.RestrictionAnd(tileLoader.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.BlobReference)));
            tileLoader.OrderBy.Add(tileLoader.TableInfo.Rank);

            // lowestPos holds the last rank placed, and defaults fill the ranks strictly between
            // it and each new rank. Example: ranks 0, 1, 3 give [t0, t1, default, t3], since rank
            // 3 adds one default for i = 2.
            int lowestPos = 0;
            foreach (BinaryObjectLinkRow tileLink in BinaryObjectLinkRows.GetFromCustomSearch(tileLoader))
            {
                for (int i = lowestPos + 1; i < tileLink.Rank; i++)
                {
                    tiles.Add(DashboardTileImplementation.CreateDefault());
                }
                lowestPos = tileLink.Rank;
                tiles.Add(DashboardTileImplementation.GetFromId(tileLink.BinaryObjectId));
            }

            // Pads up to the layout's count; extra tiles beyond the count are kept, not trimmed.
            var tileCount = TileCountFromLayout(d.Layout);
            while (tiles.Count < tileCount)
            {
                tiles.Add(DashboardTileImplementation.CreateDefault());
            }
            d.Tiles = tiles.ToArray();
            return d;
        }

        /// <summary>
        /// Throws on malformed XML before any field is read.
        /// </summary>
        public static Dashboard LoadDashboardFrom(string xml)
        {
            return LoadDashboardFrom(XElement.Parse(xml));
        }
        /// <summary>
        /// Reads only DashboardId, AssociateId, Caption and Layout through XmlObjectHelper; Tiles
        /// stays the empty array from CreateDefault. Layout is parsed ignoring case. If parsing
        /// fails, Enum.TryParse sets l to the enum's zero value, overwriting the None initialiser.
        /// </summary>
        public static Dashboard LoadDashboardFrom(XElement xml)
        {
            var d = CreateDefault();
            d.DashboardId = XmlObjectHelper.GetIntValue(xml, "DashboardId");
            d.AssociateId = XmlObjectHelper.GetIntValue(xml, "AssociateId");
            d.Caption = XmlObjectHelper.GetStringValue(xml, "Caption");
            DashboardLayout l = DashboardLayout.None;
            Enum.TryParse(XmlObjectHelper.GetStringValue(xml, "Layout"), true, out l);
            d.Layout = l;
            return d;
        }

        /// <summary>
        /// Four gives 4, both three-splits give 3, both two-splits give 2 and One gives 1. Any
        /// other value gives 0, which makes Save write no tile links and SetTile ignore every
        /// position.
        /// </summary>
        public static int TileCountFromLayout(DashboardLayout layout)
        {
            int tileCount = 0;
            if (layout == DashboardLayout.Four)
            {
                tileCount = 4;
            }
            else if (layout == DashboardLayout.ThreeESplit || layout == DashboardLayout.ThreeTSplit)
            {
                tileCount = 3;
            }
            else if (layout == DashboardLayout.TwoVerticalSplit || layout == DashboardLayout.TwoHorizontalSplit)
            {
                tileCount = 2;
            }
            else if (layout == DashboardLayout.One)
            {
                tileCount = 1;
            }
            return tileCount;
        }

        /// <summary>
        /// Runs InnerCheckUpdate only when the shared UpdateInProgress flag is clear; the finally
        /// clears the flag even when the import throws.
        /// </summary>
        private static void checkUpdate()
        {
            try
            {
                lock (_lock)
                {
                    if (ClassFactory.Create<UpdateState>().UpdateInProgress)
                        return;
                    ClassFactory.Create<UpdateState>().UpdateInProgress = true;
                }
                InnerCheckUpdate();
            }
            finally
            {
                ClassFactory.Create<UpdateState>().UpdateInProgress = false;
            }
        }

        /// <summary>
        /// Imports tile definitions from Dashboards.xml when the root's version attribute is
        /// greater than the system-wide Dashboard/Version preference, then stores the new version.
        /// A missing or non-numeric preference counts as 0.
        /// </summary>
        private static void InnerCheckUpdate()
        {
            var t = SoPreference.GetPreference("Dashboard", "Version", 0, PreferenceLevel.SystemWide, true);
            int currVer = 0;
            int.TryParse(t, out currVer);

            // App_Data is tried first, then the Dashboard folder; with neither file present
            // nothing happens.
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data\\Dashboards.xml");
            if (!File.Exists(file))
            {
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dashboard\\Dashboards.xml");
                if (!File.Exists(file))
                    return;
            }

            int latestVer = 0;
            var data = File.ReadAllText(file);
            // Parse errors are swallowed and leave latestVer at 0, which cannot exceed a stored
            // version of 0 or more, so a bad file skips the import instead of throwing.
            try
            {
                var xml = XElement.Parse(data);
                var attribs = xml.Attributes();
                foreach (var att in attribs)
                {
                    if (att.Name.LocalName == "version")
                        int.TryParse(att.Value, out latestVer);
                }
            }
            catch (Exception)
            {
            }

            if (latestVer > currVer)
            {
                var tiles = DeserializeTilesFromString(data);
                using (ThreadManager.BeginIgnoreSentry())
                {
                    // On a first import, meaning a stored version of 0 or below, every employee
                    // role is loaded and saved again before any tile is written.
                    if (currVer <= 0)
                    {
                        foreach (var role in RoleEntityImplementation.GetAllRoles(ZenreTix.Data.RoleType.Employee))
                        {
                            RoleEntityImplementation.Save(RoleEntityImplementation.GetFromId(role.Id));
                        }
                    }

                    int associateId = -1;
                    int groupIdx = -1;

                    // New tiles are owned by the non-deleted employee with the lowest AssociateId
                    // and by that employee's group. With no such employee both stay -1, and a
                    // group index of 0 or below is also stored as -1.
                    AssociateRow.CustomSearch assocSearch = new AssociateRow.CustomSearch();
                    assocSearch.RestrictionAnd(assocSearch.TableInfo.Type.Equal(S.Parameter(AssociateType.Employee)));
                    assocSearch.RestrictionAnd(assocSearch.TableInfo.Deleted.Equal(S.Parameter(0)));
                    assocSearch.OrderBy.Add(assocSearch.TableInfo.AssociateId);
                    var assocTuple = AssociateRow.GetFromCustomSearch(assocSearch);
                    if (!assocTuple.IsNew)
                    {
                        associateId = assocTuple.AssociateId;
                        groupIdx = assocTuple.GroupIdx > 0 ? assocTuple.GroupIdx : -1;
                    }

                    // allTiles maps a chart id to every local tile built on that chart. An unknown
                    // chart gets a new default tile visible to all; DashboardTileId 0 marks it as
                    // new, and the saved result replaces the array entry.
                    var allTiles = DashboardTileImplementation.GetAllWithChartIds();
                    for (int i = 0; i < tiles.Length; i++)
                    {
                        if (!allTiles.TryGetValue(tiles[i].ChartId, out List<DashboardTile> localTiles))
                        {
                            tiles[i].DashboardTileId = 0;
                            tiles[i].SelectionId = -1;
                            tiles[i].IsDefault = true;
                            tiles[i].AssociateId = associateId;
                            tiles[i].GroupId = groupIdx;
                            tiles[i].VisibleFor = new VisibleFor[1];
                            tiles[i].VisibleFor[0] = new VisibleFor();
                            tiles[i].VisibleFor[0].Visibility = Visibility.All;
                            tiles[i] = DashboardTileImplementation.Save(tiles[i]);
                        }
                        else
                        {
                            // Existing tiles for the chart take the file's chart name, config,
                            // entity type and type. Caption and description change only on tiles
                            // flagged IsDefault, so other tiles keep their own.
                            foreach(var localTile in localTiles)
                            {
                                localTile.ChartName = tiles[i].ChartName;
                                localTile.Config = tiles[i].Config;
                                localTile.EntityType = tiles[i].EntityType;
                                localTile.Type = tiles[i].Type;
                                if (localTile.IsDefault)
                                {
                                    localTile.Caption = tiles[i].Caption;
                                    localTile.Description = tiles[i].Description;
                                }
                                // Options are rebuilt from the file's list, so added or removed
                                // options follow the file. Each option takes the value of the
                                // first compatible existing option.
                                var options = new List<DashboardTileOption>();
                                foreach (var to in tiles[i].Options)
                                {
                                    var opt = to;
                                    foreach (var old in localTile.Options)
                                    {
                                        if (IsCompatible(old, to))
                                        {
                                            opt.Value = old.Value;
                                            break;
                                        }
                                    }
                                    options.Add(opt);
                                }
                                localTile.Options = options.ToArray();
                                DashboardTileImplementation.Save(localTile);
                            }
                        }
                    }

                    // Stored only after every tile is saved, so an exception above leaves the old
                    // version and the import runs again on the next call.
                    SoPreference.SetPreference("Dashboard", "Version", Convert.ToString(latestVer), 0, PreferenceLevel.SystemWide, true, true);
                }
            }
        }

        /// <summary>
        /// Options match when names are equal ignoring case, ListName and Type are equal, and every
        /// old list item has a new item with the same Name, Type and Id. The new list may add
        /// items. Example: old {A, B} against new {A, B, C} matches; old {A, D} does not. An empty
        /// old list always passes the item check.
        /// </summary>
        private static bool IsCompatible(DashboardTileOption oldOpt, DashboardTileOption newOpt)
        {
            if (oldOpt.Name.ToLower() != newOpt.Name.ToLower())
                return false;
            if (oldOpt.ListName != newOpt.ListName)
                return false;
            if (oldOpt.Type != newOpt.Type)
                return false;
            foreach (var li in oldOpt.ListItems)
            {
                bool found = false;
                foreach (var nli in newOpt.ListItems)
                {
                    if (li.Name == nli.Name && li.Type == nli.Type && li.Id == nli.Id)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the associate's dashboards ordered by row id, after the import check, and seeds
        /// a Home dashboard when there are none. A negative id is an admin reset that needs the
        /// "admin-all" function right: -7 wipes all dashboards, then loads for associate 7.
        /// </summary>
        public static Dashboard[] GetDashboards(int associateId)
        {
            if (associateId < 0)
            {
                associateId *= -1;
                if (!FunctionRightCache.GetCurrent().HasFunctionRight("admin-all"))
                    throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");

                using (ThreadManager.BeginIgnoreSentry())
                {
                    // Deletes every link of type Object or BlobReference owned by an associate or
                    // binary object row. It also deletes every binary object whose mime type
                    // starts with the dashboard prefix, and that prefix also covers the tile mime
                    // type used in InitDashboardsForUser.
                    var tileLoader = new BinaryObjectLinkRows.CustomSearch();
                    tileLoader.RestrictionAnd(tileLoader.TableInfo.LinkType.In(S.Parameter(BlobLinkType.Object), S.Parameter(BlobLinkType.BlobReference)));
                    tileLoader.RestrictionAnd(tileLoader.TableInfo.OwnerTable.In(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["associate"].TableNumber), S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)));
                    foreach (BinaryObjectLinkRow dashboardLink in BinaryObjectLinkRows.GetFromCustomSearch(tileLoader))
                    {
                        dashboardLink.Delete();
                    }

                    var dashboardLoader = new BinaryObjectRows.CustomSearch();
                    dashboardLoader.RestrictionAnd(dashboardLoader.TableInfo.MimeType.Like(S.Parameter("application/vnd.zenretix.dashboard%")));
                    foreach (BinaryObjectRow dashboard in BinaryObjectRows.GetFromCustomSearch(dashboardLoader))
                        dashboard.Delete();
                }
                // Reset to 0 so checkUpdate below imports the tile file again, including the
                // first-import role step.
                SoPreference.SetPreference("Dashboard", "Version", Convert.ToString(0), 0, PreferenceLevel.SystemWide, true, true);
            }

            checkUpdate();

            var dashboards = new List<Dashboard>();
            var loader = new BinaryObjectLinkRows.CustomSearch();
            loader.RestrictionAnd(loader.TableInfo.OwnerTable.Equal(S.Parameter((Int16)QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)));
            loader.RestrictionAnd(loader.TableInfo.OwnerRecord.Equal(S.Parameter(associateId)));
            loader.RestrictionAnd(loader.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.Object)));
            loader.OrderBy.Add(loader.TableInfo.BinaryObjectId);
            foreach (BinaryObjectLinkRow dashboardLink in BinaryObjectLinkRows.GetFromCustomSearch(loader))
            {
                var row = GetFromId(dashboardLink.BinaryObjectId);
                dashboards.Add(row);
            }

            // Only when nothing was found: seeds a dashboard, then reruns the same loader.
            // InitDashboardsForUser throws if no tile blobs exist.
            if (dashboards.Count <= 0)
            {
                InitDashboardsForUser(associateId);
                foreach (BinaryObjectLinkRow dashboardLink in BinaryObjectLinkRows.GetFromCustomSearch(loader))
                {
                    dashboards.Add(GetFromId(dashboardLink.BinaryObjectId));
                }
            }
            return dashboards.ToArray();
        }
    }
}
