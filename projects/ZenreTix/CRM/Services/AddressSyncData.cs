/*
 * Carries one address record (its type, three address lines, locality fields, coordinates and a
 * preformatted form) across a service boundary, and can render it as indented text for logs. The
 * data contract attributes let the serializer read and write every property marked as a data
 * member. ToString() hands an empty prefix to ToString(prefix), so callers that nest this dump
 * inside another one can indent it with the same code.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for AddressSyncData; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class AddressSyncData : Carrier
    {
        /// <summary>
        /// The body is empty, so strings start as null and numbers as zero. The DataContract
        /// serializer does not run this constructor when it reads an instance, so setup added here
        /// would not reach received objects.
        /// </summary>
        public AddressSyncData()
        {
        }

        /// <summary>
        /// No member sets a Name or an Order, so each wire name is the property name and the
        /// serializer lists members alphabetically. Renaming a property changes the contract for
        /// every caller.
        /// </summary>
        [DataMember]
        public virtual int AddressId { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AddressType AddressType { get; set; }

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
        public virtual string ZipCode { get; set; }

        [DataMember]
        public virtual string State { get; set; }

        /// <summary>
        /// Latitude and Longitude are plain doubles, so an address without coordinates carries 0
        /// rather than a missing value.
        /// </summary>
        [DataMember]
        public virtual double Latitude { get; set; }

        [DataMember]
        public virtual double Longitude { get; set; }

        [DataMember]
        public virtual string FormattedAddress { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Each property becomes one line: the prefix, the name, " = ", the value, a space and a
        /// newline. For example, with a tab as prefix and AddressId 7, the first line is a tab
        /// followed by "AddressId = 7 \n". A null prefix concatenates as empty.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "AddressId = " + this.AddressId.ToString() + " \n");
            result.Append(prefix + "AddressType = " + this.AddressType.ToString() + " \n");
            // String members are tested first so that a null one prints the word null instead of
            // throwing on the ToString call.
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

            if (this.ZipCode != null)
                result.Append(prefix + "ZipCode = " + this.ZipCode.ToString() + " \n");
            else
                result.Append(prefix + "ZipCode = null \n");

            if (this.State != null)
                result.Append(prefix + "State = " + this.State.ToString() + " \n");
            else
                result.Append(prefix + "State = null \n");

            // Doubles are formatted with the current culture, so the decimal separator in this
            // dump can differ between machines.
            result.Append(prefix + "Latitude = " + this.Latitude.ToString() + " \n");
            result.Append(prefix + "Longitude = " + this.Longitude.ToString() + " \n");
            if (this.FormattedAddress != null)
                result.Append(prefix + "FormattedAddress = " + this.FormattedAddress.ToString() + " \n");
            else
                result.Append(prefix + "FormattedAddress = null \n");

            return result.ToString();
        }
    }
}
