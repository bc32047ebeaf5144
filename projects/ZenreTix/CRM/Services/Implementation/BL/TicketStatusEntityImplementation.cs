using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Ticket;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Loads, creates, saves and deletes ticket statuses (table ticket_status) for the list agent.
    /// </summary>
    public static class TicketStatusEntityImplementation
    {
        /// <summary>
        /// A new status: active base status, no time counter, not yet in the database (id 0).
        /// </summary>
        public static TicketStatusEntity CreateDefault()
        {
            TicketStatusRow row = TicketStatusRow.CreateNew();
            return new TicketStatusEntity
            {
                TicketStatusId = 0,
                Name = row.Name,
                Status = TicketBaseStatus.Active,
                TimeCounter = row.TimeCounter,
                NoEmailReopen = row.NoEmailReopen != 0,
                IsDefault = false,
                UsedInQueue = false
            };
        }

        /// <summary>
        /// The status with the given id, or null when there is none.
        /// </summary>
        public static TicketStatusEntity GetFromId(int ticketStatusEntityId)
        {
            return TicketStatusListImplementation.GetTicketStatusList(new[] { ticketStatusEntityId }).FirstOrDefault();
        }

        /// <summary>
        /// Writes the carrier to its row (a new row when the id is 0 or unknown), keeps the
        /// used-in-queue registry in step, and returns the status as stored.
        /// </summary>
        public static TicketStatusEntity Save(TicketStatusEntity ticketStatusEntity)
        {
            if (ticketStatusEntity == null)
                throw new ArgumentNullException("ticketStatusEntity");

            TicketStatusRow row = new TicketStatusRow.IdxTicketStatusId(ticketStatusEntity.TicketStatusId).ToTicketStatusRow();
            if (row == null)
                row = TicketStatusRow.CreateNew();

            bool isNew = row.IsNew;
            row.Name = ticketStatusEntity.Name;
            row.Status = ticketStatusEntity.Status;
            row.TimeCounter = ticketStatusEntity.TimeCounter;
            row.NoEmailReopen = ticketStatusEntity.NoEmailReopen ? (short)1 : (short)0;
            // A new status goes last in the list.
            if (isNew)
                row.TsRank = GetNextRank();
            row.Save();

            RegistryHelper helper = new RegistryHelper();
            helper.UpdateUsedInQueue(ticketStatusEntity.UsedInQueue, row.TicketStatusId);

            return GetFromId(row.TicketStatusId);
        }

        /// <summary>
        /// Marks the status as deleted; the row stays, since tickets and categories may still
        /// point at it.
        /// </summary>
        public static void Delete(int ticketStatusEntityId)
        {
            TicketStatusRow row = new TicketStatusRow.IdxTicketStatusId(ticketStatusEntityId).ToTicketStatusRow();
            if (row == null || row.IsNew)
                return;

            row.Deleted = 1;
            row.Save();
        }

        /// <summary>
        /// Gives every ticket that has the status fromTicketStatusId the status toTicketStatusId
        /// (and that status's base status).
        /// </summary>
        public static void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
        {
            if (fromTicketStatusId <= 0 || toTicketStatusId <= 0 || fromTicketStatusId == toTicketStatusId)
                return;

            TicketStatusRow toRow = new TicketStatusRow.IdxTicketStatusId(toTicketStatusId).ToTicketStatusRow();
            if (toRow == null || toRow.IsNew)
                return;

            TargetedSelect<TicketTableInfo> select = S.NewSelect<TicketTableInfo>(t => t.TicketStatus.Equal(S.Parameter(fromTicketStatusId)));
            List<int> ticketIds = select.Records(t => new[] { t.TicketId })
                .Select(x => x.Table.TicketId[x])
                .ToList();
            if (!ticketIds.Any())
                return;

            TicketTableInfo ticketTable = TablesInfo.GetTicketTableInfo();
            BatchSave batch = new BatchSave();
            foreach (int ticketId in ticketIds)
            {
                ZenreTix.Data.SQL.Update update = S.NewUpdate("GlobalChangeTicketStatus");
                update.SetPrimaryKey(ticketTable.TicketId);
                update.SetPrimaryKeyValue(S.Parameter(ticketId));
                update.FieldValuePairs.Add(ticketTable.TicketStatus, S.Parameter(toTicketStatusId));
                update.FieldValuePairs.Add(ticketTable.Status, S.Parameter((short)toRow.Status));
                batch.Add(update);
            }
            QueryExecutionHelper.ExecuteNonQuery(batch);
        }

        /// <summary>
        /// Sets the rank (sort order) of a status.
        /// </summary>
        public static void SetTicketStatusSortOrder(int ticketStatusId, int sortOrder)
        {
            TicketStatusRow row = new TicketStatusRow.IdxTicketStatusId(ticketStatusId).ToTicketStatusRow();
            if (row == null || row.IsNew)
                return;

            row.TsRank = sortOrder;
            row.Save();
        }

        private static int GetNextRank()
        {
            TargetedSelect<TicketStatusTableInfo> select = S.NewSelect<TicketStatusTableInfo>();
            List<int> ranks = select.Records(t => new[] { t.TsRank })
                .Select(x => x.Table.TsRank[x])
                .ToList();
            return ranks.Any() ? ranks.Max() + 1 : 1;
        }

        /// <summary>
        /// Answers, for a run of statuses, whether each is one of the CRM's default statuses and
        /// whether it shows in the ticket queue. It reads the registry once, through the
        /// <see cref="ITicketStatusRegistryHelper"/> that the class factory provides.
        /// </summary>
        public class RegistryHelper
        {
            private readonly ITicketStatusRegistryHelper _helper;

            public RegistryHelper()
            {
                _helper = SafeBlockingTasks.SafeBlock(() => ClassFactory.CreateRequired<ITicketStatusRegistryHelperFactory>().CreateAsync());
            }

            public bool IsDefault(int ticketStatusId)
            {
                return _helper.IsDefault(ticketStatusId);
            }

            public bool UsedInQueue(int ticketStatusId)
            {
                return _helper.UsedInQueue(ticketStatusId);
            }

            public void UpdateUsedInQueue(bool usedInQueue, int ticketStatusId)
            {
                SafeBlockingTasks.SafeBlock(() => _helper.UpdateUsedInQueueRegistryAsync(usedInQueue, ticketStatusId));
            }
        }
    }
}
