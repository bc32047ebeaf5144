/*
 * Builds the tooltip for one ticket from the ticket_id hint. The method runs two queries: one
 * counts the ticket's messages, and the other reads the ticket's title, dates, owner, category and
 * status. Each part is formatted, and the results are joined with line breaks. The responsible
 * associate's line comes from the associate tooltip, fetched through TooltipProvider.
 */
using System;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:TicketTooltip", TicketKey)]
    public class TicketTooltipPlugin : TooltipPluginBase
    {
        public const string TicketKey = "ticket_id";

        protected override string InnerGetTooltip()
        {
            int ticketId;

            // Get ticket that this tooltip is for
            if (TryGetIntHint(TicketKey, out ticketId) && ticketId != 0)
            {
                // Counts the message rows whose TicketId matches. This runs before the ticket
                // query, so the count is ready for the final line.
                var messageCountQuery = S.NewSelect<EjMessageTableInfo>(r => r.TicketId.Equal(ticketId));
                messageCountQuery.ReturnFields.Add(S.FieldExpression.Count(messageCountQuery.Table.EjMessageId));
                // SingleOrDefault turns an empty result into 0, so the count line reads "0" rather
                // than failing.
                var messageCount = string.Format("{0}", messageCountQuery.Records().Select(r => r.GetInt32(0)).SingleOrDefault());

                // Selects the ticket by its id; only the fields added below are read from each
                // row.
                var ticketQuery = S.NewSelect<TicketTableInfo>(ticketId);

                ticketQuery.ReturnFields.Add(
                    ticketQuery.Table.Title,
                    ticketQuery.Table.CreatedAt,
                    ticketQuery.Table.ClosedAt,
                    ticketQuery.Table.OwnedBy,
                    ticketQuery.Table.Category,
                    ticketQuery.Table.Status);

                // FirstOrDefault plus the null fallback returns an empty string when no ticket has
                // that id.
                string tip = ticketQuery.Records().Select(r =>
                {
                    // ticket title
                    string title = ticketQuery.Table.Title[r];

                    // date ticket opened
                    string dateOpen = CultureDataFormatter.EncodeDateTime(ticketQuery.Table.CreatedAt[r]);

                    // date ticket closed
                    DateTime dateClosed = ticketQuery.Table.ClosedAt[r];
                    // An unset closed date, whether year zero or DateTime.MinValue, leaves the
                    // close part empty for tickets that are still open.
                    string dateClose = (TimeConverterHelper.IsYearZeroOrMinValue(dateClosed) ? string.Empty : CultureDataFormatter.EncodeDateTime(dateClosed));

                    // combine formatted open and close dates
                    string dates = ParameterBuilder.Format(" - ", dateOpen, dateClose);

                    // responsible associate
                    int associateId = AssociateCache.GetCurrent().GetEjUserAssociateId(ticketQuery.Table.OwnedBy[r]);
                    // OwnedBy holds a ticket user id, so it is first mapped to an associate id.
                    // The associate line is then produced by whichever plugin handles the
                    // associate_id hint.
                    string responsibleAssociate = TooltipProvider.GetTooltip(TooltipProvider.MakeTooltipHint("associate_id", associateId));

                    // category
                    string categoryName = ListItemLookupHelper.GetCurrent().LookupItem("EjCategory", ticketQuery.Table.Category[r]).Name;

                    // status
                    string statusName = ListItemLookupHelper.GetCurrent().LookupItem("TicketStatus", (int)ticketQuery.Table.Status[r]).Name;

                    // The message count is the last line of the tooltip.
                    return ParameterBuilder.Format(Environment.NewLine, title, dates, responsibleAssociate, categoryName, statusName, messageCount);
                }
                ).FirstOrDefault() ?? string.Empty;

                return tip;
            }
            return string.Empty;
        }
    }
}
