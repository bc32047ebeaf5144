/*
 * Adds click and open counts from the live and statical link-customer tables to shipment
 * statistics, turns the counts into percentage rates, and writes the results back to s_shipment.
 * All steps share one dictionary keyed by shipment id. The fetch methods only add to entries that
 * already exist in it and never create new ones. Rates must be computed after every count has been
 * added, and saving comes last. Saving uses per-row batched updates for small sets and a single
 * mass upsert for large ones.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Collections.Generic;
using System.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using System.Linq;
using ZenreTix.Threading;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Private;

namespace ZenreTix.CRM.Entities
{
    public partial class MailingStatistics
    {
        /// <summary>
        /// Counts distinct customers per shipment among rows whose LinkType is Link. Only dirty
        /// shipments are included, or just the one shipment when a non-zero id is given. The count
        /// is added with += because FetchAndPopulateLinkClickCountStatical later adds its own count
        /// to the same ClickNum.
        /// </summary>
        private static void FetchAndPopulateLinkClickCount(Dictionary<int, SShipmentStatistics> statistics, int shipmentId)
        {
            var select = S.NewSelect<SLinkCustomerTableInfo>(x => x.LinkType.Equal(ShipmentLinkType.Link));
            var shipmentJoin = select.JoinRestriction.AddJoin<SShipmentTableInfo>(select.Table.ShipmentId_InnerJoin_SShipment);
            AddCommonRestrictions(shipmentId, select, @select.Table.ShipmentId, shipmentJoin.AreStatisticsDirty);
            select.GroupBy = new GroupBy(@select.Table.ShipmentId);
            select.ReturnFields.Add(@select.Table.ShipmentId, S.FieldExpression.Count(S.FieldExpression.Distinct(@select.Table.CustomerId)));

            foreach (var row in select.Records())
            {
                int key = @select.Table.ShipmentId[row];
                SShipmentStatistics output;
                // The dictionary holds only shipments that FetchBounceAndSentStatistics found. A
                // shipment with link rows but no shipment-address rows therefore gets no counts
                // from this query.
                if (!statistics.TryGetValue(key, out output))
                    continue; //we didn't fetch any stats for this row
                output.ClickNum += row.GetInt32(1);
            }
        }

        /// <summary>
        /// Has no LinkType restriction, so a customer with any row in the live table for the
        /// shipment counts as one open. Because of this, the open count includes every customer who
        /// clicked.
        /// </summary>
        private static void FetchAndPopulateShipmentOpenCount(Dictionary<int, SShipmentStatistics> statistics, int shipmentId)
        {
            var select = S.NewSelect<SLinkCustomerTableInfo>();
            var shipmentJoin = select.JoinRestriction.AddJoin<SShipmentTableInfo>(select.Table.ShipmentId_InnerJoin_SShipment);
            AddCommonRestrictions(shipmentId, select, @select.Table.ShipmentId, shipmentJoin.AreStatisticsDirty);
            select.GroupBy = new GroupBy(select.Table.ShipmentId);
            select.ReturnFields.Add(select.Table.ShipmentId, S.FieldExpression.Count(S.FieldExpression.Distinct(select.Table.CustomerId)));

            foreach (var row in select.Records())
            {
                int key = select.Table.ShipmentId[row];
                SShipmentStatistics output;
                if (!statistics.TryGetValue(key, out output))
                    continue; //we didn't fetch any stats for this row
                output.OpenNum += row.GetInt32(1);
            }
        }

        /// <summary>
        /// In the statical table each row is counted with CountAll rather than by distinct
        /// customer. Ten Link rows therefore add 10 to ClickNum even if they share a recipient.
        /// </summary>
        private static void FetchAndPopulateLinkClickCountStatical(Dictionary<int, SShipmentStatistics> statistics, int shipmentId)
        {
            var select = S.NewSelect<SLinkCustomerStaticalTableInfo>(x => x.LinkType.Equal(ShipmentLinkType.Link));
            var shipmentJoin = select.JoinRestriction.AddJoin<SShipmentTableInfo>(select.Table.ShipmentId_InnerJoin_SShipment);
            AddCommonRestrictions(shipmentId, select, @select.Table.ShipmentId, shipmentJoin.AreStatisticsDirty);
            select.GroupBy = new GroupBy(@select.Table.ShipmentId);
            select.ReturnFields.Add(@select.Table.ShipmentId, S.FieldExpression.CountAll(@select.Table.ShipmentId)); //in the static table, each mail is a separate row.

            foreach (var row in select.Records())
            {
                int key = @select.Table.ShipmentId[row];
                SShipmentStatistics output;
                if (!statistics.TryGetValue(key, out output))
                    continue; //we didn't fetch any stats for this row
                output.ClickNum += row.GetInt32(1);
            }
        }

        /// <summary>
        /// The statical open count counts rows whose Email is not null, because SQL COUNT of a
        /// column skips nulls.
        /// </summary>
        private static void FetchAndPopulateShipmentOpenCountStatical(Dictionary<int, SShipmentStatistics> statistics, int shipmentId)
        {
            var select = S.NewSelect<SLinkCustomerStaticalTableInfo>();
            var shipmentJoin = select.JoinRestriction.AddJoin<SShipmentTableInfo>(select.Table.ShipmentId_InnerJoin_SShipment);
            AddCommonRestrictions(shipmentId, select, @select.Table.ShipmentId, shipmentJoin.AreStatisticsDirty);
            select.GroupBy = new GroupBy(@select.Table.ShipmentId);
            select.ReturnFields.Add(@select.Table.ShipmentId, S.FieldExpression.Count(@select.Table.Email)); //in the static table, each mail is a separate row.

            foreach (var row in select.Records())
            {
                int key = @select.Table.ShipmentId[row];
                SShipmentStatistics output;
                if (!statistics.TryGetValue(key, out output))
                    continue; //we didn't fetch any stats for this row
                output.OpenNum += row.GetInt32(1);
            }
        }

        /// <summary>
        /// Rates are percentages of TotalSentNum, the distinct delivered addresses, not of
        /// DeliveredNum. For example, TotalSentNum 200 and OpenNum 50 give 50 / 200.0 * 100 = 25.
        /// Entries with TotalSentNum 0 keep their rates at the default of 0.
        /// </summary>
        private static void CalculateActivityRates(Dictionary<int, SShipmentStatistics> statistics)
        {
            foreach (var stats in statistics)
            {
                var value = stats.Value;
                if (value.TotalSentNum == 0)
                {
                    continue; //let's avoid division by zero
                }

                // Copying to double makes each division floating-point. Integer division would
                // turn 50 / 200 into 0.
                double totalSentNum = value.TotalSentNum;
                value.HardbounceRate = (value.HardbounceNum / totalSentNum) * 100;
                value.SoftbounceRate = (value.SoftbounceNum / totalSentNum) * 100;
                value.TotalbounceRate = (value.TotalbounceNum / totalSentNum) * 100;

                value.OpenRate = (value.OpenNum / totalSentNum) * 100;
                value.ClickRate = (value.ClickNum / totalSentNum) * 100;
            }
        }

        /// <summary>
        /// Builds one primary-key update per dictionary entry, keyed by the dictionary key, and
        /// runs them together as one batch. TotalSentNum is used only for the rates and is not
        /// written.
        /// </summary>
        private static void BatchSaveStatistics(Dictionary<int, SShipmentStatistics> statistics)
        {
            var batchSave = new BatchSave();
            var shipmentInfo = TablesInfo.GetSShipmentTableInfo();
            foreach (var stats in statistics)
            {
                var update = S.NewUpdate();
                update.SetPrimaryKey(shipmentInfo.SShipmentId);
                update.SetPrimaryKeyValue(S.Parameter(stats.Key));
                var statsValue = stats.Value;
                update.FieldValuePairs.Add(shipmentInfo.DeliveredNum, S.Parameter(statsValue.DeliveredNum));
                update.FieldValuePairs.Add(shipmentInfo.OpenNum, S.Parameter(statsValue.OpenNum));
                update.FieldValuePairs.Add(shipmentInfo.OpenRate, S.Parameter(statsValue.OpenRate));
                update.FieldValuePairs.Add(shipmentInfo.ClickNum, S.Parameter(statsValue.ClickNum));
                update.FieldValuePairs.Add(shipmentInfo.ClickRate, S.Parameter(statsValue.ClickRate));
                update.FieldValuePairs.Add(shipmentInfo.HardbounceNum, S.Parameter(statsValue.HardbounceNum));
                update.FieldValuePairs.Add(shipmentInfo.HardbounceRate, S.Parameter(statsValue.HardbounceRate));
                update.FieldValuePairs.Add(shipmentInfo.SoftbounceNum, S.Parameter(statsValue.SoftbounceNum));
                update.FieldValuePairs.Add(shipmentInfo.SoftbounceRate, S.Parameter(statsValue.SoftbounceRate));
                update.FieldValuePairs.Add(shipmentInfo.TotalbounceNum, S.Parameter(statsValue.TotalbounceNum));
                update.FieldValuePairs.Add(shipmentInfo.TotalbounceRate, S.Parameter(statsValue.TotalbounceRate));
                // Clearing the dirty flag keeps this shipment out of the next run, because every
                // query here filters on AreStatisticsDirty being true.
                update.FieldValuePairs.Add(shipmentInfo.AreStatisticsDirty, S.Parameter(false));
                batchSave.Add(update);
            }

            // The batch runs inside the DisableAutoUpdate and BeginIgnoreSentry scopes, and both
            // are disposed once it finishes.
            using (RegisteredUpdater.DisableAutoUpdate())
            using (ThreadManager.BeginIgnoreSentry())
            {
                batchSave.ExecuteNonQuery();
            }
        }

        private static void SaveStatistics(int massUpdateThreshold, Dictionary<int, SShipmentStatistics> statistics)
        {
            // The comparison is strict. With a threshold of 100, 99 entries go through the batch
            // path and 100 go through the mass upsert. An empty dictionary with a positive
            // threshold takes the batch path and saves nothing.
            if (statistics.Count < massUpdateThreshold)
            {
                BatchSaveStatistics(statistics);
                return;
            }

            MassUpsertStatistics(statistics);
        }

        private static void MassUpsertStatistics(Dictionary<int, SShipmentStatistics> statistics)
        {
            // Upserts all rows into s_shipment in a single call, matching on the "id" column. The
            // column array and each value array are matched by position, so the two helpers below
            // must list fields in the same order.
            MassOperations massOperator = MassOperations.GetCurrent();

            string[] columns = GetStatisticsUpsertColumns();
            string[] keyColumns = new string[] { "id" };
            string[][] values = GetStatisticsUpsertValues(statistics);

            massOperator.Upsert("s_shipment", columns, keyColumns, values, UpsertNomatchAction.NoChange, false);
        }

        private static string[][] GetStatisticsUpsertValues(Dictionary<int, SShipmentStatistics> statistics)
        {
            // Each row has 13 encoded values in the same order as GetStatisticsUpsertColumns. The
            // id comes from SShipmentId rather than from the dictionary key, and every entry
            // created in the code shown sets the two equal. The last value, false, clears
            // are_statistics_dirty just as the batch path does.
            return statistics.Values.Select(x => new string[] { 
                CultureDataFormatter.EncodeInt(x.SShipmentId), 
                CultureDataFormatter.EncodeInt(x.DeliveredNum),
                CultureDataFormatter.EncodeInt(x.OpenNum), 
                CultureDataFormatter.EncodeDouble(x.OpenRate),
                CultureDataFormatter.EncodeInt(x.ClickNum),
                CultureDataFormatter.EncodeDouble(x.ClickRate), 
                CultureDataFormatter.EncodeInt(x.HardbounceNum), 
                CultureDataFormatter.EncodeDouble(x.HardbounceRate), 
                CultureDataFormatter.EncodeInt(x.SoftbounceNum), 
                CultureDataFormatter.EncodeDouble(x.SoftbounceRate),
                CultureDataFormatter.EncodeInt(x.TotalbounceNum), 
                CultureDataFormatter.EncodeDouble(x.TotalbounceRate), 
                CultureDataFormatter.Encode((object)false) }).ToArray();
        }

        private static string[] GetStatisticsUpsertColumns()
        {
            // Any column added here needs a matching value at the same position in
            // GetStatisticsUpsertValues, or values would be written to the wrong columns.
            string[] columns = new string[] {
                "id",
                "delivered_num",
                "open_num",
                "open_rate",
                "click_num",
                "click_rate",
                "hardbounce_num",
                "hardbounce_rate",
                "softbounce_num",
                "softbounce_rate",
                "totalbounce_num",
                "totalbounce_rate",
                "are_statistics_dirty"
            };
            return columns;
        }
    }
}
