/*
 * Holds an id, a name and an HTML body string as serialized data members. ToString(prefix) prints
 * each one on its own prefixed line and writes null for missing strings, and ToString() calls it
 * with no prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuickReply; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuickReply : Carrier
    {
        public QuickReply()
        {
        }

        [DataMember]
        public virtual int QuickReplyId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string HtmlBody { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "QuickReplyId = " + this.QuickReplyId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            // HtmlBody is appended raw, with no escaping or trimming, so line breaks inside the
            // body split its value across several lines of the dump.
            if (this.HtmlBody != null)
                result.Append(prefix + "HtmlBody = " + this.HtmlBody.ToString() + " \n");
            else
                result.Append(prefix + "HtmlBody = null \n");

            return result.ToString();
        }
    }
}
