/*
 * Reports the delivery outcome of one sent message: a numeric status, an optional description and
 * the messaging id that ties it to that message. Arrays of it are returned by SendMessages,
 * SendMessagesWithConfig and GetDeliveryStatus.
 */
using System;
using System.Text;
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// ZenreTix.CRM.Services.MessageDeliveryStatus
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="http://crmvendor.example/ws/crm/NetServer/10.0.0.0")]
    public class MessageDeliveryStatus : Carrier
    {
        public MessageDeliveryStatus()
        {
        }


        [System.Runtime.Serialization.DataMember()]
        public virtual int Status
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string StatusDescription
        {
            set;
            get;
        }

        /// <summary>
        /// This id is the kind of value GetDeliveryStatus takes in its messagingIds array.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public virtual int MessagingId
        {
            set;
            get;
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Status and MessagingId are ints and print directly, so only StatusDescription needs a
        /// null check. For example, Status 2 with no description and MessagingId 7 gives "Status =
        /// 2 \n", "StatusDescription = null \n" and "MessagingId = 7 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            		sb.Append(prefix + "Status = " + Status.ToString() + " \n");

		if (StatusDescription != null) {
            		sb.Append(prefix + "StatusDescription = " + StatusDescription.ToString() + " \n");
		} else {
            		sb.Append(prefix + "StatusDescription = null \n");
		}

            		sb.Append(prefix + "MessagingId = " + MessagingId.ToString() + " \n");

            return sb.ToString();
        }
    }
}
