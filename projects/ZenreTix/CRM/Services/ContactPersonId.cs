/*
 * Pairs a person id with a contact id in a serializable data contract and prints both as two "Name
 * = value" lines, person first.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ContactPersonId; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ContactPersonId : Carrier
    {
        public ContactPersonId()
        {
        }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Both values are ints, so no null check is needed, and an unset pair prints as
            // "PersonId = 0" and "ContactId = 0".
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");

            return result.ToString();
        }
    }
}
