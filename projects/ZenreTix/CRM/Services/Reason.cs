/*
 * Holds one reason entry with the same Id, Value and Tooltip shape as Rating and ReasonSold, and
 * the same prefixed ToString output.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Reason; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Reason : Carrier
    {
        public Reason()
        {
        }

        /// <summary>
        /// An int Id defaults to 0 when a caller never sets it.
        /// </summary>
        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Prefixed dump of three lines with the strings guarded against null: with prefix "" and
        /// only Id 4 set, it prints Id = 4, Value = null and Tooltip = null.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            return result.ToString();
        }
    }
}
