/*
 * Holds the ticket alert name strings in DBC. Unlike most classes here, its key constant maps to
 * the bare "id" and it has no registered or updated members.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketAlertFields
    {
        public const string TicketAlertId = "id";
        /// <summary>
        /// Priority, AlertLevel and AlertTimeout carry the same strings as the matching constants
        /// in TicketFields.
        /// </summary>
        public const string Priority = "priority";
        public const string AlertLevel = "alert_level";
        public const string AlertTimeout = "alert_timeout";
        public const string Action = "action";
        public const string DelegateTo = "delegate_to";
        public const string ScriptId = "script_id";
        public const string EmailTo = "email_to";
        public const string SmsTo = "sms_to";
        /// <summary>
        /// The reply template strings come as a plain set of four and an sms set of four. In the
        /// sms set, the customer constant is RtiCustomerSms, with the value "rti_customer_sms".
        /// </summary>
        public const string ReplyTemplateIdCustomer = "reply_template_id_customer";
        public const string ReplyTemplateIdUser = "reply_template_id_user";
        public const string ReplyTemplateIdCatmast = "reply_template_id_catmast";
        public const string ReplyTemplateIdEmail = "reply_template_id_email";
        public const string RtiCustomerSms = "rti_customer_sms";
        public const string ReplyTemplateIdUserSms = "reply_template_id_user_sms";
        public const string ReplyTemplateIdCatmastSms = "reply_template_id_catmast_sms";
        public const string ReplyTemplateIdSms = "reply_template_id_sms";
    }
}
