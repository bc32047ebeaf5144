/*
 * Serializable name pair for a credentials group: an internal Name and a DisplayName for
 * presenting it. No DataMember Name or Order is set, so DataContractSerializer writes the two
 * members under their property names in alphabetical order, and renaming a property changes the
 * wire contract.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CredentialsGroup; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CredentialsGroup : Carrier
    {
        public CredentialsGroup()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes Name and then DisplayName, printing the word null for a missing value instead of
        /// leaving it empty.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            return result.ToString();
        }
    }
}
