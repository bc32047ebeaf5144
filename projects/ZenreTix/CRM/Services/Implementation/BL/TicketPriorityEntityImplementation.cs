/*
 * Maps ticket priorities between their ticket_priority row plus ticket_alert rows and the service
 * entity. Reading loads the priority row, fetches its alert rows through the priority index and
 * orders them by level. Saving writes the priority row first, then brings the alert rows in line
 * with the entity's escalation levels by TicketAlertId, and finally reads everything back through
 * GetFromId. Closed dates are DateTime values on the entity but a comma-separated "day/month"
 * string in the row, converted by ParseNonDates and FormatNonDates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Loads, creates, saves and deletes ticket priorities (table ticket_priority, with their
    /// escalation levels in ticket_alert) for the list agent and the ticket defaults.
    /// </summary>
    public static class TicketPriorityEntityImplementation
    {
        /// <summary>
        /// A new, normal priority with no escalation levels, not yet in the database (id 0).
        /// </summary>
        public static TicketPriorityEntity CreateDefault()
        {
            // An empty alert array is passed, since an unsaved priority has no alert rows to load.
            TicketPriorityEntity entity = GetFromRow(TicketPriorityRow.CreateNew(), new TicketAlertRow[0]);
            // The id and status are set after mapping, overriding whatever CreateNew put on the
            // row.
            entity.TicketPriorityId = 0;
            entity.Status = TicketPriorityStatus.Normal;
            return entity;
        }

        /// <summary>
        /// The priority with the given id and its escalation levels, or null when there is none.
        /// </summary>
        public static TicketPriorityEntity GetFromId(int ticketPriorityEntityId)
        {
            TicketPriorityRow row = TicketPriorityRow.GetFromIdxTicketPriorityId(ticketPriorityEntityId);
            // Both null and a new, unsaved row mean that no priority has this id.
            if (row == null || row.IsNew)
                return null;

            return GetFromRow(row, GetAlertRows(row.TicketPriorityId));
        }

        /// <summary>
        /// Writes the carrier to its row (a new row when the id is 0 or unknown) and its
        /// escalation levels to the alert rows of the priority; alert rows that the carrier no
        /// longer lists are deleted. Returns the priority as stored.
        /// </summary>
        public static TicketPriorityEntity Save(TicketPriorityEntity ticketPriorityEntity)
        {
            if (ticketPriorityEntity == null)
                throw new ArgumentNullException("ticketPriorityEntity");

            TicketPriorityRow row = TicketPriorityRow.GetFromIdxTicketPriorityId(ticketPriorityEntity.TicketPriorityId);
            if (row == null)
                row = TicketPriorityRow.CreateNew();

            row.Name = ticketPriorityEntity.Name;
            row.Status = ticketPriorityEntity.Status;
            row.Flags = ticketPriorityEntity.Flags;
            row.SortOrder = ticketPriorityEntity.SortOrder;
            row.TicketRead = ticketPriorityEntity.TicketRead;
            row.ChangedOwner = ticketPriorityEntity.ChangedOwner;
            row.TicketNewinfo = ticketPriorityEntity.TicketNewinfo;
            row.TicketClosed = ticketPriorityEntity.TicketClosed;
            row.TicketChangedPriority = ticketPriorityEntity.TicketChangedPriority;
            row.TicketNew = ticketPriorityEntity.TicketNew;
            row.Deadline = ticketPriorityEntity.Deadline;
            row.MonStart = ticketPriorityEntity.MonStart;
            row.MonStop = ticketPriorityEntity.MonStop;
            row.TueStart = ticketPriorityEntity.TueStart;
            row.TueStop = ticketPriorityEntity.TueStop;
            row.WedStart = ticketPriorityEntity.WedStart;
            row.WedStop = ticketPriorityEntity.WedStop;
            row.ThuStart = ticketPriorityEntity.ThuStart;
            row.ThuStop = ticketPriorityEntity.ThuStop;
            row.FriStart = ticketPriorityEntity.FriStart;
            row.FriStop = ticketPriorityEntity.FriStop;
            row.SatStart = ticketPriorityEntity.SatStart;
            row.SatStop = ticketPriorityEntity.SatStop;
            row.SunStart = ticketPriorityEntity.SunStart;
            row.SunStop = ticketPriorityEntity.SunStop;
            // Only the day and month of each date are kept; the year is dropped.
            row.NonDates = FormatNonDates(ticketPriorityEntity.NonDates);
            row.Save();

            // The alert rows are written after row.Save() and keyed on the id read from the row
            // after saving.
            SaveEscalationLevels(row.TicketPriorityId, ticketPriorityEntity.EscalationLevels);

            // Returns a fresh read, so escalation levels come back ordered by level and closed
            // dates fall in the current year, whatever order and years were sent.
            return GetFromId(row.TicketPriorityId);
        }

        /// <summary>
        /// Marks the priority as deleted; the row stays, since tickets may still point at it.
        /// </summary>
        public static void Delete(int ticketPriorityEntityId)
        {
            TicketPriorityRow row = TicketPriorityRow.GetFromIdxTicketPriorityId(ticketPriorityEntityId);
            if (row == null || row.IsNew)
                return;

            // The status is the only change; the priority's alert rows are left in place.
            row.Status = TicketPriorityStatus.Deleted;
            row.Save();
        }

        /// <summary>
        /// Sets the sort order of a priority.
        /// </summary>
        public static void SetTicketPrioritySortOrder(int ticketPriorityId, int sortOrder)
        {
            TicketPriorityRow row = TicketPriorityRow.GetFromIdxTicketPriorityId(ticketPriorityId);
            // An unknown id is ignored without an error, as in Delete.
            if (row == null || row.IsNew)
                return;

            row.SortOrder = sortOrder;
            row.Save();
        }

        /// <summary>
        /// Escalation levels come out ordered by AlertLevel, whatever order the rows were read in.
        /// </summary>
        private static TicketPriorityEntity GetFromRow(TicketPriorityRow row, IEnumerable<TicketAlertRow> alertRows)
        {
            return new TicketPriorityEntity
            {
                TicketPriorityId = row.TicketPriorityId,
                Name = row.Name,
                Status = row.Status,
                Flags = row.Flags,
                SortOrder = row.SortOrder,
                TicketRead = row.TicketRead,
                ChangedOwner = row.ChangedOwner,
                TicketNewinfo = row.TicketNewinfo,
                TicketClosed = row.TicketClosed,
                TicketChangedPriority = row.TicketChangedPriority,
                TicketNew = row.TicketNew,
                Deadline = row.Deadline,
                MonStart = row.MonStart,
                MonStop = row.MonStop,
                TueStart = row.TueStart,
                TueStop = row.TueStop,
                WedStart = row.WedStart,
                WedStop = row.WedStop,
                ThuStart = row.ThuStart,
                ThuStop = row.ThuStop,
                FriStart = row.FriStart,
                FriStop = row.FriStop,
                SatStart = row.SatStart,
                SatStop = row.SatStop,
                SunStart = row.SunStart,
                SunStop = row.SunStop,
                NonDates = ParseNonDates(row.NonDates),
                EscalationLevels = alertRows.OrderBy(alertRow => alertRow.AlertLevel).Select(GetFromAlertRow).ToArray()
            };
        }

        private static TicketPriorityEscalationLevelEntity GetFromAlertRow(TicketAlertRow alertRow)
        {
            return new TicketPriorityEscalationLevelEntity
            {
                TicketAlertId = alertRow.TicketAlertId,
                AlertLevel = alertRow.AlertLevel,
                AlertTimeout = alertRow.AlertTimeout,
                Action = alertRow.Action,
                DelegateTo = alertRow.DelegateTo,
                ScriptId = alertRow.ScriptId,
                EmailTo = alertRow.EmailTo,
                SmsTo = alertRow.SmsTo,
                ReplyTemplateIdCustomer = alertRow.ReplyTemplateIdCustomer,
                ReplyTemplateIdUser = alertRow.ReplyTemplateIdUser,
                ReplyTemplateIdCatmast = alertRow.ReplyTemplateIdCatmast,
                ReplyTemplateIdEmail = alertRow.ReplyTemplateIdEmail,
                RtiCustomerSms = alertRow.RtiCustomerSms,
                ReplyTemplateIdUserSms = alertRow.ReplyTemplateIdUserSms,
                ReplyTemplateIdCatmastSms = alertRow.ReplyTemplateIdCatmastSms,
                ReplyTemplateIdSms = alertRow.ReplyTemplateIdSms
            };
        }

        private static TicketAlertRow[] GetAlertRows(int ticketPriorityId)
        {
            // Returns all alert rows that point at the priority, read through the priority index.
            return new TicketAlertRows.IdxPriority(ticketPriorityId).ToTicketAlertRows().ToArray();
        }

        private static void SaveEscalationLevels(int ticketPriorityId, TicketPriorityEscalationLevelEntity[] escalationLevels)
        {
            // A null list counts as empty, so the second loop below then deletes every alert row
            // of the priority.
            escalationLevels = escalationLevels ?? new TicketPriorityEscalationLevelEntity[0];
            // Loaded before any writes, so rows created in the loop are not in this array and
            // cannot be deleted by the second loop.
            TicketAlertRow[] existingRows = GetAlertRows(ticketPriorityId);

            foreach (TicketPriorityEscalationLevelEntity level in escalationLevels)
            {
                // Only a positive id that already belongs to this priority reuses its row. Id 0,
                // or the id of another priority's alert, gets a new row. If two levels carry the
                // same id, both write that one row and the later level's values stay.
                TicketAlertRow alertRow = existingRows.FirstOrDefault(existing => level.TicketAlertId > 0 && existing.TicketAlertId == level.TicketAlertId)
                    ?? TicketAlertRow.CreateNew();

                alertRow.Priority = ticketPriorityId;
                alertRow.AlertLevel = level.AlertLevel;
                alertRow.AlertTimeout = level.AlertTimeout;
                alertRow.Action = level.Action;
                alertRow.DelegateTo = level.DelegateTo;
                alertRow.ScriptId = level.ScriptId;
                alertRow.EmailTo = level.EmailTo;
                alertRow.SmsTo = level.SmsTo;
                alertRow.ReplyTemplateIdCustomer = level.ReplyTemplateIdCustomer;
                alertRow.ReplyTemplateIdUser = level.ReplyTemplateIdUser;
                alertRow.ReplyTemplateIdCatmast = level.ReplyTemplateIdCatmast;
                alertRow.ReplyTemplateIdEmail = level.ReplyTemplateIdEmail;
                alertRow.RtiCustomerSms = level.RtiCustomerSms;
                alertRow.ReplyTemplateIdUserSms = level.ReplyTemplateIdUserSms;
                alertRow.ReplyTemplateIdCatmastSms = level.ReplyTemplateIdCatmastSms;
                alertRow.ReplyTemplateIdSms = level.ReplyTemplateIdSms;
                alertRow.Save();
            }

            foreach (TicketAlertRow existingRow in existingRows)
            {
                // An existing row survives only if some level carries its id. For example,
                // existing rows 4 and 9 with levels 4 and 0: row 4 is updated, a new row is added
                // and row 9 is deleted.
                if (!escalationLevels.Any(level => level.TicketAlertId == existingRow.TicketAlertId))
                    existingRow.Delete();
            }
        }

        /// <summary>
        /// The stored closed dates are "day/month" pairs separated by commas (as WeekSchedule
        /// reads them); they recur every year, so they come out as dates in the current year
        /// (29/2 in a leap year).
        /// </summary>
        private static DateTime[] ParseNonDates(string nonDates)
        {
            List<DateTime> result = new List<DateTime>();
            // Null, empty or blank text gives no dates.
            if (string.IsNullOrWhiteSpace(nonDates))
                return result.ToArray();

            foreach (string strDate in nonDates.Split(','))
            {
                string[] parts = strDate.Split('/');
                int day, month;
                // Malformed pieces are skipped rather than failing the read: "5" has one part,
                // "a/3" has no number, and "5/13" has a month outside 1 to 12.
                if (parts.Length != 2
                    || !int.TryParse(parts[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out day)
                    || !int.TryParse(parts[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out month)
                    || month < 1 || month > 12)
                    continue;

                int year = DateTime.Today.Year;
                // 29/2 does not exist in a non-leap current year, so it is dated in 2000, a leap
                // year, to keep the day. FormatNonDates drops the year again, so it is stored back
                // as "29/2".
                if (month == 2 && day == 29 && !DateTime.IsLeapYear(year))
                    year = 2000;
                // Days beyond the month's length are dropped: "31/4" is skipped because April has
                // 30 days, and "30/2" is skipped even with the leap year above.
                if (day < 1 || day > DateTime.DaysInMonth(year, month))
                    continue;

                result.Add(new DateTime(year, month, day));
            }
            return result.ToArray();
        }

        private static string FormatNonDates(DateTime[] nonDates)
        {
            // Null or an empty array gives an empty string.
            if (nonDates == null || nonDates.Length == 0)
                return string.Empty;

            // Day, then month, with no leading zeros: the 5th of March becomes "5/3", the form
            // ParseNonDates reads.
            return string.Join(",", nonDates.Select(date => date.Day.ToString(CultureInfo.InvariantCulture) + "/" + date.Month.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
