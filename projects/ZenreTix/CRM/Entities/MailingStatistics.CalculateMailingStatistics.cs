using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Maintain statistics in s_shipment.
    /// </summary>
    public partial class MailingStatistics
    {
        /// <summary>
        /// Fetches data from s_link_customer and s_link_customer_statical and updates the
        /// s_shipment table. The returned value indicates how many rows were updated.
        /// </summary>
        /// <param name="shipmentId">The unique mail ID.</param>
        /// <param name="massUpdateThreshold">Threshold for deciding whether to run the one-by-one update process or do a table lock, which should be faster
        ///     when there are a lot of mails. The default is 100.</param>
        /// <returns>Returns the number of rows updated in the s_shipment table.</returns>
        public static int CalculateMailingStatistics(int shipmentId, int massUpdateThreshold = 100)
        {
            // The throttler skips shipments that were recalculated recently. SetUpdated runs only
            // after the recalculation returns, so an exception leaves the shipment due for another
            // run.
            var throttler = ClassFactory.Create<MailingStatisticsThrottler>();
            // If we have done this update within the time interval, we don't need to redo it
            if (!throttler.ShouldUpdate(shipmentId))
            {
                return 0;
            }

            var rowsUpdated = ForceCalculateMailingStatistics(shipmentId, massUpdateThreshold);

            throttler.SetUpdated(shipmentId);
            return rowsUpdated;
        }

        /// <summary>
        /// Skips the throttler. A shipmentId of 0 means every shipment marked dirty.
        /// </summary>
        public static int ForceCalculateMailingStatistics(int shipmentId, int massUpdateThreshold = 100)
        {
            using (ThreadManager.BeginIgnoreSentry())
            {
                var statistics = FetchBounceAndSentStatistics(shipmentId);

                // The follow-up queries only add to shipments found here, so they are skipped when
                // this set is empty.
                if (statistics.Any())
                {
                    FetchAndPopulateLinkClickCount(statistics, shipmentId);
                    FetchAndPopulateShipmentOpenCount(statistics, shipmentId);
                    FetchAndPopulateLinkClickCountStatical(statistics, shipmentId);
                    FetchAndPopulateShipmentOpenCountStatical(statistics, shipmentId);

                    CalculateActivityRates(statistics);
                }

                // Runs even when nothing was fetched, so dirty shipments with no rows still get
                // zeroed statistics and a cleared flag.
                UpdateLeftOverWithDefaultValues(statistics, shipmentId);

                SaveStatistics(massUpdateThreshold, statistics);
                
                // The count includes the default entries added above.
                return statistics.Count();
            }
        }

        /// <summary>
        /// This method adds default statistics for all shipments that were not updated because that shipment doesn't have any rows
        /// in the static table or in the live table.
        /// </summary>
        /// <param name="statistics">the list of all statistics that should be saved to the database.</param>
        private static void UpdateLeftOverWithDefaultValues(Dictionary<int, SShipmentStatistics> statistics, int shipmentId)
        {
            //this only needs to be done if we're updating everything
            if (shipmentId != 0)
            {
                return;
            }

            // Also picks up shipments whose DeliveredNum is null, which gives them initial values.
            var shipIds = S.NewSelect<SShipmentTableInfo>(x => x.AreStatisticsDirty.IsTrue().Or(x.DeliveredNum.IsNull()))
                .Records(x => x.SShipmentId)
                .Select(x => x.Table.SShipmentId[x]);

            foreach (int id in shipIds)
            {
                // Shipments that already have computed statistics keep them and are not
                // overwritten.
                if (!statistics.ContainsKey(id))
                {
                    statistics.Add(id, new SShipmentStatistics { SShipmentId = id });
                }
            }
        }
    }
}
