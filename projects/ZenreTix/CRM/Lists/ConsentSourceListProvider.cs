/*
 * Lists consent sources that are not deleted, with an optional name-prefix filter, ordered by rank
 * and then id. Unlike the consent purpose list, there is no active filter. Each item also carries
 * the source's mail template id as text.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// List of consent sources
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class ConsentSourceListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "consentsource";
        #region implemented abstract members of AnyTableListProviderBase

        /// <summary>
        /// Table metadata shared by the query, the filter and OnRead, and returned as TableInfo.
        /// </summary>
        ConsentSourceTableInfo tableInfo = TablesInfo.GetConsentSourceTableInfo();


        protected override void Init()
        {

        }
        protected override Select GetMainQuery()
        {
          var query = S.NewSelect();

          query.ReturnFields.Add(
            tableInfo.ConsentSourceId, 
            tableInfo.Name, 
            tableInfo.Rank, 
            tableInfo.Tooltip,
            tableInfo.Key, 
            tableInfo.MailTemplateId
            );
          // Deleted rows are hidden, and no Active column is checked.
          query.RestrictionAnd(tableInfo.Deleted.Equal(0));
          
          return query;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
          // A null or blank search lists every source; otherwise the name must start with the
          // search text.
          if (searchValue != null && searchValue.Trim() != string.Empty)
            sql.RestrictionAnd(tableInfo.Name.Like(S.Parameter(searchValue + "%")));
          // Sorting is always by Rank, with the id breaking ties between equal ranks.
          sql.OrderBy.Add(this.tableInfo.Rank, OrderBySortType.Ascending);
          sql.OrderBy.Add(this.tableInfo.ConsentSourceId, OrderBySortType.Ascending);
        }
                

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
          int consentSourceId = reader.GetInt32(tableInfo.ConsentSourceId);
          string name = reader.GetString(tableInfo.Name);
          short rank = reader.GetInt16(tableInfo.Rank);
          string tooltip = reader.GetString(tableInfo.Tooltip);
          string key = reader.GetString(tableInfo.Key);
          // The mail template id is converted to text so that it can go in the last string
          // argument of the item; an id of 0 becomes "0".
          string mailTemplateId = reader.GetInt32(tableInfo.MailTemplateId).ToString();

          // As in ConsentPurposeProvider, the stored Rank and Key go where the providers above
          // pass lastRank and the item type.
          return new SoListItem(consentSourceId, name, tooltip, rank, false, key, 0, string.Empty, string.Empty, mailTemplateId);
          
        }
        protected override TableInfo TableInfo
        {
            get 
            { 
                return this.tableInfo;
            }
        }

        public override HistoryInfo HistoryInfo
        {
            get
            {
                // History uses the lower-case ProviderName as one name and "ConsentSource" as the
                // other.
                return new HistoryInfo(ProviderName, "ConsentSource", 0);
            }
        }
        #endregion
    }
}
