/*
 * Serializable data contract for one named field: its value, tooltip, label, a value length and an
 * address type string. It also produces a text dump of those members. The properties marked as
 * data members define the wire shape. ToString(prefix) writes one line per member in declaration
 * order, and ToString() calls it with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for LocalizedField; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class LocalizedField : Carrier
    {
        public LocalizedField()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual string Label { get; set; }

        /// <summary>
        /// A plain int that is sent as given. Nothing in this class checks it against the actual
        /// length of Value, so the two can differ.
        /// </summary>
        [DataMember]
        public virtual int ValueLength { get; set; }

        [DataMember]
        public virtual string AddressType { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each string is null-checked before its ToString call, so an unset member prints
            // "Name = null" instead of throwing.
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            if (this.Label != null)
                result.Append(prefix + "Label = " + this.Label.ToString() + " \n");
            else
                result.Append(prefix + "Label = null \n");

            // ValueLength is an int, so it needs no guard and prints as a number, 0 when unset.
            result.Append(prefix + "ValueLength = " + this.ValueLength.ToString() + " \n");
            if (this.AddressType != null)
                result.Append(prefix + "AddressType = " + this.AddressType.ToString() + " \n");
            else
                result.Append(prefix + "AddressType = null \n");

            return result.ToString();
        }
    }
}
