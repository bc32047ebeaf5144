/*
 * Lists consent purposes for selection. GetMainQuery selects the id, name, rank, tooltip and key
 * of rows that are neither deleted nor inactive. SetSearchRestriction adds an optional name-prefix
 * filter and the sort order, and OnRead turns each row into a list item.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// List of active consent purposes
    /// </summary>
    [MDOProviderPlugin("ConsentPurpose")]
    public class ConsentPurposeProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "ConsentPurpose";
        #region implemented abstract members of AnyTableListProviderBase

        /// <summary>
        /// Table metadata shared by the query, the filter and OnRead, and returned as TableInfo.
        /// </summary>
        ConsentPurposeTableInfo tableInfo = TablesInfo.GetConsentPurposeTableInfo();


        protected override void Init()
        {

        }
        protected override Select GetMainQuery()
        {
          var query = S.NewSelect();

          query.ReturnFields.Add(tableInfo.ConsentPurposeId,
                                 tableInfo.Name,
                                 tableInfo.Rank,
                                 tableInfo.Tooltip,
                                 tableInfo.Key
                                 );
          // Only rows with Deleted 0 and Active 1 are listed.
          query.RestrictionAnd(tableInfo.Deleted.Equal(0));
          query.RestrictionAnd(tableInfo.Active.Equal(1));
          
          return query;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
          // A null or blank search lists every row; otherwise the name must start with the search
          // text, so "mark" matches "marketing".
          if (searchValue != null && searchValue.Trim() != string.Empty)
            sql.RestrictionAnd(tableInfo.Name.Like(S.Parameter(searchValue + "%")));
          // The ordering is added even without a search: Rank first, then id to break ties.
          sql.OrderBy.Add(this.tableInfo.Rank, OrderBySortType.Ascending);
          sql.OrderBy.Add(this.tableInfo.ConsentPurposeId, OrderBySortType.Ascending);
        }
                

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
          int consentPurposeId = reader.GetInt32(tableInfo.ConsentPurposeId);
          string name = reader.GetString(tableInfo.Name);
          short rank = reader.GetInt16(tableInfo.Rank);
          string tooltip = reader.GetString(tableInfo.Tooltip);
          string key = reader.GetString(tableInfo.Key);

          // The row's stored Rank goes where the providers above pass lastRank, and Key goes where
          // they pass the item type.
          return new SoListItem(consentPurposeId, name, tooltip, rank, false, key, 0, string.Empty, string.Empty, string.Empty);
          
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
                // History uses ProviderName for both of its names.
                return new HistoryInfo(ProviderName, ProviderName, 0);
            }
        }
        #endregion
    }
}
