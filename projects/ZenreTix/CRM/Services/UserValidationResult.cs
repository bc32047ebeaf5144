/*
 * Serializable data contract that reports the outcome of validating a user as a Result flag plus a
 * Reason text, and both go on the wire. ToString(prefix) prints Reason first, as null when unset,
 * and then Result as True or False, each on its own line after the prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for UserValidationResult; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class UserValidationResult : Carrier
    {
        public UserValidationResult()
        {
        }

        [DataMember]
        public virtual string Reason { get; set; }

        [DataMember]
        public virtual bool Result { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Reason != null)
                result.Append(prefix + "Reason = " + this.Reason.ToString() + " \n");
            else
                result.Append(prefix + "Reason = null \n");

            result.Append(prefix + "Result = " + this.Result.ToString() + " \n");

            return result.ToString();
        }
    }
}
