/*
 * Defines the timestamps name strings in DBC: a bare "id" and thirteen further strings, with no
 * registered or updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TimestampsFields
    {
        public const string TimestampsId = "id";
        public const string MailFilter = "mail_filter";
        public const string MailSender = "mail_sender";
        public const string EjournalCron = "ejournal_cron";
        public const string Autologout = "autologout";
        /// <summary>
        /// ActivateTickets and ActiveTickets are different strings, "activate_tickets" and
        /// "active_tickets".
        /// </summary>
        public const string ActivateTickets = "activate_tickets";
        public const string TicketAlert = "ticket_alert";
        public const string DeleteTempTicket = "delete_temp_ticket";
        public const string ActiveTickets = "active_tickets";
        public const string CriticalEmail = "critical_email";
        public const string LastTicketdel = "last_ticketdel";
        public const string BuildFaq = "build_faq";
        public const string WeekStat = "week_stat";
        public const string Mailsync = "mailsync";
    }
}
