/*
 * Serializable data contract that pairs a VisibleId with a Visibility value and the DisplayValue
 * text for it. ToString(prefix) writes three lines in that order, and Visibility prints through
 * its own ToString.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for VisibleFor; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class VisibleFor : Carrier
    {
        public VisibleFor()
        {
        }

        [DataMember]
        public virtual int VisibleId { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.Visibility Visibility { get; set; }

        [DataMember]
        public virtual string DisplayValue { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// A null DisplayValue prints as "DisplayValue = null" instead of throwing, while VisibleId
        /// always prints as digits, 0 when unset.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "VisibleId = " + this.VisibleId.ToString() + " \n");
            result.Append(prefix + "Visibility = " + this.Visibility.ToString() + " \n");
            if (this.DisplayValue != null)
                result.Append(prefix + "DisplayValue = " + this.DisplayValue.ToString() + " \n");
            else
                result.Append(prefix + "DisplayValue = null \n");

            return result.ToString();
        }
    }
}
