/*
 * Numbers each predefined reply template, one code per task, as a data-contract enum whose members
 * travel by name. The codes run without gaps from 0 to 23 and are not bit flags, so one template
 * has exactly one value.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    /// <summary>
    /// Predefined templates for specific tasks.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ReplyTemplateFlags
    {
        /// <summary>
        /// Zero marks an ordinary reply template, one not bound to a predefined task; the predefined
        /// templates start at 1.
        /// </summary>
        [EnumMember]
        Replytemplate = 0,
        [EnumMember]
        ReplyTemplateCustomerNewCustomer = 1,
        [EnumMember]
        ReplyTemplateCustomerCustomerReply = 2,
        [EnumMember]
        ReplyTemplateCustomerPassword = 3,
        [EnumMember]
        ReplyTemplateUserActiveTickets = 4,
        [EnumMember]
        ReplyTemplateUserNewMessage = 5,
        [EnumMember]
        ReplyTemplateUserTicketActivated = 6,
        [EnumMember]
        ReplyTemplateUserTicketAlarm = 7,
        [EnumMember]
        ReplyTemplateUserNewTicket = 8,
        /// <summary>
        /// All (9) and None (10) sit inside the sequence among task codes, not at its ends, so a
        /// range test such as "above 8" would mix them with task templates.
        /// </summary>
        [EnumMember]
        ReplyTemplateAll = 9,
        [EnumMember]
        ReplyTemplateNone = 10,
        /// <summary>
        /// Values from 11 go on after All and None; renumbering an existing member changes the
        /// meaning of any value already held as a number.
        /// </summary>
        [EnumMember]
        ReplyTemplateUserTicketTakenOver = 11,
        [EnumMember]
        ReplyTemplatePublishKbQuestion = 12,
        [EnumMember]
        ReplyTemplatePublishKbAnswer = 13,
        [EnumMember]
        ReplyTemplateWeekStat = 14,
        /// <summary>
        /// Hotlist codes 15 to 18 parallel the user codes NewMessage (5), TicketActivated (6),
        /// TicketAlarm (7) and TicketTakenOver (11).
        /// </summary>
        [EnumMember]
        ReplyTemplateHotlistNewMessage = 15,
        [EnumMember]
        ReplyTemplateHotlistTicketActivated = 16,
        [EnumMember]
        ReplyTemplateHotlistTicketAlarm = 17,
        [EnumMember]
        ReplyTemplateHotlistTicketTakenOver = 18,
        [EnumMember]
        ReplyTemplateLicenseExpirationWarning = 19,
        [EnumMember]
        ReplyTemplateCustomerConfirmEmail = 20,
        [EnumMember]
        ReplyTemplatePrintTicket = 21,
        [EnumMember]
        ReplyTemplateCustomerChatLog = 22,
        [EnumMember]
        ReplyTemplateNewLink = 23,
    }
}
