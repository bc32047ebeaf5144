/*
 * Holds an address split into parts (an address type, three address lines, city, county, state and
 * zipcode) together with a preformatted form, as a data contract, and dumps all of it as prefixed
 * text. The parts and Formatted are independent members. Nothing here builds Formatted from the
 * parts or keeps the two in step, so a caller who changes one must update the other.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for StructuredAddress; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class StructuredAddress : Carrier
    {
        public StructuredAddress()
        {
        }

        /// <summary>
        /// AtypeIdx is an enum, so it is never null and a fresh instance holds the enum's zero
        /// value.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.AddressType AtypeIdx { get; set; }

        [DataMember]
        public virtual string Address1 { get; set; }

        [DataMember]
        public virtual string Address2 { get; set; }

        [DataMember]
        public virtual string Address3 { get; set; }

        [DataMember]
        public virtual string City { get; set; }

        [DataMember]
        public virtual string County { get; set; }

        [DataMember]
        public virtual string State { get; set; }

        [DataMember]
        public virtual string Zipcode { get; set; }

        [DataMember]
        public virtual string Formatted { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Nine lines are written in declaration order, and each unset string prints as null; an
        /// instance with only City set to "Paris" prints AtypeIdx, three null address lines, "City
        /// = Paris", then four more null lines.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Enum.ToString prints the member name, or the number when the value matches no named
            // member, so a value cast from an unlisted integer still prints.
            result.Append(prefix + "AtypeIdx = " + this.AtypeIdx.ToString() + " \n");
            if (this.Address1 != null)
                result.Append(prefix + "Address1 = " + this.Address1.ToString() + " \n");
            else
                result.Append(prefix + "Address1 = null \n");

            if (this.Address2 != null)
                result.Append(prefix + "Address2 = " + this.Address2.ToString() + " \n");
            else
                result.Append(prefix + "Address2 = null \n");

            if (this.Address3 != null)
                result.Append(prefix + "Address3 = " + this.Address3.ToString() + " \n");
            else
                result.Append(prefix + "Address3 = null \n");

            if (this.City != null)
                result.Append(prefix + "City = " + this.City.ToString() + " \n");
            else
                result.Append(prefix + "City = null \n");

            if (this.County != null)
                result.Append(prefix + "County = " + this.County.ToString() + " \n");
            else
                result.Append(prefix + "County = null \n");

            if (this.State != null)
                result.Append(prefix + "State = " + this.State.ToString() + " \n");
            else
                result.Append(prefix + "State = null \n");

            if (this.Zipcode != null)
                result.Append(prefix + "Zipcode = " + this.Zipcode.ToString() + " \n");
            else
                result.Append(prefix + "Zipcode = null \n");

            if (this.Formatted != null)
                result.Append(prefix + "Formatted = " + this.Formatted.ToString() + " \n");
            else
                result.Append(prefix + "Formatted = null \n");

            return result.ToString();
        }
    }
}
