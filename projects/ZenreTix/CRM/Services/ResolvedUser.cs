/*
 * Pairs a User with a PersonCreated flag and formats them as text. The user's lines come from
 * User.ToString(prefix), indented one tab deeper.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ResolvedUser; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ResolvedUser : Carrier
    {
        public ResolvedUser()
        {
        }

        [DataMember]
        public virtual User User { get; set; }

        [DataMember]
        public virtual bool PersonCreated { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// A null User prints a single "User = null" line instead of the header and nested block.
        /// PersonCreated follows unconditionally, as True or False.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.User != null)
            {
                result.Append(prefix + "User: \n");
                result.Append(this.User.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "User = null \n");

            result.Append(prefix + "PersonCreated = " + this.PersonCreated.ToString() + " \n");

            return result.ToString();
        }
    }
}
