/*
 * Defines the full ticket contract, where related records are nested objects instead of the int
 * ids and name strings that Ticket carries, plus a small TicketSummaryItem for lists. TicketEntity
 * derives from Carrier and implements IExtraFieldCarrier. It embeds its messages as flat
 * TicketMessage items, along with Tag items and two StringDictionary members for extra and custom
 * fields. TicketSummaryItem has no base class and numbers its members from Order 0.
 */
using System;
using System.Xml.Serialization;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Identifies a ticket, an existing case thread between a person and an owner
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class TicketEntity : Carrier, IExtraFieldCarrier
    {
        /// <summary>
        /// Reference-typed members start null: the Associate, Person and entity objects, the arrays
        /// and the dictionaries. The constructor creates none of them, so a consumer must check
        /// each one before dereferencing it.
        /// </summary>
        public TicketEntity()
        { }

        /// <summary>
        /// The unique ID of this ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int TicketId { get; set; }

        /// <summary>
        /// The title of the ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string Title { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public System.DateTime CreatedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public System.DateTime LastChanged { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public System.DateTime ReadByOwner { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public System.DateTime ReadByCustomer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public System.DateTime FirstReadByUser { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public System.DateTime Activate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public System.DateTime ClosedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public System.DateTime RepliedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public System.DateTime AlertTimeout { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public System.DateTime Deadline { get; set; }

        /// <summary>
        /// CreatedBy is an Associate object here, whereas Ticket.CreatedBy is an int with a
        /// separate name string. Converting between the two shapes needs an explicit mapping.
        /// OwnedBy below follows the same pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public Associate CreatedBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public string Author { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public Associate OwnedBy { get; set; }

        /// <summary>
        /// This single TicketCategoryEntity replaces the Category, CategoryName and
        /// CategoryFullname members of Ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        public TicketCategoryEntity Category { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        public TicketSecurityLevel Slevel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        public TicketPriorityEntity Priority { get; set; }

        /// <summary>
        /// BaseStatus stays an enum, while the detailed Status below becomes a TicketStatusEntity
        /// instead of the int and display string used in Ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        public TicketBaseStatus BaseStatus { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        public TicketStatusEntity Status { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
        public TicketOrigin Origin { get; set; }

        /// <summary>
        /// Person is the main person. SecondaryPersons holds any others and is null unless
        /// assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
        public Person Person { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
        public Person[] SecondaryPersons { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
        public short AlertLevel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
        public int ConnectId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
        public TicketReadStatus ReadStatus { get; set; }

        /// <summary>
        /// The time counters match Ticket's by name but sit at different Orders. For example,
        /// TimeToReply is Order 45 in Ticket and Order 36 here, so the two contracts do not line up
        /// by position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 36)]
        public int TimeToReply { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 37)]
        public int RealTimeToReply { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 38)]
        public int TimeToClose { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 39)]
        public int RealTimeToClose { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 40)]
        public int TimeSpentInternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 41)]
        public int TimeSpentExternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 42)]
        public int TimeSpentQueue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 43)]
        public int RealTimeSpentInternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 44)]
        public int RealTimeSpentExternally { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 45)]
        public int RealTimeSpentQueue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 46)]
        public bool HasAttachment { get; set; }

        /// <summary>
        /// NumReplies and NumMessages are stored counts. They are not computed from Messages, so
        /// the two can differ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 47)]
        public int NumReplies { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 48)]
        public int NumMessages { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 49)]
        public string FromAddress { get; set; }

        /// <summary>
        /// Messages uses the flat TicketMessage type, not TicketMessageEntity, so each item carries
        /// headers and counts but no body fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 50)]
        public TicketMessage[] Messages { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 51)]
        public Tag[] Tags { get; set; }

        /// <summary>
        /// ExtraFields and CustomFields are separate StringDictionary members at Orders 52 and 53.
        /// Both stay null unless assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 52)]
        public StringDictionary ExtraFields { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 53)]
        public StringDictionary CustomFields { get; set; }
    }

    /// <summary>
    /// Summary information of a ticket
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class TicketSummaryItem
    {
        /// <summary>
        /// TicketSummaryItem keeps the status as a bare int and names the creation date Registered
        /// rather than CreatedAt. Mapping from TicketEntity therefore has to pick the status id out
        /// of Status and copy CreatedAt by hand.
        /// </summary>
        public TicketSummaryItem()
        { }

        /// <summary>
        /// The id of the ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public int TicketId { get; set; }

        /// <summary>
        /// The status of the ticket
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int TicketStatus { get; set; }

        /// <summary>
        /// The title of the ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string Title { get; set; }

        /// <summary>
        /// The creation date of the ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.DateTime Registered { get; set; }
    }
}
