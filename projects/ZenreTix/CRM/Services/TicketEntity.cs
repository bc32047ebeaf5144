/*
 * Holds one ticket as a data-contract object. It carries scalar state such as timestamps, time
 * counters and reply counts, references to related people, category, priority and status objects,
 * and arrays of secondary persons, messages and tags. Every public property is marked for
 * serialization, so the whole object travels as one contract in the namespace given on the class.
 * The two string dictionaries are reached only through ExtraFields and CustomFields and are left
 * out of the text dump. ToString(prefix) walks the members in a fixed order and hands each nested
 * object its own ToString(prefix) with a deeper indent, so the result reads as an indented tree.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// With [DataContract], DataContractSerializer writes only members marked [DataMember]. The
    /// [Serializable] attribute also lets formatters that work on fields handle the type.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TicketEntity : Carrier, IExtraFieldCarrier 
    {
        /// <summary>
        /// Arrays start empty rather than null for objects made with new. DataContractSerializer
        /// builds instances without running field initializers or the constructor, so after
        /// deserialization an array missing from the payload is null, and the null checks in
        /// ToString cover that case.
        /// </summary>
        [DataMember]
        public virtual Person[] SecondaryPersons { get; set; } = new Person[0];
        
        [DataMember]
        public virtual TicketMessage[] Messages { get; set; } = new TicketMessage[0];
        
        [DataMember]
        public virtual Tag[] Tags { get; set; } = new Tag[0];
        
        /// <summary>
        /// Backing field for ExtraFields. The property setter replaces it wholesale and accepts
        /// null, so the initial empty dictionary is not guaranteed to remain.
        /// </summary>
        private StringDictionary _ExtraFields = new StringDictionary();
        
        /// <summary>
        /// Backing field for CustomFields, kept apart from ExtraFields; ToString writes neither of
        /// them.
        /// </summary>
        private StringDictionary _CustomFields = new StringDictionary();
        
        /// <summary>
        /// Does nothing itself; the non-null defaults come from the field and property
        /// initializers, which run before this body.
        /// </summary>
        public TicketEntity() 
        {
        }
        
        [DataMember]
        public virtual int TicketId { get; set; }
        
        [DataMember]
        public virtual string Title { get; set; }
        
        /// <summary>
        /// DateTime is a value type, so this and the other date members below read as
        /// DateTime.MinValue when never set rather than null, and ToString prints whatever value
        /// they hold.
        /// </summary>
        [DataMember]
        public virtual System.DateTime CreatedAt { get; set; }
        
        [DataMember]
        public virtual System.DateTime LastChanged { get; set; }
        
        [DataMember]
        public virtual System.DateTime ReadByOwner { get; set; }
        
        [DataMember]
        public virtual System.DateTime ReadByCustomer { get; set; }
        
        [DataMember]
        public virtual System.DateTime FirstReadByUser { get; set; }
        
        [DataMember]
        public virtual System.DateTime Activate { get; set; }
        
        [DataMember]
        public virtual System.DateTime ClosedAt { get; set; }
        
        [DataMember]
        public virtual System.DateTime RepliedAt { get; set; }
        
        [DataMember]
        public virtual System.DateTime AlertTimeout { get; set; }
        
        [DataMember]
        public virtual System.DateTime Deadline { get; set; }
        
        [DataMember]
        public virtual Associate CreatedBy { get; set; }
        
        [DataMember]
        public virtual string Author { get; set; }
        
        [DataMember]
        public virtual Associate OwnedBy { get; set; }
        
        [DataMember]
        public virtual TicketCategoryEntity Category { get; set; }
        
        [DataMember]
        public virtual TicketSecurityLevel Slevel { get; set; }
        
        [DataMember]
        public virtual TicketPriorityEntity Priority { get; set; }
        
        [DataMember]
        public virtual TicketBaseStatus BaseStatus { get; set; }
        
        [DataMember]
        public virtual TicketStatusEntity Status { get; set; }
        
        [DataMember]
        public virtual TicketOrigin Origin { get; set; }
        
        [DataMember]
        public virtual Person Person { get; set; }
        
        [DataMember]
        public virtual short AlertLevel { get; set; }
        
        [DataMember]
        public virtual int ConnectId { get; set; }
        
        [DataMember]
        public virtual TicketReadStatus ReadStatus { get; set; }
        
        /// <summary>
        /// The time and count members from here down to NumMessages are plain ints with no range
        /// checks in this class; unset ones read as 0.
        /// </summary>
        [DataMember]
        public virtual int TimeToReply { get; set; }
        
        [DataMember]
        public virtual int RealTimeToReply { get; set; }
        
        [DataMember]
        public virtual int TimeToClose { get; set; }
        
        [DataMember]
        public virtual int RealTimeToClose { get; set; }
        
        [DataMember]
        public virtual int TimeSpentInternally { get; set; }
        
        [DataMember]
        public virtual int TimeSpentExternally { get; set; }
        
        [DataMember]
        public virtual int TimeSpentQueue { get; set; }
        
        [DataMember]
        public virtual int RealTimeSpentInternally { get; set; }
        
        [DataMember]
        public virtual int RealTimeSpentExternally { get; set; }
        
        [DataMember]
        public virtual int RealTimeSpentQueue { get; set; }
        
        [DataMember]
        public virtual bool HasAttachment { get; set; }
        
        [DataMember]
        public virtual int NumReplies { get; set; }
        
        [DataMember]
        public virtual int NumMessages { get; set; }
        
        [DataMember]
        public virtual string FromAddress { get; set; }
        
        /// <summary>
        /// Explicit property over _ExtraFields, so the default instance comes from the field
        /// initializer; after a null is set, the getter returns null.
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
        /// Delegates to ToString with an empty prefix, so top-level lines have no indentation.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }
        /// <summary>
        /// Appends one "Name = value" line per member, each followed by a newline, in a fixed
        /// order. Strings and nested objects are null-checked and written as "Name = null" when
        /// missing. Each nested object gets a "Name:" header and then its own ToString with the
        /// prefix plus one tab, so each level of nesting adds one tab.
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder builder1 = new StringBuilder();
            // TicketId is an int, so there is no null check: with an empty prefix and TicketId 42
            // this appends "TicketId = 42 " and a newline.
            builder1.Append(prefix + "TicketId = " + TicketId.ToString() + " \n");
            if (Title != null)
            {
                builder1.Append(prefix + "Title = " + Title.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "Title = null \n");
            }
            // DateTime.ToString() with no format uses the current culture, so these lines read
            // differently on machines with different culture settings.
            builder1.Append(prefix + "CreatedAt = " + CreatedAt.ToString() + " \n");
            builder1.Append(prefix + "LastChanged = " + LastChanged.ToString() + " \n");
            builder1.Append(prefix + "ReadByOwner = " + ReadByOwner.ToString() + " \n");
            builder1.Append(prefix + "ReadByCustomer = " + ReadByCustomer.ToString() + " \n");
            builder1.Append(prefix + "FirstReadByUser = " + FirstReadByUser.ToString() + " \n");
            builder1.Append(prefix + "Activate = " + Activate.ToString() + " \n");
            builder1.Append(prefix + "ClosedAt = " + ClosedAt.ToString() + " \n");
            builder1.Append(prefix + "RepliedAt = " + RepliedAt.ToString() + " \n");
            builder1.Append(prefix + "AlertTimeout = " + AlertTimeout.ToString() + " \n");
            builder1.Append(prefix + "Deadline = " + Deadline.ToString() + " \n");
            if (CreatedBy != null)
            {
                builder1.Append(prefix + "CreatedBy: \n");
                // The nested block is indented one tab deeper: with a prefix of one tab, the
                // associate's own lines begin with two tabs.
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
            if (OwnedBy != null)
            {
                builder1.Append(prefix + "OwnedBy: \n");
                builder1.Append(OwnedBy.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "OwnedBy = null \n");
            }
            if (Category != null)
            {
                builder1.Append(prefix + "Category: \n");
                builder1.Append(Category.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "Category = null \n");
            }
            // Slevel, BaseStatus and Origin are written inline through their own ToString with no
            // null check, unlike the nested objects above, which get a header and an indented
            // block.
            builder1.Append(prefix + "Slevel = " + Slevel.ToString() + " \n");
            if (Priority != null)
            {
                builder1.Append(prefix + "Priority: \n");
                builder1.Append(Priority.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "Priority = null \n");
            }
            builder1.Append(prefix + "BaseStatus = " + BaseStatus.ToString() + " \n");
            if (Status != null)
            {
                builder1.Append(prefix + "Status: \n");
                builder1.Append(Status.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "Status = null \n");
            }
            builder1.Append(prefix + "Origin = " + Origin.ToString() + " \n");
            if (Person != null)
            {
                builder1.Append(prefix + "Person: \n");
                builder1.Append(Person.ToString(prefix + "\t"));
            }
            else
            {
                builder1.Append(prefix + "Person = null \n");
            }
            // Arrays print a length header and then each element as "Name[i]:" followed by the
            // element's own block. A null array prints "SecondaryPersons = null", while an empty
            // array prints only the header with Length = 0.
            if (SecondaryPersons != null)
            {
                builder1.Append(prefix + "SecondaryPersons (Length = " + SecondaryPersons.Length.ToString() + "): \n");
                for (int num1 = 0; num1 < SecondaryPersons.Length; num1++)
                {
                    builder1.Append(prefix + "  SecondaryPersons[" + num1.ToString() + "]: \n");
                    // Element blocks use the prefix plus two spaces and a tab, one step deeper
                    // than the index line above. With an empty prefix, element 1 gets the line "
                    // SecondaryPersons[1]:" and its body lines start with two spaces and a tab.
                    // Entries are dereferenced without a check, so each one is expected to be
                    // non-null.
                    builder1.Append(SecondaryPersons[num1].ToString(prefix + "  \t"));
                }
            }
            else
            {
                builder1.Append(prefix + "SecondaryPersons = null\n");
            }
            builder1.Append(prefix + "AlertLevel = " + AlertLevel.ToString() + " \n");
            builder1.Append(prefix + "ConnectId = " + ConnectId.ToString() + " \n");
            builder1.Append(prefix + "ReadStatus = " + ReadStatus.ToString() + " \n");
            builder1.Append(prefix + "TimeToReply = " + TimeToReply.ToString() + " \n");
            builder1.Append(prefix + "RealTimeToReply = " + RealTimeToReply.ToString() + " \n");
            builder1.Append(prefix + "TimeToClose = " + TimeToClose.ToString() + " \n");
            builder1.Append(prefix + "RealTimeToClose = " + RealTimeToClose.ToString() + " \n");
            builder1.Append(prefix + "TimeSpentInternally = " + TimeSpentInternally.ToString() + " \n");
            builder1.Append(prefix + "TimeSpentExternally = " + TimeSpentExternally.ToString() + " \n");
            builder1.Append(prefix + "TimeSpentQueue = " + TimeSpentQueue.ToString() + " \n");
            builder1.Append(prefix + "RealTimeSpentInternally = " + RealTimeSpentInternally.ToString() + " \n");
            builder1.Append(prefix + "RealTimeSpentExternally = " + RealTimeSpentExternally.ToString() + " \n");
            builder1.Append(prefix + "RealTimeSpentQueue = " + RealTimeSpentQueue.ToString() + " \n");
            builder1.Append(prefix + "HasAttachment = " + HasAttachment.ToString() + " \n");
            builder1.Append(prefix + "NumReplies = " + NumReplies.ToString() + " \n");
            builder1.Append(prefix + "NumMessages = " + NumMessages.ToString() + " \n");
            if (FromAddress != null)
            {
                builder1.Append(prefix + "FromAddress = " + FromAddress.ToString() + " \n");
            }
            else
            {
                builder1.Append(prefix + "FromAddress = null \n");
            }
            // Messages and Tags use the same layout as SecondaryPersons and come at the end of the
            // dump, after all scalar members.
            if (Messages != null)
            {
                builder1.Append(prefix + "Messages (Length = " + Messages.Length.ToString() + "): \n");
                for (int num2 = 0; num2 < Messages.Length; num2++)
                {
                    builder1.Append(prefix + "  Messages[" + num2.ToString() + "]: \n");
                    builder1.Append(Messages[num2].ToString(prefix + "  \t"));
                }
            }
            else
            {
                builder1.Append(prefix + "Messages = null\n");
            }
            if (Tags != null)
            {
                builder1.Append(prefix + "Tags (Length = " + Tags.Length.ToString() + "): \n");
                for (int num3 = 0; num3 < Tags.Length; num3++)
                {
                    builder1.Append(prefix + "  Tags[" + num3.ToString() + "]: \n");
                    builder1.Append(Tags[num3].ToString(prefix + "  \t"));
                }
            }
            else
            {
                builder1.Append(prefix + "Tags = null\n");
            }
            return builder1.ToString();
        }
    }
}
