/*
 * Holds one ticket message as a data-contract object. It carries ids, author and creator, security
 * level and type, the plain, HTML and e-mail header texts, and an array of message headers. Every
 * public property is marked for serialization, and the two string dictionaries sit behind explicit
 * properties that ToString leaves out. ToString(prefix) writes the members in a fixed order and
 * nests the referenced Ticket, CreatedBy, Person and each header one tab deeper.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TicketMessageEntity : Carrier, IExtraFieldCarrier 
    {
        /// <summary>
        /// Starts as an empty array for instances made with new. After DataContractSerializer
        /// deserialization it can be null if it is absent from the payload, and ToString handles
        /// that case.
        /// </summary>
        [DataMember]
        public virtual TicketMessageHeader[] MessageHeaders { get; set; } = new TicketMessageHeader[0];
        
        private StringDictionary _ExtraFields = new StringDictionary();
        
        private StringDictionary _CustomFields = new StringDictionary();
        
        public TicketMessageEntity() 
        {
        }
        
        /// <summary>
        /// An int id separate from the string MessageId below; it reads 0 when never set.
        /// </summary>
        [DataMember]
        public virtual int EjMessageId { get; set; }
        
        /// <summary>
        /// ToString expands this reference in full by calling Ticket.ToString with the prefix plus
        /// a tab, so dumping a message also dumps the referenced ticket's output.
        /// </summary>
        [DataMember]
        public virtual Ticket Ticket { get; set; }
        
        [DataMember]
        public virtual System.DateTime CreatedAt { get; set; }
        
        [DataMember]
        public virtual Associate CreatedBy { get; set; }
        
        [DataMember]
        public virtual string Author { get; set; }
        
        [DataMember]
        public virtual TicketSecurityLevel Slevel { get; set; }
        
        [DataMember]
        public virtual TicketMessageType Type { get; set; }
        
        [DataMember]
        public virtual string MessageId { get; set; }
        
        /// <summary>
        /// Plain int with no range check; 0 when never set.
        /// </summary>
        [DataMember]
        public virtual int TimeSpent { get; set; }
        
        /// <summary>
        /// ToString writes Body, HtmlBody and EmailHeader verbatim, so any newlines they contain
        /// break the one-member-per-line layout of the dump.
        /// </summary>
        [DataMember]
        public virtual string Body { get; set; }
        
        [DataMember]
        public virtual string HtmlBody { get; set; }
        
        [DataMember]
        public virtual string EmailHeader { get; set; }
        
        [DataMember]
        public virtual string DebugInfo { get; set; }
        
        [DataMember]
        public virtual string MailSorter { get; set; }
        
        [DataMember]
        public virtual TicketMessageCategory MessageCategory { get; set; }
        
        [DataMember]
        public virtual Person Person { get; set; }
        
        [DataMember]
        public virtual string SearchTitle { get; set; }
        
        [DataMember]
        public virtual bool Important { get; set; }
        
        /// <summary>
        /// Explicit property over _ExtraFields, so the default instance comes from the field
        /// initializer; the setter accepts null, after which the getter returns null.
        /// </summary>
        [DataMember]
        public StringDictionary ExtraFields 
        {
            get 
            {
                return _ExtraFields;
            }
            set 
            {
                _ExtraFields = value;
            }
        }
        
        [DataMember]
        public StringDictionary CustomFields 
        {
            get 
            {
                return _CustomFields;
            }
            set 
            {
                _CustomFields = value;
            }
        }
        /// <summary>
        /// Delegates to ToString with an empty prefix, so top-level lines are not indented.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }
        /// <summary>
        /// Scalar members are written inline, while strings and nested objects are null-checked and
        /// written as "Name = null" when missing. Nested objects are indented one tab deeper, and
        /// the header array gets a length line and one entry per index.
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder builder1 = new StringBuilder();
            builder1.Append(prefix + "EjMessageId = " + EjMessageId.ToString() + " \n");
            if (Ticket != null)
            {
                builder1.Append(prefix + "Ticket: \n");
                // With an empty prefix, this writes the header "Ticket:" and the ticket's own
                // lines begin with one tab.
                builder1.Append(Ticket.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "Ticket = null \n");
            }
            builder1.Append(prefix + "CreatedAt = " + CreatedAt.ToString() + " \n");
            if (CreatedBy != null)
            {
                builder1.Append(prefix + "CreatedBy: \n");
                builder1.Append(CreatedBy.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "CreatedBy = null \n");
            }
            if (Author != null)
            {
                builder1.Append(prefix + "Author = " + Author.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "Author = null \n");
            }
            builder1.Append(prefix + "Slevel = " + Slevel.ToString() + " \n");
            builder1.Append(prefix + "Type = " + Type.ToString() + " \n");
            if (MessageId != null)
            {
                builder1.Append(prefix + "MessageId = " + MessageId.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "MessageId = null \n");
            }
            builder1.Append(prefix + "TimeSpent = " + TimeSpent.ToString() + " \n");
            if (Body != null)
            {
                builder1.Append(prefix + "Body = " + Body.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "Body = null \n");
            }
            if (HtmlBody != null)
            {
                builder1.Append(prefix + "HtmlBody = " + HtmlBody.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "HtmlBody = null \n");
            }
            if (EmailHeader != null)
            {
                builder1.Append(prefix + "EmailHeader = " + EmailHeader.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "EmailHeader = null \n");
            }
            if (DebugInfo != null)
            {
                builder1.Append(prefix + "DebugInfo = " + DebugInfo.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "DebugInfo = null \n");
            }
            if (MailSorter != null)
            {
                builder1.Append(prefix + "MailSorter = " + MailSorter.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "MailSorter = null \n");
            }
            // MessageCategory is written inline with no null check, like Slevel and Type above.
            builder1.Append(prefix + "MessageCategory = " + MessageCategory.ToString() + " \n");
            if (Person != null)
            {
                builder1.Append(prefix + "Person: \n");
                builder1.Append(Person.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "Person = null \n");
            }
            if (SearchTitle != null)
            {
                builder1.Append(prefix + "SearchTitle = " + SearchTitle.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "SearchTitle = null \n");
            }
            // A null array prints "MessageHeaders = null", while an empty one prints only the
            // header with Length = 0.
            if (MessageHeaders != null)
            {
                builder1.Append(prefix + "MessageHeaders (Length = " + MessageHeaders.Length.ToString() + "): \n");
                for (int num1 = 0; num1 < MessageHeaders.Length; num1++)
                {
                    builder1.Append(prefix + "  MessageHeaders[" + num1.ToString() + "]: \n");
                    // Each header block is indented by the prefix plus two spaces and a tab.
                    // Entries are dereferenced without a check, so each one is expected to be
                    // non-null.
                    builder1.Append(MessageHeaders[num1].ToString(prefix + "  \t"));
                }
            }
            else
            {
                builder1.Append(prefix + "MessageHeaders = null\n");
            }
            // Important is printed last, after the header list, so the dump does not follow the
            // order in which the properties are declared.
            builder1.Append(prefix + "Important = " + Important.ToString() + " \n");
            return builder1.ToString();
        }
    }
}
