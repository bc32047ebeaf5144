using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Loads, creates, saves and deletes ticket categories (table ej_category) for the list agent,
    /// moves tickets between categories and keeps the categories' full names in step.
    /// </summary>
    public static class TicketCategoryEntityImplementation
    {
        /// <summary>
        /// Separator between the names of a category path in Fullname, e.g. "Support/Hardware".
        /// </summary>
        private const string FullnameSeparator = "/";

        /// <summary>
        /// A new top-level category, not yet in the database (id 0), whose closing statuses are
        /// chosen by the user.
        /// </summary>
        public static TicketCategoryEntity CreateDefault()
        {
            EjCategoryRow row = EjCategoryRow.CreateNew();
            return new TicketCategoryEntity
            {
                TicketCategoryId = 0,
                ParentId = 0,
                Name = row.Name,
                Fullname = row.Fullname,
                CategoryMaster = row.CategoryMaster,
                Flags = row.Flags,
                DelegateMethod = row.DelegateMethod,
                ExternalName = row.ExternalName,
                ClosingStatus = TicketCategoryClosingStatus.UserDefined,
                MsgClosingStatus = TicketCategoryClosingStatus.UserDefined,
                AssignmentLag = row.AssignmentLag,
                ReplyTemplate = row.ReplyTemplate,
                NotificationEmail = row.NotificationEmail
            };
        }

        /// <summary>
        /// The category with the given id (with its closing statuses), or null when there is
        /// none.
        /// </summary>
        public static TicketCategoryEntity GetFromId(int ticketCategoryEntityId)
        {
            return TicketCategoryListImplementation.GetTicketCategoryList(new[] { ticketCategoryEntityId }).FirstOrDefault();
        }

        /// <summary>
        /// Writes the carrier to its row (a new row when the id is 0 or unknown). The closing
        /// status columns take the ids of the carrier's default ticket and message statuses.
        /// The full names are rebuilt, since the name or the parent may have changed. Returns
        /// the category as stored.
        /// </summary>
        public static TicketCategoryEntity Save(TicketCategoryEntity ticketCategoryEntity)
        {
            if (ticketCategoryEntity == null)
                throw new ArgumentNullException("ticketCategoryEntity");

            EjCategoryRow row = EjCategoryRow.GetFromIdxEjCategoryId(ticketCategoryEntity.TicketCategoryId);
            if (row == null)
                row = EjCategoryRow.CreateNew();

            row.ParentId = ticketCategoryEntity.ParentId;
            row.Name = ticketCategoryEntity.Name;
            row.CategoryMaster = ticketCategoryEntity.CategoryMaster;
            row.Flags = ticketCategoryEntity.Flags;
            row.DelegateMethod = ticketCategoryEntity.DelegateMethod;
            row.ExternalName = ticketCategoryEntity.ExternalName;
            row.AssignmentLag = ticketCategoryEntity.AssignmentLag;
            row.ReplyTemplate = ticketCategoryEntity.ReplyTemplate;
            row.NotificationEmail = ticketCategoryEntity.NotificationEmail;
            row.ClosingStatus = ticketCategoryEntity.DefaultTicketStatus != null && ticketCategoryEntity.DefaultTicketStatus.TicketStatusId > 0
                ? ticketCategoryEntity.DefaultTicketStatus.TicketStatusId : 0;
            row.MsgClosingStatus = ticketCategoryEntity.DefaultMessageStatus != null && ticketCategoryEntity.DefaultMessageStatus.TicketStatusId > 0
                ? ticketCategoryEntity.DefaultMessageStatus.TicketStatusId : 0;
            row.Save();

            RebuildFullnames();

            return GetFromId(row.EjCategoryId);
        }

        /// <summary>
        /// Deletes the category row.
        /// </summary>
        public static void Delete(int ticketCategoryEntityId)
        {
            EjCategoryRow row = EjCategoryRow.GetFromIdxEjCategoryId(ticketCategoryEntityId);
            if (row == null || row.IsNew)
                return;

            row.Delete();
        }

        /// <summary>
        /// Moves every ticket of the category fromTicketCategoryId to toTicketCategoryId.
        /// </summary>
        public static void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
        {
            if (fromTicketCategoryId <= 0 || toTicketCategoryId <= 0 || fromTicketCategoryId == toTicketCategoryId)
                return;

            TargetedSelect<TicketTableInfo> select = S.NewSelect<TicketTableInfo>(t => t.Category.Equal(S.Parameter(fromTicketCategoryId)));
            List<int> ticketIds = select.Records(t => new[] { t.TicketId })
                .Select(x => x.Table.TicketId[x])
                .ToList();
            if (!ticketIds.Any())
                return;

            TicketTableInfo ticketTable = TablesInfo.GetTicketTableInfo();
            BatchSave batch = new BatchSave();
            foreach (int ticketId in ticketIds)
            {
                ZenreTix.Data.SQL.Update update = S.NewUpdate("MoveAllTickets");
                update.SetPrimaryKey(ticketTable.TicketId);
                update.SetPrimaryKeyValue(S.Parameter(ticketId));
                update.FieldValuePairs.Add(ticketTable.Category, S.Parameter(toTicketCategoryId));
                batch.Add(update);
            }
            QueryExecutionHelper.ExecuteNonQuery(batch);
        }

        /// <summary>
        /// Sets the full name of every category to the names of its path from the top, joined by
        /// "/". A category whose parent does not exist counts as a top-level one; a parent loop is
        /// cut where it closes.
        /// </summary>
        public static void RebuildFullnames()
        {
            EjCategoryRows.CustomSearch customSearch = new EjCategoryRows.CustomSearch();
            customSearch.Restriction = customSearch.TableInfo.EjCategoryId.GreaterThan(S.Parameter(0)) as Restriction;
            EjCategoryRow[] rows = customSearch.ToEjCategoryRows().ToArray();
            Dictionary<int, EjCategoryRow> byId = rows.ToDictionary(row => row.EjCategoryId);

            foreach (EjCategoryRow row in rows)
            {
                List<string> names = new List<string>();
                HashSet<int> visited = new HashSet<int>();
                EjCategoryRow current = row;
                while (current != null && visited.Add(current.EjCategoryId))
                {
                    names.Insert(0, current.Name);
                    EjCategoryRow parent;
                    current = current.ParentId > 0 && byId.TryGetValue(current.ParentId, out parent) ? parent : null;
                }

                string fullname = string.Join(FullnameSeparator, names);
                if (row.Fullname != fullname)
                {
                    row.Fullname = fullname;
                    row.Save();
                }
            }
        }

        /// <summary>
        /// The closing status a category shows for the base status of its closing ticket status:
        /// active, closed and postponed (any postponed variant) map to their own values,
        /// everything else (no status, deleted, merged, spam, solved ...) to UserDefined.
        /// </summary>
        public static TicketCategoryClosingStatus ConvertBaseStatusToClosingStatus(TicketBaseStatus baseStatus)
        {
            switch (baseStatus)
            {
                case TicketBaseStatus.Active:
                    return TicketCategoryClosingStatus.Active;
                case TicketBaseStatus.Closed:
                    return TicketCategoryClosingStatus.Closed;
                case TicketBaseStatus.Postponed:
                case TicketBaseStatus.PostponedSpecific:
                case TicketBaseStatus.Postponed1Hour:
                case TicketBaseStatus.Postponed2Hours:
                case TicketBaseStatus.Postponed3Hours:
                case TicketBaseStatus.Postponed4Hours:
                case TicketBaseStatus.PostponedDay:
                case TicketBaseStatus.PostponedWeek:
                case TicketBaseStatus.PostponedMonth:
                    return TicketCategoryClosingStatus.Postponed;
                default:
                    return TicketCategoryClosingStatus.UserDefined;
            }
        }
    }
}
