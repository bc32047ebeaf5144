/*
 * Describes one chat session as a data contract. It records who is chatting (an internal user, a
 * person and free-text customer details), the session's status and timestamps, its queue, alert,
 * rank and rating numbers, and links to contact, project, sale and ticket records. ToString
 * flattens all of this into prefixed lines and recurses into each linked object with one more tab
 * of indent, so a fully populated session prints as a tree several levels deep. Reference-typed
 * members may be null and then print as one null line; value-typed members always print.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ChatSessionEntity : Carrier {
        
        public ChatSessionEntity() {
        }
        /// <summary>
        /// ChatSessionId and TopicId are plain ints that hold 0 when unset; nothing in this class
        /// checks that the topic exists.
        /// </summary>
        [DataMember()]
        public virtual int ChatSessionId {
            get; set;
        }
        
        [DataMember()]
        public virtual int TopicId {
            get; set;
        }
        
        /// <summary>
        /// User and TransferTo share the Associate type, and each is formatted on its own, so an
        /// associate that both refer to prints twice.
        /// </summary>
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Associate User {
            get; set;
        }
        
        /// <summary>
        /// Person and User are separate links; either, both or neither may be set.
        /// </summary>
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Person Person {
            get; set;
        }
        
        /// <summary>
        /// The customer text fields below are independent of Person, and nothing here keeps them in
        /// step with it.
        /// </summary>
        [DataMember()]
        public virtual string CustomerAlias {
            get; set;
        }
        
        [DataMember()]
        public virtual string CustomerHost {
            get; set;
        }
        
        [DataMember()]
        public virtual string CustomerName {
            get; set;
        }
        
        [DataMember()]
        public virtual string CustomerEmail {
            get; set;
        }
        
        [DataMember()]
        public virtual string CustomerPhone {
            get; set;
        }
        
        /// <summary>
        /// A plain bool, so it is false unless set and always prints as True or False.
        /// </summary>
        [DataMember()]
        public virtual bool CustomerConsented {
            get; set;
        }
        
        [DataMember()]
        public virtual string CustomerCompanyName {
            get; set;
        }
        
        /// <summary>
        /// Enum-typed, so ToString prints its name form rather than the underlying number.
        /// </summary>
        [DataMember()]
        public virtual ZenreTix.Data.ChatSessionStatus Status {
            get; set;
        }
        
        [DataMember()]
        public virtual string FirstMessage {
            get; set;
        }
        
        [DataMember()]
        public virtual string LastMessage {
            get; set;
        }
        
        /// <summary>
        /// The five timestamps are non-nullable DateTime values, so an unset one holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember()]
        public virtual System.DateTime WhenRequested {
            get; set;
        }
        
        [DataMember()]
        public virtual System.DateTime WhenStarted {
            get; set;
        }
        
        [DataMember()]
        public virtual System.DateTime WhenEnded {
            get; set;
        }
        
        [DataMember()]
        public virtual System.DateTime WhenIdle {
            get; set;
        }
        
        [DataMember()]
        public virtual System.DateTime WhenFetched {
            get; set;
        }
        
        [DataMember()]
        public virtual string SessionKey {
            get; set;
        }
        
        /// <summary>
        /// InitialQueuePos, AlertLevel and Rank are plain ints with no range check; unset values
        /// print as 0.
        /// </summary>
        [DataMember()]
        public virtual int InitialQueuePos {
            get; set;
        }
        
        [DataMember()]
        public virtual int AlertLevel {
            get; set;
        }
        
        [DataMember()]
        public virtual int Rank {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.Data.ChatSessionFlags Flags {
            get; set;
        }
        
        /// <summary>
        /// Contact, Project, Sale and Ticket are optional links. Each prints either a header plus
        /// an indented block or a single null line.
        /// </summary>
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Contact Contact {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Project Project {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Sale Sale {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Ticket Ticket {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.CRM.Services.Associate TransferTo {
            get; set;
        }
        
        /// <summary>
        /// False by default, so a new instance has this flag off until a caller sets it.
        /// </summary>
        [DataMember()]
        public virtual bool ChatbotIsActive {
            get; set;
        }
        
        /// <summary>
        /// An int with no enforced scale; 0 is also what an unset rating prints.
        /// </summary>
        [DataMember()]
        public virtual int Rating {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Builds the text in property declaration order, one line per scalar member. Strings and
        /// linked objects get an explicit null test because calling ToString on null would throw;
        /// value types skip that test.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append(prefix + "ChatSessionId = " + this.ChatSessionId.ToString() + " \n");
            result.Append(prefix + "TopicId = " + this.TopicId.ToString() + " \n");
            // Casting to object forces a reference comparison and bypasses any == overload that
            // Associate might define. Example: with prefix "", the lines of User come out under a
            // "User:" header, each prefixed by one tab.
            if (((object)this.User != null)) {
                result.Append(prefix + "User: \n");
                result.Append(this.User.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "User = null \n");
            }
            if (((object)this.Person != null)) {
                result.Append(prefix + "Person: \n");
                result.Append(this.Person.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "Person = null \n");
            }
            if ((this.CustomerAlias != null)) {
                result.Append(prefix + "CustomerAlias = " + this.CustomerAlias.ToString() + " \n");
            }
            else {
                result.Append(prefix + "CustomerAlias = null \n");
            }
            if ((this.CustomerHost != null)) {
                result.Append(prefix + "CustomerHost = " + this.CustomerHost.ToString() + " \n");
            }
            else {
                result.Append(prefix + "CustomerHost = null \n");
            }
            if ((this.CustomerName != null)) {
                result.Append(prefix + "CustomerName = " + this.CustomerName.ToString() + " \n");
            }
            else {
                result.Append(prefix + "CustomerName = null \n");
            }
            if ((this.CustomerEmail != null)) {
                result.Append(prefix + "CustomerEmail = " + this.CustomerEmail.ToString() + " \n");
            }
            else {
                result.Append(prefix + "CustomerEmail = null \n");
            }
            if ((this.CustomerPhone != null)) {
                result.Append(prefix + "CustomerPhone = " + this.CustomerPhone.ToString() + " \n");
            }
            else {
                result.Append(prefix + "CustomerPhone = null \n");
            }
            result.Append(prefix + "CustomerConsented = " + this.CustomerConsented.ToString() + " \n");
            if ((this.CustomerCompanyName != null)) {
                result.Append(prefix + "CustomerCompanyName = " + this.CustomerCompanyName.ToString() + " \n");
            }
            else {
                result.Append(prefix + "CustomerCompanyName = null \n");
            }
            result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            if ((this.FirstMessage != null)) {
                result.Append(prefix + "FirstMessage = " + this.FirstMessage.ToString() + " \n");
            }
            else {
                result.Append(prefix + "FirstMessage = null \n");
            }
            if ((this.LastMessage != null)) {
                result.Append(prefix + "LastMessage = " + this.LastMessage.ToString() + " \n");
            }
            else {
                result.Append(prefix + "LastMessage = null \n");
            }
            // DateTime.ToString uses the current culture, so these five lines change with regional
            // settings.
            result.Append(prefix + "WhenRequested = " + this.WhenRequested.ToString() + " \n");
            result.Append(prefix + "WhenStarted = " + this.WhenStarted.ToString() + " \n");
            result.Append(prefix + "WhenEnded = " + this.WhenEnded.ToString() + " \n");
            result.Append(prefix + "WhenIdle = " + this.WhenIdle.ToString() + " \n");
            result.Append(prefix + "WhenFetched = " + this.WhenFetched.ToString() + " \n");
            if ((this.SessionKey != null)) {
                result.Append(prefix + "SessionKey = " + this.SessionKey.ToString() + " \n");
            }
            else {
                result.Append(prefix + "SessionKey = null \n");
            }
            result.Append(prefix + "InitialQueuePos = " + this.InitialQueuePos.ToString() + " \n");
            result.Append(prefix + "AlertLevel = " + this.AlertLevel.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            // If the enum carries FlagsAttribute, a combined value prints as comma-separated
            // member names; otherwise an undefined value prints as its number.
            result.Append(prefix + "Flags = " + this.Flags.ToString() + " \n");
            if (((object)this.Contact != null)) {
                result.Append(prefix + "Contact: \n");
                result.Append(this.Contact.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "Contact = null \n");
            }
            if (((object)this.Project != null)) {
                result.Append(prefix + "Project: \n");
                result.Append(this.Project.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "Project = null \n");
            }
            if (((object)this.Sale != null)) {
                result.Append(prefix + "Sale: \n");
                result.Append(this.Sale.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "Sale = null \n");
            }
            if (((object)this.Ticket != null)) {
                result.Append(prefix + "Ticket: \n");
                result.Append(this.Ticket.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "Ticket = null \n");
            }
            if (((object)this.TransferTo != null)) {
                result.Append(prefix + "TransferTo: \n");
                result.Append(this.TransferTo.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "TransferTo = null \n");
            }
            // These last two lines close the list. A new member appears in the output only if a
            // line for it is added to this method by hand.
            result.Append(prefix + "ChatbotIsActive = " + this.ChatbotIsActive.ToString() + " \n");
            result.Append(prefix + "Rating = " + this.Rating.ToString() + " \n");
            return result.ToString();
        }
    }
}
