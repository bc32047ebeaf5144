/*
 * Int-backed codes for changed fields, banded like TicketLogAction: ticket fields 1 to 49, message
 * fields 10001 to 10016 and relation fields 20001 to 20003, each band without gaps. No member is
 * 0, so default(TicketLogFieldChange) has no name and prints as "0".
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketLogFieldChange
    {
        /* Ticket Fields */
        [EnumMember]
        CreatedAt = 1,

        [EnumMember]
        Title = 2,

        [EnumMember]
        LastChanged = 3,

        [EnumMember]
        ReadByOwner = 4,

        [EnumMember]
        ReadByCustomer = 5,

        [EnumMember]
        ClosedAt = 6,

        [EnumMember]
        TimeToClose = 7,

        [EnumMember]
        RealTimeToClose = 8,

        [EnumMember]
        TimeToReply = 9,

        [EnumMember]
        RealTimeToReply = 10,

        [EnumMember]
        Author = 11,

        [EnumMember]
        CreatedBy = 12,

        [EnumMember]
        AlertLevel = 13,

        [EnumMember]
        AlertTimeout = 14,

        [EnumMember]
        ConnectId = 15,

        [EnumMember]
        FilterId = 16,

        [EnumMember]
        ReadStatus = 17,

        [EnumMember]
        HasAttachment = 18,

        [EnumMember]
        DisplayFilter = 19,

        [EnumMember]
        AlertStop = 20,

        [EnumMember]
        RepliedAt = 21,

        [EnumMember]
        SLevel = 22,

        [EnumMember]
        Category = 23,

        [EnumMember]
        Priority = 24,

        [EnumMember]
        CustId = 25,

        [EnumMember]
        Status = 26,

        [EnumMember]
        FirstReadByUser = 27,

        [EnumMember]
        Activate = 28,

        [EnumMember]
        OwnedBy = 29,

        [EnumMember]
        AgentId = 30,

        [EnumMember]
        DbiKey = 31,

        [EnumMember]
        DbiLastSyncronized = 32,

        [EnumMember]
        ExtraField = 33,

        [EnumMember]
        FirstReadByOwner = 34,

        [EnumMember]
        TicketStatus = 35,

        [EnumMember]
        Deadline = 36,

        [EnumMember]
        FilterAddress = 37,

        /// <summary>
        /// TimeSpentInternally, Externally and Queue (38 to 40) run in the same order as
        /// Internally, Externally and Queue (1 to 3) in TicketStatusTimeCounter, so each is 37
        /// above its counter value.
        /// </summary>
        [EnumMember]
        TimeSpentInternally = 38,

        [EnumMember]
        TimeSpentExternally = 39,

        [EnumMember]
        TimeSpentQueue = 40,

        [EnumMember]
        RealTimeSpentInternally = 41,

        [EnumMember]
        RealTimeSpentExternally = 42,

        [EnumMember]
        RealTimeSpentQueue = 43,

        [EnumMember]
        NumReplies = 44,

        [EnumMember]
        NumMessages = 45,

        [EnumMember]
        Tags = 46,

        [EnumMember]
        SaleId = 47,

        [EnumMember]
        ProjectId = 48,

        /// <summary>
        /// TicketType, 49, ends the ticket-field band; the next ticket field would take 50 to keep
        /// the band gap-free.
        /// </summary>
        [EnumMember]
        TicketType = 49,

        /* Ticket Message fields */
        [EnumMember]
        Message_TicketId = 10001,

        /// <summary>
        /// Ticket fields carry no prefix and message fields carry Message_, so CreatedAt (1) and
        /// Message_CreatedAt (10002) are distinct codes, as are ExtraField (33) and
        /// Message_ExtraField (10012).
        /// </summary>
        [EnumMember]
        Message_CreatedAt = 10002,

        [EnumMember]
        Message_CreatedBy = 10003,

        [EnumMember]
        Message_Author = 10004,

        [EnumMember]
        Message_SLevel = 10005,

        [EnumMember]
        Message_Type = 10006,

        [EnumMember]
        Message_MessageId = 10007,

        [EnumMember]
        Message_TimeSpent = 10008,

        [EnumMember]
        Message_Body = 10009,

        [EnumMember]
        Message_BodyHtml = 10010,

        [EnumMember]
        Message_EmailHeader = 10011,

        [EnumMember]
        Message_ExtraField = 10012,

        [EnumMember]
        Message_MailSorter = 10013,

        [EnumMember]
        Message_MessageCategory = 10014,

        [EnumMember]
        Message_CustomerId = 10015,

        /// <summary>
        /// Message_DebugInfo, 10016, ends the message-field band.
        /// </summary>
        [EnumMember]
        Message_DebugInfo = 10016,

        /* Ticket relation fields */
        [EnumMember]
        Relation_Child = 20001,

        /// <summary>
        /// Relation codes do not follow TicketRelationType: Relation_Child minus 20000 is 1, which
        /// there is Parent, and Relation_Parent minus 20000 is 3, which there has no member, so
        /// converting between them needs an explicit mapping.
        /// </summary>
        [EnumMember]
        Relation_Related = 20002,

        [EnumMember]
        Relation_Parent = 20003,


    }
}
