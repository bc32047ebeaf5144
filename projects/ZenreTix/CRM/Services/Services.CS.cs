/*
 * Defines serializable data carriers for tickets, ticket messages, mailboxes, table records,
 * script results and chat presence, and a chat agent that forwards calls. Each carrier exposes
 * public virtual auto-properties marked as data members under one shared contract namespace, so a
 * data-contract serializer can move them across a service boundary. Each carrier also pairs
 * ToString() with ToString(prefix), which writes one "Name = value" line per member. Nested values
 * are printed by passing a longer prefix down: TicketMessage passes each header its prefix plus
 * two spaces and a tab, and TableRecord passes its Values its prefix plus a tab. The carriers
 * share no state, and no call order is needed beyond setting properties before printing.
 */
namespace ZenreTix.CRM.Services {
    using ZenreTix.Data;
    using ZenreTix;
    
    
    /// <summary>
    /// Describes a ticket.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class Ticket : Carrier {
        
        /// <summary>
        /// The constructor is empty, so every property starts at its type's default: 0 for ints,
        /// null for strings, DateTime.MinValue for dates, false for bools and the zero value for
        /// the enums.
        /// </summary>
        public Ticket() {
        }
                
        /// <summary>
        /// The id of the ticket.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TicketId {
            get;
            set;
        }
        
        /// <summary>
        /// Title is a reference type and may be null. ToString(prefix) prints a null Title as the
        /// literal text null rather than throwing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Title {
            get;
            set;
        }
        
        /// <summary>
        /// CreatedAt is the first of ten DateTime members, ending with Deadline. DateTime is a
        /// value type, so none of them can be null. An unset one holds DateTime.MinValue, and
        /// ToString(prefix) prints that value with no null check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime CreatedAt {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime LastChanged {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ReadByOwner {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ReadByCustomer {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime FirstReadByUser {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Activate {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ClosedAt {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime RepliedAt {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime AlertTimeout {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Deadline {
            get;
            set;
        }
        
        /// <summary>
        /// CreatedBy and CreatedByName are independent properties. Nothing in this class keeps the
        /// number and the name in step, so a caller that changes one must set the other itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int CreatedBy {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CreatedByName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Author {
            get;
            set;
        }
        
        /// <summary>
        /// OwnedBy and OwnedByName follow the same pattern as CreatedBy and CreatedByName.
        /// OwnedByAssociateId, declared last, is a separate third value that this class never
        /// derives from either of them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int OwnedBy {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string OwnedByName {
            get;
            set;
        }
        
        /// <summary>
        /// Category, CategoryName and CategoryFullname are three separate values. Neither name is
        /// computed from the number here, and either can be null while Category is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Category {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CategoryName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CategoryFullname {
            get;
            set;
        }
        
        /// <summary>
        /// Slevel is an enum from ZenreTix.Data. Printing it gives the member name, or the bare
        /// number when the stored value is not a defined member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketSecurityLevel Slevel {
            get;
            set;
        }
        
        /// <summary>
        /// Priority and PriorityName are set independently, like the other number and name pairs on
        /// this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Priority {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PriorityName {
            get;
            set;
        }
        
        /// <summary>
        /// BaseStatus (an enum), TicketStatus (an int) and TicketStatusDisplayValue (a string) are
        /// three unrelated fields here. None is derived from another, so all three must be set to
        /// describe a status fully.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketBaseStatus BaseStatus {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TicketStatus {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TicketStatusDisplayValue {
            get;
            set;
        }
        
        /// <summary>
        /// Origin is an enum and prints by member name, or by number for an undefined value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketOrigin Origin {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int CustId {
            get;
            set;
        }
        
        /// <summary>
        /// The name parts and PersonFullname are stored separately. PersonFullname is not built
        /// from the first, middle and last parts by this class, so they can disagree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PersonFirstname {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PersonMiddleName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PersonLastname {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PersonFullname {
            get;
            set;
        }
        
        /// <summary>
        /// AlertLevel is a short, unlike the int fields around it, and prints as a plain number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short AlertLevel {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ConnectId {
            get;
            set;
        }
        
        /// <summary>
        /// ReadStatus is an enum and is printed by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketReadStatus ReadStatus {
            get;
            set;
        }
        
        /// <summary>
        /// Each Time* member has a Real* counterpart stored in its own int. No relation between a
        /// value and its counterpart is computed or checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TimeToReply {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RealTimeToReply {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TimeToClose {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RealTimeToClose {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TimeSpentInternally {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TimeSpentExternally {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TimeSpentQueue {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RealTimeSpentInternally {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RealTimeSpentExternally {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int RealTimeSpentQueue {
            get;
            set;
        }
        
        /// <summary>
        /// HasAttachment is a bool and prints as True or False.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool HasAttachment {
            get;
            set;
        }
        
        /// <summary>
        /// NumReplies and NumMessages are plain counts set by whoever fills the object. Ticket
        /// holds no message collection, so nothing here recomputes them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int NumReplies {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int NumMessages {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FromAddress {
            get;
            set;
        }
        
        /// <summary>
        /// ContactId and ContactName are another independent id and name pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ContactId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ContactName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int OwnedByAssociateId {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the Ticket
        /// </summary>
        public override string ToString() {
            // Delegates with an empty prefix, so each output line starts at column zero. String
            // concatenation and interpolation use this overload.
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the Ticket
        /// </summary>
        public string ToString(string prefix) {
            // Builds the text in a StringBuilder, one line per member in declaration order. Each
            // line is prefix + "Name = " + value + " \n". For example, prefix "> " and TicketId 42
            // give "> TicketId = 42 \n".
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            // Value-type members such as TicketId are printed directly, because they cannot be
            // null.
            toStringOutput_.Append((prefix + "TicketId = " + this.TicketId.ToString() + " \n"));
            // Every string member is null-checked first, because calling ToString on a null
            // reference would throw a NullReferenceException. The else branch writes "Name = null
            // \n" instead.
            if ((this.Title != null)) {
                toStringOutput_.Append((prefix + "Title = " + this.Title.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "Title = null \n"));
            }
            // DateTime.ToString() uses the current thread culture, so the date lines differ from
            // machine to machine while the other lines do not.
            toStringOutput_.Append((prefix + "CreatedAt = " + this.CreatedAt.ToString() + " \n"));
            toStringOutput_.Append((prefix + "LastChanged = " + this.LastChanged.ToString() + " \n"));
            toStringOutput_.Append((prefix + "ReadByOwner = " + this.ReadByOwner.ToString() + " \n"));
            toStringOutput_.Append((prefix + "ReadByCustomer = " + this.ReadByCustomer.ToString() + " \n"));
            toStringOutput_.Append((prefix + "FirstReadByUser = " + this.FirstReadByUser.ToString() + " \n"));
            toStringOutput_.Append((prefix + "Activate = " + this.Activate.ToString() + " \n"));
            toStringOutput_.Append((prefix + "ClosedAt = " + this.ClosedAt.ToString() + " \n"));
            toStringOutput_.Append((prefix + "RepliedAt = " + this.RepliedAt.ToString() + " \n"));
            toStringOutput_.Append((prefix + "AlertTimeout = " + this.AlertTimeout.ToString() + " \n"));
            toStringOutput_.Append((prefix + "Deadline = " + this.Deadline.ToString() + " \n"));
            toStringOutput_.Append((prefix + "CreatedBy = " + this.CreatedBy.ToString() + " \n"));
            if ((this.CreatedByName != null)) {
                toStringOutput_.Append((prefix + "CreatedByName = " + this.CreatedByName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "CreatedByName = null \n"));
            }
            if ((this.Author != null)) {
                toStringOutput_.Append((prefix + "Author = " + this.Author.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "Author = null \n"));
            }
            toStringOutput_.Append((prefix + "OwnedBy = " + this.OwnedBy.ToString() + " \n"));
            if ((this.OwnedByName != null)) {
                toStringOutput_.Append((prefix + "OwnedByName = " + this.OwnedByName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "OwnedByName = null \n"));
            }
            toStringOutput_.Append((prefix + "Category = " + this.Category.ToString() + " \n"));
            if ((this.CategoryName != null)) {
                toStringOutput_.Append((prefix + "CategoryName = " + this.CategoryName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "CategoryName = null \n"));
            }
            if ((this.CategoryFullname != null)) {
                toStringOutput_.Append((prefix + "CategoryFullname = " + this.CategoryFullname.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "CategoryFullname = null \n"));
            }
            // Enum members are appended through their own ToString, which gives the member name.
            toStringOutput_.Append((prefix + "Slevel = " + this.Slevel.ToString() + " \n"));
            toStringOutput_.Append((prefix + "Priority = " + this.Priority.ToString() + " \n"));
            if ((this.PriorityName != null)) {
                toStringOutput_.Append((prefix + "PriorityName = " + this.PriorityName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PriorityName = null \n"));
            }
            toStringOutput_.Append((prefix + "BaseStatus = " + this.BaseStatus.ToString() + " \n"));
            toStringOutput_.Append((prefix + "TicketStatus = " + this.TicketStatus.ToString() + " \n"));
            if ((this.TicketStatusDisplayValue != null)) {
                toStringOutput_.Append((prefix + "TicketStatusDisplayValue = " + this.TicketStatusDisplayValue.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "TicketStatusDisplayValue = null \n"));
            }
            toStringOutput_.Append((prefix + "Origin = " + this.Origin.ToString() + " \n"));
            toStringOutput_.Append((prefix + "CustId = " + this.CustId.ToString() + " \n"));
            if ((this.PersonFirstname != null)) {
                toStringOutput_.Append((prefix + "PersonFirstname = " + this.PersonFirstname.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PersonFirstname = null \n"));
            }
            if ((this.PersonMiddleName != null)) {
                toStringOutput_.Append((prefix + "PersonMiddleName = " + this.PersonMiddleName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PersonMiddleName = null \n"));
            }
            if ((this.PersonLastname != null)) {
                toStringOutput_.Append((prefix + "PersonLastname = " + this.PersonLastname.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PersonLastname = null \n"));
            }
            if ((this.PersonFullname != null)) {
                toStringOutput_.Append((prefix + "PersonFullname = " + this.PersonFullname.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PersonFullname = null \n"));
            }
            // AlertLevel, ConnectId and ReadStatus are value types and need no null check.
            toStringOutput_.Append((prefix + "AlertLevel = " + this.AlertLevel.ToString() + " \n"));
            toStringOutput_.Append((prefix + "ConnectId = " + this.ConnectId.ToString() + " \n"));
            toStringOutput_.Append((prefix + "ReadStatus = " + this.ReadStatus.ToString() + " \n"));
            toStringOutput_.Append((prefix + "TimeToReply = " + this.TimeToReply.ToString() + " \n"));
            toStringOutput_.Append((prefix + "RealTimeToReply = " + this.RealTimeToReply.ToString() + " \n"));
            toStringOutput_.Append((prefix + "TimeToClose = " + this.TimeToClose.ToString() + " \n"));
            toStringOutput_.Append((prefix + "RealTimeToClose = " + this.RealTimeToClose.ToString() + " \n"));
            toStringOutput_.Append((prefix + "TimeSpentInternally = " + this.TimeSpentInternally.ToString() + " \n"));
            toStringOutput_.Append((prefix + "TimeSpentExternally = " + this.TimeSpentExternally.ToString() + " \n"));
            toStringOutput_.Append((prefix + "TimeSpentQueue = " + this.TimeSpentQueue.ToString() + " \n"));
            toStringOutput_.Append((prefix + "RealTimeSpentInternally = " + this.RealTimeSpentInternally.ToString() + " \n"));
            toStringOutput_.Append((prefix + "RealTimeSpentExternally = " + this.RealTimeSpentExternally.ToString() + " \n"));
            toStringOutput_.Append((prefix + "RealTimeSpentQueue = " + this.RealTimeSpentQueue.ToString() + " \n"));
            // bool.ToString() writes True or False.
            toStringOutput_.Append((prefix + "HasAttachment = " + this.HasAttachment.ToString() + " \n"));
            toStringOutput_.Append((prefix + "NumReplies = " + this.NumReplies.ToString() + " \n"));
            toStringOutput_.Append((prefix + "NumMessages = " + this.NumMessages.ToString() + " \n"));
            // FromAddress and ContactName follow the same null-check pattern as the other strings.
            if ((this.FromAddress != null)) {
                toStringOutput_.Append((prefix + "FromAddress = " + this.FromAddress.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "FromAddress = null \n"));
            }
            toStringOutput_.Append((prefix + "ContactId = " + this.ContactId.ToString() + " \n"));
            if ((this.ContactName != null)) {
                toStringOutput_.Append((prefix + "ContactName = " + this.ContactName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "ContactName = null \n"));
            }
            toStringOutput_.Append((prefix + "OwnedByAssociateId = " + this.OwnedByAssociateId.ToString() + " \n"));
            // The result always ends in a newline after the last member, so output from several
            // carriers can be joined and still keeps one member per line.
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// Carries one message and its header array. It is the only carrier here whose ToString walks
    /// an array element by element.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TicketMessage : Carrier {
        
        /// <summary>
        /// The property initializer gives each new TicketMessage an empty array rather than null,
        /// so printing it shows "MessageHeaders (Length = 0): \n". The public setter can still
        /// assign null, which is why ToString(prefix) checks for null as well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual TicketMessageHeader[] MessageHeaders {
            get;
            set;
        } = new TicketMessageHeader[0];
        
        /// <summary>
        /// The empty constructor body runs after the MessageHeaders initializer, so the empty array
        /// is already in place once construction finishes.
        /// </summary>
        public TicketMessage() {
        }
                
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TicketMessageId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime CreatedAt {
            get;
            set;
        }
        
        /// <summary>
        /// Slevel uses the same enum type as Ticket.Slevel and prints by member name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.TicketSecurityLevel Slevel {
            get;
            set;
        }
        
        /// <summary>
        /// Important is a bool and prints as True or False.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Important {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Author {
            get;
            set;
        }
        
        /// <summary>
        /// PersonId and PersonFullName are independent, as are ContactId, ContactName and
        /// ContactDepartment. No name is looked up from its id here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int PersonId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PersonFullName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int ContactId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ContactName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ContactDepartment {
            get;
            set;
        }
        
        /// <summary>
        /// NumAttachments is a stored count. No attachment list exists on this class to derive it
        /// from.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int NumAttachments {
            get;
            set;
        }
        
        /// <summary>
        /// EmailHeader is a single string kept apart from the MessageHeaders array.
        /// ToString(prefix) prints both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string EmailHeader {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the TicketMessage
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the TicketMessage
        /// </summary>
        public string ToString(string prefix) {
            // Scalar members are written first and MessageHeaders last, even though MessageHeaders
            // is declared first in the class.
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            // TicketMessageId, CreatedAt, Slevel and Important are value types and are printed
            // without null checks.
            toStringOutput_.Append((prefix + "TicketMessageId = " + this.TicketMessageId.ToString() + " \n"));
            toStringOutput_.Append((prefix + "CreatedAt = " + this.CreatedAt.ToString() + " \n"));
            toStringOutput_.Append((prefix + "Slevel = " + this.Slevel.ToString() + " \n"));
            toStringOutput_.Append((prefix + "Important = " + this.Important.ToString() + " \n"));
            // Each string member (Author, PersonFullName, ContactName, ContactDepartment,
            // EmailHeader) is null-checked before it is printed.
            if ((this.Author != null)) {
                toStringOutput_.Append((prefix + "Author = " + this.Author.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "Author = null \n"));
            }
            toStringOutput_.Append((prefix + "PersonId = " + this.PersonId.ToString() + " \n"));
            if ((this.PersonFullName != null)) {
                toStringOutput_.Append((prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PersonFullName = null \n"));
            }
            toStringOutput_.Append((prefix + "ContactId = " + this.ContactId.ToString() + " \n"));
            if ((this.ContactName != null)) {
                toStringOutput_.Append((prefix + "ContactName = " + this.ContactName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "ContactName = null \n"));
            }
            if ((this.ContactDepartment != null)) {
                toStringOutput_.Append((prefix + "ContactDepartment = " + this.ContactDepartment.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "ContactDepartment = null \n"));
            }
            toStringOutput_.Append((prefix + "NumAttachments = " + this.NumAttachments.ToString() + " \n"));
            if ((this.EmailHeader != null)) {
                toStringOutput_.Append((prefix + "EmailHeader = " + this.EmailHeader.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "EmailHeader = null \n"));
            }
            // A null array prints "MessageHeaders = null\n", with no space before the newline,
            // unlike the other null lines. An empty array prints only the Length line.
            if ((this.MessageHeaders != null)) {
                toStringOutput_.Append(((prefix + "MessageHeaders (Length = " + this.MessageHeaders.Length.ToString() + "): \n" )));
                // For prefix "" and two headers, the output is "MessageHeaders (Length = 2): \n",
                // then "  MessageHeaders[0]: \n" followed by header 0's own lines, then the same
                // for index 1.
                for (int i = 0; (i < this.MessageHeaders.Length); i = (i + 1)) {
                    toStringOutput_.Append(((prefix + "  MessageHeaders[" + i.ToString() + "]: \n" )));
                    // Each element's ToString(string) receives the parent prefix plus two spaces
                    // and a tab, so header lines sit one level deeper. Every element must be
                    // non-null, because it is called directly with no check.
                    toStringOutput_.Append(this.MessageHeaders[i].ToString((prefix + "  \t" )));
                }
            }
            else {
                toStringOutput_.Append((prefix + "MessageHeaders = null\n"));
            }
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// Declares no members of its own in this class.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class CustomerServiceConfig : Carrier {
        
        public CustomerServiceConfig() {
        }
        
        /// <summary>
        /// Returns a representation of the CustomerServiceConfig
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the CustomerServiceConfig
        /// </summary>
        public string ToString(string prefix) {
            // Nothing is ever appended to the builder, so both ToString overloads return an empty
            // string whatever prefix is passed.
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// Holds one record as a single Values dictionary.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TableRecord : Carrier {
        
        public TableRecord() {
        }
                
        /// <summary>
        /// Values has no initializer, so a new TableRecord has null Values until a caller assigns
        /// one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual StringDictionary Values {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the TableRecord
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the TableRecord
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            // When Values is set, this writes a "Values:" header line and then delegates to
            // Values.ToString(string) with the prefix plus a tab. For prefix "  ", the dictionary
            // receives "  \t".
            if ((this.Values != null)) {
                toStringOutput_.Append((prefix + "Values: \n" ));
                toStringOutput_.Append(this.Values.ToString((prefix + "\t" )));
            }
            else {
                // A null dictionary gives the single line "Values = null \n".
                toStringOutput_.Append((prefix + "Values = null \n"));
            }
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// Pairs a Valid flag with an ErrorMessage. Nothing here ties the two together, so a result can
    /// be valid and still carry a message, or be invalid with a null one.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class CRMScriptResult : Carrier {
        
        public CRMScriptResult() {
        }
                
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Valid {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ErrorMessage {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the CRMScriptResult
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the CRMScriptResult
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            // Valid prints as True or False. ErrorMessage is null-checked before it is printed.
            toStringOutput_.Append((prefix + "Valid = " + this.Valid.ToString() + " \n"));
            if ((this.ErrorMessage != null)) {
                toStringOutput_.Append((prefix + "ErrorMessage = " + this.ErrorMessage.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "ErrorMessage = null \n"));
            }
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// Holds a filter id, an address and category and priority names. Unlike Ticket, it stores only
    /// the names, with no numeric category or priority.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class Mailbox : Carrier {
        
        public Mailbox() {
        }
                
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int MailInFilterId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Address {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CategoryName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PriorityName {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the Mailbox
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the Mailbox
        /// </summary>
        public string ToString(string prefix) {
            // Prints MailInFilterId first and then the three strings, each with a null check.
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            toStringOutput_.Append((prefix + "MailInFilterId = " + this.MailInFilterId.ToString() + " \n"));
            if ((this.Address != null)) {
                toStringOutput_.Append((prefix + "Address = " + this.Address.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "Address = null \n"));
            }
            if ((this.CategoryName != null)) {
                toStringOutput_.Append((prefix + "CategoryName = " + this.CategoryName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "CategoryName = null \n"));
            }
            if ((this.PriorityName != null)) {
                toStringOutput_.Append((prefix + "PriorityName = " + this.PriorityName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PriorityName = null \n"));
            }
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// A lighter ticket summary than Ticket: apart from TicketId, every member is a string, and
    /// each can be null independently.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TicketInfo : Carrier {
        
        public TicketInfo() {
        }
                
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int TicketId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Title {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string OwnerName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CategoryName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PriorityName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TicketUrl {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PersonName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ContactName {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the TicketInfo
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the TicketInfo
        /// </summary>
        public string ToString(string prefix) {
            // TicketId is printed directly. The seven strings that follow each go through the null
            // check, in declaration order.
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            toStringOutput_.Append((prefix + "TicketId = " + this.TicketId.ToString() + " \n"));
            if ((this.Title != null)) {
                toStringOutput_.Append((prefix + "Title = " + this.Title.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "Title = null \n"));
            }
            if ((this.OwnerName != null)) {
                toStringOutput_.Append((prefix + "OwnerName = " + this.OwnerName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "OwnerName = null \n"));
            }
            if ((this.CategoryName != null)) {
                toStringOutput_.Append((prefix + "CategoryName = " + this.CategoryName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "CategoryName = null \n"));
            }
            if ((this.PriorityName != null)) {
                toStringOutput_.Append((prefix + "PriorityName = " + this.PriorityName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PriorityName = null \n"));
            }
            if ((this.TicketUrl != null)) {
                toStringOutput_.Append((prefix + "TicketUrl = " + this.TicketUrl.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "TicketUrl = null \n"));
            }
            if ((this.PersonName != null)) {
                toStringOutput_.Append((prefix + "PersonName = " + this.PersonName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "PersonName = null \n"));
            }
            if ((this.ContactName != null)) {
                toStringOutput_.Append((prefix + "ContactName = " + this.ContactName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "ContactName = null \n"));
            }
            return toStringOutput_.ToString();
        }
    }
    
    /// <summary>
    /// Implements IChatAgent and IAgent purely by forwarding. Each method passes its arguments
    /// unchanged to InnerAgent, supplied by AgentBase, and returns the result as is. No argument is
    /// checked and no exception is caught, so invalid ids, nulls and failures all surface from
    /// InnerAgent.
    /// </summary>
    public class ChatAgent : AgentBase<IChatAgent>, IChatAgent, IAgent {
        
        /// <summary>
        /// Returns whatever InnerAgent builds as a default session entity. Nothing is changed on
        /// the way back.
        /// </summary>
        public ChatSessionEntity CreateDefaultChatSessionEntity() {
            return InnerAgent.CreateDefaultChatSessionEntity();
        }
        
        /// <summary>
        /// Returns the entity that InnerAgent hands back, not the argument passed in.
        /// </summary>
        public ChatSessionEntity SaveChatSessionEntity(ChatSessionEntity chatSessionEntity) {
            return InnerAgent.SaveChatSessionEntity(chatSessionEntity);
        }
        
        /// <summary>
        /// Void passthrough. Any error for an unknown id comes from InnerAgent.
        /// </summary>
        public void DeleteChatSessionEntity(int chatSessionEntityId) {
            InnerAgent.DeleteChatSessionEntity(chatSessionEntityId);
        }
        
        /// <summary>
        /// Passthrough for creating a default topic agent, in the same style as the session and
        /// topic defaults.
        /// </summary>
        public ChatTopicAgent CreateDefaultChatTopicAgent() {
            return InnerAgent.CreateDefaultChatTopicAgent();
        }
        
        public ChatTopicEntity CreateDefaultChatTopicEntity() {
            return InnerAgent.CreateDefaultChatTopicEntity();
        }
        
        /// <summary>
        /// Returns InnerAgent's result for the save, not the chatTopicEntity argument.
        /// </summary>
        public ChatTopicEntity SaveChatTopicEntity(ChatTopicEntity chatTopicEntity) {
            return InnerAgent.SaveChatTopicEntity(chatTopicEntity);
        }
        
        public void DeleteChatTopicEntity(int chatTopicEntityId) {
            InnerAgent.DeleteChatTopicEntity(chatTopicEntityId);
        }
        
        /// <summary>
        /// Returns InnerAgent's presence array as is. Whether it can be empty or null depends on
        /// InnerAgent.
        /// </summary>
        public ChatPresence[] GetChatPresence() {
            return InnerAgent.GetChatPresence();
        }
        
        /// <summary>
        /// Hands the whole array to InnerAgent in one call. This class does not iterate over it or
        /// check it.
        /// </summary>
        public void SaveChatPresence(ChatPresence[] chatPresence) {
            InnerAgent.SaveChatPresence(chatPresence);
        }
        
        public ChatSessionEntity GetChatSessionEntity(int chatSessionEntityId) {
            return InnerAgent.GetChatSessionEntity(chatSessionEntityId);
        }
        
        /// <summary>
        /// Takes no user argument, so any notion of the current user lives in InnerAgent.
        /// </summary>
        public ChatSessionEntity[] ChatSessionsForUser() {
            return InnerAgent.ChatSessionsForUser();
        }
        
        /// <summary>
        /// The toAssociate string is forwarded unchanged, with no check that the associate exists.
        /// </summary>
        public ChatSessionEntity TransferChatSession(int chatSessionId, string toAssociate) {
            return InnerAgent.TransferChatSession(chatSessionId, toAssociate);
        }
        
        /// <summary>
        /// Accept, reject, pick-up and reset all take a session id and return InnerAgent's updated
        /// entity.
        /// </summary>
        public ChatSessionEntity AcceptChatSessionTransfer(int chatSessionId) {
            return InnerAgent.AcceptChatSessionTransfer(chatSessionId);
        }
        
        public ChatSessionEntity RejectChatSessionTransfer(int chatSessionId) {
            return InnerAgent.RejectChatSessionTransfer(chatSessionId);
        }
        
        public ChatSessionEntity PickUpChatSession(int chatSessionId) {
            return InnerAgent.PickUpChatSession(chatSessionId);
        }
        
        /// <summary>
        /// Takes no id, so the choice of which session is first is left entirely to InnerAgent.
        /// </summary>
        public ChatSessionEntity PickUpFirstChatSession() {
            return InnerAgent.PickUpFirstChatSession();
        }
        
        public ChatSessionEntity ResetChatSession(int chatSessionId) {
            return InnerAgent.ResetChatSession(chatSessionId);
        }
        
        /// <summary>
        /// The html flag is forwarded unchanged. The format of the returned transcript text is
        /// decided by InnerAgent.
        /// </summary>
        public string GetChatTranscript(int chatSessionId, bool html) {
            return InnerAgent.GetChatTranscript(chatSessionId, html);
        }
        
        /// <summary>
        /// The after argument is passed through unchanged. This class gives it no meaning of its
        /// own.
        /// </summary>
        public ChatMessage[] GetChatMessages(int chatSessionId, int after) {
            return InnerAgent.GetChatMessages(chatSessionId, after);
        }
        
        /// <summary>
        /// Returns InnerAgent's ChatMessage, which may differ from the message argument.
        /// </summary>
        public ChatMessage AddChatMessage(int chatSessionId, ChatMessage message) {
            return InnerAgent.AddChatMessage(chatSessionId, message);
        }
        
        public ChatTopicEntity GetChatTopicEntity(int chatTopicEntityId) {
            return InnerAgent.GetChatTopicEntity(chatTopicEntityId);
        }
        
        /// <summary>
        /// The boolean comes straight from InnerAgent. No time is read or compared here.
        /// </summary>
        public bool IsWithinOpeningHours(int chatTopicId) {
            return InnerAgent.IsWithinOpeningHours(chatTopicId);
        }
        
        public ChatTopicEntity[] ChatTopicsForUser() {
            return InnerAgent.ChatTopicsForUser();
        }
        
        /// <summary>
        /// Both flags are forwarded as given. Any filtering by flat or onlyPresent happens in
        /// InnerAgent.
        /// </summary>
        public MDOListItem[] GetUserAgentList(bool flat, bool onlyPresent) {
            return InnerAgent.GetUserAgentList(flat, onlyPresent);
        }
        
        public ChatTopicAgent[] GetChatTopicUserAgentList(int chatTopicId) {
            return InnerAgent.GetChatTopicUserAgentList(chatTopicId);
        }
        
        /// <summary>
        /// The topic id and username are forwarded together to look up one agent.
        /// </summary>
        public ChatTopicAgent GetChatTopicUserAgent(int chatTopicId, string username) {
            return InnerAgent.GetChatTopicUserAgent(chatTopicId, username);
        }
        
        public ChatTopicAgent AddChatTopicUserAgent(int chatTopicId, ChatTopicAgent useragent) {
            return InnerAgent.AddChatTopicUserAgent(chatTopicId, useragent);
        }
        
        /// <summary>
        /// Both username and the useragent object are forwarded. Nothing here checks that they
        /// describe the same user.
        /// </summary>
        public ChatTopicAgent UpdateChatTopicUserAgent(int chatTopicId, string username, ChatTopicAgent useragent) {
            return InnerAgent.UpdateChatTopicUserAgent(chatTopicId, username, useragent);
        }
        
        /// <summary>
        /// The array is forwarded as one batch, and InnerAgent's resulting array is returned.
        /// </summary>
        public ChatTopicAgent[] UpdateChatTopicUserAgents(int chatTopicId, ChatTopicAgent[] useragents) {
            return InnerAgent.UpdateChatTopicUserAgents(chatTopicId, useragents);
        }
        
        /// <summary>
        /// Void passthrough keyed by topic id and username.
        /// </summary>
        public void DeleteChatTopicUserAgent(int chatTopicId, string username) {
            InnerAgent.DeleteChatTopicUserAgent(chatTopicId, username);
        }
        
        /// <summary>
        /// Returns the session entity that InnerAgent creates for the given topic.
        /// </summary>
        public ChatSessionEntity CreateChatSessionForTopic(int chatTopicId) {
            return InnerAgent.CreateChatSessionForTopic(chatTopicId);
        }
    }
    
    /// <summary>
    /// Holds one user's chat presence: an id, a display name, an ongoing-chat count, a presence
    /// flag and a set of topic ids.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ChatPresence : Carrier {
        
        public ChatPresence() {
        }
                
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int UserId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DisplayName {
            get;
            set;
        }
        
        /// <summary>
        /// OngoingChats is a stored count. Nothing here computes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int OngoingChats {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Present {
            get;
            set;
        }
        
        /// <summary>
        /// ChatTopics has no initializer, so it is null on a new ChatPresence until a caller sets
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int[] ChatTopics {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a representation of the ChatPresence
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Returns a representation of the ChatPresence
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder toStringOutput_ = new System.Text.StringBuilder();
            // UserId, OngoingChats and Present are value types and are printed without null
            // checks.
            toStringOutput_.Append((prefix + "UserId = " + this.UserId.ToString() + " \n"));
            if ((this.DisplayName != null)) {
                toStringOutput_.Append((prefix + "DisplayName = " + this.DisplayName.ToString() + " \n"));
            }
            else {
                toStringOutput_.Append((prefix + "DisplayName = null \n"));
            }
            toStringOutput_.Append((prefix + "OngoingChats = " + this.OngoingChats.ToString() + " \n"));
            toStringOutput_.Append((prefix + "Present = " + this.Present.ToString() + " \n"));
            // Calling ToString on an int[] returns the array's type name, System.Int32[], not its
            // elements. The topic ids therefore do not appear in this output, unlike the
            // per-element loop used for TicketMessage.MessageHeaders.
            if ((this.ChatTopics != null)) {
                toStringOutput_.Append((prefix + "ChatTopics = " + this.ChatTopics.ToString() + " \n"));
            }
            else {
                // A null ChatTopics prints as "ChatTopics = null \n", keeping the same line shape
                // as the other null members.
                toStringOutput_.Append((prefix + "ChatTopics = null \n"));
            }
            return toStringOutput_.ToString();
        }
    }
}
