using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.Query;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Data;

namespace ZenreTix.CRM.Entities
{
    public partial class MailingStatistics
    {
        /// <summary>
        /// Builds one entry per dirty shipment that has address rows. Shipments without such rows
        /// are not included.
        /// </summary>
        private static Dictionary<int, SShipmentStatistics> FetchBounceAndSentStatistics(int shipmentId)
        {
            var statistics = new Dictionary<int, SShipmentStatistics>();
            var select = S.NewSelect<SShipmentAddrTableInfo>();
            var shipmentJoin = select.JoinRestriction.AddJoin<SShipmentTableInfo>(select.Table.ShipmentId_InnerJoin_SShipment);

            var bounceTypesToCheck = BounceReport.GetBounceTypesThatAreDirectlyRelatedToShipmentAddrs();

            AddCommonRestrictions(shipmentId, select, select.Table.ShipmentId, shipmentJoin.AreStatisticsDirty);
            select.GroupBy = new GroupBy(select.Table.ShipmentId);
            // Column 1 counts delivered (sent) rows and column 2 counts distinct addresses
            // among delivered rows, which becomes TotalSentNum. Column 3 counts rows whose status
            // is one of the bounce types. Count skips nulls, so a CASE with no ELSE counts only
            // matching rows.
            select.ReturnFields.Add(select.Table.ShipmentId,
                                    S.FieldExpression.Count(S.FieldExpression.Case().When(select.Table.Status.Equal(ShipmentAddrStatus.Sent),
                                                               S.Parameter(0))
                                                               ),
                                    S.FieldExpression.Count(S.FieldExpression.Case().When(select.Table.Status.Equal(ShipmentAddrStatus.Sent),
                                                               S.FieldExpression.Distinct(select.Table.Address)) //in this way, we're counting how many different recipients were used
                                                                                                                            //when delivering a mail to a given entity.
                                                               ),
                                    S.FieldExpression.Count(S.FieldExpression.Case().When(select.Table.Status.In(bounceTypesToCheck),
                                                                                           S.Parameter(0))
                                                                                           )
                                    );

            foreach (TargetedDataRecord<SShipmentAddrTableInfo> row in select.Records())
            {
                int key = select.Table.ShipmentId[row];
                //assumes these are linked in some way, which is the entire point of "GroupBy"
                statistics.Add(key,
                               new SShipmentStatistics
                                   {
                                       SShipmentId = key,
                                       DeliveredNum = row.GetInt32(1),
                                       TotalSentNum = row.GetInt32(2),
                                       TotalbounceNum = row.GetInt32(3)
                                   });
            }
            return statistics;
        }

        /// <summary>
        /// A shipmentId of 0 means no id filter. The dirty flag restriction is always applied.
        /// </summary>
        private static void AddCommonRestrictions<T>(int shipmentId, TargetedSelect<T> query, Int32FieldInfo shipmentIdField, UInt16FieldInfo areStatisticsDirtyField)
            where T : TableInfo
        {
            if (shipmentId != 0)
            {
                query.RestrictionAnd(shipmentIdField.Equal(shipmentId));
            }
            query.RestrictionAnd(areStatisticsDirtyField.IsTrue());
        }
    }
}
