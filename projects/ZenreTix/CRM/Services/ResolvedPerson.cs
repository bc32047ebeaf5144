/*
 * Returns a PersonEntity together with a PersonCreated flag and prints both. The person's own dump
 * is nested one tab deeper under a "Person:" header.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ResolvedPerson; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ResolvedPerson : Carrier
    {
        public ResolvedPerson()
        {
        }

        [DataMember]
        public virtual PersonEntity Person { get; set; }

        [DataMember]
        public virtual bool PersonCreated { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// When Person is null, only "Person = null" appears. PersonCreated always prints, so a
        /// result with no person still reports True or False.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Person != null)
            {
                result.Append(prefix + "Person: \n");
                result.Append(this.Person.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Person = null \n");

            result.Append(prefix + "PersonCreated = " + this.PersonCreated.ToString() + " \n");

            return result.ToString();
        }
    }
}
