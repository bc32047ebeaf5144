/*
 * Groups an array of Contact objects with two Person references, RequestedPerson and SalesRep,
 * into one data contract. ToString(prefix) dumps each nested object by calling that object's own
 * ToString with a deeper prefix, so the output reads as an indented tree.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SalesActivity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SalesActivity : Carrier
    {
        public SalesActivity()
        {
        }

        [DataMember]
        public virtual Contact[] RequestedContacts { get; set; }

        [DataMember]
        public virtual Person RequestedPerson { get; set; }

        [DataMember]
        public virtual Person SalesRep { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // An empty array prints only the header "RequestedContacts (Length = 0): ", while a
            // null array prints "RequestedContacts = null", so the two cases stay distinguishable.
            if (this.RequestedContacts != null)
            {
                result.Append(prefix + "RequestedContacts (Length = " + this.RequestedContacts.Length.ToString() + "): \n");
                for (int i = 0; i < this.RequestedContacts.Length; i++)
                {
                    result.Append(prefix + "  RequestedContacts[" + i.ToString() + "]: \n");
                    // A null element leaves only its "[i]" header. A non-null element gets its
                    // lines written with the prefix plus two spaces and a tab, one level deeper
                    // than its header.
                    if (this.RequestedContacts[i] != null)
                        result.Append(this.RequestedContacts[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "RequestedContacts = null \n");

            if (this.RequestedPerson != null)
            {
                result.Append(prefix + "RequestedPerson: \n");
                // A single nested object gets only a tab added, not the two spaces used for array
                // elements.
                result.Append(this.RequestedPerson.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "RequestedPerson = null \n");

            if (this.SalesRep != null)
            {
                result.Append(prefix + "SalesRep: \n");
                result.Append(this.SalesRep.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "SalesRep = null \n");

            return result.ToString();
        }
    }
}
