/*
 * Bundles the template ids used for system messages, whose names cover customer, user, hotlist,
 * knowledge-base, ticket-print and weekly-statistics mail, together with one email address string,
 * as a data contract. There are twenty integer ids and one string; none is validated, and a new
 * instance holds 0 for every id and null for the addresses. ToString(prefix) prints each id
 * unconditionally and null-checks only the address string.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class SystemTemplateSettings : ZenreTix.CRM.Services.Carrier
    {
        
        /// <summary>
        /// Every id stays 0 until set; nothing here treats 0 differently from any other id.
        /// </summary>
        public SystemTemplateSettings() {}

        /// <summary>
        /// Like each id below, a plain int with no range or existence check, so any value, negative
        /// included, is accepted and printed as is.
        /// </summary>
        [DataMember()]
        public virtual int CustomerNewCustomerTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int CustomerCustomerReplyTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int CustomerPasswordTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int CustomerConfirmEmailTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int CustomerChatLogTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int NewLinkTemplateId
        {
            get; set;
        }

        /// <summary>
        /// The Hotlist ids and their User counterparts are separate members; setting one does not
        /// affect the other.
        /// </summary>
        [DataMember()]
        public virtual int HotlistNewMessageTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int HotlistTicketActivatedTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int UserTicketAlarmTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int HotlistTicketTakenOverTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int UserActiveTicketsTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int UserNewMessageTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int UserTicketActivatedTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int UserNewTicketTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int PublishKbQuestionTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int PublishKbAnswerTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int UserTicketTakenOverTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int PrintTicketTemplateId
        {
            get; set;
        }

        [DataMember()]
        public virtual int WeekStatTemplateId
        {
            get; set;
        }

        /// <summary>
        /// A separate member from UserTicketAlarmTemplateId; the two are stored and printed
        /// independently.
        /// </summary>
        [DataMember()]
        public virtual int TicketAlarmHotlistTemplateId
        {
            get; set;
        }

        /// <summary>
        /// The only reference-typed member; it is stored and printed as given, with no splitting or
        /// format check, so how several addresses are separated is not decided here.
        /// </summary>
        [DataMember()]
        public virtual string EmailAddresses
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            // The twenty ids are appended in declaration order, one line each, with no null check
            // since an int cannot be null.
            sb.Append(prefix + "CustomerNewCustomerTemplateId = " + CustomerNewCustomerTemplateId.ToString()+ " \n");
            sb.Append(prefix + "CustomerCustomerReplyTemplateId = " + CustomerCustomerReplyTemplateId.ToString()+ " \n");
            sb.Append(prefix + "CustomerPasswordTemplateId = " + CustomerPasswordTemplateId.ToString()+ " \n");
            sb.Append(prefix + "CustomerConfirmEmailTemplateId = " + CustomerConfirmEmailTemplateId.ToString()+ " \n");
            sb.Append(prefix + "CustomerChatLogTemplateId = " + CustomerChatLogTemplateId.ToString()+ " \n");
            sb.Append(prefix + "NewLinkTemplateId = " + NewLinkTemplateId.ToString()+ " \n");
            sb.Append(prefix + "HotlistNewMessageTemplateId = " + HotlistNewMessageTemplateId.ToString()+ " \n");
            sb.Append(prefix + "HotlistTicketActivatedTemplateId = " + HotlistTicketActivatedTemplateId.ToString()+ " \n");
            sb.Append(prefix + "UserTicketAlarmTemplateId = " + UserTicketAlarmTemplateId.ToString()+ " \n");
            sb.Append(prefix + "HotlistTicketTakenOverTemplateId = " + HotlistTicketTakenOverTemplateId.ToString()+ " \n");
            sb.Append(prefix + "UserActiveTicketsTemplateId = " + UserActiveTicketsTemplateId.ToString()+ " \n");
            sb.Append(prefix + "UserNewMessageTemplateId = " + UserNewMessageTemplateId.ToString()+ " \n");
            sb.Append(prefix + "UserTicketActivatedTemplateId = " + UserTicketActivatedTemplateId.ToString()+ " \n");
            sb.Append(prefix + "UserNewTicketTemplateId = " + UserNewTicketTemplateId.ToString()+ " \n");
            sb.Append(prefix + "PublishKbQuestionTemplateId = " + PublishKbQuestionTemplateId.ToString()+ " \n");
            sb.Append(prefix + "PublishKbAnswerTemplateId = " + PublishKbAnswerTemplateId.ToString()+ " \n");
            sb.Append(prefix + "UserTicketTakenOverTemplateId = " + UserTicketTakenOverTemplateId.ToString()+ " \n");
            sb.Append(prefix + "PrintTicketTemplateId = " + PrintTicketTemplateId.ToString()+ " \n");
            sb.Append(prefix + "WeekStatTemplateId = " + WeekStatTemplateId.ToString()+ " \n");
            sb.Append(prefix + "TicketAlarmHotlistTemplateId = " + TicketAlarmHotlistTemplateId.ToString()+ " \n");
         // Only this member can print "= null".
         if(EmailAddresses != null)
         {
            sb.Append(prefix + "EmailAddresses = " + EmailAddresses.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "EmailAddresses = null \n");
         }


            return sb.ToString();
        }

    }
}
