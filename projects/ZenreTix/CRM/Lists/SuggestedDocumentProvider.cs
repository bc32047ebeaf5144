/*
 * Lists suggested documents from their table. "&"-separated AdditionalInfo options can narrow the
 * rows to a sale type stage link id, a project type status link id and non-deleted rows. Init must
 * set the table info before GetMainQuery or OnRead use it. The query returns id, name, rank,
 * tooltip and deleted flag, ordered by rank. OnRead adds a deleted icon for deleted rows.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfoSeparator("&")]
    [MDOAdditionalInfo("ShowDeleted", "Include deleted records", true)]
    [MDOAdditionalInfo("SaleTypeStageLinkId", "Suggested docs for a given stage link", 1234)]
    [MDOAdditionalInfo("ProjectTypeStatusLinkId", "Suggested docs for a given stage link", 4321)]
    public class SuggestedDocumentProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "SuggestedDocument";

        SuggestedDocumentTableInfo _tableInfo;

        protected override void Init()
        {
            _tableInfo = TablesInfo.GetSuggestedDocumentTableInfo();
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // An empty search adds no filter.
            if (!string.IsNullOrEmpty(searchValue))
            {
                // Prefix match. For example, "offer" becomes "offer%".
                string docName = string.Format("{0}%", searchValue);
                sql.RestrictionAnd(
                    _tableInfo.Name.Like(
                        S.Parameter(docName)
                        )
                    );
            }

        }

        protected override Select GetMainQuery()
        {
            bool showDeleted = CollectionOps.GetNamedBoolValue(AdditionalInfo, "ShowDeleted");
            // A missing option gives 0, and an id of 0 or below leaves its filter off. Two
            // positive ids combine with AND.
            int stageLinkId = CollectionOps.GetNamedIntValue(AdditionalInfo, "SaleTypeStageLinkId", 0);
            int statusLinkId = CollectionOps.GetNamedIntValue(AdditionalInfo, "ProjectTypeStatusLinkId", 0);

            Select sql = S.NewSelect();

            // return fields
            sql.ReturnFields.Add(_tableInfo.PrimaryKeyField);
            sql.ReturnFields.Add(_tableInfo.Name);
            sql.ReturnFields.Add(_tableInfo.Rank);
            sql.ReturnFields.Add(_tableInfo.Tooltip);
            sql.ReturnFields.Add(_tableInfo.Deleted);

            // restrictions
            if (stageLinkId > 0)
            {
                sql.RestrictionAnd(_tableInfo.SaleTypeStageLinkId.Equal(S.Parameter(stageLinkId)));
            }

            if (statusLinkId > 0)
            {
                sql.RestrictionAnd(_tableInfo.ProjectTypeStatusLinkId.Equal(S.Parameter(statusLinkId)));
            }

            if (!showDeleted)
                sql.RestrictionAnd(_tableInfo.Deleted.Equal(S.Parameter(0)));

            sql.OrderBy.Add(_tableInfo.Rank);

            return sql;
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int id = reader.GetInt32(_tableInfo.PrimaryKeyField);
            string name = reader.GetString(_tableInfo.Name);
            string tooltip = reader.GetString(_tableInfo.Tooltip);
            short rank = reader.GetInt16(_tableInfo.Rank);
            // A nonzero short in the deleted column marks the row as deleted.
            bool deleted = reader.GetInt16(_tableInfo.Deleted) != 0;

            string deletedImg = deleted ? "deleted_item" : string.Empty;

            // No list name, color or main image is set. Only the deleted image slot can be filled.
            return new SoListItem(id, name, tooltip, rank, deleted, string.Empty, 0, string.Empty, deletedImg, "", "");
        }

        protected override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        protected override void OnPreGetRootItems(List<ISoListItem> items)
        {
            // no lit. items, nothing to do
        }
    }


}
