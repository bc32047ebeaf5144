/*
 * Lists documents from the document table by their header. GetMainQuery selects the id and header,
 * SetSearchRestriction adds a substring search on the header and orders by it, and OnRead turns
 * each readable row into an item with the "Document" icon. HistoryInfo uses the provider name
 * "document" as both of its names.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Summary description for DocumentListProvider.
    /// </summary>
    [MDOProviderPlugin("document")]
    public class DocumentListProvider : AnyTableListProviderBase
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentListProvider()
        {
        }

        /// <summary>
        /// The "Init" method
        /// </summary>
        protected override void Init()
        {
        }

        /// <summary>
        /// GetMainQuery()
        /// </summary>
        /// <returns></returns>
        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();

            sql.ReturnFields.Add(_documentTableInfo.DocumentId, _documentTableInfo.Header);

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                // This is a substring match, so "plan" finds "Project plan v2". It is ANDed onto
                // any existing restriction, or becomes the restriction when there is none.
                Restriction searchRestriction = _documentTableInfo.Header.Like(S.Parameter("%" + searchValue + "%"));
                if (sql.Restriction != null)
                {
                    sql.Restriction = sql.Restriction.And(searchRestriction);
                }
                else
                {
                    sql.Restriction = searchRestriction;
                }
            }
            // The header ordering is added even when no search text was given.
            sql.OrderBy.Add(_documentTableInfo.Header);
        }

        /// <summary>
        /// OnRead
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="lastRank"></param>
        /// <returns></returns>
        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            // If the user may not read both the id and the header, null is returned and no item is
            // built for the row.
            if (!reader.Sentries.CanFieldDo(_documentTableInfo.DocumentId, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(_documentTableInfo.Header, EFieldRight.Read))
            {
                return null;
            }
            string rowColor = string.Empty;
            bool isGrey = false;
            string icon = "Document";
            Int32 rank = 0;
            string description = string.Empty;

            string name = reader.GetString(_documentTableInfo.Header);
            int id = reader.GetInt32(_documentTableInfo.DocumentId);
            string tooltip = ZenreTix.CRM.Tooltips.TooltipProvider.MakeTooltipHint("document_id", id);
            // Extra info is the document id as plain text, for example "1234", with no key=value
            // prefix.
            string extraInfo = reader.GetInt32(_documentTableInfo.DocumentId).ToString();

            // The rank is one more than the rank the caller passes in.
            return new SoListItem(id, name, tooltip, (Int16)(lastRank + 1), isGrey, icon, rank, description, rowColor, extraInfo);
        }

        protected override TableInfo TableInfo
        {
            get { return _documentTableInfo; }
        }

        public const string ProviderName = "document";
        /// <summary>
        /// The table description shared by the query, the search, the reader and the TableInfo
        /// override.
        /// </summary>
        protected ZenreTix.CRM.Data.DocumentTableInfo _documentTableInfo = ZenreTix.Data.TablesInfo.GetDocumentTableInfo();

        public override HistoryInfo HistoryInfo
        {
            // A new HistoryInfo is built on every get, with "document" as both names and 0.
            get { return new HistoryInfo(ProviderName, ProviderName, 0); }
        }
    }
}
