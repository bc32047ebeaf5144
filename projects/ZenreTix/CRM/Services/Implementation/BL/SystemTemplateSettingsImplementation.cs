/*
 * Reads and writes the Customer Service template settings as registry rows keyed by RegId.
 * LoadRows fetches every row whose RegId is one of TemplateEntries or the week statistics
 * recipient. GetSystemTemplateSettings takes the first value per RegId and parses each template
 * id. SaveSystemTemplateSettings updates or adds one row per setting in that same collection,
 * saves it in one call and reads everything back. Both methods depend on the entry list: a setting
 * whose entry is missing from TemplateEntries is never loaded, so it always reads as 0, and each
 * save adds another row for it.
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
    /// The reply templates Customer Service uses for its automatic messages, and the recipients
    /// of the weekly statistics. Each value is kept in the registry table in the row whose RegId
    /// is the <see cref="CSRegistryEntry"/> of the setting, the template id as text.
    /// </summary>
    public static class SystemTemplateSettingsImplementation
    {
        /// <summary>
        /// This is the filter list for LoadRows, so it must hold every template entry read or
        /// written below. WeekStatRecipient is added separately inside LoadRows.
        /// </summary>
        static readonly CSRegistryEntry[] TemplateEntries = new[]
        {
            CSRegistryEntry.ReplyTemplateCustomerNewCustomer,
            CSRegistryEntry.ReplyTemplateCustomerCustomerReply,
            CSRegistryEntry.ReplyTemplateCustomerPassword,
            CSRegistryEntry.ReplyTemplateCustomerConfirmEmail,
            CSRegistryEntry.ReplyTemplateCustomerChatLog,
            CSRegistryEntry.ReplyTemplateNewLink,
            CSRegistryEntry.ReplyTemplateHotlistNewMessage,
            CSRegistryEntry.ReplyTemplateHotlistTicketActivated,
            CSRegistryEntry.ReplyTemplateUserTicketAlarm,
            CSRegistryEntry.ReplyTemplateHotlistTicketTakenOver,
            CSRegistryEntry.ReplyTemplateUserActiveTickets,
            CSRegistryEntry.ReplyTemplateUserNewMessage,
            CSRegistryEntry.ReplyTemplateUserTicketActivated,
            CSRegistryEntry.ReplyTemplateUserNewTicket,
            CSRegistryEntry.ReplyTemplatePublishKbQuestion,
            CSRegistryEntry.ReplyTemplatePublishKbAnswer,
            CSRegistryEntry.ReplyTemplateUserTicketTakenOver,
            CSRegistryEntry.ReplyTemplatePrintTicket,
            CSRegistryEntry.ReplyTemplateWeekStat,
            CSRegistryEntry.ReplyTemplateHotlistTicketAlarm,
        };

        /// <summary>
        /// Reads the settings; a template with no registry row, or a value that is not a number,
        /// reads as 0, and missing recipients as an empty string.
        /// </summary>
        public static SystemTemplateSettings GetSystemTemplateSettings()
        {
            // Should a setting have more than one row, the first one read is used, as RegistryRows.Find
            // does when saving.
            Dictionary<int, string> values = new Dictionary<int, string>();
            foreach (RegistryRow row in LoadRows())
            {
                // The first row wins: if one RegId has several rows, the later ones are ignored.
                if (!values.ContainsKey(row.RegId))
                    values.Add(row.RegId, row.RegValue);
            }

            SystemTemplateSettings settings = new SystemTemplateSettings();
            // Each property reads its own entry, and the names do not always line up:
            // TicketAlarmHotlistTemplateId reads ReplyTemplateHotlistTicketAlarm. The save method
            // must pair them the same way.
            settings.CustomerNewCustomerTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateCustomerNewCustomer);
            settings.CustomerCustomerReplyTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateCustomerCustomerReply);
            settings.CustomerPasswordTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateCustomerPassword);
            settings.CustomerConfirmEmailTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateCustomerConfirmEmail);
            settings.CustomerChatLogTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateCustomerChatLog);
            settings.NewLinkTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateNewLink);
            settings.HotlistNewMessageTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateHotlistNewMessage);
            settings.HotlistTicketActivatedTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateHotlistTicketActivated);
            settings.UserTicketAlarmTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateUserTicketAlarm);
            settings.HotlistTicketTakenOverTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateHotlistTicketTakenOver);
            settings.UserActiveTicketsTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateUserActiveTickets);
            settings.UserNewMessageTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateUserNewMessage);
            settings.UserTicketActivatedTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateUserTicketActivated);
            settings.UserNewTicketTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateUserNewTicket);
            settings.PublishKbQuestionTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplatePublishKbQuestion);
            settings.PublishKbAnswerTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplatePublishKbAnswer);
            settings.UserTicketTakenOverTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateUserTicketTakenOver);
            settings.PrintTicketTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplatePrintTicket);
            settings.WeekStatTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateWeekStat);
            settings.TicketAlarmHotlistTemplateId = GetInt(values, CSRegistryEntry.ReplyTemplateHotlistTicketAlarm);

            string emailAddresses;
            // A missing row and a row whose value is null both give an empty string, so
            // EmailAddresses is never null here.
            settings.EmailAddresses = values.TryGetValue((int)CSRegistryEntry.WeekStatRecipient, out emailAddresses) ? emailAddresses ?? string.Empty : string.Empty;
            return settings;
        }

        /// <summary>
        /// Writes every setting to its registry row, creating the rows that do not exist yet, and
        /// returns the settings as read back.
        /// </summary>
        public static SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings)
        {
            // The null check comes before LoadRows, so a null argument reads and writes no rows.
            if (systemTemplateSettings == null)
                throw new ArgumentNullException("systemTemplateSettings");

            // All setting rows are loaded once and changed in memory; the SetValue calls write
            // nothing until rows.Save().
            RegistryRows rows = LoadRows();
            SetValue(rows, CSRegistryEntry.ReplyTemplateCustomerNewCustomer, systemTemplateSettings.CustomerNewCustomerTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateCustomerCustomerReply, systemTemplateSettings.CustomerCustomerReplyTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateCustomerPassword, systemTemplateSettings.CustomerPasswordTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateCustomerConfirmEmail, systemTemplateSettings.CustomerConfirmEmailTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateCustomerChatLog, systemTemplateSettings.CustomerChatLogTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateNewLink, systemTemplateSettings.NewLinkTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateHotlistNewMessage, systemTemplateSettings.HotlistNewMessageTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateHotlistTicketActivated, systemTemplateSettings.HotlistTicketActivatedTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateUserTicketAlarm, systemTemplateSettings.UserTicketAlarmTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateHotlistTicketTakenOver, systemTemplateSettings.HotlistTicketTakenOverTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateUserActiveTickets, systemTemplateSettings.UserActiveTicketsTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateUserNewMessage, systemTemplateSettings.UserNewMessageTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateUserTicketActivated, systemTemplateSettings.UserTicketActivatedTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateUserNewTicket, systemTemplateSettings.UserNewTicketTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplatePublishKbQuestion, systemTemplateSettings.PublishKbQuestionTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplatePublishKbAnswer, systemTemplateSettings.PublishKbAnswerTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateUserTicketTakenOver, systemTemplateSettings.UserTicketTakenOverTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplatePrintTicket, systemTemplateSettings.PrintTicketTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateWeekStat, systemTemplateSettings.WeekStatTemplateId);
            SetValue(rows, CSRegistryEntry.ReplyTemplateHotlistTicketAlarm, systemTemplateSettings.TicketAlarmHotlistTemplateId);
            // A null recipient list is stored as an empty string, matching how reading treats a
            // missing one.
            SetValue(rows, CSRegistryEntry.WeekStatRecipient, systemTemplateSettings.EmailAddresses ?? string.Empty);
            // The rows changed or added by SetValue are written here, in one call.
            rows.Save();

            // Returns a fresh read rather than the argument, so the result shows what
            // GetSystemTemplateSettings parses from the stored rows.
            return GetSystemTemplateSettings();
        }

        static RegistryRows LoadRows()
        {
            RegistryRows.CustomSearch search = new RegistryRows.CustomSearch();
            // The enum values are cast to int for the In restriction on RegId.
            search.Restriction = search.TableInfo.RegId.In(TemplateEntries.Concat(new[] { CSRegistryEntry.WeekStatRecipient }).Select(entry => (int)entry).ToArray());
            return search.ToRegistryRows();
        }

        /// <summary>
        /// Parsing uses the invariant culture with NumberStyles.Integer. "42" and " 42 " both give
        /// 42, since surrounding whitespace is allowed, while "", "4.2" or a missing entry give 0.
        /// </summary>
        static int GetInt(Dictionary<int, string> values, CSRegistryEntry entry)
        {
            string value;
            int result;
            if (values.TryGetValue((int)entry, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;

            return 0;
        }

        static void SetValue(RegistryRows rows, CSRegistryEntry entry, int templateId)
        {
            // Formatted with the invariant culture so GetInt parses it back: 42 is stored as "42",
            // -1 as "-1".
            SetValue(rows, entry, templateId.ToString(CultureInfo.InvariantCulture));
        }

        static void SetValue(RegistryRows rows, CSRegistryEntry entry, string value)
        {
            // Takes the first row with this RegId, the same row the reading side uses.
            RegistryRow row = rows.Find(r => r.RegId == (int)entry);
            if (row == null)
            {
                // A new row gets its defaults first, then the enum member name as Name and the
                // enum's numeric value as RegId, so LoadRows finds it on the next call.
                row = rows.AddNew();
                row.SetDefaults();
                row.Name = entry.ToString();
                row.RegId = (int)entry;
            }

            row.RegValue = value;
        }
    }
}
