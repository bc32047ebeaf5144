/*
 * Serializable name and state pair for a feature toggle. State is carried as free text rather than
 * a boolean, so the contract itself places no limit on which values a state may take.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CsFeatureToggle; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CsFeatureToggle : Carrier
    {
        public CsFeatureToggle()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string State { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Prints Name and then State as indented lines, writing the word null for either missing
        /// value; an instance built by the empty constructor prints both as null.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.State != null)
                result.Append(prefix + "State = " + this.State.ToString() + " \n");
            else
                result.Append(prefix + "State = null \n");

            return result.ToString();
        }
    }
}
