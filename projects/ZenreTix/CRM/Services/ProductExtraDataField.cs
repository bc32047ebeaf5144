/*
 * Carries a named extra data field: its string Value and a Type of
 * ZenreTix.Data.ExtraDataFieldType. ToString renders the three as prefixed "Name = value" lines in
 * declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProductExtraDataField; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProductExtraDataField : Carrier
    {
        /// <summary>
        /// Leaves Name and Value null and Type at its default zero value.
        /// </summary>
        public ProductExtraDataField()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ExtraDataFieldType Type { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            // Type is a value type, so it has no null branch and always appears in the dump; it is
            // written with its own ToString.
            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");

            return result.ToString();
        }
    }
}
