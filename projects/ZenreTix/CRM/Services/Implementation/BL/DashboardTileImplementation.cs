/*
 * Stores dashboard tiles as XML blobs in binary-object rows, turns them back into tile objects,
 * and runs a tile's JSON-configured queries against archive providers to produce chart data. Save
 * serializes the tile with DataContractSerializer and tags the row with a mime type and with named
 * values in ExtraInfo. It then links the row to the owning associate and rewrites its visible-for
 * rows; Delete removes those same three kinds of record. Every read path goes through
 * CreateDashboardTileFromBinaryObjectRow and LoadTileFrom, which parse the stored XML element by
 * element on top of CreateDefault's values. GetData and GetDataWithSelection load a tile by id,
 * read its Config JSON and issue one archive query per entry in its Queries array.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ZenreTix.CRM.ArchiveLists;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Entities;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;

    /// <summary>Contains implementation specific logic for dashboard tiles</summary>
	public static class DashboardTileImplementation
	{
        /// <summary>The namespace for the tile's binaryobject object placed in the database</summary>
        public const string DashboardTileNameSpace = "DasboardTileNSv1";

		/// <summary>Create a new dashboard tile</summary>
		/// <returns>new default created dashboard tile object</returns>
		public static DashboardTile CreateDefault()
		{
			DashboardTile dashboardTile = new DashboardTile();
			// Without a current principal the tile comes back bare: no owner, selection,
			// visibility or table right is set.
			if (SoContext.CurrentPrincipal == null)
			{
				return dashboardTile;
			}

			dashboardTile.AssociateId = SoContext.CurrentPrincipal.AssociateId;
			dashboardTile.GroupId = SoContext.CurrentPrincipal.GroupId;
			// -1 marks "no selection". GetDataWithSelection then adds the GetAllRows restriction,
			// because the id is not above zero.
			dashboardTile.SelectionId = -1;

			// By default the tile is visible only to the associate who creates it, through one
			// VisibleFor entry with that associate's id.
			dashboardTile.VisibleFor = new VisibleFor[1];

			dashboardTile.VisibleFor[0] = new VisibleFor();

			/* VisibilityType value for 'Associate' */
			dashboardTile.VisibleFor[0].Visibility = Visibility.Associate;

			dashboardTile.VisibleFor[0].VisibleId = SoContext.CurrentPrincipal.AssociateId;

			// The row is never saved. It only serves to compute the binary-object table right,
			// which every tile returned from this class carries. The same
			// ClearRights-then-TableRight pair appears in Save and
			// CreateDashboardTileFromBinaryObjectRow.
			BinaryObjectRow row = BinaryObjectRow.CreateNew();
			row.MimeType = "application/vnd.zenretix.dashboardtile.";
			row.Sentries.ClearRights();
			dashboardTile.TableRight = row.Sentries.TableRight(row.TableInfo);
			return dashboardTile;
		}

	    /// <summary>Save the specified dashboardTile to persistent storage</summary>
	    /// <param name="dashboardTile">The dashboardTile to save</param>
	    /// <returns>The saved dashboardTile</returns>
	    public static DashboardTile Save(DashboardTile dashboardTile)
		{
		    // A tile whose Type is None is handed back unchanged and nothing is written, so no
		    // row, link or visibility is created for it.
		    if (dashboardTile.Type == DashboardTileType.None)
		    {
		        return dashboardTile;
		    }

			// Zero means unset. AssociateId and GroupId fall back to the current principal, and a
			// SelectionId of 0 becomes -1 to match CreateDefault. CurrentPrincipal must be
			// non-null whenever one of these ids is 0 or VisibleFor is empty, since only then is
			// it read.
			dashboardTile.AssociateId = dashboardTile.AssociateId != 0 ? dashboardTile.AssociateId : SoContext.CurrentPrincipal.AssociateId;
		    dashboardTile.GroupId = dashboardTile.GroupId != 0 ? dashboardTile.GroupId : SoContext.CurrentPrincipal.GroupId;
		    dashboardTile.SelectionId = dashboardTile.SelectionId == 0 ? -1 : dashboardTile.SelectionId;

		    // A null or empty VisibleFor gets the same single associate-only entry as
		    // CreateDefault, so every saved tile has at least one visible-for row.
		    if (dashboardTile.VisibleFor == null || dashboardTile.VisibleFor.Length == 0)
		    {
		        dashboardTile.VisibleFor = new VisibleFor[1];

		        dashboardTile.VisibleFor[0] = new VisibleFor();

		        /* VisibilityType value for 'Associate' */
		        dashboardTile.VisibleFor[0].Visibility = Visibility.Associate;

		        dashboardTile.VisibleFor[0].VisibleId = SoContext.CurrentPrincipal.AssociateId;
		    }

		    BinaryObjectRow row;
		    // The tile id is the binary-object id. When the lookup returns a row with IsNew set, a
		    // fresh row is created instead, and the id read back after Save becomes the tile id.
		    BinaryObjectRow id = BinaryObjectRow.GetFromIdxBinaryObjectId(dashboardTile.DashboardTileId);
		    row = id;
		    bool isNew = row.IsNew;
		    if (isNew)
		    {
		        row = BinaryObjectRow.CreateNew();
		    }

		    row.IsZipped = 0;
		    row.ConceptualType = string.Empty;
		    // The mime type ends in the lower-cased entity type plus "+xml", e.g. EntityType
		    // Company gives a type ending "dashboardtile.company+xml". The searches in
		    // GetAllWithChartIds and GetStandardDashboardTileFromChartId match only on the common
		    // prefix.
		    row.MimeType = "application/vnd.zenretix.dashboardtile." + dashboardTile.EntityType.ToString().ToLowerInvariant() + "+xml";
		    row.Description = dashboardTile.Caption;

		    // ExtraInfo is rebuilt from empty on every save. bool.ToString yields "True" or
		    // "False", and GetStandardDashboardTileFromChartId prefilters rows with
		    // "%IsDefaultTile=True%", so that casing matters.
		    row.ExtraInfo = string.Empty;
		    row.ExtraInfo = CollectionOps.AddNamedValue(row.ExtraInfo, "AssociateId", dashboardTile.AssociateId.ToString());
            row.ExtraInfo = CollectionOps.AddNamedValue(row.ExtraInfo, "GroupId", dashboardTile.GroupId.ToString());
            row.ExtraInfo = CollectionOps.AddNamedValue(row.ExtraInfo, "IsDefaultTile", dashboardTile.IsDefault.ToString());

            // The root name and namespace given here decide the element names LoadTileFrom reads
            // back. The tile is serialized before its id is set below, so a new tile's blob holds
            // the id it had on entry; readers replace it with the row's BinaryObjectId anyway.
            var serializer = new DataContractSerializer(typeof(DashboardTile), "DashboardTile", DashboardTileNameSpace);
		    var dasboardTileDataStream = new MemoryStream();
		    serializer.WriteObject(dasboardTileDataStream, dashboardTile);

		    row.BinaryData = dasboardTileDataStream;
            // The stream is closed only after Save has consumed it.
            row.Save();
		    row.BinaryData.Close();

		    // Set before the visible-for rows are written, since they use DashboardTileId as their
		    // RecordId.
		    dashboardTile.DashboardTileId = row.BinaryObjectId;

		    //Linking with associate
		    BinaryObjectLinkRow.CustomSearch cs = new BinaryObjectLinkRow.CustomSearch();
		    // The search matches link rows on the associate table, the tile's AssociateId, this
		    // blob and the dashboard link type. Every field is then assigned on whatever row the
		    // search returns before it is saved, so the tile ends up linked to its current
		    // associate with the caption as the link comment.
		    cs.RestrictionAnd(
		        cs.TableInfo.OwnerTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)));
		    cs.RestrictionAnd(cs.TableInfo.OwnerRecord.Equal(S.Parameter(dashboardTile.AssociateId)));
		    cs.RestrictionAnd(cs.TableInfo.BinaryObjectId.Equal(S.Parameter(row.BinaryObjectId)));
		    cs.RestrictionAnd(cs.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.DashboardTileLink)));
		    BinaryObjectLinkRow bRow = BinaryObjectLinkRow.GetFromCustomSearch(cs);
		    bRow.LinkType = BlobLinkType.DashboardTileLink;
		    bRow.OwnerTable = (short)QuadaDor.GetCurrent().Dictionary["associate"].TableNumber;
		    bRow.OwnerRecord = dashboardTile.AssociateId;
		    bRow.BinaryObjectId = row.BinaryObjectId;
		    bRow.Rank = 0;
		    bRow.LinkComment = dashboardTile.Caption;
		    bRow.Save();

		    // VisibleFor

			VisibleForRows.CustomSearch csVisibleFor = new VisibleForRows.CustomSearch();
		    // The existing visible-for rows are fetched before the new ones are saved and deleted
		    // only afterwards, so only the old set is removed. Because the delete comes last, the
		    // old rows remain if a save inside the loop throws.
		    csVisibleFor.RestrictionAnd(csVisibleFor.TableInfo.RecordId.Equal(S.Parameter(dashboardTile.DashboardTileId)));
		    csVisibleFor.RestrictionAnd(csVisibleFor.TableInfo.TableId.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)));

		    VisibleForRows visibleForRows = VisibleForRows.GetFromCustomSearch(csVisibleFor);

		    foreach (VisibleFor visiblefor in dashboardTile.VisibleFor)
		    {
		        // Each entry always gets a fresh row, even when an identical row already exists;
		        // the old copies go away in the Delete below.
		        VisibleForRow visibleForRow = VisibleForRow.CreateNew();

		        visibleForRow.TableId = (short)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber;
		        visibleForRow.RecordId = dashboardTile.DashboardTileId;
		        EntityVisibleForHelper.SetVisibleForTypeOnRow(visibleForRow, visiblefor.Visibility, visiblefor.VisibleId);
		        visibleForRow.Save();
		    }

		    visibleForRows.Delete();


            row.Sentries.ClearRights();
		    dashboardTile.TableRight = row.Sentries.TableRight(row.TableInfo);

		    return dashboardTile;
		}

        /// <summary>
        /// Gets all dashboard tiles that are described as charts with their chart ids
        /// </summary>
        /// <returns>dictionary with chartId as key and value being a list of dashboard tiles</returns>
        public static Dictionary<string, List<DashboardTile>> GetAllWithChartIds()
        {
            // Tiles are grouped by ChartId, and several tiles can share one chart, each list
            // holding them in search order. The capacities 60 and 10 are initial sizes only.
            Dictionary<string, List<DashboardTile>> dashboardTilesFromChart = new Dictionary<string, List<DashboardTile>>(60);
            BinaryObjectRows.CustomSearch cs = new BinaryObjectRows.CustomSearch();
            // The trailing % makes this a prefix match, so tiles of every entity type are
            // returned.
            cs.RestrictionAnd(cs.TableInfo.MimeType.Like(S.Parameter("application/vnd.zenretix.dashboardtile.%")));
            foreach (BinaryObjectRow bRow in BinaryObjectRows.GetFromCustomSearch(cs))
            {
                // Rows without blob data become CreateDefault tiles, which are grouped under
                // whatever ChartId that default carries.
                DashboardTile dashboardTile = bRow.BinaryData == null ? CreateDefault() : CreateDashboardTileFromBinaryObjectRow(bRow);
                if (!dashboardTilesFromChart.ContainsKey(dashboardTile.ChartId))
                {
                    dashboardTilesFromChart.Add(dashboardTile.ChartId, new List<DashboardTile>(10));
                }

                dashboardTilesFromChart[dashboardTile.ChartId].Add(dashboardTile);
            }

            return dashboardTilesFromChart;
        }

        /// <summary>Delete the dashboardTile with the specified id</summary>
        /// <param name="dashboardTileId">The dashboardTile id</param>
        public static void Delete(int dashboardTileId)
		{
		    // An id with no stored row (IsNew) is ignored, so deleting the same id twice does
		    // nothing the second time.
		    BinaryObjectRow id = BinaryObjectRow.GetFromIdxBinaryObjectId(dashboardTileId);
		    BinaryObjectRow row = id;
		    if (row.IsNew)
		    {
		        return;
		    }

            // Links are matched by owner table, blob id and link type, but not by owner record, so
            // a link is removed whichever associate it points at.
            BinaryObjectLinkRows.CustomSearch cs = new BinaryObjectLinkRows.CustomSearch();
		    cs.RestrictionAnd(
		        cs.TableInfo.OwnerTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)));
		    cs.RestrictionAnd(cs.TableInfo.BinaryObjectId.Equal(S.Parameter(dashboardTileId)));
		    cs.RestrictionAnd(cs.TableInfo.LinkType.Equal(S.Parameter(BlobLinkType.DashboardTileLink)));
		    foreach (BinaryObjectLinkRow bRow in BinaryObjectLinkRows.GetFromCustomSearch(cs))
		    {
		        bRow.Delete();
		    }

		    // VisibleFor

			VisibleForRows.CustomSearch csVisibleFor = new VisibleForRows.CustomSearch();
		    csVisibleFor.RestrictionAnd(csVisibleFor.TableInfo.RecordId.Equal(S.Parameter(dashboardTileId)));
		    csVisibleFor.RestrictionAnd(csVisibleFor.TableInfo.TableId.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)));

		    VisibleForRows visibleFor = VisibleForRows.GetFromCustomSearch(csVisibleFor);
		    visibleFor.Delete();

		    // The blob row goes last, after its links and visible-for rows.
		    row.Delete();
		}

	    /// <summary>Get the default Dashboard tile for the given chart id</summary>
	    /// <param name="chartId">chart id</param>
	    /// <returns>The default Dashboard tile for the given chart id</returns>
	    public static DashboardTile GetStandardDashboardTileFromChartId(string chartId)
	    {
			BinaryObjectRows.CustomSearch cs = new BinaryObjectRows.CustomSearch();
			// The mime and ExtraInfo patterns narrow the rows in the database. The blob's own
			// IsDefault and ChartId are then checked, ChartId ignoring case, and the first
			// matching row wins.
			cs.RestrictionAnd(cs.TableInfo.MimeType.Like("application/vnd.zenretix.dashboardtile.%"));

            cs.RestrictionAnd(cs.TableInfo.ExtraInfo.Like("%IsDefaultTile=True%"));

	        foreach (BinaryObjectRow bRow in BinaryObjectRows.GetFromCustomSearch(cs))
	        {
	            string xmlString = string.Empty;
                // The XML is read from the stream CopyToNewStream returns, because a StreamReader
                // disposes the stream it wraps. BinaryData itself must stay readable for
                // CreateDashboardTileFromBinaryObjectRow.
                using (StreamReader streamReader = new StreamReader(bRow.BinaryData.CopyToNewStream()))
                {
                    xmlString = streamReader.ReadToEnd();
                }

                if (XmlObjectHelper.GetBoolValue(xmlString, "IsDefault") &&
                    XmlObjectHelper.GetStringValue(xmlString, "ChartId").Equals(chartId, StringComparison.OrdinalIgnoreCase))
                {
                    // Rewinds BinaryData so it is parsed from the start.
                    bRow.BinaryData.Position = 0;
                    return CreateDashboardTileFromBinaryObjectRow(bRow);
                }
	        }

		    // No match returns a CreateDefault tile rather than null.
		    return CreateDefault();
	    }

	    /// <summary>Get the DashboardTile from the specified id</summary>
	    /// <param name="dashboardTileId">DashboardTile id</param>
	    /// <returns>DashboardTile from id</returns>
	    public static DashboardTile GetFromId(int dashboardTileId)
	    {
		    var id = BinaryObjectRow.GetFromIdxBinaryObjectId(dashboardTileId);
		    BinaryObjectRow bRow = id;
		    // Both a missing row and a row without blob data yield CreateDefault, never null, so
		    // callers such as GetDataWithSelection always get a tile to work on.
		    if (bRow.IsNew)
		    {
		        return CreateDefault();
		    }

		    if (bRow.BinaryData == null)
		    {
		        return CreateDefault();
		    }

            return CreateDashboardTileFromBinaryObjectRow(bRow);
		}

        /// <summary>
        /// Reads the whole blob as text and parses it through LoadTileFrom. The StreamReader
        /// disposes bRow.BinaryData, so the row's stream cannot be read again afterwards. The id
        /// comes from the row rather than the XML, and the table right is attached as in
        /// CreateDefault.
        /// </summary>
        private static DashboardTile CreateDashboardTileFromBinaryObjectRow(BinaryObjectRow bRow)
        {
            string xmlString = "";
            using (var streamReader = new StreamReader(bRow.BinaryData))
            {
                xmlString = streamReader.ReadToEnd();
            }

            DashboardTile dashboardTile = LoadTileFrom(xmlString);

            dashboardTile.DashboardTileId = bRow.BinaryObjectId;
            bRow.Sentries.ClearRights();
            dashboardTile.TableRight = bRow.Sentries.TableRight(bRow.TableInfo);

            return dashboardTile;
        }

        /// <summary>Get all the dashboardTiles via their id's</summary>
        /// <param name="tileIds">The tile id's to get</param>
        /// <returns>An array of found dashboardTiles</returns>
        public static DashboardTile[] GetDashboardTiles(int[] tileIds)
        {
            BinaryObjectRows.CustomSearch cs = new BinaryObjectRows.CustomSearch();
            // Replaces any restriction with an IN list of the given ids. Tiles come in the order
            // the search returns rows, and ids with no row produce no tile. Every row found must
            // have blob data, since the reader is built on it.
            cs.Restriction = cs.TableInfo.BinaryObjectId.In(tileIds);

            BinaryObjectRows bRows = BinaryObjectRows.GetFromCustomSearch(cs);

            List<DashboardTile> dashboardTileItems = new List<DashboardTile>();

            foreach (BinaryObjectRow bRow in bRows)
            {
                dashboardTileItems.Add(CreateDashboardTileFromBinaryObjectRow(bRow));
            }

            return dashboardTileItems.ToArray();
        }

        /// <summary>
        /// Create a new dashboard tile from an existing one
        /// </summary>
        /// <param name="dashboardTileId">BinaryObjectId</param>
        /// <param name="caption">Caption</param>
        /// <param name="description">Description</param>
        /// <param name="selectionId">SelectionId</param>
        /// <param name="visibleFor">VisibleFor information</param>
        /// <returns>The newly created tile</returns>
        public static DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            // Look up the template tile, and update with new values for the params, then save it as a new tile
            DashboardTile template = GetFromId(dashboardTileId);
            // Clearing the id makes Save look up id 0 instead of the template's id, so the
            // template's row is not updated and the copy is stored as its own row. Ownership moves
            // to the current user, and IsDefault is cleared so the copy never answers
            // GetStandardDashboardTileFromChartId. A null visibleFor is filled in by Save with the
            // current associate.
            template.DashboardTileId = 0;
            template.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            template.GroupId = SoContext.CurrentPrincipal.GroupId;
            template.Caption = caption;
            template.Description = description;
            template.SelectionId = selectionId;
            template.VisibleFor = visibleFor;
            template.IsDefault = false;

            return Save(template);
        }

        /// <summary>
        /// Evaluate the datasource of the dashboard tile
        /// </summary>
        /// <param name="dashboardTileId">DashboardTile ID</param>
        /// <param name="replacementQueries">Optional queries to use instead of the queries from the template</param>
        /// <returns>An array of tiledata objects, one for each query in the datasource for this tile</returns>
        public static TileData[] GetData(int dashboardTileId, string replacementQueries)
        {
            // -1 is not above zero, so the tile's own SelectionId is used.
            return GetDataWithSelection(dashboardTileId, -1, replacementQueries);
        }

        /// <summary>
        /// Evaluate the datasource of the dashboard tile
        /// </summary>
        /// <param name="dashboardTileId">DashboardTile ID</param>
        /// <param name="replacementSelectionId">Optional selection to use instead of the tile's selection</param>
        /// <param name="replacementQueries">Optional queries to use instead of the queries from the template</param>
        /// <returns>An array of tiledata objects, one for each query in the datasource for this tile</returns>
        public static TileData[] GetDataWithSelection(int dashboardTileId, int replacementSelectionId, string replacementQueries)
        {
            DashboardTile tile = GetFromId(dashboardTileId);
            // Only a positive replacement overrides: 5 gives selection 5, while 0 or -1 keeps the
            // tile's SelectionId.
            int SelectionId = replacementSelectionId > 0 ? replacementSelectionId : tile.SelectionId;

            // Extract the JSON-blob from the tile
            var jsonReader = new JsonTextReader(new StringReader(tile.Config));
            // DateParseHandling.None keeps date-like strings in the config as plain string tokens
            // instead of turning them into DateTime tokens, so restriction values reach
            // JsonRestrictionParser as written.
            jsonReader.DateParseHandling = DateParseHandling.None;
            JObject chartRecord = JObject.Load(jsonReader);

            // First, establish whether we should use the given queries
            JArray replacementQueriesArray = new JArray();
            // Malformed replacement JSON makes the whole call return an empty array, even before
            // the tile's entity type is checked. A null or blank string leaves the array empty, so
            // the tile's own queries apply.
            try
            {
                if (!string.IsNullOrWhiteSpace(replacementQueries))
                {
                    replacementQueriesArray = JArray.Parse(replacementQueries);
                }
            }
            catch (Exception)
            {
                // Our queries are not in correct JSON format, we'll just return nothing
                return new TileData[] { };
            }

            List<TileData> results = new List<TileData>();
            JArray queries;

            // The url dashboardtile does not contain any queries but must still return results
            if (tile.EntityType == DashboardTileEntityType.WebPanel)
            {
                // There is only 1 url tile, and it does not need any data to work
                TileData tiledata = new TileData()
                {
                    Columns = new ArchiveColumnInfo[] { new ArchiveColumnInfo() }
                };

                // A web panel tile gets one TileData with a single "url" column and one row whose
                // "url" cell is empty. The config's Queries and any replacement queries are not
                // read for it.
                tiledata.Columns[0].DisplayName = "url";
                tiledata.Columns[0].Name = "url";
                tiledata.Result = new ArchiveListResult();
                tiledata.Result.Rows = new ArchiveListItem[] { new ArchiveListItem { ColumnData = new ColumnDataDictionary() } };
                ArchiveColumnData columnData = new ArchiveColumnData();
                columnData.DisplayValue = columnData.DisplayValue = string.Empty;
                tiledata.Result.Rows[0].ColumnData.Add("url", columnData);
                results.Add(tiledata);
                return results.ToArray();
            }

            // A non-empty replacement array takes the place of the config's Queries entirely. An
            // empty one, e.g. "[]", leaves the config's queries in force.
            queries = (JArray)chartRecord["Queries"];

            // we have queries from replacements
            if (replacementQueriesArray.Count > 0)
            {
                queries = replacementQueriesArray;
            }

            // Null when the config has no Queries key and no replacements were given; the result
            // is then empty.
            if (queries == null)
            {
                return new TileData[] { };
            }

            // Loop over our queries, and perform actual queries on our datasources to get data
            foreach (JToken query in queries)
            {
                // Get the fields
                string[] fields;
                // fields lists both the archive columns to fetch and, in the same order, the
                // output columns built below.
                if (query["fields"] != null)
                    fields = ((JArray)query["fields"]).ToObject<string[]>();
                else
                    fields = new string[] { };

                List<ArchiveOrderByInfo> orderBy = new List<ArchiveOrderByInfo>();

                if (query["order"] != null)
                {
                    foreach (JObject ord in (JArray)query["order"])
                    {
                        if (ord != null)
                        {
                            // Any direction other than exactly "desc" sorts ascending. Each order
                            // entry needs both name and direction keys.
                            OrderBySortType sort = OrderBySortType.Ascending;
                            if (ord["direction"].ToString() == "desc")
                            {
                                sort = OrderBySortType.Descending;
                            }
                            ArchiveOrderByInfo order = new ArchiveOrderByInfo(ord["name"].ToString(), sort);
                            orderBy.Add(order);
                        }
                    }
                }

                List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>();
                if (query["restrictions"] != null)
                {
                    // Parsed restrictions come first, and the selection restriction is always
                    // appended, so even a query without restrictions gets one. With SelectionId -1
                    // the list gains selectionId = -1 and also GetAllRows = 1.
                    JsonRestrictionParser jsonParser = new JsonRestrictionParser((JArray)query["restrictions"], SelectionId);
                    restrictions = jsonParser.GetRestrictions();
                }
                // Add the selection restriction
                restrictions.Add(new ArchiveRestrictionInfo("selectionId", "=", new int[] { SelectionId }));
                // If no selection set try 'Get all rows'
                if (SelectionId <= 0)
                {
                    restrictions.Add(new ArchiveRestrictionInfo("GetAllRows", "=", "1"));
                }

                // Get entities ("recordsets")
                string[] entities;
                if (query["entities"] != null)
                    entities = ((JArray)query["entities"]).ToObject<string[]>();
                else
                    entities = new string[] { };

                // The options object is turned into text and, unless it already names
                // NeedNoRowSentry, gains NeedNoRowSentry=true.
                string remoteOptions = ((JObject)(query["options"])).ToString();
                if (!remoteOptions.HasName("NeedNoRowSentry"))
                    remoteOptions = remoteOptions.AddNamedValue("NeedNoRowSentry", "true");

                // Load more information to support paging
                int pageSize = 0;
                int pageNr = 0;
                if (query["limit"] != null)
                {
                    // limit is "page:size" or just "size": "2:50" gives page 2 of 50 rows, and
                    // "25" gives page 0 of 25. Unparsable parts stay 0, and a size of 0 means no
                    // limit (int.MaxValue). A value with more than one colon is ignored entirely.
                    var paging = query["limit"].ToString().Split(':');
                    if (paging.Length == 2)
                    {
                        int.TryParse(paging[0], out pageNr);
                        int.TryParse(paging[1], out pageSize);
                    }
                    else if (paging.Length == 1)
                    {
                        int.TryParse(paging[0], out pageSize);
                    }
                }

                if (pageSize == 0)
                    pageSize = int.MaxValue;

                // Get the archive
                string archiveName = (query["archiveName"]).ToString();
                // With a positive selection, the provider registered for that selection replaces
                // the query's archiveName when it returns a non-blank name. The column lookup
                // below uses the same replaced name.
                if (SelectionId > 0)
                {
                    string providerName = SelectionTypeManager.GetProviderName(SelectionId);
                    if (!string.IsNullOrWhiteSpace(providerName))
                    {
                        archiveName = providerName;
                    }
                }

                foreach (ArchiveRestrictionInfo restriction in restrictions)
                {
                    // Date-time operators are converted on every restriction before the query
                    // runs, including the selection restrictions added above.
                    RestrictionCriteriaStorage.ConvertDateTimeOperators(restriction);
                }

                // Get raw values
                ArchiveListResult result = null;
                try
                {
                    result = ArchiveListImplementation.GetArchiveListByColumnsWithHeader(archiveName, fields, orderBy.ToArray(), restrictions.ToArray(), entities, pageNr, pageSize, remoteOptions);
                }
                catch (Exception exc)
                {
                    // This one failure, recognized by the start of its message text, becomes an
                    // empty ArchiveListResult; every other exception propagates. The check depends
                    // on the exact wording of the message.
                    if (exc != null && !string.IsNullOrEmpty(exc.Message) && exc.Message.StartsWith("Can't create combination, the selection on the "))
                    {
                        result = new ArchiveListResult();
                    }
                    else
                    {
                        throw exc;
                    }
                }

                // Let's ask the datasource about additional columns
                var availableColumns = ArchiveProviderFactory.GetAvailableColumns(archiveName, string.Empty);

                // have to construct output columns, because they have additional information like restriction operators and display type (contrary to archive lists)
                var outputColumns = new List<ArchiveColumnInfo>(fields.Length);
                foreach (var column in fields)
                {
                    ArchiveColumnInfo outputColumn = new ArchiveColumnInfo();
                    // Columns are matched to the provider's list by name, ignoring case.
                    outputColumn = availableColumns.FirstOrDefault(c => string.Compare(c.Name, column, true) == 0);

                    // field is not selected from db, e.g. 'timespan'
                    if (outputColumn == null && result != null && result.Rows != null && result.Rows.Length > 0)
                    {
                        // create a new object, and try to fill at least the displaytype information so the client can render it correctly
                        outputColumn = new ArchiveColumnInfo();
                        string stringType = string.Empty;
                        int intSize = 0;
                        string formattedStringType = string.Empty;

                        // The first row whose EntityName contains "footer" supplies a sample
                        // display value, which CultureDataFormatter classifies into a short type
                        // code.
                        var footerRow = result.Rows.FirstOrDefault(r => r.EntityName.Contains("footer"));
                        if (footerRow != null && footerRow.ColumnData.ContainsKey(column))
                        {
                            formattedStringType = CultureDataFormatter.GetStringType(footerRow.ColumnData[column].DisplayValue, out stringType, out intSize);
                        }

                        switch (formattedStringType)
                        {
                            case "D":
                                outputColumn.DisplayType = "date";
                                outputColumn.RestrictionType = "date";
                                break;
                            case "DT":
                                outputColumn.DisplayType = "datetime";
                                outputColumn.RestrictionType = "datetime";
                                break;
                            case "T":
                                outputColumn.DisplayType = "time";
                                outputColumn.RestrictionType = "time";
                                break;
                            case "F":
                                outputColumn.DisplayType = "decimal";
                                outputColumn.RestrictionType = "decimal";
                                break;
                            case "I":
                                outputColumn.DisplayType = "int";
                                outputColumn.RestrictionType = "int";
                                break;
                            case "M":
                                outputColumn.DisplayType = "";
                                outputColumn.RestrictionType = "";
                                break;
                            case "B":
                                outputColumn.DisplayType = "";
                                outputColumn.RestrictionType = "";
                                break;
                            default:
                                outputColumn.DisplayType = "";
                                outputColumn.RestrictionType = "";
                                break;
                        }
                    }

                    // unknown column at all, should not be the case, but make sure we return something
                    if (outputColumn == null)
                    {
                        // Reached when the provider lacks the column and there are no result rows,
                        // so the column carries only its name.
                        outputColumn = new ArchiveColumnInfo();
                    }

                    // The output name is always the requested spelling, even when the provider's
                    // match differed in case. DisplayName falls back to that name when it is
                    // blank.
                    outputColumn.Name = column;
                    if (String.IsNullOrWhiteSpace(outputColumn.DisplayName))
                        outputColumn.DisplayName = outputColumn.Name;

                    outputColumns.Add(outputColumn);
                }

                // One TileData per query, in query order. Result may be the empty result produced
                // by the handled failure above.
                results.Add(
                    new TileData()
                    {
                        Columns = outputColumns.ToArray(),
                        Result = result
                    });
            }

            return results.ToArray();
        }

        /// <summary>
        /// Make sure the given xml is loaded into the tile that is returned
        /// </summary>
        /// <param name="xml">The xml string that we'll try and read into a tile</param>
        /// <returns>return a DashboardTile object based on the given xml</returns>
        public static DashboardTile LoadTileFrom(string xml)
        {
            // XElement.Parse throws on malformed XML; otherwise this overload only parses the
            // string and delegates.
            return LoadTileFrom(XElement.Parse(xml));
        }

        /// <summary>
        /// Make sure the given xml is loaded into the tile that is returned
        /// </summary>
        /// <param name="xml">The XElement that we'll try and read into a tile</param>
        /// <returns>return a DashboardTile object based on the given xml</returns>
        public static DashboardTile LoadTileFrom(XElement xml)
        {
            // Starting from CreateDefault means fields not overwritten below, notably TableRight
            // and possibly VisibleFor, keep their default values. Enum names below are parsed
            // ignoring case.
            DashboardTile dashboardTile = CreateDefault();

            dashboardTile.DashboardTileId = xml.GetIntValue("DashboardTileId");
            dashboardTile.Caption = xml.GetStringValue("Caption");
            dashboardTile.Description = xml.GetStringValue("Description");
            dashboardTile.AssociateId = xml.GetIntValue("AssociateId");
            dashboardTile.GroupId = xml.GetIntValue("GroupId");
            dashboardTile.SelectionId = xml.GetIntValue("SelectionId");
            dashboardTile.IsDefault = xml.GetBoolValue("IsDefault");
            dashboardTile.ChartName = xml.GetStringValue("ChartName");
            dashboardTile.ChartId = xml.GetStringValue("ChartId");
            dashboardTile.Config = xml.GetStringValue("Config");

            DashboardTileEntityType entityType = DashboardTileEntityType.Company;
            Enum.TryParse(xml.GetStringValue("EntityType"), true, out entityType);
            dashboardTile.EntityType = entityType;

            DashboardTileType type = DashboardTileType.None;
            Enum.TryParse(xml.GetStringValue("Type"), true, out type);
            dashboardTile.Type = type;

            VisibleFor[] visibleFor = LoadVisibleForArrayFrom(xml.GetObject("VisibleFor"));
            // An empty stored VisibleFor keeps the default associate-only entry from
            // CreateDefault.
            dashboardTile.VisibleFor = visibleFor.Length > 0 ? visibleFor : dashboardTile.VisibleFor;

            dashboardTile.Options = LoadOptionsArrayFrom(xml.GetObject("Options"));

            return dashboardTile;
        }

        /// <summary>
        /// Make sure the given XElement is loaded into the options that are returned
        /// </summary>
        /// <param name="xml">The XElement that we'll try and read into a tile</param>
        /// <returns>return  DashboardTileOption array based on the given xml</returns>
        public static DashboardTileOption[] LoadOptionsArrayFrom(XElement xml)
        {
            List<DashboardTileOption> dashboardTileOptions = new List<DashboardTileOption>();
            // Each child element becomes one option, in document order, and its list items come
            // from the nested ListItems element.
            foreach (XElement option in xml.Elements())
            {
                DashboardTileOption dashboardTileOption = new DashboardTileOption();
                dashboardTileOption.Name = option.GetStringValue("Name");
                dashboardTileOption.Description = option.GetStringValue("Description");
                dashboardTileOption.ListName = option.GetStringValue("ListName");
                dashboardTileOption.Value = option.GetStringValue("Value");

                dashboardTileOption.DefaultDataOption = option.GetStringValue("DefaultDataOption");
                DashboardTileOptionType optionType = DashboardTileOptionType.None;
                Enum.TryParse(option.GetStringValue("Type"), true, out optionType);
                dashboardTileOption.Type = optionType;
                dashboardTileOption.ListItems = LoadMDOListItemArrayFrom(option.GetObject("ListItems"));

                dashboardTileOptions.Add(dashboardTileOption);
            }

            return dashboardTileOptions.ToArray();
        }

        /// <summary>
        /// Make sure the given XElement is loaded into MDOListItems that are returned
        /// </summary>
        /// <param name="xml">The XElement that we'll try and read into a tile</param>
        /// <returns>return  MDOListItem array based on the given xml</returns>
        public static MDOListItem[] LoadMDOListItemArrayFrom(XElement xml)
        {
            List<MDOListItem> mdoListItems = new List<MDOListItem>();
            // Each child element becomes one MDOListItem, in document order.
            foreach (XElement option in xml.Elements())
            {
                MDOListItem mdoListItem = new MDOListItem();
                mdoListItem.Id = option.GetIntValue("Id");
                mdoListItem.Name = option.GetStringValue("Name");
                mdoListItem.Rank = option.GetIntValue("Rank");
                mdoListItem.Type = option.GetStringValue("Type");
                mdoListItem.Deleted = option.GetBoolValue("Deleted");
                mdoListItem.ExtraInfo = option.GetStringValue("ExtraInfo");

                mdoListItems.Add(mdoListItem);
            }

            return mdoListItems.ToArray();
        }

        /// <summary>
        /// Make sure the given xml is loaded into the visibleFor array
        /// </summary>
        /// <param name="xml">The XElement that we'll try and read into a tile</param>
        /// <returns>return  Visibilityfor array based on the given xml</returns>
        public static VisibleFor[] LoadVisibleForArrayFrom(XElement xml)
        {
            List<VisibleFor> visibleFor = new List<VisibleFor>();
            // An element with no children yields an empty array, which LoadTileFrom treats as a
            // signal to keep the default visibility.
            foreach (XElement visiFor in xml.Elements())
            {
                VisibleFor visibility = new VisibleFor();
                visibility.DisplayValue = visiFor.GetStringValue("DisplayValue");
                Visibility visibilityType = Visibility.All;
                Enum.TryParse(visiFor.GetStringValue("Visibility"), true, out visibilityType);
                visibility.Visibility = visibilityType;
                visibility.VisibleId = visiFor.GetIntValue("VisibleId");

                visibleFor.Add(visibility);
            }

            return visibleFor.ToArray();
        }

        /// <summary>
        /// Get the tileoption value of an individual tile option
        /// </summary>
        /// <param name="tile">The tile</param>
        /// <param name="propertyName">The tileoption name</param>
        /// <returns>The value of the property name</returns>
        private static string GetTileOptionsPropertyValue(DashboardTile tile, string propertyName)
        {
            string tileValue = "";

            // Names are compared exactly, with case, and the first match wins. No match returns an
            // empty string.
            DashboardTileOption tileOption = tile.Options.FirstOrDefault(o => o.Name == propertyName);

            if (tileOption == null)
            {
                return tileValue;
            }

            // List options store their value with a colon, and the text after the first colon is
            // returned: "3:Sales" gives "Sales", and "a:b:c" gives "b". The value of a List option
            // must contain a colon.
            tileValue = tileOption.Type == DashboardTileOptionType.List
                            ? tileOption.Value.Split(':')[1]
                            : tileOption.Value;

            return tileValue;
        }
    }
}
