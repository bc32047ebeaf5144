/*
 * Lists sale stages from the prob table, sorted by rank, narrowed by the sale_id, saletype_id and
 * prob_id values in the &-separated additional info. GetMainQuery reads those values, runs a
 * lookup query when a sale is given, and builds the stage query. GetMainQuery also sets
 * _currentStageId, which OnRead later compares against each row, so the query must be built before
 * rows are read. A saletype_id filter takes precedence over the sale's stage list. The sale's own
 * stage, when found, takes precedence over prob_id as the current stage.
 */
namespace ZenreTix.CRM.Lists
{
    using System;
    using System.Collections.Generic;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;

    /// <summary>
    /// Provides a GuideStage, consisting of ProbID, ProbName
    /// </summary>
    [MDOProviderPlugin("SaleGuideStage")]
    [MDOAdditionalInfo("sale_id", "Sale to get stages for", "1234")]
    [MDOAdditionalInfo("saletype_id", "Sale Type to get stages for", "234")]
    [MDOAdditionalInfo("prob_id", "Sale Stage id", "234")]
    [MDOAdditionalInfoSeparator("&")]
    public class SaleGuideStage : AnyTableListProviderBase
    {
        public const string ProviderName = "SaleGuideStage";
        private ProbTableInfo _probTable = TablesInfo.GetProbTableInfo();
        /// <summary>
        /// Holds the id of the stage to mark as current. It is written in GetMainQuery and read in
        /// OnRead.
        /// </summary>
        private int _currentStageId = 0;

        /// <summary>
        /// Provides a GuideStage, consisting of ProbID, ProbName
        /// </summary>
        public SaleGuideStage()
            : base()
        {
        }

        /// <summary>
        /// Called after construct, use this instead of the constructor.
        /// </summary>
        protected override void Init()
        {
        }

        /// <summary>
        /// Get the mainquery.
        /// </summary>
        /// <returns></returns>
        protected override Select GetMainQuery()
        {
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            SaleTypeStageLinkTableInfo stageLink = TablesInfo.GetSaleTypeStageLinkTableInfo();
            int saleId = 0, saleTypeId = 0;
            List<int> stageIds = new List<int>(8);

            // Get parameter from metadata arguments
            string strSaleId = CollectionOps.GetNamedValue(this.AdditionalInfo, "sale_id");
            if (!String.IsNullOrEmpty(strSaleId))
            {
                // If the text does not parse, TryParse leaves saleId at 0, so the sale is treated
                // as not given.
                int.TryParse(strSaleId, out saleId);
            }

            // The saletype_id and prob_id texts are parsed separately. The prob_id marks the
            // current stage unless a sale is given, whose own stage then takes its place.
            string strSaleTypeId = CollectionOps.GetNamedValue(this.AdditionalInfo, "saletype_id");
            if (!String.IsNullOrEmpty(strSaleTypeId))
            {
                int.TryParse(strSaleTypeId, out saleTypeId);
            }
            string strProbId = CollectionOps.GetNamedValue(this.AdditionalInfo, "prob_id");
            if (!String.IsNullOrEmpty(strProbId))
            {
                // A prob_id that does not parse sets _currentStageId to 0.
                int.TryParse(strProbId, out _currentStageId);
            }

            Select sql = S.NewSelect("SaleStage MDO");
            sql.ReturnFields.Add(_probTable.ProbId, _probTable.Name, _probTable.Rank, _probTable.Tooltip, _probTable.Deleted);

            if (saleId != 0)
            {
                // Reads the sale's current stage index and every stage linked to its sale type.
                // The left outer join still returns the sale's row when its type has no stage
                // links.
                Select pathSql = S.NewSelect("SaleStage curStage");
                pathSql.JoinRestriction.LeftOuterJoin(saleTableInfo.SaleTypeId.Equal(stageLink.SaleTypeId));
                pathSql.ReturnFields.Add(saleTableInfo.ProbabilityIdx, stageLink.StageId);
                pathSql.Restriction = saleTableInfo.SaleId.Equal(S.Parameter(saleId));
                using (QueryExecutionHelper toRun = new QueryExecutionHelper(pathSql))
                {
                    while (toRun.Reader.Read())
                    {
                        // Each row comes from the same sale, so the value read from the last row
                        // is the one that stays as the current stage.
                        _currentStageId = toRun.Reader.GetInt32(saleTableInfo.ProbabilityIdx);
                        stageIds.Add(toRun.Reader.GetInt32(stageLink.StageId));
                    }
                }
            }

            if (saleTypeId != 0)
            {
                // With a sale type given, only stages linked to that type are listed, even when a
                // sale was also given. For example, sale_id=1234&saletype_id=234 lists type 234's
                // stages and marks sale 1234's stage as current.
                sql.JoinRestriction.InnerJoin(stageLink.StageId.Equal(_probTable.ProbId));
                sql.RestrictionAnd(stageLink.SaleTypeId.Equal(S.Parameter(saleTypeId)));
            }
            else
            {
                if (saleId != 0)
                {
                    if (stageIds.Count > 0)
                    {
                        // Without a sale type, the stage ids collected from the sale's own type
                        // are used as an IN list.
                        sql.RestrictionAnd(_probTable.ProbId.In(Argument.ToArgumentArray(stageIds.ToArray())));
                    }
                    else
                    {
                        // The sale has no linked stages, so the query filters on id -1 instead of
                        // falling through to an unfiltered stage list.
                        sql.RestrictionAnd(_probTable.ProbId.Equal(S.Parameter(-1)));
                    }
                }
            }
            sql.OrderBy.Add(_probTable.Rank);

            return sql;
        }

        /// <summary>
        /// Setup the searchrestriction based on the given searchvalue.
        /// </summary>
        /// <param name="sql">The sql to modifiy.</param>
        /// <param name="searchValue">The search value, search for this.</param>
        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Is there any search value, only then add the restriction.
            if (!String.IsNullOrEmpty(searchValue) && searchValue.Trim().Length > 0)
            {
                // Matches stage names by prefix. For example, "Neg" becomes "Neg%". A value made
                // only of whitespace is ignored.
                sql.RestrictionAnd(_probTable.Name.Like(S.Parameter(searchValue + "%")));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // The deleted flag is passed as the fifth argument. The row whose ProbId equals
            // _currentStageId gets the "currentStage" text, so prob_id=3 marks stage 3.
            return new SoListItem
                (
                    reader.GetInt32(_probTable.ProbId),
                    reader.GetString(_probTable.Name),
                    reader.GetString(_probTable.Tooltip),
                    reader.GetInt16(_probTable.Rank), 
                    reader.GetInt16(_probTable.Deleted) != 0,
                    string.Empty, 
                    0, 
                    string.Empty, 
                    reader.GetInt32(_probTable.ProbId) == _currentStageId ? "currentStage" : string.Empty, 
                    string.Empty,
                    "");
        }

        protected override TableInfo TableInfo { get { return _probTable; } }
    }
}
