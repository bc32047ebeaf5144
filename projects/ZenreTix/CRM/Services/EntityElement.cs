/*
 * Holds one value together with a stripped form of it and a description, exchanged as a data
 * contract. ToString(prefix) prints the three strings one per line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EntityElement; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EntityElement : Carrier
    {
        public EntityElement()
        {
        }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string StrippedValue { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Each line is the prefix, the member name, " = ", the value, then a space and a newline.
        /// For example, Value "abc" with prefix "\t" gives "\tValue = abc \n". A null string prints
        /// the word null instead of throwing.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.StrippedValue != null)
                result.Append(prefix + "StrippedValue = " + this.StrippedValue.ToString() + " \n");
            else
                result.Append(prefix + "StrippedValue = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            return result.ToString();
        }
    }
}
