/*
 * Describes one message to send through a messaging plugin: sender, recipient, body, format, an
 * optional parent messaging id and a suggested session key. Arrays of it are the input to
 * SendMessages and SendMessagesWithConfig, which answer with MessageDeliveryStatus arrays.
 * ToString lists each property as a prefixed line, in the same style as IncomingMessage.
 */
using System;
using System.Text;
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// ZenreTix.CRM.Services.OutgoingMessage
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="http://crmvendor.example/ws/crm/NetServer/10.0.0.0")]
    public class OutgoingMessage : Carrier
    {
        /// <summary>
        /// Strings start as null and ParentMessagingId as 0 until they are set.
        /// </summary>
        public OutgoingMessage()
        {
        }


        [System.Runtime.Serialization.DataMember()]
        public virtual string From
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string To
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string Content
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string Format
        {
            set;
            get;
        }

        /// <summary>
        /// Being an int, an unset parent id reads as 0, not null.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public virtual int ParentMessagingId
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string SuggestedSessionKey
        {
            set;
            get;
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Builds lines in this class's own property order, From before To, unlike IncomingMessage.
        /// String properties print null when unset. ParentMessagingId needs no check, so a fresh
        /// instance prints "ParentMessagingId = 0 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

		if (From != null) {
            		sb.Append(prefix + "From = " + From.ToString() + " \n");
		} else {
            		sb.Append(prefix + "From = null \n");
		}

		if (To != null) {
            		sb.Append(prefix + "To = " + To.ToString() + " \n");
		} else {
            		sb.Append(prefix + "To = null \n");
		}

		if (Content != null) {
            		sb.Append(prefix + "Content = " + Content.ToString() + " \n");
		} else {
            		sb.Append(prefix + "Content = null \n");
		}

		if (Format != null) {
            		sb.Append(prefix + "Format = " + Format.ToString() + " \n");
		} else {
            		sb.Append(prefix + "Format = null \n");
		}

            		sb.Append(prefix + "ParentMessagingId = " + ParentMessagingId.ToString() + " \n");

		if (SuggestedSessionKey != null) {
            		sb.Append(prefix + "SuggestedSessionKey = " + SuggestedSessionKey.ToString() + " \n");
		} else {
            		sb.Append(prefix + "SuggestedSessionKey = null \n");
		}

            return sb.ToString();
        }
    }
}
