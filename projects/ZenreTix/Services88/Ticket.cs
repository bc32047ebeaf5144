/*
 * Defines flat, serializable snapshots of tickets, ticket messages, table records and chat data
 * for the Services88 data contract. Ticket, TicketMessage, TableRecord, ChatPresence and
 * ChatSession derive from Carrier, so the DataContractSerializer writes Carrier's members first
 * and then their own, which start at Order 10. ChatSummaryItem has no base class and starts at
 * Order 0. Related records appear as plain int ids next to display strings, not as nested objects.
 * No class holds logic, so the wire shape depends only on member names, types and Order values.
 */
using System;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Represents a ticket
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class Ticket : Carrier
    {
        /// <summary>
        /// A new instance has every member at its type default: DateTime members hold
        /// DateTime.MinValue, numbers hold 0, bools are false, and strings stay null until a caller
        /// or the deserializer sets them.
        /// </summary>
        public Ticket()
        { }

        /// <summary>
        /// The unique id (quick tel) of the ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int TicketId { get; set; }

        /// <summary>
        /// The title of the ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string Title { get; set; }

        /// <summary>
        /// The date the ticket was created
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public System.DateTime CreatedAt { get; set; }

        /// <summary>
        /// The last change to the ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public System.DateTime LastChanged { get; set; }

        /// <summary>
        /// ReadByOwner, ReadByCustomer and FirstReadByUser are non-nullable DateTime values. A
        /// ticket that nobody has read still carries a date, which is DateTime.MinValue if it was
        /// never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public System.DateTime ReadByOwner { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public System.DateTime ReadByCustomer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public System.DateTime FirstReadByUser { get; set; }

        /// <summary>
        /// The date the ticket was activated
        /// </summary> 
        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public System.DateTime Activate { get; set; }

        /// <summary>
        /// ClosedAt, RepliedAt, AlertTimeout and Deadline are independent DateTime members. Nothing
        /// here ties them to BaseStatus, so an open ticket can still carry any ClosedAt value the
        /// sender wrote.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public System.DateTime ClosedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public System.DateTime RepliedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public System.DateTime AlertTimeout { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public System.DateTime Deadline { get; set; }

        /// <summary>
        /// The number of associate that created this ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// The name of the associate that created this ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public string CreatedByName { get; set; }

        /// <summary>
        /// Author is free text stored next to CreatedBy and CreatedByName. It is not derived from
        /// them in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public string Author { get; set; }

        /// <summary>
        /// The number of associate that currently own this ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        public int OwnedBy { get; set; }

        /// <summary>
        /// The name of associate that currently own this ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        public string OwnedByName { get; set; }

        /// <summary>
        /// A ticket category id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        public int Category { get; set; }

        /// <summary>
        /// The name of the current category
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        public string CategoryName { get; set; }

        /// <summary>
        /// The fullname of the current category. Category and subcategory.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        public string CategoryFullname { get; set; }

        /// <summary>
        /// The level of security
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
        public TicketSecurityLevel Slevel { get; set; }

        /// <summary>
        /// Priority follows the same pattern as Category. It is an int id at Order 31, and its
        /// display text sits in PriorityName at Order 32. The two are set independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
        public int Priority { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
        public string PriorityName { get; set; }

        /// <summary>
        /// The status of the ticket. For example New, active, closed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
        public TicketBaseStatus BaseStatus { get; set; }

        /// <summary>
        /// TicketStatus is an int id, separate from the BaseStatus enum above and from
        /// TicketStatusDisplayValue below. All three are independent members, so the sender has to
        /// keep them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
        public int TicketStatus { get; set; }

        /// <summary>
        /// The status of the ticket. For example New, active, closed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
        public string TicketStatusDisplayValue { get; set; }

        /// <summary>
        /// Where the ticket originated from.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 36)]
        public TicketOrigin Origin { get; set; }

        /// <summary>
        /// CustId is an int id. The Person* strings that follow describe the person on the customer
        /// field, but they are separate values and are not computed from CustId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 37)]
        public int CustId { get; set; }

        /// <summary>
        /// The firstname of the person associated with the customer field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 38)]
        public string PersonFirstname { get; set; }

        /// <summary>
        /// PersonMiddleName sits between the first and last name in Order. PersonFullname is its
        /// own member and is not composed from these three here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 39)]
        public string PersonMiddleName { get; set; }

        /// <summary>
        /// The lastname of the person associated with the customer field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 40)]
        public string PersonLastname { get; set; }

        /// <summary>
        /// The fullname of the person associated with the customer field
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 41)]
        public string PersonFullname { get; set; }

        /// <summary>
        /// AlertLevel is declared short, unlike the int members around it, so it can only carry
        /// values from -32768 to 32767.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 42)]
        public short AlertLevel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 43)]
        public int ConnectId { get; set; }

        /// <summary>
        /// ReadStatus is an enum, so only the values that TicketReadStatus defines round-trip by
        /// name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 44)]
        public TicketReadStatus ReadStatus { get; set; }

        /// <summary>
        /// The Time* and RealTime* members come in pairs: TimeToReply with RealTimeToReply, and
        /// TimeToClose with RealTimeToClose. All are plain ints with no unit fixed here, so
        /// producer and consumer must agree on the unit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 45)]
        public int TimeToReply { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 46)]
        public int RealTimeToReply { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 47)]
        public int TimeToClose { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 48)]
        public int RealTimeToClose { get; set; }

        /// <summary>
        /// Time spent is split three ways: internally, externally and in queue. The Real*
        /// counterparts follow at Orders 52 to 54 in the same sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 49)]
        public int TimeSpentInternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 50)]
        public int TimeSpentExternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 51)]
        public int TimeSpentQueue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 52)]
        public int RealTimeSpentInternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 53)]
        public int RealTimeSpentExternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 54)]
        public int RealTimeSpentQueue { get; set; }

        /// <summary>
        /// HasAttachment is a stored flag. No count or list in this class computes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 55)]
        public bool HasAttachment { get; set; }

        /// <summary>
        /// NumReplies and NumMessages are stored counts. Ticket carries no message list, so they
        /// cannot be checked against one here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 56)]
        public int NumReplies { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 57)]
        public int NumMessages { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 58)]
        public string FromAddress { get; set; }

        /// <summary>
        /// ContactId and ContactName identify the contact separately from CustId and the Person*
        /// names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 59)]
        public int ContactId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 60)]
        public string ContactName { get; set; }

        /// <summary>
        /// OwnedByAssociateId is the last member, at Order 61. It is an int distinct from OwnedBy,
        /// and nothing in this class links their values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 61)]
        public int OwnedByAssociateId { get; set; }
    }

    /// <summary>
    /// TicketMessage is the flat view of one ticket message, and TicketEntity.Messages uses it as
    /// its element type. Like Ticket, it derives from Carrier and numbers its own members from
    /// Order 10.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class TicketMessage : Carrier
    {
        public TicketMessage()
        { }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int TicketMessageId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public System.DateTime CreatedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public TicketSecurityLevel Slevel { get; set; }

        /// <summary>
        /// Important is a plain flag. It defaults to false when the sender omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool Important { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public string Author { get; set; }

        /// <summary>
        /// PersonId and PersonFullName are an id and display name pair. They are not resolved
        /// against each other here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public int PersonId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public string PersonFullName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public int ContactId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public string ContactName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public string ContactDepartment { get; set; }

        /// <summary>
        /// NumAttachments is a count only. This class carries no attachment list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public int NumAttachments { get; set; }

        /// <summary>
        /// EmailHeader is one string, while MessageHeaders holds TicketMessageHeader items. The two
        /// are separate members, filled independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public string EmailHeader { get; set; }

        /// <summary>
        /// MessageHeaders is null unless assigned, so check it before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public TicketMessageHeader[] MessageHeaders { get; set; }
    }

    /// <summary>
    /// Represents a single table record
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class TableRecord : Carrier
    {
        /// <summary>
        /// The constructor does not create the Values dictionary, so Values stays null until
        /// something assigns it.
        /// </summary>
        public TableRecord()
        { }

        /// <summary>
        /// The values of a dynamic data record.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public StringDictionary Values { get; set; }
    }

    /// <summary>
    /// ChatPresence is a snapshot of one chat user. UserId and DisplayName identify the user,
    /// Present and OngoingChats give the current state, and ChatTopics lists int topic ids.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class ChatPresence : Carrier
    {
        public ChatPresence()
        { }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int UserId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string DisplayName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public int OngoingChats { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool Present { get; set; }

        /// <summary>
        /// ChatTopics is null when unset, and an empty array is a distinct value from null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public int[] ChatTopics { get; set; }
    }

    /// <summary>
    /// ChatSession adds only ChatSessionId to Carrier's members.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class ChatSession : Carrier
    {
        public ChatSession()
        { }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int ChatSessionId { get; set; }
    }

    /// <summary>
    /// ChatSummaryItem does not derive from Carrier, so its members start at Order 0 and nothing is
    /// written before ChatSessionId.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class ChatSummaryItem
    {
        public ChatSummaryItem()
        { }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public int ChatSessionId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string CompanyName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string FirstMessage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string LastMessage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public System.DateTime WhenRequested { get; set; }

        /// <summary>
        /// WhenEnded is a non-nullable DateTime, so a session with no end still carries a value.
        /// That value is DateTime.MinValue if it was never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public System.DateTime WhenEnded { get; set; }
    }
}
