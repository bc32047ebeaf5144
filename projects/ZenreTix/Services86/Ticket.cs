/*
 * Serializable data contract for a ticket. It holds the id and title, a run of DateTime stamps,
 * and creator, owner, category and priority ids. It also carries security level, status and
 * origin, customer and connect ids, alert level and read status. The rest are timing counters, an
 * attachment flag, reply and message counts, and the sender address. Members serialize in
 * ascending Order from 10 to 48, so new members belong after 48.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class Ticket : Carrier
    {
        [DataMember(Order = 10)]
        public int TicketId { get; set; }
        [DataMember(Order = 11)]
        public string Title { get; set; }
        /// <summary>
        /// All ten stamps from CreatedAt to Deadline are non-nullable DateTime values. A stamp that
        /// was never set still serializes, as DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 12)]
        public DateTime CreatedAt { get; set; }
        [DataMember(Order = 13)]
        public DateTime LastChanged { get; set; }
        [DataMember(Order = 14)]
        public DateTime ReadByOwner { get; set; }
        [DataMember(Order = 15)]
        public DateTime ReadByCustomer { get; set; }
        [DataMember(Order = 16)]
        public DateTime FirstReadByUser { get; set; }
        [DataMember(Order = 17)]
        public DateTime Activate { get; set; }
        [DataMember(Order = 18)]
        public DateTime ClosedAt { get; set; }
        [DataMember(Order = 19)]
        public DateTime RepliedAt { get; set; }
        [DataMember(Order = 20)]
        public DateTime AlertTimeout { get; set; }
        [DataMember(Order = 21)]
        public DateTime Deadline { get; set; }
        /// <summary>
        /// CreatedBy and OwnedBy are int ids, while Author is a separate free string. Nothing here
        /// keeps Author consistent with CreatedBy.
        /// </summary>
        [DataMember(Order = 22)]
        public int CreatedBy { get; set; }
        [DataMember(Order = 23)]
        public string Author { get; set; }
        [DataMember(Order = 24)]
        public int OwnedBy { get; set; }
        [DataMember(Order = 25)]
        public int Category { get; set; }
        [DataMember(Order = 26)]
        public TicketSecurityLevel Slevel { get; set; }
        /// <summary>
        /// Priority and TicketStatus are plain ints, stored beside the typed Slevel, BaseStatus and
        /// Origin members.
        /// </summary>
        [DataMember(Order = 27)]
        public int Priority { get; set; }
        [DataMember(Order = 28)]
        public TicketBaseStatus BaseStatus { get; set; }
        [DataMember(Order = 29)]
        public int TicketStatus { get; set; }
        [DataMember(Order = 30)]
        public TicketOrigin Origin { get; set; }
        [DataMember(Order = 31)]
        public int CustId { get; set; }
        /// <summary>
        /// AlertLevel is a 16-bit short, unlike the int members around it.
        /// </summary>
        [DataMember(Order = 32)]
        public short AlertLevel { get; set; }
        [DataMember(Order = 33)]
        public int ConnectId { get; set; }
        [DataMember(Order = 34)]
        public TicketReadStatus ReadStatus { get; set; }
        /// <summary>
        /// Timing members come in pairs, a plain form and a Real form, for reply, close, internal,
        /// external and queue time. This type sets no unit for any of them.
        /// </summary>
        [DataMember(Order = 35)]
        public int TimeToReply { get; set; }
        [DataMember(Order = 36)]
        public int RealTimeToReply { get; set; }
        [DataMember(Order = 37)]
        public int TimeToClose { get; set; }
        [DataMember(Order = 38)]
        public int RealTimeToClose { get; set; }
        [DataMember(Order = 39)]
        public int TimeSpentInternally { get; set; }
        [DataMember(Order = 40)]
        public int TimeSpentExternally { get; set; }
        [DataMember(Order = 41)]
        public int TimeSpentQueue { get; set; }
        [DataMember(Order = 42)]
        public int RealTimeSpentInternally { get; set; }
        [DataMember(Order = 43)]
        public int RealTimeSpentExternally { get; set; }
        [DataMember(Order = 44)]
        public int RealTimeSpentQueue { get; set; }
        /// <summary>
        /// HasAttachment, NumReplies and NumMessages are stored values. Nothing here derives them
        /// from message data.
        /// </summary>
        [DataMember(Order = 45)]
        public bool HasAttachment { get; set; }
        [DataMember(Order = 46)]
        public int NumReplies { get; set; }
        [DataMember(Order = 47)]
        public int NumMessages { get; set; }
        [DataMember(Order = 48)]
        public string FromAddress { get; set; }
    }
}
