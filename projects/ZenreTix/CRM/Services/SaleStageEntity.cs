/*
 * Carries one sale stage row as a data contract: an id, a display Value and Tooltip, a short
 * Probability, a Deleted flag and a short Rank. ToString() forwards an empty prefix to
 * ToString(prefix), which writes each property on its own prefixed line and prints null strings as
 * "null" instead of throwing.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SaleStageEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SaleStageEntity : Carrier
    {
        public SaleStageEntity()
        {
        }

        [DataMember]
        public virtual int SaleStageId { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// Probability is a short with no range check here, so any value from -32768 to 32767 is
        /// stored as given.
        /// </summary>
        [DataMember]
        public virtual short Probability { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "SaleStageId = " + this.SaleStageId.ToString() + " \n");
            // Value and Tooltip are the only reference-typed members, so only they need a null
            // branch; a null Value prints as "Value = null".
            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Probability = " + this.Probability.ToString() + " \n");
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");

            return result.ToString();
        }
    }
}
