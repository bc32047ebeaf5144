/*
 * Int-backed log action codes in three numeric bands: ticket actions from 1 to 49, message actions
 * from 10001 to 10025 and a single relation action at 20001. Integer division by 10000 yields the
 * band, e.g. 10005 / 10000 = 1. The bands line up with those of TicketLogFieldChange. Every member
 * is an EnumMember, so each serializes by its own name.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketLogAction
    {
        /// <summary>
        /// No_Logging is 0 and so the default of an unset TicketLogAction; it sits outside the
        /// ticket band, which starts at 1.
        /// </summary>
        [EnumMember]
        No_Logging = 0,

        /* Ticket actions*/
        [EnumMember]
        Ticket_Unknown = 1,

        [EnumMember]
        Ticket_CustomDescription = 2,

        /// <summary>
        /// Values jump from 2 to 4: no member has 3, so a stored 3 casts without error but has no
        /// name, ToString gives "3" and DataContractSerializer rejects it.
        /// </summary>
        [EnumMember]
        Ticket_ImportTicketFromEmail = 4,

        [EnumMember]
        Ticket_ImportMailNewTicket = 5,

        [EnumMember]
        Ticket_ImportMailExistingTicket = 6,

        [EnumMember]
        Ticket_AttachmentConnectedToTicket = 7,

        [EnumMember]
        Ticket_TicketActivated = 8,

        [EnumMember]
        Ticket_TicketEscalated = 9,

        [EnumMember]
        Ticket_ConnectTwoTickets = 10,

        [EnumMember]
        Ticket_MessageAddedToTicket = 11,

        [EnumMember]
        Ticket_SendingSpmMessage = 12,

        [EnumMember]
        Ticket_SavedFromEjScript = 13,

        [EnumMember]
        Ticket_TicketEscalatedFromEjScript = 14,

        /* Soap functions */
        [EnumMember]
        Ticket_SetValuesFromSoap = 15,

        [EnumMember]
        Ticket_AddMessageFromSoap = 16,

        [EnumMember]
        Ticket_NewTicketFromSoap = 17,

        /* Ticket workbench functions */
        [EnumMember]
        Ticket_AddMessage = 18,

        [EnumMember]
        Ticket_NewTicket = 19,

        [EnumMember]
        Ticket_UserTakesOwnership = 20,

        [EnumMember]
        Ticket_ChangeStatus = 21,

        [EnumMember]
        Ticket_ChangeSecurityStatus = 22,

        [EnumMember]
        Ticket_QuickSetExtraDateTime = 23,

        [EnumMember]
        Ticket_QuickSetExtraDate = 24,

        [EnumMember]
        Ticket_QuickSetExtraTime = 25,

        [EnumMember]
        Ticket_QuickSetExtraField = 26,

        [EnumMember]
        Ticket_SwapExtraField = 27,

        [EnumMember]
        Ticket_ReadByUser = 28,

        [EnumMember]
        Ticket_BatchOperation = 29,

        [EnumMember]
        Ticket_BatchMarkAsRead = 30,

        [EnumMember]
        Ticket_BatchMarkAsUnread = 31,

        [EnumMember]
        Ticket_BatchCloseTicket = 32,

        [EnumMember]
        Ticket_EditTicket = 33,

        [EnumMember]
        Ticket_DeleteTicket = 34,

        [EnumMember]
        Ticket_JoinTickets = 35,

        [EnumMember]
        Ticket_EditMessage = 36,

        [EnumMember]
        Ticket_CloseTicketAfterForward = 37,

        [EnumMember]
        Ticket_CloseAfterMassMessage = 38,

        /// <summary>
        /// Ticket_CloseTicketFromSoap (39) and Ticket_ReadTicketFromSoap (40) sit apart from the
        /// other Soap codes, 15 to 17, so the block comments above do not bound value ranges.
        /// </summary>
        [EnumMember]
        Ticket_CloseTicketFromSoap = 39,

        [EnumMember]
        Ticket_ReadTicketFromSoap = 40,

        [EnumMember]
        Ticket_UserDeletedOwneraction = 41,

        [EnumMember]
        Ticket_NewTicketFromSpecialForm = 42,

        [EnumMember]
        Ticket_TicketClosedByFAQ = 43,

        [EnumMember]
        Ticket_NewTicketFromCustomer = 44,

        [EnumMember]
        Ticket_AddMessageFromCustomer = 45,

        [EnumMember]
        Ticket_ReadByCustomer = 46,

        [EnumMember]
        Ticket_SetRepliedAtByMassMessage = 47,

        [EnumMember]
        Ticket_TicketActivatedByBounce = 48,

        /// <summary>
        /// Ticket_AutoCategorized, 49, is the top of the ticket band; the next ticket code would be
        /// 50.
        /// </summary>
        [EnumMember]
        Ticket_AutoCategorized = 49,

        /* Message actions*/
        [EnumMember]
        Message_Unknown = 10001,

        /// <summary>
        /// Only the first same-suffixed pairs are exactly 10000 apart (Unknown 1 and 10001,
        /// CustomDescription 2 and 10002, ImportTicketFromEmail 4 and 10004); later pairs are not,
        /// e.g. SendingSpmMessage is 12 and 10009, so a ticket code cannot be turned into its
        /// message code by adding 10000.
        /// </summary>
        [EnumMember]
        Message_CustomDescription = 10002,

        /// <summary>
        /// Message_Continue (10003) fills the value that the ticket band leaves empty at 3.
        /// </summary>
        [EnumMember]
        Message_Continue = 10003,

        [EnumMember]
        Message_ImportTicketFromEmail = 10004,

        [EnumMember]
        Message_ImportMailAddMessage = 10005,

        [EnumMember]
        Message_AddedDebugInfo = 10006,

        [EnumMember]
        Message_SendingReplyTemplate = 10007,

        [EnumMember]
        Message_SendingSMS = 10008,

        [EnumMember]
        Message_SendingSpmMessage = 10009,

        [EnumMember]
        Message_SavedFromEjScript = 10010,

        /* Soap functions */
        [EnumMember]
        Message_AddMessageFromSoap = 10011,

        /* Ticket workbench functions */
        [EnumMember]
        Message_AddMessage = 10012,

        [EnumMember]
        Message_NewTicket = 10013,

        [EnumMember]
        Message_EditTicket = 10014,

        [EnumMember]
        Message_EditMessage = 10015,

        [EnumMember]
        Message_ForwardMessage = 10016,

        [EnumMember]
        Message_AddMassMessage = 10017,

        [EnumMember]
        Message_NewMessageFromSpecialForm = 10018,

        [EnumMember]
        Message_TicketNotifyFAQ = 10019,

        [EnumMember]
        Message_NewTicketFromCustomer = 10020,

        [EnumMember]
        Message_AddMessageFromCustomer = 10021,

        [EnumMember]
        Message_BounceMessage = 10022,

        [EnumMember]
        Message_OutboxMessage = 10023,

        [EnumMember]
        Message_EditMessageFromSoap = 10024,

        /// <summary>
        /// Message_InlineImagesConverted, 10025, ends the message band; the relation band that
        /// follows holds only Ticket_Relation at 20001, which keeps the Ticket_ prefix although it
        /// lies in the third band.
        /// </summary>
        [EnumMember]
        Message_InlineImagesConverted = 10025,

        /* Relation actions*/
        [EnumMember]
        Ticket_Relation = 20001,


    }
}
