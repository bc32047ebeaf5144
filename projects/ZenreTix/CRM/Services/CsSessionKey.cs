/*
 * Serializable session key record: the Key string plus the integer LoginId and UserId it is paired
 * with. ToString(prefix) writes all three members, one per line, under the given prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CsSessionKey; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CsSessionKey : Carrier
    {
        public CsSessionKey()
        {
        }

        [DataMember]
        public virtual string Key { get; set; }

        [DataMember]
        public virtual int LoginId { get; set; }

        [DataMember]
        public virtual int UserId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Key != null)
                result.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            else
                result.Append(prefix + "Key = null \n");

            // The ids are value types and print as numbers even when unset, so a new instance
            // shows LoginId = 0 and UserId = 0 while Key shows null.
            result.Append(prefix + "LoginId = " + this.LoginId.ToString() + " \n");
            result.Append(prefix + "UserId = " + this.UserId.ToString() + " \n");

            return result.ToString();
        }
    }
}
