/*
 * Holds one escalation level as a data contract: alert id and level, a timeout, an action code,
 * delegate and script ids, email and SMS recipient strings, and eight reply template ids, four of
 * them named with Sms. Every numeric member is a plain int or short with no validation or lookup,
 * so codes such as Action are just numbers here. ToString(prefix) prints the six leading numbers,
 * the two recipient strings with null checks, then the eight template ids.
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
    public class TicketPriorityEscalationLevelEntity : ZenreTix.CRM.Services.Carrier
    {
        
        /// <summary>
        /// All numbers start at 0 and both recipient strings start null.
        /// </summary>
        public TicketPriorityEscalationLevelEntity() {}

        [DataMember()]
        public virtual int TicketAlertId
        {
            get; set;
        }

        /// <summary>
        /// A short, so levels are limited to -32768 through 32767.
        /// </summary>
        [DataMember()]
        public virtual short AlertLevel
        {
            get; set;
        }

        /// <summary>
        /// An int with no unit stated here; it is stored and printed as the raw number.
        /// </summary>
        [DataMember()]
        public virtual int AlertTimeout
        {
            get; set;
        }

        /// <summary>
        /// An int rather than an enum, so the dump shows a number, not a name.
        /// </summary>
        [DataMember()]
        public virtual int Action
        {
            get; set;
        }

        /// <summary>
        /// A plain int; nothing here checks that it refers to an existing record.
        /// </summary>
        [DataMember()]
        public virtual int DelegateTo
        {
            get; set;
        }

        [DataMember()]
        public virtual int ScriptId
        {
            get; set;
        }

        /// <summary>
        /// Stored and printed as given; no splitting or address check happens here, and the same
        /// holds for SmsTo.
        /// </summary>
        [DataMember()]
        public virtual string EmailTo
        {
            get; set;
        }

        [DataMember()]
        public virtual string SmsTo
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdCustomer
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdUser
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdCatmast
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdEmail
        {
            get; set;
        }

        /// <summary>
        /// Named differently from its neighbours but handled the same way: an int printed
        /// unconditionally with the other template ids.
        /// </summary>
        [DataMember()]
        public virtual int RtiCustomerSms
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdUserSms
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdCatmastSms
        {
            get; set;
        }

        [DataMember()]
        public virtual int ReplyTemplateIdSms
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

            // Value-type members print without null checks; only EmailTo and SmsTo can print "=
            // null".
            sb.Append(prefix + "TicketAlertId = " + TicketAlertId.ToString()+ " \n");
            sb.Append(prefix + "AlertLevel = " + AlertLevel.ToString()+ " \n");
            sb.Append(prefix + "AlertTimeout = " + AlertTimeout.ToString()+ " \n");
            sb.Append(prefix + "Action = " + Action.ToString()+ " \n");
            sb.Append(prefix + "DelegateTo = " + DelegateTo.ToString()+ " \n");
            sb.Append(prefix + "ScriptId = " + ScriptId.ToString()+ " \n");
         if(EmailTo != null)
         {
            sb.Append(prefix + "EmailTo = " + EmailTo.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "EmailTo = null \n");
         }

         if(SmsTo != null)
         {
            sb.Append(prefix + "SmsTo = " + SmsTo.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "SmsTo = null \n");
         }

            // The eight template ids print in declaration order after the two recipient strings.
            sb.Append(prefix + "ReplyTemplateIdCustomer = " + ReplyTemplateIdCustomer.ToString()+ " \n");
            sb.Append(prefix + "ReplyTemplateIdUser = " + ReplyTemplateIdUser.ToString()+ " \n");
            sb.Append(prefix + "ReplyTemplateIdCatmast = " + ReplyTemplateIdCatmast.ToString()+ " \n");
            sb.Append(prefix + "ReplyTemplateIdEmail = " + ReplyTemplateIdEmail.ToString()+ " \n");
            sb.Append(prefix + "RtiCustomerSms = " + RtiCustomerSms.ToString()+ " \n");
            sb.Append(prefix + "ReplyTemplateIdUserSms = " + ReplyTemplateIdUserSms.ToString()+ " \n");
            sb.Append(prefix + "ReplyTemplateIdCatmastSms = " + ReplyTemplateIdCatmastSms.ToString()+ " \n");
            sb.Append(prefix + "ReplyTemplateIdSms = " + ReplyTemplateIdSms.ToString()+ " \n");


            return sb.ToString();
        }

    }
}
