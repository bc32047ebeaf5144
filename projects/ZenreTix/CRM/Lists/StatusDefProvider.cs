/*
 * Builds the status definition list from one query that joins each status definition to its
 * localized name, an optional tooltip text and an optional linked image. GetMainQuery reads two
 * "&"-separated AdditionalInfo options to filter by owner table and deleted flag, and it orders
 * the rows by rank. OnRead turns each row into a list item. It drops repeated ids through
 * _StatusDefIds, picks an icon from the visual and needs-update flags, and packs owner table,
 * visual flag and image id into an extra info string. Init clears the id set and sets the column
 * aliases, so it has to run before a read. HistoryInfo returns null.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfoSeparator("&")] // Our items are separated by &
    [MDOAdditionalInfo("GetDeletedStatusDefs", "Include deleted records", true)]
    [MDOAdditionalInfo("GetOwnerTable", "Name of owner table", "Project")]
    public class StatusDefProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "StatusDef";
        /// <summary>
        /// Compared with LinkType in the image join, so only image links of this type attach to a
        /// status definition.
        /// </summary>
        private const int kBLTStatusMonitorImage = 5;

        /// <summary>
        /// The table info objects are shared by query building and OnRead, which reads each column
        /// back through the same objects.
        /// </summary>
        private StatusDefTableInfo _sdti = TablesInfo.GetStatusDefTableInfo();

        private LocaleTextTableInfo _lti = TablesInfo.GetLocaleTextTableInfo();
        private TextTableInfo _tti = TablesInfo.GetTextTableInfo();
        private BinaryObjectLinkTableInfo _bolti = TablesInfo.GetBinaryObjectLinkTableInfo();

        private string _OwnerTable = "";
        /// <summary>
        /// Ids already turned into items during the current read. The left outer joins can produce
        /// several rows for one status definition, and only the first row becomes an item.
        /// </summary>
        private HashSet<int> _StatusDefIds = new HashSet<int>();

        public StatusDefProvider()
        {
        }

        protected override void Init()
        {
            // Both joined text tables return a column called Text, so each gets its own alias to
            // keep name and tooltip apart in the result.
            _lti.Text.Alias.Name = "name"; // Needed to get it to work in MSSQL
            _tti.Text.Alias.Name = "tooltip"; // Needed to get it to work in MSSQL

            // Without this clear, a second load would treat every id from the previous load as a
            // duplicate and return no items.
            _StatusDefIds.Clear();
        }

        protected override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _sdti;
            }
        }

        protected override ZenreTix.Data.SQL.Select GetMainQuery()
        {
            bool showDeleted = CollectionOps.GetNamedBoolValue(AdditionalInfo, "GetDeletedStatusDefs");
            // The owner table name is lowercased before the lookup below. An empty value leaves
            // the list unfiltered by owner.
            _OwnerTable = CollectionOps.GetNamedValue(AdditionalInfo, "GetOwnerTable").ToLowerInvariant();

            Select sql = S.NewSelect();
            // Inner join, so status definitions without a localized text row are left out. The
            // restriction below narrows that row to language 0 and the status monitor name type.
            sql.JoinRestriction.InnerJoin(_sdti.StatusDefId.Equal(_lti.ResourceId));
            // Left outer join, so a status definition without tooltip text still appears.
            sql.JoinRestriction.LeftOuterJoin(_sdti.PrimaryKeyField.Equal(_tti.OwnerId), _tti.Type.Equal(S.Parameter(TextType.StatusMonitorInfo)));
            // The image link must match the owner record, this table's number and the link type,
            // so links belonging to other tables with the same record id are not picked up.
            sql.JoinRestriction.LeftOuterJoin(_sdti.PrimaryKeyField.Equal(_bolti.OwnerRecord), 
                _bolti.OwnerTable.Equal(S.Parameter(_sdti.Definition.TableNumber)).And(_bolti.LinkType.Equal(S.Parameter(kBLTStatusMonitorImage))));
            sql.RestrictionAnd(_lti.LanguageId.Equal(S.Parameter(0))
                .And(_lti.TypeId.Equal(S.Parameter(LocalizedTextType.StatusMonitorName))));

            sql.ReturnFields.Add(_sdti.All);
            sql.ReturnFields.Add(_lti.Text);
            sql.ReturnFields.Add(_tti.Text);
            sql.ReturnFields.Add(_bolti.BinaryObjectId);
            
            // When the name is empty or the lookup yields null, no owner restriction is added.
            TableInfo ti = (_OwnerTable.Length > 0) ? TablesInfo.GetTableInfo(_OwnerTable) : null;
            if (ti != null)
                sql.RestrictionAnd(_sdti.OwnerTable.Equal(S.Parameter(ti.Definition.TableNumber)));
            if (!showDeleted)
                sql.RestrictionAnd(_sdti.Deleted.Equal(S.Parameter(0)));

            sql.OrderBy.Add(_sdti.Rank, OrderBySortType.Asc);
            return sql;
        }

        protected override void SetSearchRestriction(ZenreTix.Data.SQL.Select sql, string searchValue)
        {
            // The search matches anywhere in the localized name. For example, "open" becomes
            // "%open%".
            Restriction restriction = _lti.Text.Like(S.Parameter("%" + searchValue + "%"));
            sql.RestrictionAnd(restriction);
        }

        protected override List<ISoListItem> GetHistoryItemsFromDb()
        {
            return null;
        }

        protected override ISoListItem OnRead(ZenreTix.Data.SoDataReader reader, short lastRank)
        {
            int statusDefId = (int)reader[_sdti.StatusDefId];
            // A repeated id returns null instead of a second item.
            if (_StatusDefIds.Contains(statusDefId))
                return null;
            _StatusDefIds.Add(statusDefId);

            bool isVisual = (((short)reader[_sdti.IsVisual]) != 0);
            short rank = (short)reader[_sdti.Rank];
            string text = ((string)reader[_lti.Text]);
            string tooltip = ((string)reader[_tti.Text]);
            bool deleted = (((short)reader[_sdti.Deleted]) != 0);
            bool needsUpdate = ((short)reader[_sdti.NeedsUpdate] != 0);

            string theList = ProviderName;
            int colorValue = 0;
            string img = string.Empty;
            // Both flags set gives the combined icon, visual alone the eye, needs-update alone the
            // x, and neither leaves img empty.
            if (needsUpdate && isVisual)
                img = "Status_monitor_combo";           // display eye with x
            else if (isVisual)
                img = "Status_monitor_eye";            // display eye
            else if (needsUpdate)
                img = "Status_monitor_x";             // display x

            string deletedImg = deleted ? "deleted_item" : string.Empty;

            string extraInfo = GetItemExtraInfo(reader);

            return new SoListItem(statusDefId, text, tooltip, rank, deleted, theList, colorValue, img, deletedImg, extraInfo, "");
        }

        private string GetItemExtraInfo(ZenreTix.Data.SoDataReader reader)
        {
            // The owner table is stored as a short table number and is turned into a table name
            // through TablesInfo.
            string ownerTable = TablesInfo.GetTableInfo((int)((short)reader[_sdti.OwnerTable])).TableName;
            bool isVisual = (((short)reader[_sdti.IsVisual]) != 0);
            int binaryId = (int)reader[_bolti.BinaryObjectId];

            // For a visual status definition owned by Project with image 12, this gives
            // "IsVisual=True&OwnerTable=<name>&BinaryObjectId=12". The pairs are joined by "&",
            // matching the separator attribute on the class.
            return String.Format("{0}={1}&{2}={3}&{4}={5}", "IsVisual", isVisual, "OwnerTable", ownerTable, "BinaryObjectId", binaryId);
        }

        #region IMDOProvider Members

        public override HistoryInfo HistoryInfo
        {
            get
            {
                // There is no DBCache entry for StatusDef, and StatusDef's should not be cached because they can change at every startup !
                return null;
            }
        }

        #endregion
    }
}
