/*
 * Serializable data contract that reports the outcome of a webhook operation as a Success flag and
 * a Message text, both on the wire. ToString(prefix) writes Success as True or False and then
 * Message, printing null when no message was set; the overload without a prefix gives unindented
 * lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for WebhookResult; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class WebhookResult : Carrier
    {
        public WebhookResult()
        {
        }

        [DataMember]
        public virtual bool Success { get; set; }

        [DataMember]
        public virtual string Message { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "Success = " + this.Success.ToString() + " \n");
            if (this.Message != null)
                result.Append(prefix + "Message = " + this.Message.ToString() + " \n");
            else
                result.Append(prefix + "Message = null \n");

            return result.ToString();
        }
    }
}
