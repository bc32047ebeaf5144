/*
 * Defines the full form of one ticket message. It holds nested Associate and Person objects, body
 * text in both plain and HTML form, and dictionaries for extra and custom fields. It derives from
 * Carrier, implements IExtraFieldCarrier and numbers its own members from Order 10. It refers back
 * to its ticket through the flat Ticket type rather than TicketEntity.
 */
using System;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Identifies a message in a ticket
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://crm-vendor.example/ws/crm/NetServer/Services88")]
    public class TicketMessageEntity : Carrier, IExtraFieldCarrier
    {
        public TicketMessageEntity()
        { }

        /// <summary>
        /// The unique ID of this ticket message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int EjMessageId { get; set; }

        /// <summary>
        /// Ticket is the flat type, which has no message list, so a message entity never nests its
        /// ticket's other messages. It is null until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public Ticket Ticket { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public System.DateTime CreatedAt { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public Associate CreatedBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public string Author { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public TicketSecurityLevel Slevel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public TicketMessageType Type { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public string MessageId { get; set; }

        /// <summary>
        /// TimeSpent is a plain int with no unit fixed in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public int TimeSpent { get; set; }

        /// <summary>
        /// Body and HtmlBody are independent strings. Neither is derived from the other here, so a
        /// sender may fill one, both or neither.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public string Body { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public string HtmlBody { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public string EmailHeader { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public string DebugInfo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public string MailSorter { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public TicketMessageCategory MessageCategory { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        public Person Person { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        public string SearchTitle { get; set; }

        /// <summary>
        /// MessageHeaders is null unless assigned, and EmailHeader above is a separate single
        /// string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        public TicketMessageHeader[] MessageHeaders { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        public bool Important { get; set; }

        /// <summary>
        /// ExtraFields and CustomFields stay null until assigned, because the constructor does not
        /// create them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        public StringDictionary ExtraFields { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
        public StringDictionary CustomFields { get; set; }
    }
}
