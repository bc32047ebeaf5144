/*
 * Reads ticket statuses from the ticket status table, either all of them or only those with the
 * given ids, and turns each record into a TicketStatusEntity. Both public methods share one query
 * builder, which sorts the rows and hands the query to a loop that fills in each entity. The loop
 * also uses a registry helper to work out whether each status is the default and whether a queue
 * uses it.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class TicketStatusListImplementation
    {
        public static TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
        {
            // The true flag makes the query use the id array; the parameterless overload passes
            // false and null, so the array is never read.
            return GetTicketStatuses(true, ticketStatusEntityIds);
        }
        public static TicketStatusEntity[] GetTicketStatuses()
        {
            return GetTicketStatuses(false, null);
        }

        private static TicketStatusEntity[] GetTicketStatuses(bool useEntityIds, int[] ticketStatusEntityIds)
        {
            List<TicketStatusEntity> retVal = new List<TicketStatusEntity>();
            TargetedSelect<TicketStatusTableInfo> query = useEntityIds ? S.NewSelect<TicketStatusTableInfo>(ticketStatusEntityIds) : S.NewSelect<TicketStatusTableInfo>();
            // Sorting by rank and then by primary key gives statuses with the same rank a fixed
            // order, for example ids 4 and 9 both at rank 1 always come back as 4 then 9.
            query.OrderBy.Add(query.Table.TsRank);
            query.OrderBy.Add(query.Table.PrimaryKeyField);
            query.ReturnFields.Add(query.Table);

            PopulateTicketStatusList(retVal, query);

            return retVal.ToArray();
        }

        private static void PopulateTicketStatusList(List<TicketStatusEntity> retVal, TargetedSelect<TicketStatusTableInfo> query)
        {
            // One helper instance serves every record in the loop, so IsDefault and UsedInQueue
            // are asked per status id without building a new helper each time.
            TicketStatusEntityImplementation.RegistryHelper helper = new TicketStatusEntityImplementation.RegistryHelper();
            foreach (TargetedDataRecord<TicketStatusTableInfo> record in query.Records())
            {
                TicketStatusEntity row = new TicketStatusEntity();

                row.TicketStatusId = query.Table.TicketStatusId[record.Reader];
                row.Status = query.Table.Status[record.Reader];
                row.Name = query.Table.Name[record.Reader];
                row.TimeCounter = query.Table.TimeCounter[record.Reader];
                // Convert.ToBoolean turns the stored column value into a bool; for a numeric value
                // any non-zero number gives true.
                row.NoEmailReopen = Convert.ToBoolean(query.Table.NoEmailReopen[record.Reader]);
                row.IsDefault = helper.IsDefault(row.TicketStatusId);
                row.UsedInQueue = helper.UsedInQueue(row.TicketStatusId);

                retVal.Add(row);
            }
        }
    }
}
