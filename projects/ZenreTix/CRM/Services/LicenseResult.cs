/*
 * Reports whether a license operation succeeded and the reason, as a serializable data contract.
 * ToString(prefix) writes one prefixed line per member, each ending with a space and "\n".
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for LicenseResult; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class LicenseResult : Carrier
    {
        public LicenseResult()
        {
        }

        [DataMember]
        public virtual bool Succeeded { get; set; }

        [DataMember]
        public virtual string Reason { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Succeeded is a bool, so it always prints, as True or False. Only Reason can print as
            // null.
            result.Append(prefix + "Succeeded = " + this.Succeeded.ToString() + " \n");
            if (this.Reason != null)
                result.Append(prefix + "Reason = " + this.Reason.ToString() + " \n");
            else
                result.Append(prefix + "Reason = null \n");

            return result.ToString();
        }
    }
}
