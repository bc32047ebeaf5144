/*
 * Pairs a set of column Headings with an array of CredentialUser rows for a credentials group,
 * serialized as a data contract. ToString(prefix) lists the Users array element by element and
 * hands each user's lines to CredentialUser.ToString with a deeper indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CredentialsGroupUsers; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CredentialsGroupUsers : Carrier
    {
        public CredentialsGroupUsers()
        {
        }

        [DataMember]
        public virtual string[] Headings { get; set; }

        [DataMember]
        public virtual CredentialUser[] Users { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Headings != null)
                result.Append(prefix + "Headings = " + this.Headings.ToString() + " \n");
            else
                result.Append(prefix + "Headings = null \n");

            if (this.Users != null)
            {
                result.Append(prefix + "Users (Length = " + this.Users.Length.ToString() + "): \n");
                for (int i = 0; i < this.Users.Length; i++)
                {
                    // Each element gets an index header at prefix plus two spaces, and its own
                    // lines are written at prefix plus two spaces and a tab. With prefix "" this
                    // gives "  Users[0]:" followed by lines that start with two spaces and a tab.
                    // A null element leaves only its header.
                    result.Append(prefix + "  Users[" + i.ToString() + "]: \n");
                    if (this.Users[i] != null)
                        result.Append(this.Users[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Users = null \n");

            return result.ToString();
        }
    }
}
